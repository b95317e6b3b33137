/*
 * Static helpers that fill WinForms and FlexGrid controls from code lists held on the server. Each
 * method builds an EIInfo request carrying one code_class column and sends it through
 * EITuxedo.CallService. The ep02_inq calls read their results by the named columns code and
 * code_desc_1_content, while the ed_dyn_sql calls read them by column position. A method acts only
 * when the first result block has rows. The results either become a grid column DataMap, fill a
 * combo box list, or feed a popup chooser whose picked row is copied into one or two controls or
 * grid cells; every method returns 0 whatever happens.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using EI;
using EF;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// Class1_sm 的摘要说明。
	/// </summary>
	public class Class1_sm
	{

		public Class1_sm()
		{
		}
		/// <summary>
		/// SQL text listing stock_code and stock_name from tsmdta4, restricted by stop_mark and
		/// sorted by stock_code, with the two output columns given Chinese aliases.
		/// </summary>
		public static string 仓库代码="select stock_code 仓库代码, stock_name 仓库名称 from tsmdta4 where stop_mark = ' ' order by stock_code";
		/// <summary>
		/// SQL text listing carry_company_code and carry_company_name from tsmdta1, sorted by code,
		/// again with aliased output columns.
		/// </summary>
		public static string 承运商代码="select carry_company_code 承运公司代码, carry_company_name 承运公司名称 from tsmdta1 order by carry_company_code";

		//写ep02值集到grid列中.前两列编码、编码说明；
		public static int tep0002_Hashtable(string code_class,EFGrid grid,string colname)
		{
			// The request holds a single column, code_class, whose value on row 1 is the caller's
			// argument.
			EIInfo subin=new EIInfo();

			subin.SetColName(1,"code_class");
			subin.SetColVal(1,"code_class",code_class);

			EIInfo subout=EITuxedo.CallService("ep02_inq",subin);
			// With an empty result the column's existing DataMap is left as it was.
			if(subout.blk_info[0].row>0)
			{
				Hashtable checks=new Hashtable();
				// Result rows are read 1-based up to blk_info[0].row; Hashtable.Add throws
				// ArgumentException if two rows share the same code.
				for(int i=1;i<=subout.blk_info[0].row;i++)
					checks.Add(subout.GetColVal(i,"code"),subout.GetColVal(i,"code_desc_1_content"));
				// The DataMap makes the column store the code while showing its description, e.g.
				// a cell holding a code whose row has description X displays X.
				grid.Cols[colname].DataMap=checks;
			}
			return 0;
		}
		
		//写ed_dyn_sql动态值集写到grid 列中（2列，第一列为下拉列表，第二列为备注里面的说明）
		public static int acdynsql_Hashtable(string code_class,EFGrid grid,string colname)
		{
			EIInfo subin=new EIInfo();

			subin.SetColName(1,"code_class");
			subin.SetColVal(1,"code_class",code_class);

			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",subin);
			// ed_dyn_sql results are read by position: column 1 becomes the key and column 2 the
			// shown text, whatever their names.
			if(subout.blk_info[0].row>0)
			{
				Hashtable checks=new Hashtable();
				for(int i=1;i<=subout.blk_info[0].row;i++)
					checks.Add(subout.GetColVal(i,1),subout.GetColVal(i,2));
				grid.Cols[colname].DataMap=checks;
			}
			return 0;
		}

		//动态下拉框值集
		public static int 下拉列表(string code_class,EFComboBox ComboBox)
		{
			EIInfo feiinfo=new EIInfo();
			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);
			if(subout.blk_info[0].Row>0)
			{
				// Opens a popup chooser placed over the combo box, listing the first five column
				// names of the result block; it returns the chosen row, or -1 when nothing is
				// picked, in which case the box keeps its text.
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					subout.blk_info[0].colname[0],subout.blk_info[0].colname[1],subout.blk_info[0].colname[2],subout.blk_info[0].colname[3],subout.blk_info[0].colname[4]);

				if(lookup_row!=-1)
					ComboBox.Text=subout.GetColVal(lookup_row,1);
			}
			return 0;
		}

		//静态下拉框值集
		public static int 下拉列表1(string code_class,EFComboBox ComboBox)
		{
			EIInfo feiinfo=new EIInfo();
			// The list is cleared before the call, so an empty result leaves the box with no items
			// rather than the previous ones.
			ComboBox.Items.Clear();
			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				// This loop is 0-based through the indexer subout[row, name], unlike the 1-based
				// GetColVal loops above; only the first result column is added.
				for (int i=0 ;i<subout.blk_info[0].Row;i++)
				{
					ComboBox.Items.Add(subout[i,subout.blk_info[0].colname[0]]);
				}
			}
			return 0;
		}

		//用于下拉列表中列表编码填入ComBobox中
		public static int 读取值集代码(string code_class,EFComboBox ComboBox)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			// The ep02_inq overloads read the fixed columns code and code_desc_1_content instead
			// of positional columns.
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				// Only code and code_desc_1_content are shown in the popup; the picked code goes
				// into the combo box text.
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
					ComboBox.Text=subout.GetColVal(lookup_row,"code");
			}
			return 0;
		}

		//用于下拉列表中列表编码填入ListName控价
		public static int 读取值集代码(string code_class,EFLabelText ListName)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ListName),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
					ListName.EFEnterText=subout.GetColVal(lookup_row,"code");
			}
			return 0;
		}

		//用于下拉列表中列表编码填入ComBobox中,下拉列表中列表编码说明填入ListName控价
		public static int 读取值集代码(string code_class,EFComboBox ComboBox,EFLabelText ListName)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				// Both targets change together and only when a row is picked; on -1 neither
				// control is touched.
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
				{
					ComboBox.Text=subout.GetColVal(lookup_row,"code");
					ListName.EFEnterText=subout.GetColVal(lookup_row,"code_desc_1_content");
				}
			}
			return 0;
		}

		//用于下拉列表中列表编码填入ComBobox中,下拉列表中列表编码说明填入Grid中的ListName
		public static int 读取值集代码(string code_class,EFComboBox ComboBox,EFLabel ListName)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
				{
					ComboBox.Text=subout.GetColVal(lookup_row,"code");
					ListName.Text=subout.GetColVal(lookup_row,"code_desc_1_content");
				}
			}
			return 0;
		}

		//用于下拉列表中列表编码填入ComBobox中,下拉列表中列表编码说明填入ListName控价
		public static int 读取值集代码(string code_class,EFComboBox ComboBox,EFTextBox ListName)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
				{
					ComboBox.Text=subout.GetColVal(lookup_row,"code");
					ListName.Text=subout.GetColVal(lookup_row,"code_desc_1_content");
				}
			}
			return 0;
		}

		//用于下拉列表中列表编码填入grid中ComBobox中,并设置check_option
		public static int 读取值集代码(string code_class,EFGrid Grid1,RowColEventArgs e)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ep02_inq",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				// The popup is placed over the clicked cell, taken from the event's Row and Col.
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(Grid1,e.Row,e.Col),10,
					"code","code_desc_1_content");

				if(lookup_row!=-1)
				{
					Grid1[e.Row,e.Col]=subout.GetColVal(lookup_row,"code");
					// Flags the edited row in its check_option column, so the grid must have a
					// column by that name; the flag is set only when a code was picked.
					Grid1[e.Row,"check_option"]=true;
				}
			}
			return 0;
		}

		//动态下拉框,代码和描述分开展示
		public static int 下拉列表(string code_class,EFComboBox ComboBox,object ListName)
		{
			EIInfo feiinfo=new EIInfo();
			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ComboBox),10,
					subout.blk_info[0].colname[0],subout.blk_info[0].colname[1],subout.blk_info[0].colname[2],subout.blk_info[0].colname[3],subout.blk_info[0].colname[4]);

				if(lookup_row!=-1)
				{
					ComboBox.Text=subout.GetColVal(lookup_row,1);
					// Type checks are exact GetType matches, so a subclass of these four control
					// types receives nothing; ListName must be non-null because GetType is called
					// on it, and column 2 of the picked row goes to whichever type matches.
					if(ListName.GetType().Equals(typeof(EFLabelText))) 
						((EFLabelText)ListName).EFEnterText=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFComboBox))) 
						((EFComboBox)ListName).Text=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFTextBox))) 
						((EFTextBox)ListName).Text=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFLabel))) 
						((EFLabel)ListName).Text=subout.GetColVal(lookup_row,2);

				}
			}
			return 0;
		}

		//动态下拉框滞用-代码和描述分开.用于加载Grid中的代码和描述、check_otion
		public static int 下拉列表(string code_class,EFGrid Grid1,RowColEventArgs e)
		{
			EIInfo feiinfo=new EIInfo();

			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);	
			if(subout.blk_info[0].Row>0)
			{
				// As in the ep02_inq grid overload, the popup sits on the event's cell, and the
				// positional column 1 value is written there.
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(Grid1,e.Row,e.Col),10,
					subout.blk_info[0].colname[0],subout.blk_info[0].colname[1],subout.blk_info[0].colname[2],subout.blk_info[0].colname[3],subout.blk_info[0].colname[4]);

				if(lookup_row!=-1)
				{
					Grid1[e.Row,e.Col]=subout.GetColVal(lookup_row,1);
					Grid1[e.Row,"check_option"]=true;
				}
			}
			return 0;
		}
		
		//动态下拉框,代码和描述分开展示
		public static int 下拉列表(string code_class,EFLabelText ListCode)
		{
			EIInfo feiinfo=new EIInfo();
			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ListCode),10,
					subout.blk_info[0].colname[0],subout.blk_info[0].colname[1],subout.blk_info[0].colname[2],subout.blk_info[0].colname[3],subout.blk_info[0].colname[4]);

				if(lookup_row!=-1)
				{
					ListCode.EFEnterText=subout.GetColVal(lookup_row,1);
				}
			}
			return 0;
		}

		//动态下拉框,代码和描述分开展示
		public static int 下拉列表(string code_class,EFLabelText ListCode,object ListName)
		{
			EIInfo feiinfo=new EIInfo();
			feiinfo.SetColName(1,"code_class");
			feiinfo.SetColVal(1,"code_class",code_class);
			
			EIInfo subout=EITuxedo.CallService("ed_dyn_sql",feiinfo);
			if(subout.blk_info[0].Row>0)
			{
				int lookup_row=subout.GetDropDownChoice(EF.EFFunction.EFGetRectangle(ListCode),10,
					subout.blk_info[0].colname[0],subout.blk_info[0].colname[1],subout.blk_info[0].colname[2],subout.blk_info[0].colname[3],subout.blk_info[0].colname[4]);

				if(lookup_row!=-1)
				{
					ListCode.EFEnterText=subout.GetColVal(lookup_row,1);
					// Same exact-type dispatch as the combo box overload: column 2 goes to
					// ListName only when its runtime type is exactly one of the four listed.
					if(ListName.GetType().Equals(typeof(EFLabelText))) 
						((EFLabelText)ListName).EFEnterText=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFComboBox))) 
						((EFComboBox)ListName).Text=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFTextBox))) 
						((EFTextBox)ListName).Text=subout.GetColVal(lookup_row,2);
					if(ListName.GetType().Equals(typeof(EFLabel))) 
						((EFLabel)ListName).Text=subout.GetColVal(lookup_row,2);
				}
			}
			return 0;
		}

	}
}
