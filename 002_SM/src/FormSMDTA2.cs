/*
 * Maintains vehicle master records on a grid form: the F2 to F5 button events run query, insert,
 * update and delete against the services smdta2_inq, smdta2_ins, smdta2_upd and smdta2_del. Each
 * PRE_DO handler opens grid columns for editing and ticks check_option on a row, and the DO
 * handler then sends the whole grid block to the service. After a successful update or delete the
 * grid is queried again. The OpenCheck flag links the pre-update step to the key handler: while it
 * is set, typing in a cell ticks that row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;



namespace SM
{
	public class FormSMDTA2 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFGrid efGrid1;
		private EFLabel efLabel1;
		private EF.EFLabelText vehicle_no;
		/// <summary>
		/// Query filter for the carrier; its drop-down list is filled from distinct code and name
		/// pairs when it opens.
		/// </summary>
		private EF.EFComboBox carry_company_code;
		/// <summary>


		/// Required designer variable.


		/// </summary>


		private System.ComponentModel.Container components = null;

        //修改时是否打开check_option 标志
        bool OpenCheck = false;

		public FormSMDTA2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>


		/// Clean up any resources being used.


		/// </summary>


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>


		/// Required method for Designer support - do not modify


		/// the contents of this method with the code editor.


		/// </summary>


		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.carry_company_code = new EF.EFComboBox(this.components);
            this.vehicle_no = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.carry_company_code);
            this.efGroupBox1.Controls.Add(this.vehicle_no);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(16, 64);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(920, 72);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLabel1
            // 
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(272, 32);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(80, 24);
            this.efLabel1.TabIndex = 3;
            this.efLabel1.Text = "承运商代码：";
            // 
            // carry_company_code
            // 
            this.carry_company_code.EFCname = "";
            this.carry_company_code.EFDropDown = true;
            this.carry_company_code.Location = new System.Drawing.Point(352, 32);
            this.carry_company_code.MaxLength = 2;
            this.carry_company_code.Name = "carry_company_code";
            this.carry_company_code.Size = new System.Drawing.Size(152, 20);
            this.carry_company_code.TabIndex = 2;
            this.carry_company_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.carry_company_code_EFDropDownEvent);
            // 
            // vehicle_no
            // 
            this.vehicle_no.BackColor = System.Drawing.Color.Transparent;
            this.vehicle_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.vehicle_no.EFCname = "车牌号：";
            this.vehicle_no.EFEname = null;
            this.vehicle_no.EFEnterText = "";
            this.vehicle_no.EFLeaveExpression = ".*";
            this.vehicle_no.EFLen = 10;
            this.vehicle_no.EFType = EF.ValueType.UnRestrict;
            this.vehicle_no.EFUpperCase = false;
            this.vehicle_no.Location = new System.Drawing.Point(24, 32);
            this.vehicle_no.Name = "vehicle_no";
            this.vehicle_no.Size = new System.Drawing.Size(176, 21);
            this.vehicle_no.TabIndex = 0;
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "11,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:S" +
                "ystem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
                "ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cent" +
                "erCenter;ImageAlign:CenterCenter;ComboList:\"True\";}\t2{Name:\"vehicle_no\";Captio" +
                "n:\"车牌号\";AllowEditing:False;DataType:System.String;EditMask:\"&&&&&&&&&&\";TextA" +
                "lign:LeftCenter;TextAlignFixed:CenterCenter;}\t3{Name:\"vehicle_type\";Caption:\"车辆" +
                "类型\";AllowEditing:False;DataType:System.String;TextAlign:LeftCenter;TextAlignFi" +
                "xed:CenterCenter;}\t4{Name:\"load_wt\";Caption:\"载重\";AllowEditing:False;DataType:" +
                "System.Double;Format:\"#####.###\";TextAlign:CenterCenter;TextAlignFixed:CenterCe" +
                "nter;}\t5{Name:\"self_wt\";Caption:\"自重\";AllowEditing:False;DataType:System.Doubl" +
                "e;Format:\"#####.###\";TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t6{Name:" +
                "\"size_cargo\";Caption:\"载货尺寸\";AllowEditing:False;DataType:System.Double;Format" +
                ":\"#####.###\";EditMask:\"&&&&&&&&\";TextAlign:LeftCenter;TextAlignFixed:CenterCent" +
                "er;}\t7{Name:\"carry_company_code\";Caption:\"承运公司代码\";AllowEditing:False;DataTy" +
                "pe:System.String;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ComboList:" +
                "\"...\";}\t8{Name:\"carry_company_name\";Caption:\"承运公司名称\";AllowEditing:False;Dat" +
                "aType:System.String;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t9{Name:\"" +
                "rec_revise_time\";Caption:\"修改时间\";AllowEditing:False;EditMask:\"&&&&&&&&&&\";Text" +
                "Align:CenterCenter;TextAlignFixed:CenterCenter;}\t10{Name:\"rec_revisor\";Caption:" +
                "\"修改者\";AllowEditing:False;DataType:System.String;TextAlign:CenterCenter;TextAlign" +
                "Fixed:CenterCenter;}\t";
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
            this.efGrid1.Location = new System.Drawing.Point(16, 168);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(920, 456);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
                "}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
                "light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:Ap" +
                "pWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fore" +
                "Color:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{B" +
                "ackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;" +
                "ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtot" +
                "al4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDark" +
                "Dark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 4;
            this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
            this.efGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.efGrid1_KeyPressEdit);
            // 
            // FormSMDTA2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDTA2";
            this.Text = "车辆基本资料维护";
            this.Load += new System.EventHandler(this.FormSMDTA2_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_DO_F4);
            this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_PRE_DO_F4);
            this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_CANCEL_DO_F4);
            this.EF_PRE_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_PRE_DO_F2);
            this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_PRE_DO_F3);
            this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_CANCEL_DO_F3);
            this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_PRE_DO_F5);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_DO_F5);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_DO_F3);
            this.EF_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA2_EF_DO_FA);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void FormSMDTA2_Load(object sender, System.EventArgs e)
		{
			//20040730 调整画面字段宽度
			efGrid1.AutoSizeCols();

			// EFRows counts the header row too (new rows are written at index EFRows-1), so 1
			// leaves only the header when the form opens.
			efGrid1.EFRows = 1;
		}

		#region "Form function"

		private void FormSMDTA2_EF_DO_F2(object sender, EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDTA2_EF_DO_F3(object sender, EF_Args e)
		{
            //资料验证
            if (DataValidCheck() == 0)
                InsertOperation();
            else
                ef_args.buttonStatusHold = true;
		}

		private void FormSMDTA2_EF_DO_F4(object sender, EF_Args e)
		{
			UpdateOperation();
		}

		private void FormSMDTA2_EF_DO_F5(object sender, EF_Args e)
		{
			DeleteOperation();
		}

		private void FormSMDTA2_EF_DO_FA(object sender, EF_Args e)
		{

		}

		private void FormSMDTA2_EF_PRE_DO_F2(object sender, EF_Args e)
		{

		}

		private void FormSMDTA2_EF_PRE_DO_F3(object sender, EF_Args e)
		{
			efGrid1.AllowEditing = true;
			efGrid1.Cols["vehicle_no"].AllowEditing = true;
			efGrid1.Cols["vehicle_type"].AllowEditing = true;
			efGrid1.Cols["load_wt"].AllowEditing = true;
			efGrid1.Cols["self_wt"].AllowEditing = true;
			efGrid1.Cols["size_cargo"].AllowEditing = true;
			efGrid1.Cols["carry_company_code"].AllowEditing = true;
			efGrid1.Cols["carry_company_name"].AllowEditing = true;
			// With no row chosen, a new row is added as a copy of the current row. For example,
			// EFRows 3 becomes 4, and row 3 takes columns 2 to 10 from efGrid1.Row. The new row is
			// then ticked, so it is the chosen row that insert sends.
			if(efGrid1.EFChoiceCount==0)
			{
				efGrid1.EFRows=efGrid1.EFRows+1;
				//填值
				for(int i=2;i<efGrid1.EFCols;i++)
				{

                    efGrid1[efGrid1.EFRows-1, i]=efGrid1[efGrid1.Row, i];
				}
                efGrid1[efGrid1.EFRows-1,"check_option"]=true;
				EFMsgInfo = "请输入需要增加的信息!";
				
			}
		}

		private void FormSMDTA2_EF_PRE_DO_F4(object sender, EF_Args e)
		{
			//20040730 提供表格修改功能
			if(efGrid1.Rows.Count - 1 == 0)
			{
				EFMsgInfo = "没有可修改的记录，请先查询!";
			}
			else
			{
				efGrid1.AllowEditing = true;
				// Vehicle number stays locked during update while the other data columns open.
				efGrid1.Cols["vehicle_no"].AllowEditing = false;//车牌号不可修改
				efGrid1.Cols["vehicle_type"].AllowEditing = true;
				efGrid1.Cols["load_wt"].AllowEditing = true;
				efGrid1.Cols["self_wt"].AllowEditing = true;
                efGrid1.Cols["size_cargo"].AllowEditing = true;
				efGrid1.Cols["carry_company_code"].AllowEditing = true;
				efGrid1.Cols["carry_company_name"].AllowEditing = true;
				efGrid1[efGrid1.Row,"check_option"]=true;     //20040921 选择check_option
				EFMsgInfo = "请选择需要修改的记录!";

                // From here until update or cancel, every key typed in an edit cell ticks the
                // current row (see efGrid1_KeyPressEdit).
                OpenCheck = true;
			}
		}

		private void FormSMDTA2_EF_PRE_DO_F5(object sender, EF_Args e)
		{
			//20040730 提供表格删除功能
			if(efGrid1.Rows.Count - 1 == 0)
			{
				EFMsgInfo = "没有可删除的记录，请先查询!";
			}
			else
			{
				efGrid1.AllowEditing = true;
				// Unlike update, delete opens every column from vehicle_no onward, index 2 to
				// EFCols-1.
				for(int i=2;i<efGrid1.EFCols;i++)
				{
					efGrid1.Cols[i].AllowEditing = true;
				}
				efGrid1[efGrid1.Row,"check_option"]=true;
				EFMsgInfo = "请选择需要删除的记录!";
			}
		}

		private void FormSMDTA2_EF_CANCEL_DO_F3(object sender, EF_Args e)
		{
			//新增放弃+++++++++新增后，空记录
			string msg = EFMsgInfo;
			InqueryOperation();
			EFMsgInfo = msg;
		}

        private void FormSMDTA2_EF_CANCEL_DO_F4(object sender, EF_Args e)
        {
            //修改放弃
            string msg = EFMsgInfo;
            InqueryOperation();
            EFMsgInfo = msg;
            // Clears the flag so later edits stop ticking rows.
            OpenCheck = false;
        }
        #endregion

        private void carry_company_code_EFDropDownEvent(object sender, System.EventArgs e)
        {
            //载入condition 中的dropdownlist 
            string sqlstatement = "select carry_company_code,carry_company_name from tsmdta1 group by carry_company_code,carry_company_name ";
            Class1_sm.下拉列表(sqlstatement, carry_company_code);
        }

        private void efGrid1_CellButtonClick(object sender, RowColEventArgs e)
        {



            int j = -1;

            // Only the carrier code column opens the pick list; clicks on other cell buttons do
            // nothing.
            if (efGrid1.Cols[e.Col].Name == "carry_company_code")
            {
                EIInfo theinfo = new EIInfo();
                EIInfo theoutinfo = EITuxedo.CallService("smdta1_inq", theinfo);

                if (theoutinfo.GetSys().flag == 0)
                {
                    EIInfo info = theoutinfo;
                    Rectangle rec = EFFunction.EFGetRectangle(efGrid1, e.Row, e.Col);
                    object[] colname = {
									   "carry_company_code"  , "carry_company_name" 
								   };
                    // j stays -1 when the service call fails or the user closes the list without
                    // choosing.
                    j = info.GetDropDownChoice(rec, 10, colname);
                    //是下拉框选择，不是放弃
                }

                if (j != -1)
                {
                    efGrid1[e.Row, e.Col] = theoutinfo.GetColVal(j, "carry_company_code");
                    // The carrier name column sits right after the code column, so e.Col + 1
                    // receives the name. Column 1 is check_option, which is ticked so the edited
                    // row is chosen.
                    efGrid1[e.Row, e.Col + 1] = theoutinfo.GetColVal(j, "carry_company_name");
                    efGrid1[e.Row, 1] = true;
                }
            }



        }

        private void efGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            //选择check_option
            if (OpenCheck)
                efGrid1[efGrid1.Row, "check_option"] = true;
        }

        #region "Database Operation"

        private void InqueryOperation()
		{
			try
			{
				EIInfo theInfo = new EIInfo();
				// Both conditions go into data row 1 under columns 1 and 2. Trimmed empty text is
				// still sent.
				theInfo.SetColName(1, "vehicle_no");
				theInfo.SetColVal(1, "vehicle_no", vehicle_no.EFEnterText.Trim());
				theInfo.SetColName(2, "carry_company_code");
				theInfo.SetColVal(1, "carry_company_code", carry_company_code.Text.Trim());

				EIInfo theOutInfo= EITuxedo.CallService("smdta2_inq", theInfo);
				// Results load straight into the grid before the status flag is checked.
				theOutInfo.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				EIInfo.eiinfo_sys my_sys =theOutInfo.GetSys();
				if(my_sys.flag==0)
				{
					// After a successful query only the selection column stays editable, and
					// columns 2 and up are locked again.
					efGrid1.Cols["check_option"].AllowEditing = true;
					for(int i = 2 ; i < efGrid1.EFCols ; i++)
					{
						efGrid1.Cols[i].AllowEditing = false;
					}
					// blk_info[0].Row holds the number of rows returned; zero gets the not-found
					// message instead of the service message.
					if (theOutInfo.blk_info[0].Row != 0)
						EFMsgInfo =  my_sys.msg;
					else
						EFMsgInfo = " 您查找的记录不存在,请确定查询条件。";
				}
				if(my_sys.flag!=0)
				{
					EFMsgInfo =  " 查询失败! " + my_sys.msg + " sqlcode = " + my_sys.sqlcode.ToString()+' '+my_sys.sqlmes;
				}
			}
			catch(Exception err)
			{
				EFMsgInfo = err.Message;
			}

		}

		private void InsertOperation()
		{
			try
			{
				// EFChoiceCount counts the ticked rows. With none, a message box shows and no
				// service is called.
				if(efGrid1.EFChoiceCount==0)
				{
					MessageBox.Show("请选择记录");
					return;
				}

				EIInfo theInfo = new EIInfo();
				// The whole grid block is sent, and the service receives the check_option column
				// with it.
				theInfo.SetBlockVal(efGrid1);
				EIInfo theOutInfo= EITuxedo.CallService("smdta2_ins", theInfo);
				EIInfo.eiinfo_sys my_sys = theOutInfo.GetSys();
				if(my_sys.flag==0)
				{
					EFMsgInfo = " 新增成功! ";
				}
				else
				{
					EFMsgInfo = " 新增失败! " + my_sys.msg + " sqlcode = " + my_sys.sqlcode.ToString()+' '+my_sys.sqlmes;
					// When the insert fails, the button state is held as well.
					ef_args.buttonStatusHold = true;
				}
			}
			catch(Exception err)
			{
				EFMsgInfo = err.Message;
			}
		}

		private void UpdateOperation()
		{
			try
			{
				//20040730
				if(efGrid1.EFChoiceCount==0)
				{
					MessageBox.Show("请选择记录");
					return;
				}
				efGrid1.AllowEditing = true;		//表释放可编辑性
				// The current row is ticked only after the choice count check, so it joins the
				// rows that were already chosen.
				efGrid1[efGrid1.Row,"check_option"]=true;     //窗体释放可编辑性
				
				EFMsgInfo="请修改!";		
				EIInfo theInfo = new EIInfo();
				theInfo.SetBlockVal(efGrid1);

				EIInfo theOutInfo = EITuxedo.CallService("smdta2_upd", theInfo);

				EIInfo.eiinfo_sys my_sys = theOutInfo.GetSys();
				if(my_sys.flag==0)
				{
					// The grid is queried again before the success text is set; the success text
					// replaces the query message.
					InqueryOperation();
					EFMsgInfo = " 更新成功! "; 
				}
				else
					EFMsgInfo = " 更新失败，" + my_sys.msg;

                // OpenCheck is cleared after both success and failure. It stays set only if an
                // exception skips this line.
                OpenCheck = false;

			}
			catch(Exception err)
			{
				EFMsgInfo = err.Message;
			}
		}

		private void DeleteOperation()
		{
			try
			{
				//at 2004/7/30
				if(efGrid1.EFChoiceCount==0)
				{
					MessageBox.Show("请选择记录");
					return;
				}
				EIInfo theInfo = new EIInfo();
				theInfo.SetBlockVal(efGrid1);
				EIInfo theOutInfo = EITuxedo.CallService("smdta2_del", theInfo);
				EIInfo.eiinfo_sys my_sys = theOutInfo.GetSys();
				if(my_sys.flag==0)
				{
					InqueryOperation();
					EFMsgInfo = " 删除成功! ";                     
				}
				else
					EFMsgInfo = " 删除失败，" + my_sys.msg;
			}
			catch(Exception err)
			{
				EFMsgInfo = err.Message;
			}
		}

		#endregion

        /// <summary>
        /// Sets every empty check_option cell to false, so the later (bool) cast does not fail on
        /// null. The result is 0 when num is still zero.
        /// </summary>
        private int DataValidCheck()
        {
            //資料驗證
            int num = 0;
            for (int i = 1; i < efGrid1.Rows.Count; i++)
            {
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;

                if ((bool)efGrid1[i, "check_option"] == true)
                {
                }
            }
            if (num == 0)
                return 0;
            else
                return 1;
        }
	}
}
