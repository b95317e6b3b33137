/*
 * Defines an untyped DataSet whose five tables and their column sets are fixed once, in the
 * constructor, so report code can fill rows by column name. Every column is typed string, so
 * weights, counts and times are stored as text, and any arithmetic or formatting has to happen
 * before a value is put into a row.
 */
using System;
using System.Data;

namespace SM
{
	/// <summary>
	/// Dataset1 的摘要说明。打印用的数据集：TSMDF10 产成品日报表，TSMDT02 提单，SMDWR14 装车单，SMDWR141 码单，SMDWR01 货物运单
	/// </summary>
	public class Dataset1 : DataSet
	{
		public Dataset1()
		{
			this.DataSetName = "Dataset1";
			AddTable("TSMDF10", "company_code", "storehouse_code", "stock_code", "prod_cname", "sg_sign", "cust_mat_specs",
				"last_wt", "in_wt", "out_wt", "mat_num", "mat_net_wt", "report_date");
			AddTable("TSMDT02", "bill_of_lading_no", "delivy_plan_no", "consign_user_name", "delivy_place_name", "trnp_code_act",
				"out_stock_code", "carry_company_code", "carry_company_name", "vehicle_no", "order_no_erp", "cust_mat_no", "prod_cname",
				"sg_sign", "cust_mat_specs", "mat_num", "mat_net_wt", "mat_gross_wt", "plan_wt", "plan_start_time");
			AddTable("SMDWR14", "stacking_no", "vehicle_no", "bill_of_lading_no", "order_no_erp", "consign_user_name", "order_cust_cname",
				"delivy_place_name_act", "carry_company_name", "prod_cname", "sg_sign", "cust_mat_specs", "cust_mat_no", "mat_num",
				"mat_net_wt", "mat_gross_wt", "delivy_time");
			AddTable("SMDWR141", "stacking_no", "vehicle_no", "bill_of_lading_no", "order_no_erp", "consign_user_name", "order_cust_cname",
				"delivy_place_name_act", "prod_cname", "sg_sign", "cust_mat_specs", "cust_mat_no", "mat_num", "mat_net_wt",
				"mat_gross_wt", "stock_room_no", "delivy_time");
			AddTable("SMDWR01", "bill_of_lading_no", "delivy_plan_no", "stacking_no", "out_stock_code", "in_stock_code", "consign_user_name",
				"delivy_place_name", "trnp_code_act", "carry_company_name", "vehicle_no", "order_no_erp", "cust_mat_no", "prod_cname",
				"sg_sign", "cust_mat_specs", "mat_num", "mat_net_wt", "delivy_time");
		}

		/// <summary>
		/// Creates the table in this DataSet's Tables collection and adds the columns in the order
		/// given. DataTableCollection.Add throws when a table of that name already exists, so each
		/// name can be passed only once.
		/// </summary>
		private void AddTable(string name,params string[] columns)
		{
			DataTable table=this.Tables.Add(name);
			foreach(string column in columns)
				table.Columns.Add(column,typeof(string));
		}
	}
}
