/*
 * Lists configuration rows for a two-character subsystem code and runs the stored SQL for a chosen
 * row. The first query sends the code to a service and fills the upper grid. Clicking a grid row
 * copies that row's codes into the inputs, then loads the row's SQL text into the rich text box.
 * The next step puts the four key inputs into that SQL and runs it, filling the lower grid. F2
 * runs the SQL in the text box again, and F3 exports the lower grid.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
using EF;
using EI;
using C1.Win.C1FlexGrid;
using System.Resources;


namespace SM
{
	/// <summary>
	/// Summary description for FormSMDFQUER.
	/// </summary>
	public partial class FormSMDFQUER : EFForm
	{
	#region Methods in Alphabetical Order
	public int p_query()
		{ 
		  // The length is counted after trimming, so "A1 " passes, but the untrimmed text is what
		  // gets sent.
		  if(system_name.Text.Trim().Length!=2)
		  {
		   MessageBox.Show("查询配置时,应为输入2位子系统号!", "提示");
		   return -1;
		  }
		
		
		
		
		EI.EIInfo  vo_pack  = new EI.EIInfo();
		vo_pack.SetColName(1, "system_name");
		vo_pack.SetColVal(1,"system_name", system_name.Text);
      	EI.EIInfo   ret_val = EI.EITuxedo.CallService("smeq01_inq", vo_pack);
		// A negative flag means the call failed, and the grid keeps its old contents.
		if(ret_val.sys_info.flag < 0)  return -1;
		ret_val.GetBlockVal(efGrid1);
		this.EFMsgInfo="查询成功！";
          // A flag of 1 means nothing matched, so the grid is cut back to one row and the success
          // message is replaced.
          if (ret_val.sys_info.flag == 1) {
           efGrid1.EFRows = 1;
           this.EFMsgInfo = "无查询条件的匹配纪录！";
          } 
		return 0;
		}
	public int p_query_desc()
		{ 
		  if(system_name.Text.Trim().Length!=2)
		  {
		   MessageBox.Show("查询配置时,应为输入2位子系统号!", "提示");
		   return -1;
		  }
		  
		EI.EIInfo  vo_pack  = new EI.EIInfo();
		vo_pack.SetColName(1, "system_name");
		vo_pack.SetColName(2, "sub_system_num");
		vo_pack.SetColVal(1,"system_name", system_name.Text);
		vo_pack.SetColVal(1,"sub_system_num",sub_system_num.Text);
		
      	EI.EIInfo   ret_val = EI.EITuxedo.CallService ("smeq02_inq", vo_pack);
		if(ret_val.sys_info.flag < 0)  return -1;
      		// The text box is filled before the flag check, and it is cleared again when the flag
      		// is 1.
      		efRichTextBox1.Text = ret_val.GetColVal(1,"sub_system_sql"); 
      		
		this.EFMsgInfo="查询成功！";
          if (ret_val.sys_info.flag == 1) {
           efRichTextBox1.Text = "";
           this.EFMsgInfo = "无查询条件的匹配纪录！";
          } 
		return 0;
		}
		
		
		public int p_query_desc_inf()
		{ 		
		
		this.Cursor = Cursors.WaitCursor;
	EIInfo vo_pack_temp=new EIInfo();
           vo_pack_temp.SetColName(1,1,"sql_statement");
		   // Each placeholder gets the key text with single quotes doubled, so O'Neil becomes
		   // O''Neil. A null key removes its placeholder.
		   string sql=efRichTextBox1.Text.Replace(":key1",EscapeSqlValue(key1.EFEnterText));
		   sql=sql.Replace(":key2",EscapeSqlValue(key2.EFEnterText));
		   sql=sql.Replace(":key3",EscapeSqlValue(key3.EFEnterText));
		   sql=sql.Replace(":key4",EscapeSqlValue(key4.EFEnterText));
           vo_pack_temp.SetColVal(1,1,1,sql.Trim());
           this.EFMsgInfo = "正在执行...";
           EIInfo  pack_ret= EITuxedo.CallService ("ed_dyn_sql",vo_pack_temp);
           if (pack_ret.sys_info.flag < 0)
           {
              this.EFMsgInfo = "SQL语句错误："+pack_ret.sys_info.msg;
              this.Cursor = Cursors.Default;
			   return -1;
           }
           else
           {
              // The grid is reset before loading so that columns from an earlier result don't
              // remain.
              efGrid2.EFUserRows = 0;
              efGrid2.EFUserCols = 1;
              
              if (pack_ret.blk_info[0].Row > 0)
              {
                 pack_ret.GetBlockVal(efGrid2,true);
				 efGrid2.AutoSizeCols();
                 this.EFMsgInfo = "就绪" + ".共查询到" + pack_ret.blk_info[0].Row.ToString()+"条记录";
              }
              else
              	this.EFMsgInfo =pack_ret.sys_info.flag.ToString()+"条记录受到影响.";
              this.EFMsgInfo=this.EFMsgInfo+ pack_ret.sys_info.msg;
              this.Cursor = Cursors.Default;    
          } 
          
		return 0;
		}

		private static string EscapeSqlValue(string value)
		{
			if (value == null) return null;
			return value.Replace("'", "''");
		}
			

	#endregion



		private void efButton1_Click(object sender, System.EventArgs e)
		{
	
			p_query();
				
		}

		private void efGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// if grid has focus
				  if (efGrid1.Focus()) {
				int		row = efGrid1.Row;

			// The else branch blanks both inputs to a single space, which p_query then rejects
			// because it trims the text.
			if (row > 0) {
				if (efGrid1[row, "system_name"] != null) {
					system_name.Text=efGrid1[row,"system_name"].ToString();
					sub_system_num.Text=efGrid1[row,"sub_system_num"].ToString();
					efGroupBox2.Text=efGrid1[row,"SUB_SYSTEM_DESC"].ToString();
					
					// p_query_desc must run first because it loads the SQL text that
					// p_query_desc_inf reads. Its result is ignored.
					p_query_desc();
					p_query_desc_inf();
					
					}
					}
			else {
				system_name.Text=" ";
				sub_system_num.Text=" ";
				}
		}
		
		}

		private void FormSMDFQUER_EF_DO_F2(object sender, EF_Args e)
		{
			p_query_desc_inf();
		
		}

		private void FormSMDFQUER_EF_DO_F3(object sender, EF_Args e)
		{
			Class_export_xls.ExportToExcel(efGrid2,"查询结果生成成功!");

		}

		private void system_name_EFDropDownEvent(object sender, System.EventArgs e)
		{
		
		
			
		// Runs each time the drop-down opens, passing the SM90 key and the system_name control to
		// the helper.
		Class1_sm.读取值集代码("SM90",system_name);
		}
    }
}
