/*
 * Drives a material batching screen. It reads an order number, a transport mode, a batching mode
 * and four running totals from the shared EF_Args parameters, then loads matching materials into
 * efGrid1 through the smdt0302_inq service. The start-form event runs InitOperation, F2 reruns the
 * query, and F3 runs ZpCancelZp, which posts the checked rows to smdt0302_bach and then requeries.
 * Clicking the grid recomputes the selection sums shown beneath it. The batching mode text must be
 * exactly "组批" or "取消组批" for any query or posting to happen.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace SM
{
	/// <summary>
	/// FormSMDT0302 的摘要说明。
	/// </summary>
	public partial class FormSMDT0302 : EF.EFForm
	{

		//参数
		string order_no;
		/// <summary>
		/// Filled from common_parameter_4 to _6 before each query and sent as the request values.
		/// </summary>
		string ysfs;
		string zpmode;


		/// <summary>
		/// Show the weight sum, piece sum and checked-row count of the current selection; only
		/// efGrid1_Click writes them.
		/// </summary>
		private EF.EFLabelText efLabelText1;
        private EF.EFLabelText efLabelText2;
        private EF.EFLabelText efLabelText3;


        public FormSMDT0302()
        {
            InitializeComponent();
        }

		private void FormSMDT0302_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			this.InitOperation();
		}

		private void FormSMDT0302_Load(object sender, System.EventArgs e)
		{
			string  stock_sql;
			stock_sql  = "SELECT STOCK_CODE , STOCK_NAME FROM TSMDTA4";
			// Runs the query through Class1_sm, passing the grid and the stock_code column it
			// applies to.
			Class1_sm.acdynsql_Hashtable(stock_sql, efGrid1, "stock_code");
		}

		private void FormSMDT0302_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.InqueryOperation();
		}

		private void FormSMDT0302_EF_DO_F3(object sender, EF.EF_Args e)
		{
			this.ZpCancelZp();
		}

		private void FormSMDT0302_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
		{

		}

		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			double mat_net_wt = 0;
			long mat_num = 0;
			int select_num = 0;
			// Data rows run from 1 to EFUserRows; row 0 is skipped. Example: checked rows with
			// weights 2.5 and 3.0 and counts 4 and 6 show 5.5, 10 and 2.
			for (int ii=1;ii<=efGrid1.EFUserRows;ii++)
			{
				// Convert.ToBoolean returns false for a null cell, so unset check cells count as
				// unchecked.
				if (Convert.ToBoolean(efGrid1.GetData(ii,"check_option")))
				{
					mat_net_wt += Convert.ToDouble(efGrid1[ii,"mat_net_wt"]);
					mat_num += Convert.ToInt64(efGrid1[ii,"mat_num"]);
					select_num += 1;  
				}
			}
			efLabelText1.EFEnterText = Convert.ToString(mat_net_wt);
			efLabelText2.EFEnterText = Convert.ToString(mat_num);
			efLabelText3.EFEnterText = Convert.ToString(select_num);

		}

		//参数调用
		private void InitOperation()
		{
			double num_wt =0;
			double num_num =0;
			EI.EIInfo eII = new EI.EIInfo();           
			
            order_no = EF.EF_Args.common_parameter_4;         
            ysfs = EF.EF_Args.common_parameter_5;       
            zpmode = EF.EF_Args.common_parameter_6;    
            // double.Parse throws FormatException on empty or non-numeric parameter 7 or 8, which
            // stops the method before any label is set.
            num_wt = double.Parse(EF.EF_Args.common_parameter_7);    
            num_num = double.Parse(EF.EF_Args.common_parameter_8);       
			
			// Labels 8, 10, 11 and 13 hold the running totals that ZpCancelZp edits in place;
			// parameters 7 to 10 stay as the baseline it restores after a failed save.
			this.efLabel2.Text = EF.EF_Args.common_parameter_4;
			this.efLabel4.Text = EF.EF_Args.common_parameter_5;  
			this.efLZpfs.Text = EF.EF_Args.common_parameter_6;   
			this.efLabel8.Text = EF.EF_Args.common_parameter_7;
			this.efLabel10.Text = EF.EF_Args.common_parameter_8;
			this.efLabel11.Text = EF.EF_Args.common_parameter_9;       
			this.efLabel13.Text = EF.EF_Args.common_parameter_10; 

			if (zpmode == "组批")
			{
				eII.SetColName(1,"order_no_erp");
				eII.SetColName(2,"ysfs");
				eII.SetColName(3,"zpmode");
				
				eII.SetColVal(1,1,order_no);
				eII.SetColVal(1,2,ysfs);
				// Mode code 1 requests batching rows and code 2 below requests cancel rows; any
				// other zpmode text sends no request and leaves the grid unchanged.
				eII.SetColVal(1,3,1);

				EI.EIInfo  eIO = EI.EITuxedo.CallService("smdt0302_inq",eII);

				eIO.GetBlockVal(this.efGrid1);
				EI.EIInfo.eiinfo_sys sysInfo01 = eIO.GetSys();
				if (sysInfo01.flag == 0)
				{
					// blk_info[0].Row is the row count of the first returned block.
					base.EFMsgInfo = " 查询成功! "+eIO.blk_info[0].Row+"条记录";
				}
				else
				{
					base.EFMsgInfo = " 查询失败"+sysInfo01.msg;
				}
			}

			if (zpmode == "取消组批")
			{
				eII.SetColName(1,"order_no_erp");
				eII.SetColName(2,"ysfs");
				eII.SetColName(3,"zpmode");
				
				eII.SetColVal(1,1,order_no);
				eII.SetColVal(1,2,ysfs);
				eII.SetColVal(1,3,2);

				EI.EIInfo  eIO = EI.EITuxedo.CallService("smdt0302_inq",eII);

				eIO.GetBlockVal(this.efGrid1);
				EI.EIInfo.eiinfo_sys sysInfo01 = eIO.GetSys();
				if (sysInfo01.flag == 0)
				{
					base.EFMsgInfo = " 查询成功! "+eIO.blk_info[0].Row+"条记录";
				}
				else
				{
					base.EFMsgInfo = " 查询失败"+sysInfo01.msg;
				}
			}
		}

		/// <summary>
		/// Repeats InitOperation's query but re-reads only parameters 4 to 6 and leaves the total
		/// labels alone, so the totals adjusted by ZpCancelZp survive the requery it triggers.
		/// </summary>
		private void InqueryOperation()
		{
			EI.EIInfo eII = new EI.EIInfo();

			order_no = EF.EF_Args.common_parameter_4;         
			ysfs = EF.EF_Args.common_parameter_5;       
			zpmode = EF.EF_Args.common_parameter_6;   
			
			this.efLabel2.Text = EF.EF_Args.common_parameter_4;
			this.efLabel4.Text = EF.EF_Args.common_parameter_5;  
			this.efLZpfs.Text = EF.EF_Args.common_parameter_6;   

			if (zpmode == "组批")
			{
				eII.SetColName(1,"order_no_erp");
				eII.SetColName(2,"ysfs");
				eII.SetColName(3,"zpmode");
				
				eII.SetColVal(1,1,order_no);
				eII.SetColVal(1,2,ysfs);
				eII.SetColVal(1,3,1);

				EI.EIInfo  eIO = EI.EITuxedo.CallService("smdt0302_inq",eII);

				eIO.GetBlockVal(this.efGrid1);
				EI.EIInfo.eiinfo_sys sysInfo01 = eIO.GetSys();
				if (sysInfo01.flag == 0)
				{
					base.EFMsgInfo = " 查询成功! "+eIO.blk_info[0].Row+"条记录";
				}
				else
				{
					base.EFMsgInfo = " 查询失败"+sysInfo01.msg;
				}
			}
			
			if (zpmode == "取消组批")
			{
				eII.SetColName(1,"order_no_erp");
				eII.SetColName(2,"ysfs");
				eII.SetColName(3,"zpmode");
				
				eII.SetColVal(1,1,order_no);
				eII.SetColVal(1,2,ysfs);
				eII.SetColVal(1,3,2);

				EI.EIInfo  eIO = EI.EITuxedo.CallService("smdt0302_inq",eII);

				eIO.GetBlockVal(this.efGrid1);
				EI.EIInfo.eiinfo_sys sysInfo01 = eIO.GetSys();
				if (sysInfo01.flag == 0)
				{
					base.EFMsgInfo = " 查询成功! "+eIO.blk_info[0].Row+"条记录";
				}
				else
				{
					base.EFMsgInfo = " 查询失败"+sysInfo01.msg;
				}
			}
		}
		
		//组批及取消组批
		private void ZpCancelZp()
		{
			EI.EIInfo eII = new EI.EIInfo();

			// ii walks grid rows and jj is the next request row, so after the loop jj-1 is the
			// number of checked rows sent.
			int ii = 1;
			int jj = 1;
			eII.SetColName(1,"cust_mat_no");
			eII.SetColName(2,"zpmode");

			if (this.efLZpfs.Text == "组批")
			{
				// zpmode is written only on request row 1, while cust_mat_no fills rows 1 to jj-1.
				eII.SetColVal(1,2,1);
				for (;ii<=efGrid1.EFUserRows;ii++)
				{
					//选中则进行调度保存
					if (this.efGrid1.GetData(ii,"check_option").ToString() == "True")
					{
						double num_wt=0;
						double num_num=0;
						int zp_num=0;
						int wzp_num=0;

						eII.SetColVal(jj,1,this.efGrid1[ii,"cust_mat_no"].ToString());

						// Each checked row moves its weight from efLabel8 to efLabel10 and one
						// piece from efLabel11 to efLabel13. Example: 100, 0, 5, 0 with a row
						// weight of 20 become 80, 20, 4, 1. int.Parse throws if a count label is
						// not an integer.
						num_wt = double.Parse(this.efLabel8.Text) - double.Parse(this.efGrid1[ii,"mat_net_wt"].ToString());
						num_num = double.Parse(this.efLabel10.Text) + double.Parse(this.efGrid1[ii,"mat_net_wt"].ToString());
						zp_num = int.Parse(this.efLabel11.Text) - 1;
						wzp_num = int.Parse(this.efLabel13.Text) + 1;

						this.efLabel8.Text = num_wt.ToString();
						this.efLabel10.Text = num_num.ToString();
						this.efLabel11.Text = zp_num.ToString();
						this.efLabel13.Text = wzp_num.ToString();
						
						jj = jj +1;
					}
				}
			}
       
			if (this.efLZpfs.Text == "取消组批")
			{
				double num_wt=0;
				double num_num=0;
				int zp_num=0;
				int wzp_num=0;

				eII.SetColVal(1,2,2);
				for (;ii<=efGrid1.EFUserRows;ii++)
				{
					//选中则进行调度保存
					if (this.efGrid1.GetData(ii,"check_option").ToString() == "True")
					{
						eII.SetColVal(jj,1,this.efGrid1[ii,"cust_mat_no"].ToString());

						// Same bookkeeping as batching but in the opposite direction, returning
						// weight and pieces to efLabel8 and efLabel11.
						num_wt = double.Parse(this.efLabel8.Text) + double.Parse(this.efGrid1[ii,"mat_net_wt"].ToString());
						num_num = double.Parse(this.efLabel10.Text) - double.Parse(this.efGrid1[ii,"mat_net_wt"].ToString());
						zp_num = int.Parse(this.efLabel11.Text) + 1;
						wzp_num = int.Parse(this.efLabel13.Text) - 1;

						this.efLabel8.Text = num_wt.ToString();
						this.efLabel10.Text = num_num.ToString();
						this.efLabel11.Text = zp_num.ToString();
						this.efLabel13.Text = wzp_num.ToString();
						
						jj = jj +1;
					}
				}
			}

			
			// jj stays 1 when no row is checked, so no service call is made.
			if (jj > 1)
			{

				EI.EIInfo  eIO = EI.EITuxedo.CallService("smdt0302_bach",eII);

				EI.EIInfo.eiinfo_sys sysInfo01 = eIO.GetSys();
				if (sysInfo01.flag == 0)
				{
				    base.EFMsgInfo = " 组批保存成功! "+(jj-1).ToString()+"条记录"; 
					EFMsgBox("组批保存成功! "+(jj-1).ToString()+"条记录");
				}
				else
				{
					base.EFMsgInfo = " 组批保存失败"+sysInfo01.msg; 
					EFMsgBox("组批保存失败"+sysInfo01.msg);
					// Restores the totals from parameters 7 to 10, discarding every adjustment
					// made during this call.
					this.efLabel8.Text = EF.EF_Args.common_parameter_7;
					this.efLabel10.Text = EF.EF_Args.common_parameter_8;
					this.efLabel11.Text = EF.EF_Args.common_parameter_9;
					this.efLabel13.Text = EF.EF_Args.common_parameter_10;
				}
				// Requeries after both success and failure so the grid reflects the server state.
				this.InqueryOperation();
			}
			else
			{
				MessageBox.Show("请选择要组批的纪录");
			}

		}
       
    }
}
