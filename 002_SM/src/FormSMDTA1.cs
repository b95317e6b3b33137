/*
 * A carrier company maintenance form: two filter fields, plus a grid whose rows are read, added,
 * changed or deleted through named services called with EITuxedo.CallService. Each function key
 * F2–F5 has a pre handler that clears filters and unlocks grid columns, and a do handler that runs
 * the matching operation. Insert, update and delete pack the grid into an EIInfo block and
 * re-query on success. The OpenCheck flag links the F4 pre handler, the edit keypress handler, a
 * successful update and the F4 cancel handler.
 */
using System;
using EI;
using EF;
using NEF;
using System.Data;

namespace SM
{
    public class FormSMDTA1 : EF.EFForm
    {
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText efLabelText2;
        private EF.EFLabelText efLabelText1;
        /// <summary>
        /// Column 0 is the row header, column 1 is the boolean check_option selection, and columns
        /// 2–10 hold record data, which is why the column loops start at 2.
        /// </summary>
        private EF.EFGrid efGrid1;
        /// <summary>
        ///必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set by the F4 pre handler and cleared on a successful update or on cancel; while it is
        /// true, every edit keystroke marks the current row as selected.
        /// </summary>
        private bool OpenCheck = false;
        public FormSMDTA1()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

		

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabelText2 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(32, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(960, 80);
            this.efGroupBox1.TabIndex = 4;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText2.EFCname = "承运商名称：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 60;
            this.efLabelText2.EFType = EF.ValueType.General;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(312, 32);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(304, 21);
            this.efLabelText2.TabIndex = 1;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "承运公司代码：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = @"^(\w{1,2})?$";
            this.efLabelText1.EFLen = 2;
            this.efLabelText1.EFType = EF.ValueType.General;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(56, 32);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(176, 21);
            this.efLabelText1.TabIndex = 0;
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "11,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
"n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
"Center;ImageAlign:CenterCenter;}\t2{Width:82;Name:\"carry_company_code\";Caption:\"承运" +
"商代码\";AllowEditing:False;DataType:System.String;EditMask:\"&&\";TextAlign:LeftCente" +
"r;TextAlignFixed:CenterCenter;}\t3{Width:146;Name:\"carry_company_name\";Caption:\"承运" +
"商名称\";AllowEditing:False;DataType:System.String;EditMask:\"&&&&&&&&&&&&&&&&&&&&&&&&" +
"&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&\";TextAlign:LeftCenter;TextAlignFixed:Cent" +
"erCenter;}\t4{Width:112;Name:\"carry_company_abbr\";Caption:\"简称\";AllowEditing:False;D" +
"ataType:System.String;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t5{Width" +
":100;Name:\"carry_company_delegate\";Caption:\"法人代表\";AllowEditing:False;DataType:S" +
"ystem.String;EditMask:\"&&&&&&&&\";TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}" +
"\t6{Width:102;Name:\"carry_company_addr\";Caption:\"地址\";AllowEditing:False;DataType:S" +
"ystem.String;EditMask:\"&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&\";Te" +
"xtAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t7{Width:88;Name:\"phone_no\";Caption" +
":\"电话\";AllowEditing:False;DataType:System.String;EditMask:\"&&&&&&&&&&&&&&&&&&&&\";Text" +
"Align:LeftCenter;TextAlignFixed:CenterCenter;}\t8{Width:76;Name:\"fax_no\";Caption:\"传" +
"真\";AllowEditing:False;DataType:System.String;TextAlign:LeftCenter;TextAlignFixed:C" +
"enterCenter;}\t9{Width:101;Name:\"bank_name\";Caption:\"银行名称\";AllowEditing:False;Dat" +
"aType:System.String;EditMask:\"&&&&&&&&&&&&&&&&&&&&\";TextAlign:LeftCenter;TextAlignFi" +
"xed:CenterCenter;}\t10{Name:\"bank_account\";Caption:\"银行帐号\";AllowEditing:False;Da" +
"taType:System.String;EditMask:\"&&&&&&&&&&&&&&&&&&&&&&&&&&\";TextAlign:LeftCenter;Text" +
"AlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 11;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 10;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ExtendLastCol = true;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(32, 144);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(960, 496);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	");
            this.efGrid1.TabIndex = 2;
            this.efGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.efGrid1_KeyPressEdit);
            // 
            // FormSMDTA1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDTA1";
            this.Text = "承运公司资料维护";
            this.Load += new System.EventHandler(this.FormSMDTA1_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_DO_F4);
            this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_PRE_DO_F4);
            this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_CANCEL_DO_F4);
            this.EF_PRE_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_PRE_DO_F2);
            this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_PRE_DO_F3);
            this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_PRE_DO_F5);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_DO_F5);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA1_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private void FormSMDTA1_Load(object sender, System.EventArgs e)
        {
            // The designer sets EFRows to 2; it is reset here to 1 on load.
            efLabelText1.Select();
            // 明细GRID应该显示一行；
            efGrid1.EFRows = 1;
        }

        #region 按钮响应
        /// <summary>
        /// 查询按钮相应函数
        /// </summary>
        private void FormSMDTA1_EF_DO_F2(object sender, EF.EF_Args e)
        {
            InqueryOperation();
        }

        /// <summary>
        /// 新增按钮响应函数；
        /// </summary>
        private void FormSMDTA1_EF_DO_F3(object sender, EF.EF_Args e)
        {
            // The insert service is only called when every checked row passes DataValidCheck;
            // otherwise buttonStatusHold is set on ef_args, as failed insert and update calls also
            // do.
            if(DataValidCheck()==0)
                InsertOperation();
            else
            {
                this.ef_args.buttonStatusHold=true;
            }
        }

        /// <summary>
        /// 修改按钮响应函数；
        /// </summary>
        private void FormSMDTA1_EF_DO_F4(object sender, EF.EF_Args e)
        {
            UpdateOperation();

        }

        /// <summary>
        /// 删除按钮响应函数；
        /// </summary>
        private void FormSMDTA1_EF_DO_F5(object sender, EF.EF_Args e)
        {
            DeleteOperation();
        }

        /// <summary>
        /// 在点击查询按钮之前响应函数
        /// </summary>
        private void FormSMDTA1_EF_PRE_DO_F2(object sender, EF.EF_Args e)
        {
            // Query reads both filter fields, so they are re-enabled before it runs.
            efLabelText1.Enabled=true;
            efLabelText2.Enabled=true;
        }

        /// <summary>
        /// 在点击新增按钮之前响应函数
        /// </summary>
        private void FormSMDTA1_EF_PRE_DO_F3(object sender, EF.EF_Args e)
        {
            // Clearing the filters matters because the re-query after a successful insert sends
            // whatever filter text is left.
            efLabelText1.EFEnterText="";
            efLabelText2.EFEnterText="";
            efGrid1.AllowEditing=true;
            
            efGrid1.Cols["carry_company_code"].AllowEditing=true;
            efGrid1.Cols["carry_company_name"].AllowEditing=true;
            efGrid1.Cols["carry_company_abbr"].AllowEditing=true;
            efGrid1.Cols["carry_company_delegate"].AllowEditing=true;
            efGrid1.Cols["carry_company_addr"].AllowEditing=true;
            efGrid1.Cols["phone_no"].AllowEditing=true;
            efGrid1.Cols["fax_no"].AllowEditing=true;
            efGrid1.Cols["bank_name"].AllowEditing=true;
            efGrid1.Cols["bank_account"].AllowEditing=true;

            // With nothing checked, one row is appended, and columns 2 onward of the cursor row
            // are copied into it as a template. The new last row, index EFRows-1, is then checked
            // so it is the one submitted.
            if(efGrid1.EFChoiceCount==0)
            {
                efGrid1.EFRows=efGrid1.EFRows+1;

                for(int i=2;i<efGrid1.EFCols;i++)
                    efGrid1[efGrid1.EFRows-1,i]=efGrid1[efGrid1.Row,i];

                efGrid1[efGrid1.EFRows-1,"check_option"]=true;
                
                this.EFMsgInfo = "请输入需要增加的信息!";
            }
            
        }

        /// <summary>
        /// 在点击修改按钮之前响应函数
        /// </summary>
        private void FormSMDTA1_EF_PRE_DO_F4(object sender, EF.EF_Args e)
        {
            efLabelText1.EFEnterText="";
            efLabelText2.EFEnterText="";
            // A count of 1 means only the fixed header row exists, so nothing has been queried
            // yet.
            if(efGrid1.Rows.Count-1==0)		
                this.EFMsgInfo="没有可修改的记录，请先查询!";
            else
            {

                efGrid1.AllowEditing=true;	
                    
                // 要设置主键不能修改；
                efGrid1.Cols["carry_company_code"].AllowEditing=false;
                efGrid1.Cols["carry_company_name"].AllowEditing=true;
                efGrid1.Cols["carry_company_abbr"].AllowEditing=true;
                efGrid1.Cols["carry_company_delegate"].AllowEditing=true;
                efGrid1.Cols["carry_company_addr"].AllowEditing=true;
                efGrid1.Cols["phone_no"].AllowEditing=true;
                efGrid1.Cols["fax_no"].AllowEditing=true;
                efGrid1.Cols["bank_name"].AllowEditing=true;
                efGrid1.Cols["bank_account"].AllowEditing=true;


                // 自动设置选择栏位为真；
                efGrid1[efGrid1.Row,"check_option"]=true;				
                                    
                this.EFMsgInfo = "请选择需要修改的记录!";
            }
            // This runs in both branches, so edit tracking is switched on even when there are no
            // records.
            OpenCheck = true;
        }

        /// <summary>
        /// 在点击删除按钮之前响应函数
        /// </summary>
        private void FormSMDTA1_EF_PRE_DO_F5(object sender, EF.EF_Args e)
        {
            efLabelText1.EFEnterText="";
            efLabelText2.EFEnterText="";
            if(efGrid1.Rows.Count-1==0)
                this.EFMsgInfo="没有可删除的记录，请先查询!";
            else
            {
                efGrid1.AllowEditing=true;

                // This unlocks every data column from index 2 up to EFCols-1, leaving the header
                // and selection columns as they were.
                for(int i=2;int.Parse(efGrid1.EFCols.ToString())>i;i++)
                    efGrid1.Cols[i].AllowEditing=true;

                // 自动设置选择栏位为真；
                efGrid1[efGrid1.Row,"check_option"]=true;				
                                
                this.EFMsgInfo="请选择需要删除的记录!";
            }
        }
        
        /// <summary>
        /// 在取消修改后响应函数
        /// </summary>
        private void FormSMDTA1_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
        {
            // 重新执行查询命令
            InqueryOperation();

				// Cancelling drops any unsaved edits by reloading from the service, then leaves
				// edit tracking mode.
				OpenCheck = false;				
        }

		private void efGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
			// Typing in any cell during modify mode ticks that row, so edited rows are sent to the
			// update service even if the user never checked them.
			if (OpenCheck == true )
				efGrid1[efGrid1.Row,"check_option"]=true;
		}

        #endregion
        #region Triadic操作
        /// <summary>
        /// 查询操作
        /// </summary>
        private void InqueryOperation()
        {
            try
            {

                // Both filters go in row 1 of the request block, with code as column 1 and name as
                // column 2.
                EI.EIInfo inInfo = new EI.EIInfo();
                inInfo.SetColName(1,"carry_company_code");
                inInfo.SetColVal(1,1,efLabelText1.EFEnterText);

                inInfo.SetColName(2,"carry_company_name");
                inInfo.SetColVal(1,2,efLabelText2.EFEnterText);

                EIInfo outInfo = EITuxedo.CallService("smdta1_inq",inInfo);

                // The grid is filled from the reply block before the status is checked, so a
                // failed query still replaces the grid contents.
                outInfo.GetBlockVal(efGrid1);

                EIInfo.eiinfo_sys sys = outInfo.GetSys();

                // A flag of 0 means success; blk_info[0].Row gives the returned row count, and a
                // count of 0 shows the not-found message instead of the service message.
                if(sys.flag == 0)
                {
                    if(outInfo.blk_info[0].Row != 0)
                        EFMsgInfo = sys.msg;
                    else
                        EFMsgInfo=" 您查找的记录不存在,请重新操作。";
                }
                else
                    EFMsgInfo=" 查询失败! "+  sys.msg;
            }
            catch( Exception e)
            {
                // Exceptions are not rethrown; their text goes to the message bar.
                EFMsgInfo= e.Message;
            }
        }

        /// <summary>
        /// 增加操作
        /// </summary>
        private void InsertOperation()
        {
            try
            {
                
                // Unlike delete, insert tells the user in a message box when no row is checked.
                if(efGrid1.EFChoiceCount==0)
                {
                    System.Windows.Forms.MessageBox.Show("请选择记录");
                    return;
                }
                // 增加操作

                // 传递参数
                EIInfo inInfo = new EIInfo();
                inInfo.SetBlockVal(efGrid1);

                // 发送请求并返回
                EIInfo outInfo = EITuxedo.CallService("smdta1_ins",inInfo);

                EIInfo.eiinfo_sys sys = outInfo.GetSys();

                if(sys.flag == 0)
                {
                    // The re-query comes first because it overwrites EFMsgInfo, and the insert
                    // service message must be the one left showing.
                    this.InqueryOperation();
                    EFMsgInfo=sys.msg;
                }
                else
                {
                    this.ef_args.buttonStatusHold=true;
                    EFMsgInfo=" 新增失败! "+  sys.msg;
                }
            }
            catch( Exception e)
            {
                EFMsgInfo= e.Message;
            }
        }

        /// <summary>
        /// 修改操作
        /// </summary>
        private void UpdateOperation()
        {
            try
            {

                // 准备传递的参数
                EIInfo inInfo = new EIInfo();
                inInfo.SetBlockVal(this.efGrid1);

                // 发送请求并返回
                EIInfo outInfo = EITuxedo.CallService("smdta1_upd",inInfo);

                EIInfo.eiinfo_sys sys = outInfo.GetSys();

                if(sys.flag == 0)
                {
                    this.InqueryOperation();
                    EFMsgInfo=sys.msg;
					// OpenCheck is only cleared on success, so after a failed update the form
					// stays in modify mode and edits keep marking rows.
					OpenCheck = false;
                }
                else
                {
                    this.ef_args.buttonStatusHold=true;
                    EFMsgInfo=" 修改失败，"+sys.msg;
                }
            }
            catch( Exception e)
            {
                EFMsgInfo = e.Message;
            }

        }

        /// <summary>
        /// 删除操作
        /// </summary>
        private void DeleteOperation()
        {
            try
            {
                // With no checked rows, delete returns silently and sends no request.
                if(efGrid1.EFChoiceCount ==0)
                    return;

                EIInfo inInfo = new EIInfo();
                inInfo.SetBlockVal(efGrid1);

                EIInfo outInfo = EITuxedo.CallService("smdta1_del",inInfo);

                EIInfo.eiinfo_sys sys = outInfo.GetSys();
                if(sys.flag == 0)
                {
                    // As with insert and update, the re-query comes before the message so the
                    // delete service message is not overwritten.
                    this.InqueryOperation();
                    EFMsgInfo=sys.msg;
                }
                else
                    EFMsgInfo=" 删除失败，"+ sys.msg;
            }
            catch(Exception e)
            {
                EFMsgInfo = e.Message;
            }
        }

        // 对新增数据有效性及完整性进行检查 ；
        private int DataValidCheck()
        {
            // 承运商，必须为2位;
            int carry_code_len=2;
            // Set to 1 at the first invalid row; the loop stops there, so only one error is
            // reported.
            int c=0;

            // Starts at 1 to skip the fixed header row.
            for(int i=1;i<efGrid1.Rows.Count;i++)
            {

                // An empty selection cell is turned into false so the bool cast below does not
                // fail on null.
                if(efGrid1[i,"check_option"]==null)
                    efGrid1[i,"check_option"]=false;

                if((bool)efGrid1[i,"check_option"])
                {
                    // The check trims first, so a code of spaces counts as empty, and " A "
                    // becomes "A" with length 1, which fails the two-character rule. The row
                    // number in the message is the grid row index.
                    if(Convert.ToString(efGrid1[i,"CARRY_COMPANY_CODE"]).Trim()=="")
                    {
                        EFMsgInfo ="第" + i.ToString() + "行中，承运商代码不能为空，请修正!";
                        c=1;
                        break;
                    }
                    else if(Convert.ToString(efGrid1[i,"CARRY_COMPANY_CODE"]).Trim().Length!=carry_code_len)
                    {
                        EFMsgInfo ="第" + i.ToString() + "行中，CARRY_COMPANY_CODE的长度有误，必须是两位 请修正!";
                        c=1;
                        break;
                    }	
                }
            }
            // Returns 0 only when every checked row has a non-empty two-character code.
            if(c==0)
                return 0;
            else
                return 1;
        }
        #endregion
    }
}
