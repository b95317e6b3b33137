/*
 * Data-access helpers for WinForms screens. They build SQL SELECT text from table, column and
 * condition arrays and run it over the OLE DB connection and command that DataManager hands out.
 * Results come back as DataSets or single values, or are bound into ComboBox, DataGridView and
 * ListView controls. Each database method first calls DataManager.GetConnection and
 * DataManager.getCommand, then either fills a new DataSet through an OleDbDataAdapter on
 * DataManager.conn or runs a reader or scalar on the returned command. The condition builders
 * share one pattern: AndField, Conditions and AndValue are parallel arrays read from index 0
 * through AndCount inclusive, numeric values are written into the SQL text, and other plain values
 * go through positional '?' parameters collected by AddParameter. Lookup lists get a leading
 * 'Select' row with value 0, and a few helpers check mobile numbers and image files, sum a column,
 * or read a path from a text file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Management;


using System.Windows.Forms;
using System.IO;

namespace SM.Class
{
    public partial class clsGetData
    {
        /// <summary>
        /// Replaced with DataManager.getCommand() at the start of each database method, so it holds
        /// whichever command the latest call obtained; GetDataAsOut, GetDataAsOutByCondition1 and
        /// getInfo(string) run their SQL on it.
        /// </summary>
        OleDbCommand cmd;
        OleDbDataAdapter ad;

        
        /// <summary>
        /// A connection object separate from DataManager.conn, which is the one every adapter here
        /// is given; the conn.Close() calls in several methods act on this object.
        /// </summary>
        public OleDbConnection conn = new OleDbConnection();
        DataManager dm = new DataManager();
        string singleqt = "'";

        //number of the last entry of the field list given to GetDataAsOut1/GetDataAsOut2 (obj[0] field, obj[1] value, obj[2..] columns)
        public static class CompareType
        {
            public const int Two = 2;
        }

        /// <summary>
        /// Binds the grid to a two-column result, ValueMember then DisplayMember, from TableName,
        /// optionally sorted by orderfield. Only the table name is bracketed, so the field names
        /// and orderfield must be valid SQL exactly as passed.
        /// </summary>
        public void FillGrid(DataGridView dgv, string TableName, string DisplayMember, string ValueMember, bool orderby, string orderfield)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            DataTable dt = new DataTable(TableName);
            OleDbDataAdapter ad = null;

            if (orderby)
            {
                ad = new OleDbDataAdapter("Select " + ValueMember + "," + DisplayMember + " From [" + TableName + "] ORDER BY " + orderfield + "", DataManager.conn);
            }
            else
            {
                ad = new OleDbDataAdapter("Select " + ValueMember + "," + DisplayMember + " From [" + TableName + "]", DataManager.conn);
            }

            // Fill opens DataManager.conn if it is closed and returns it to its former state
            // afterwards.
            ad.Fill(ds, TableName);
            dgv.DataSource = ds.Tables[TableName];
            // DataTable.ToString returns the table's name, so DataMember names the same table that
            // DataSource points at.
            dgv.DataMember = ds.Tables[TableName].ToString();
        }

        /// <summary>
        /// Returns an Id/Name table holding id 0 'Select' followed by the current culture's
        /// genitive month names with ids 1 to 12. When a combo box is given, it is bound to the
        /// same table, and the table is returned either way.
        /// </summary>
        public DataTable Fillcombo_Months(ComboBox cbo = null)
        {
            string[] months;
            months = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            DataTable dtMonths = new DataTable();

            dtMonths.Columns.Add("Id");
            dtMonths.Columns.Add("Name");

            dtMonths.Rows.Add(0, "Select");

            // The genitive-names array has 13 entries, the last being empty for 12-month
            // calendars, so stopping one short adds twelve months: index 0 gets id 1 and index 11
            // gets id 12.
            for (int i = 0; i < months.Length - 1; i++)
                dtMonths.Rows.Add(i + 1, months[i].ToString());

            if (cbo != null)
            {
                cbo.ValueMember = "Id";
                cbo.DisplayMember = "Name";
                cbo.DataSource = dtMonths;
            }

            return dtMonths;
        }

        /// <summary>
        /// Rebuilds the combo from TableName with a leading 'Select' row whose value is 0, so a
        /// selected value of 0 means nothing was chosen.
        /// </summary>
        public void Fillcombo(ComboBox Cmb, string TableName, string DisplayMember, string ValueMember, bool orderby, string orderfield)
        {
            // Clearing the source first keeps the ValueMember and DisplayMember changes below from
            // acting on the previous list.
            Cmb.DataSource = null;

            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataTable dt = new DataTable(TableName);

            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            // the ids keep the type the database gives them: Mono selects SelectedValue only by an equal value of the same type
            dt.Columns.Add(ValueMember, typeof(object));
            dt.Columns.Add(DisplayMember);

            // The 'Select' row goes in before any data, so it stays first whatever orderfield
            // sorts by.
            dt.Rows.Add(0, "Select");

            ds1.Tables.Add(dt);

            if (orderby)
            {
                ad = new OleDbDataAdapter("Select " + ValueMember + "," + DisplayMember + " From [" + TableName + "] ORDER BY " + orderfield + "", DataManager.conn);
            }
            else
            {
                ad = new OleDbDataAdapter("Select " + ValueMember + "," + DisplayMember + " From [" + TableName + "]", DataManager.conn);
            }

            ad.Fill(ds, TableName);

            // Rows are copied in query order after the 'Select' row, taking only the first two
            // columns, value then display, which match the SELECT list.
            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                ds1.Tables[0].Rows.Add(ds.Tables[0].Rows[i].ItemArray[0], ds.Tables[0].Rows[i].ItemArray[1]);
            }

            Cmb.ValueMember = ValueMember;
            Cmb.DisplayMember = DisplayMember;
            // The table is found by TableName because dt was created with that name.
            Cmb.DataSource = ds1.Tables[TableName];
        }

        /// <summary>
        /// Same as the simpler overload but with a WHERE clause built from AndField, Conditions and
        /// AndValue, read from index 0 to AndCount inclusive. AndCount is therefore the last index,
        /// not the number of conditions: one condition means AndCount 0.
        /// </summary>
        public void Fillcombo(ComboBox Cmb, string TableName, string DisplayMember, string ValueMember, object[] AndField, object[] AndValue, object[] Conditions, int AndCount, bool orderby, string orderfield)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();
            string sql = "";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable(TableName);

            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            OleDbDataAdapter ad;

            dt.Columns.Add(ValueMember, typeof(object));
            dt.Columns.Add(DisplayMember);
            dt.Rows.Add(0, "Select");

            ds1.Tables.Add(dt);
            // WHERE is always added, so a condition at index 0 must be supplied.
            sql = "Select " + ValueMember + "," + DisplayMember + " From [" + TableName + "] WHERE ";
            for (int i = 0; i <= AndCount; i++)
            {
                if (i != 0)
                {
                    sql += " AND ";
                }
                sql = sql + AndField[i] + " " + Conditions[i];
                // Values that parse as numbers are written straight into the SQL; e.g. AndField
                // {'ClassId'}, Conditions {'='}, AndValue {3} with AndCount 0 gives 'WHERE ClassId
                // = 3'.
                if (IsNumeric(AndValue[i]))
                {
                    if (System.Convert.ToString(Conditions[i]).ToUpper() == "IN" || System.Convert.ToString(Conditions[i]).ToUpper() == "NOT IN")
                    {
                        sql = sql + "  (" + AndValue[i] + ")";
                    }
                    else
                    {
                        sql = sql + " " + AndValue[i];
                    }
                }
                else
                {
                    // For text values, LIKE wraps the value in % for a contains match and binds it
                    // as a parameter. IN and NOT IN paste the value inside parentheses as a
                    // ready-made list. Any other operator binds the value's string form as a
                    // parameter.
                    if (System.Convert.ToString(Conditions[i]) == "LIKE")
                    {
                        sql = sql + "  " + AddParameter(parameters, "%" + AndValue[i] + "%");
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                    {
                        sql = sql + "  (" + AndValue[i] + ")";
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "IN")
                    {
                        sql = sql + "  (" + AndValue[i] + ")";
                    }
                    else
                    {
                        sql = sql + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                    }
                }
            }

            if (orderby)
            {
                sql = sql + " ORDER BY " + orderfield + "";
            }

            ad = new OleDbDataAdapter(sql, DataManager.conn);
            // Parameters are added in the order their '?' marks were appended; OLE DB binds by
            // position, so that order must match the SQL text.
            ad.SelectCommand.Parameters.AddRange(parameters.ToArray());

            ad.Fill(ds, TableName);

            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                ds1.Tables[0].Rows.Add(ds.Tables[0].Rows[i].ItemArray[0], ds.Tables[0].Rows[i].ItemArray[1]);
            }

            Cmb.DataSource = ds1.Tables[TableName];
            Cmb.ValueMember = ValueMember;
            Cmb.DisplayMember = DisplayMember;
        }

        /// <summary>
        /// Fixed lookup built in memory with no database access: 'Teaching' is 1 and 'Non-Teaching'
        /// is 2, with columns Name then Id.
        /// </summary>
        public DataTable GetStaffType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(System.String));
            dt.Columns.Add("Id", typeof(System.Int32));

            DataRow dr = null;
            dr = dt.NewRow();
            dr["Name"] = "Teaching";
            dr["Id"] = 1;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "Non-Teaching";
            dr["Id"] = 2;
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Fixed one-row lookup with Id 1, built in memory with the same Name/Id column layout as
        /// GetStaffType.
        /// </summary>
        public DataTable GetStudentFees()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(System.String));
            dt.Columns.Add("Id", typeof(System.Int32));

            DataRow dr = null;
            dr = dt.NewRow();
            dr["Name"] = "Student Fees";
            dr["Id"] = 1;
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Binds the combo to the rows of an arbitrary query. Results are merged into a prepared
        /// table named Temp, so a result column named like sValueMember or sDisplayMember fills the
        /// prepared column, and any other columns are added alongside.
        /// </summary>
        public void Fillcombo_Distinct(ComboBox Cmb, string sQuery, string sDisplayMember,string sValueMember,bool IsSelectOpt)
        {
            Cmb.DataSource = null;

            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataTable dt = new DataTable("Temp");

            DataSet ds = new DataSet();

            // When sValueMember is empty, the DataTable gives this column a default name, and the
            // ValueMember assignment below is skipped.
            dt.Columns.Add(sValueMember, typeof(object));
            dt.Columns.Add(sDisplayMember);

            // With IsSelectOpt, the 'Select' row with value 0 is added before the query rows, so
            // it appears first.
            if(IsSelectOpt)
              dt.Rows.Add(0, "Select");

            ds.Tables.Add(dt);

            ad = new OleDbDataAdapter(sQuery, DataManager.conn);

            // Fill is given the table name Temp, so it appends to dt rather than creating a second
            // table.
            ad.Fill(ds, "Temp");

            if (!string.IsNullOrEmpty(sValueMember))
                Cmb.ValueMember = sValueMember;

            Cmb.DisplayMember = sDisplayMember;
            Cmb.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Inserts the 'Select' row into the caller's own table, so the DataTable passed in is
        /// changed, and calling twice on it adds a second 'Select' row. With IsSelectOpt true, both
        /// named columns must exist in dt and the value column must accept 0.
        /// </summary>
        public void FillCombo_FromDataTable(ComboBox cbo, DataTable dt, string sDisplayMember, string sValueMember,bool IsSelectOpt)
        {
            cbo.DataSource = null;

            if (IsSelectOpt)
            {
                DataRow dr = dt.NewRow();
                dr[sDisplayMember] = "Select";
                dr[sValueMember] = 0;
                // Position 0 puts the row at the top of the bound list.
                dt.Rows.InsertAt(dr, 0);
            }

            if (!string.IsNullOrEmpty(sValueMember))
                cbo.ValueMember = sValueMember;

            cbo.DisplayMember = sDisplayMember;
            cbo.DataSource = dt;
        }



        /// <summary>
        /// Fills the combo with the distinct values of one named column taken from one or more
        /// tables. UNION merges the tables and removes duplicates, and the result column has the
        /// same name as sDisplayMember, so it binds directly. Names other than the listed ones
        /// leave the query text empty.
        /// </summary>
        public void Fillcombo_MultipleTables(ComboBox cbo, string sDisplayMember)
        {
            clsGetData clsGetData = new clsGetData();
            string sQuery = "";

            if (sDisplayMember == "City")
                sQuery = " SELECT DISTINCT City FROM TrainerDetails UNION\r\n                        SELECT DISTINCT City FROM StudentReg UNION\r\n                        SELECT DISTINCT City FROM Hostel_Details ORDER BY City";
            else if (sDisplayMember == "State")
                sQuery = " \r\n                        SELECT DISTINCT State FROM StudentReg UNION\r\n                        SELECT DISTINCT State FROM Hostel_Details ORDER BY State";
            else if (sDisplayMember == "Caste")
                sQuery = "\r\n                       SELECT DISTINCT Caste FROM StudentReg ORDER BY Caste";
            else if (sDisplayMember == "BirthPlace")
                sQuery = "SELECT DISTINCT BirthPlace FROM StudentReg ORDER BY BirthPlace";
            else if (sDisplayMember == "Nationality")
                sQuery = "\r\n                       SELECT DISTINCT Nationality FROM StudentReg ORDER BY Nationality";
            else if (sDisplayMember == "SubCaste")
                sQuery = "SELECT DISTINCT SubCaste FROM StudentReg ORDER BY SubCaste";
            else if (sDisplayMember == "SubCaste")
                sQuery = "SELECT DISTINCT SubCaste FROM StudentReg ORDER BY SubCaste";
            else if (sDisplayMember == "Tehsil")
                sQuery = "SELECT DISTINCT Tehsil FROM StudentReg ORDER BY Tehsil";
            else if (sDisplayMember == "District")
                sQuery = "SELECT DISTINCT District FROM StudentReg ORDER BY District";
            else if (sDisplayMember == "Country")
                sQuery = "SELECT DISTINCT Country FROM StudentReg ORDER BY Country";


            // No value member and no 'Select' row: the combo's items are the text values
            // themselves.
            Fillcombo_Distinct(cbo,sQuery, sDisplayMember, "",false);
        }
       
                
     

        /// <summary>
        /// Binds a fixed list of payment-mode strings. The BindingSource only wraps the list, and
        /// the combo is bound to the list it holds.
        /// </summary>
        public void Fillcombo_PayMode(ComboBox cbo)
        {
            List<string> payMode = new List<string>() {"Cash", "Cheque", "DD", "Card", "Online", "NEFT", "e-Transfer" };
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = payMode;
            cbo.DataSource = bindingSource1.DataSource;
            cbo.DisplayMember = "Name";
        }



        /// <summary>
        /// Adds one ListView item per row of a filtered query sorted by FName, MName, LName. The
        /// first selected column becomes the item's Name (its key), and columns 1 to 3 joined with
        /// spaces become its text, so fields must list an id followed by three name parts. Existing
        /// items are kept, and new ones are appended after them.
        /// </summary>
        public void FillList(ListView lst, string TableName, string DisplayMember, string ValueMember, object[] fields, object[] Display, int count, int AndCount, object[] AndField, object[] AndValue, object[] Conditions)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            ListViewItem obj;

            DataTable dt = new DataTable(TableName);

            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            dt.Columns.Add(ValueMember);
            dt.Columns.Add(DisplayMember);

            ds1.Tables.Add(dt);
            // Uses the overload that appends the ORDER BY text as given.
            ds = GetDataAsOutByCondition(TableName, fields, Display, count, AndCount, AndField, AndValue, Conditions, "ORDER BY FName,MName,LName");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                obj = new ListViewItem();
                obj.Name = ds.Tables[0].Rows[i][0].ToString();
                obj.Text = ds.Tables[0].Rows[i][1].ToString() + " " + ds.Tables[0].Rows[i][2].ToString() + " " + ds.Tables[0].Rows[i][3].ToString();
                lst.Items.Add(obj);
            }
        }

        /// <summary>
        /// Returns every column and row of TableName in a DataSet table of the same name. The name
        /// isn't bracketed here, so it must be usable as written.
        /// </summary>
        public DataSet GetDataAsOut(string TableName)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();

            string sql;
            sql = "Select * From " + TableName;
            OleDbDataAdapter ad = new OleDbDataAdapter(sql, DataManager.conn);
            ad.Fill(ds, TableName);

            conn.Close();

            return ds;
        }

        /// <summary>
        /// Returns the first column of the first row where obj[0] = obj[1], or null when no row
        /// matches. obj[2] through obj[NofoFields] are the selected columns; e.g. obj {'Id', 5,
        /// 'Name', 'City'} with NofoFields 3 gives 'Select Name,City From [T] where Id = 5'. obj[1]
        /// goes in without quotes, so a text value must carry its own.
        /// </summary>
        public object GetDataAsOut(string TableName, object[] obj, int NofoFields)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            object value;
            DataSet ds = new DataSet();
            OleDbDataReader odbrSearch;

            string Finalsql = "Select ";
            for (int i = 2; i <= NofoFields; i++)
            {
                Finalsql = Finalsql + obj[i] + ",";
            }
            // Drops the trailing comma left by the loop; NofoFields must be at least 2, or there
            // is no comma to remove and Remove gets -1.
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);
            Finalsql = Finalsql + " From [" + TableName + "] where " + obj[0];
            Finalsql = Finalsql + " = " + obj[1];

            cmd.CommandText = Finalsql;

            odbrSearch = cmd.ExecuteReader();
            // HasRows says whether the result has any row at all, so after one Read the current
            // row is the first match.
            odbrSearch.Read();
            if (odbrSearch.HasRows == true)
            {
                value = odbrSearch[0];
            }
            else
            {
                value = null;
            }
            // The reader is closed before returning; only the value copied from it is kept.
            odbrSearch.Close();
            return value;
        }

        /// <summary>
        /// Same query as GetDataAsOut, but every matching row comes back in a DataSet table named
        /// TableName instead of a single value.
        /// </summary>
        public DataSet GetDataAsOut1(string TableName, object[] obj, int NofoFields)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();

            string Finalsql = "Select ";
            for (int i = 2; i <= NofoFields; i++)
            {
                Finalsql = Finalsql + obj[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);
            Finalsql = Finalsql + " From [" + TableName + "] where " + obj[0];
            Finalsql = Finalsql + " = " + obj[1];

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.Fill(ds, TableName);

            conn.Close();

            return ds;
        }

        /// <summary>
        /// Like GetDataAsOut1, but obj[1] is treated as text: its single quotes are doubled and it
        /// is wrapped in quotes, so it's becomes 'it''s'.
        /// </summary>
        public DataSet GetDataAsOut2(string TableName, object[] obj, int NofoFields)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();

            string Finalsql1 = "Select ";
            for (int i = 2; i <= NofoFields; i++)
            {
                Finalsql1 = Finalsql1 + obj[i] + ",";
            }
            string ss = obj[1].ToString().Replace("'", "''");
            int a = Finalsql1.LastIndexOf(",");
            Finalsql1 = Finalsql1.Remove(a, 1);
            Finalsql1 = Finalsql1 + " From [" + TableName + "] where " + obj[0];
            Finalsql1 = Finalsql1 + " = " + "'" + ss + "'";

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql1, DataManager.conn);
            ad.Fill(ds, TableName);

            return ds;
        }

        /// <summary>
        /// Builds 'Select field as display, ...' from the first NoOfFields entries of fields and
        /// Display, then adds AND-joined conditions with BETWEEN and DateTime handling. Every
        /// condition from 0 to AndCount is included, even one with an empty value.
        /// </summary>
        public DataSet GetDataAsOutByCondition_old(string TableName, object[] fields, object[] Display, int NoOfFields, int AndCount, object[] AndField, object[] AndValue, object[] Conditions)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            string[] date;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            string Finalsql = "Select ";
            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);

            // A null first condition field means no filter, and the whole table is read.
            if (AndField[0] != null)
            {
                Finalsql = Finalsql + " From [" + TableName + "] where ";
                for (int i = 0; i <= AndCount; i++)
                {
                    if (i != 0)
                    {
                        Finalsql += " AND ";
                    }
                    Finalsql = Finalsql + AndField[i] + " " + Conditions[i];
                    if (IsNumeric(AndValue[i]))
                    {
                        if (System.Convert.ToString(Conditions[i]).ToUpper() == "IN" || System.Convert.ToString(Conditions[i]).ToUpper() == "NOT IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else
                        {
                            Finalsql = Finalsql + " " + AndValue[i];
                        }
                    }
                    else
                    {
                        if (System.Convert.ToString(Conditions[i]) == "LIKE")
                        {
                            // Surrounding single quotes are trimmed so a value passed already
                            // quoted isn't searched for with its quotes. The trimmed value is
                            // written back into the caller's AndValue array.
                            AndValue[i] = AndValue[i].ToString().Trim('\'');
                            Finalsql = Finalsql + "  " + AddParameter(parameters, "%" + AndValue[i] + "%");
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "BETWEEN")
                        {
                            // BETWEEN takes both ends in one string split on a comma, so 'a,b'
                            // becomes '#a# AND #b#'. The parts go into # date literals as given,
                            // so they must already be in a form the database reads as dates, and a
                            // value without a comma has no second part.
                            date = AndValue[i].ToString().Split(',');
                            Finalsql += " #" + date[0] + "# AND #" + date[1] + "# ";
                        }
                        else
                        {
                            // Text goes through a parameter. A DateTime is written as a # literal
                            // of its date part, formatted month/day/year in the invariant culture,
                            // so the user's regional date settings don't change how the database
                            // reads it.
                            if (AndValue[i].GetType().ToString() != "System.DateTime")
                                Finalsql = Finalsql + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                            else
                            {
                                DateTime dtSetdate = (DateTime)AndValue[i];
                                Finalsql += " #" + dtSetdate.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                            }

                        }
                    }
                }
            }
            else
            {
                Finalsql = Finalsql + " From [" + TableName + "] ";
            }

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.SelectCommand.Parameters.AddRange(parameters.ToArray());
            ad.Fill(ds, TableName);

            return ds;
        }

        /// <summary>
        /// Builds the same query as the other condition builders but skips any condition whose
        /// value's text is empty, so a search screen can pass every filter and only the filled ones
        /// apply. Included conditions collect in sPopulate joined by AND, and if none are included
        /// no WHERE is added.
        /// </summary>
        public DataSet GetDataAsOutByCondition(string TableName, object[] fields, object[] Display, int NoOfFields, int AndCount, object[] AndField, object[] AndValue, object[] Conditions)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            string[] date;

            string sPopulate = "";
            string Finalsql = "Select ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();


            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);

            if (AndField[0] != null)
            {
                Finalsql = Finalsql + " From [" + TableName + "] ";

                for (int i = 0; i <= AndCount; i++)
                {
                    // Empty values drop out here; e.g. values {'', 'ra'} with LIKE as the second
                    // operator give just 'Name LIKE ?' bound to '%ra%', and the first field never
                    // appears.
                    if (AndValue[i].ToString().Length > 0)
                    {
                        if (sPopulate.Length > 0)
                        {
                            sPopulate += " AND ";
                        }
                        sPopulate = sPopulate + AndField[i] + " " + Conditions[i];
                        if (IsNumeric(AndValue[i]))
                        {
                            if (System.Convert.ToString(Conditions[i]).ToUpper() == "IN" || System.Convert.ToString(Conditions[i]).ToUpper() == "NOT IN")
                            {
                                sPopulate = sPopulate + "  (" + AndValue[i] + ")";
                            }
                            else
                            {
                                sPopulate = sPopulate + " " + AndValue[i];
                            }
                        }
                        else
                        {
                            if (System.Convert.ToString(Conditions[i]) == "LIKE")
                            {
                                AndValue[i] = AndValue[i].ToString().Trim('\'');
                                sPopulate = sPopulate + "  " + AddParameter(parameters, "%" + AndValue[i] + "%");
                            }
                            else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                            {
                                sPopulate = sPopulate + "  (" + AndValue[i] + ")";
                            }
                            else if (System.Convert.ToString(Conditions[i]) == "IN")
                            {
                                sPopulate = sPopulate + "  (" + AndValue[i] + ")";
                            }
                            else if (System.Convert.ToString(Conditions[i]) == "BETWEEN")
                            {
                                date = AndValue[i].ToString().Split(',');
                                sPopulate += " #" + date[0] + "# AND #" + date[1] + "# ";
                            }
                            else
                            {
                                if (AndValue[i].GetType().ToString() != "System.DateTime")
                                    sPopulate = sPopulate + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                                else
                                {
                                    DateTime dtSetdate = (DateTime)AndValue[i];

                                    // Dates in this builder are formatted by
                                    // getSettings.get_set_Date_MMddyyyy instead of an inline
                                    // format string.
                                    sPopulate += " #" + getSettings.get_set_Date_MMddyyyy(dtSetdate.Date) + "#";
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                Finalsql = Finalsql + " From [" + TableName + "] ";
            }

            // WHERE is added only when at least one condition was included.
            if (sPopulate.Length > 0)
                Finalsql += " where " + sPopulate;

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.SelectCommand.Parameters.AddRange(parameters.ToArray());
            ad.Fill(ds, TableName);

            return ds;
        }

        /// <summary>
        /// Builds its WHERE exactly like GetDataAsOutByCondition_old, then appends orderBy to the
        /// end of the SQL text as given, so it must carry its own ORDER BY keyword.
        /// </summary>
        public DataSet GetDataAsOutByCondition(string TableName, object[] fields, object[] Display, int NoOfFields, int AndCount, object[] AndField, object[] AndValue, object[] Conditions, string orderBy)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            string[] date;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            string Finalsql = "Select ";
            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);

            if (AndField[0] != null)
            {
                Finalsql = Finalsql + " From [" + TableName + "] where ";
                for (int i = 0; i <= AndCount; i++)
                {
                    if (i != 0)
                    {
                        Finalsql += " AND ";
                    }
                    Finalsql = Finalsql + AndField[i] + " " + Conditions[i];
                    if (IsNumeric(AndValue[i]))
                    {
                        if (System.Convert.ToString(Conditions[i]).ToUpper() == "IN" || System.Convert.ToString(Conditions[i]).ToUpper() == "NOT IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else
                        {
                            Finalsql = Finalsql + " " + AndValue[i];
                        }
                    }
                    else
                    {
                        if (System.Convert.ToString(Conditions[i]) == "LIKE")
                        {
                            AndValue[i] = AndValue[i].ToString().Trim('\'');
                            Finalsql = Finalsql + "  " + AddParameter(parameters, "%" + AndValue[i] + "%");
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "IN")
                        {
                            Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                        }
                        else if (System.Convert.ToString(Conditions[i]) == "BETWEEN")
                        {
                            date = AndValue[i].ToString().Split(',');
                            Finalsql += " #" + date[0] + "# AND #" + date[1] + "# ";
                        }
                        else
                        {
                            if (AndValue[i].GetType().ToString() != "System.DateTime")
                                Finalsql = Finalsql + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                            else
                            {
                                DateTime dtSetdate = (DateTime)AndValue[i];
                                Finalsql += " #" + dtSetdate.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                            }
                        }
                    }
                }
            }
            else
            {
                Finalsql = Finalsql + " From [" + TableName + "] ";
            }

            // Nothing is inserted between the last condition or the table name and orderBy.
            Finalsql += orderBy;

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.SelectCommand.Parameters.AddRange(parameters.ToArray());
            ad.Fill(ds, TableName);

            return ds;
        }

        /// <summary>
        /// Selects the given columns with their aliases from the whole table, with no conditions.
        /// </summary>
        public DataSet GetDataAsOutByCondition(string TableName, int NoOfFields, object[] fields, object[] Display)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();

            string Finalsql = "Select ";
            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);
            Finalsql = Finalsql + " From [" + TableName + "] ";

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.Fill(ds, TableName);

            conn.Close();
            return ds;
        }

        /// <summary>
        /// Search variant: LIKE becomes a starts-with match. There is no numeric branch, so numbers
        /// are bound as text parameters unless the operator is IN or NOT IN, and BETWEEN has no
        /// special case.
        /// </summary>
        public DataSet GetDataAsOutByConditionForSearch(string TableName, object[] fields, object[] Display, int NoOfFields, int AndCount, object[] AndField, object[] AndValue, object[] Conditions)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            string Finalsql = "Select ";
            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);

            if (AndField[0] != null)
            {
                Finalsql = Finalsql + " From [" + TableName + "] where ";
                for (int i = 0; i <= AndCount; i++)
                {
                    if (i != 0)
                    {
                        Finalsql += " AND ";
                    }
                    Finalsql = Finalsql + AndField[i] + " " + Conditions[i];
                    if (System.Convert.ToString(Conditions[i]) == "LIKE")
                    {
                        // e.g. 'ra' binds as 'ra%', matching values that begin with 'ra'.
                        Finalsql = Finalsql + "  " + AddParameter(parameters, AndValue[i] + "%");
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                    {
                        Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "IN")
                    {
                        Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                    }
                    else
                    {
                        if (AndValue[i].GetType().ToString() != "System.DateTime")
                            Finalsql = Finalsql + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                        else
                        {
                            DateTime dtSetdate = (DateTime)AndValue[i];
                            // The whole DateTime is formatted here, but the MM/dd/yyyy pattern
                            // writes only its date part.
                            Finalsql += " #" + dtSetdate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                        }

                    }
                }
            }
            else
            {
                Finalsql = Finalsql + " From [" + TableName + "] ";
            }

            OleDbDataAdapter ad = new OleDbDataAdapter(Finalsql, DataManager.conn);
            ad.SelectCommand.Parameters.AddRange(parameters.ToArray());
            ad.Fill(ds, TableName);

            return ds;
        }

        /// <summary>
        /// Runs the conditioned query on the command and returns the first column of the first row
        /// as a string. That string becomes the integer 0 when empty (a database NULL reads as
        /// empty), and the result is null when no row matches. WHERE is always added, so condition
        /// 0 must be present.
        /// </summary>
        public object GetDataAsOutByCondition1(string TableName, object[] fields, object[] Display, int NoOfFields, int AndCount, object[] AndField, object[] AndValue, object[] Conditions)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            OleDbDataReader odbrSearch;
            object value;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            string Finalsql = "Select ";
            for (int i = 0; i < NoOfFields; i++)
            {
                Finalsql = Finalsql + fields[i] + " as " + Display[i] + ",";
            }
            int a = Finalsql.LastIndexOf(",");
            Finalsql = Finalsql.Remove(a, 1);
            Finalsql = Finalsql + " From [" + TableName + "] where ";
            for (int i = 0; i <= AndCount; i++)
            {
                if (i != 0)
                {
                    Finalsql += " AND ";
                }
                Finalsql = Finalsql + AndField[i] + " " + Conditions[i];
                if (IsNumeric(AndValue[i]))
                {
                    if (System.Convert.ToString(Conditions[i]).ToUpper() == "IN" || System.Convert.ToString(Conditions[i]).ToUpper() == "NOT IN")
                    {
                        Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                    }
                    else
                    {
                        Finalsql = Finalsql + " " + AndValue[i];
                    }
                }
                else
                {
                    if (System.Convert.ToString(Conditions[i]) == "LIKE")
                    {
                        Finalsql = Finalsql + "  " + AddParameter(parameters, "%" + AndValue[i] + "%");
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "NOT IN")
                    {
                        Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                    }
                    else if (System.Convert.ToString(Conditions[i]) == "IN")
                    {
                        Finalsql = Finalsql + "  (" + AndValue[i] + ")";
                    }
                    else
                    {
                        Finalsql = Finalsql + " " + AddParameter(parameters, Convert.ToString(AndValue[i]));
                    }
                }
            }

            cmd.CommandText = Finalsql;
            // Clearing first keeps parameters left on this command by earlier use from binding to
            // these '?' marks. Clearing again after the read leaves it empty for the next caller.
            cmd.Parameters.Clear();
            cmd.Parameters.AddRange(parameters.ToArray());

            odbrSearch = cmd.ExecuteReader();
            odbrSearch.Read();
            if (odbrSearch.HasRows == true)
            {
                value = odbrSearch[0].ToString();
                if (value.ToString() == "")
                {
                    value = 0;
                }
            }
            else
            {
                value = null;
            }
            odbrSearch.Close();
            cmd.Parameters.Clear();
            return value;
        }



        /// <summary>
        /// check expression is a valid number or not && return true or false
        /// </summary>
        /// <param name="Expression"></param>
        /// <returns></returns>
        public bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;

            // Null converts to an empty string and fails. NumberStyles.Any with invariant
            // formatting accepts signs, a '.' decimal point, ',' group separators, exponents and
            // surrounding spaces, so ' -1.5 ' is numeric and 'abc' isn't. This result decides
            // whether the builders inline a value or bind it as a parameter.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        private string AddParameter(List<OleDbParameter> parameters, object value)
        {
            // The name @p plus the current count gives @p0, @p1, ... in order. OLE DB matches '?'
            // marks by position, not by name, so values must be added in the order their marks
            // appear in the SQL.
            parameters.Add(new OleDbParameter("@p" + parameters.Count, value));
            return "?";
        }

        public DataSet getdataForSearch(object[] TableName, object[] fields, object[] Display, int NoOfFields, int val)
        {
            return null;
        }

        /// <summary>
        /// Creates an empty table with NoOfColumn columns: a type name of exactly 'int' gives
        /// Int32, and anything else gives String. The table is first added to a local DataSet, so
        /// it already belongs to one and must be removed from it before another DataSet can take
        /// it.
        /// </summary>
        public DataTable MakeNewDataTble(string TableName, object[] ColumnName, object[] Datatype, int NoOfColumn)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();

            DataTable dt = new DataTable(TableName);

            ds.Tables.Add(dt);
            for (int i = 0; i < NoOfColumn; i++)
            {
                DataColumn dc;
                if (Datatype[i].ToString() == "int")
                {
                    dc = new DataColumn(ColumnName[i].ToString(), System.Type.GetType("System.Int32"));
                }
                else
                {
                    dc = new DataColumn(ColumnName[i].ToString(), System.Type.GetType("System.String"));
                }
                dt.Columns.Add(dc);
            }
            return dt;
        }

        #region info getting by query
        /// <summary>
        /// Runs SELECT text exactly as the caller built it and returns the rows in a DataSet table
        /// named tbl.
        /// </summary>
        public DataSet getInfo(string str, string tbl)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter(str, DataManager.conn);
            da.Fill(ds, tbl);
            conn.Close();
            return ds;
        }

        /// <summary>
        /// Runs the stored query V_Payment through the command with Execute and returns its rows in
        /// a table named tbl.
        /// </summary>
        public DataSet getInfoBeforeOpenSetQuery(string str, string tbl)
        {
            cmd = DataManager.getCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = new DataSet();

            cmd.CommandText = "Execute [V_Payment]";
            da.SelectCommand = cmd;

            // GetConnection runs after the command is prepared but before Fill, and Fill itself
            // opens a closed connection and restores its state afterwards.
            DataManager.GetConnection();
            da.Fill(ds, tbl);

            conn.Close();
            return ds;

        }

        /// <summary>
        /// Returns the first column of the first row as text. No row and a database NULL both give
        /// an empty string, since Convert.ToString turns null and DBNull into ''.
        /// </summary>
        public string getInfo(string str)
        {
            object value = "";

            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            cmd.CommandText = str;
            value = cmd.ExecuteScalar();
            return Convert.ToString(value);
        }

        #endregion

        /// <summary>
        /// get configured network path
        /// </summary>
        /// <returns></returns>
        public string funGetNetworkPath()
        {
            string sPath = "";
            try
            {
                using (StreamReader streamReader = new StreamReader(GlobalClass.strApplicatonPath + "/configure.txt"))
                {
                    string sLine;
                    // Each line overwrites sPath, so the result is the last line of configure.txt
                    // in the application folder, or an empty string for an empty file.
                    while ((sLine = streamReader.ReadLine()) != null)
                    {
                        sPath = sLine;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read failure, such as a missing file, is logged through cEntity.cwException
                // and leaves the empty path as the result.
                cEntity.cwException(ex);
            }
            return sPath;
        }

        /// <summary>
        /// Returns true when 'SELECT sFieldNm FROM sTableNm WHERE sCond' yields at least one row.
        /// sCond goes in as written, so it must be complete SQL with any quotes it needs.
        /// </summary>
        public bool IsAlreadyExist(string sFieldNm, string sTableNm, string sCond)
        {
            bool IsExist=false;
            string sql = "SELECT " + sFieldNm + " FROM " + sTableNm + " WHERE " + sCond;
         
            DataSet dsPerson = new DataSet();
           dsPerson = getInfo(sql, sTableNm);

            // The table is looked up by sTableNm because getInfo names it after its second
            // argument.
            if (dsPerson.Tables[sTableNm].Rows.Count> 0)
                IsExist = true;

            return IsExist;

        }

        /// <summary>
        /// Loads the staff member's joining date (DOJ) by TrainerId. When dtSetDate falls before
        /// it, a warning with the name, the joining date and sMsg is shown and true is returned. An
        /// unknown id returns false without a message.
        /// </summary>
        public bool IsPriorJoining(DateTime dtSetDate,int iId, string sStaffName,string sMsg, bool IsMonthCheck)
        {
            bool IsPriorJoining=false;

            DataSet ds = new DataSet();
            ds = getInfo("SELECT DOJ FROM TrainerDetails WHERE TrainerId=" + iId, "table");
            string date = "";
            DateTime dtJoinDate = DateTime.Now.Date;
            if (ds.Tables["table"].Rows.Count > 0)
            {
                date = ds.Tables["table"].Rows[0][0].ToString();
                // DateTime.Parse reads the stored value's text in the current culture, and the
                // time part is dropped.
                dtJoinDate = DateTime.Parse(date).Date;

                // The month check moves dtSetDate to the joining day within its own month, or to
                // the month's last day when that is shorter (join day 31 in a 30-day month gives
                // day 30). Any date in the joining month then passes, and only earlier months are
                // reported.
                if (IsMonthCheck)
                {
                    int iDayInMonth = DateTime.DaysInMonth(dtSetDate.Year, dtSetDate.Month);
                    if (iDayInMonth < dtJoinDate.Day)
                        dtSetDate = new DateTime(dtSetDate.Year, dtSetDate.Month, iDayInMonth);
                    else
                        dtSetDate = new DateTime(dtSetDate.Year, dtSetDate.Month, dtJoinDate.Day);

                }

                // Both sides are plain dates here, so a set date equal to the joining date is not
                // prior.
                if (dtSetDate.Date < dtJoinDate)
                {
                    getSettings.Message_Warning("Joining Date of " + sStaffName + " is " + dtJoinDate.Date.ToString(getSettings.s_sDateFormat) + "\n" + sMsg, "School Belrerex");
                    IsPriorJoining = true;
                }


            }
            return IsPriorJoining;
        }
        /// <summary>
        /// Get the sum of the int filed by applying the given condition
        /// </summary>
        /// <param name="sIntFieldName"></param>
        /// <param name="sTableName"></param>
        /// <param name="sCondition"></param>
        /// <returns></returns>
        public int getIntergerValue(string sIntFieldName, string sTableName, string sCondition)
        {
            // Adds up the selected column over every matching row in code, not with SUM.
            // sCondition is appended after WHERE as written and may be empty for the whole table.
            string sql = "SELECT " + sIntFieldName + " FROM " + sTableName;

            if (!string.IsNullOrEmpty(sCondition))
                sql += " WHERE " + sCondition;

            int iValue = 0;

            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            OleDbDataAdapter ad = new OleDbDataAdapter(sql, DataManager.conn);
            ad.Fill(ds, "Temp");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                int k = 0;
                // TryParse leaves k at 0 when the text isn't an integer, so NULLs, blanks and
                // decimals count as 0; e.g. rows '5', '' and '7' sum to 12.
                if (int.TryParse(ds.Tables[0].Rows[i][0].ToString(), out k))
                { }

                iValue = iValue + Convert.ToInt32(k);

            }
            conn.Close();
            return iValue;
        }

        /// <summary>
        /// Get the sum of the Double  filed by applying the given condition
        /// </summary>
        /// <param name="sIntFieldName"></param>
        /// <param name="sTableName"></param>
        /// <param name="sCondition"></param>
        /// <returns></returns>
        public double getDoubleValue(string sIntFieldName, string sTableName, string sCondition)
        {
            // Same summing as getIntergerValue, but the values are parsed as doubles.
            string sql = "SELECT " + sIntFieldName + " FROM " + sTableName;

            if (!string.IsNullOrEmpty(sCondition))
                sql += " WHERE " + sCondition;

            double dValue = 0;

            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            DataSet ds = new DataSet();
            OleDbDataAdapter ad = new OleDbDataAdapter(sql, DataManager.conn);
            ad.Fill(ds, "Temp");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                double k = 0.00;
                // Unparsable text, including a NULL read as '', adds 0. Parsing follows the
                // current culture, so in a culture with '.' decimals rows '2.5' and '' sum to 2.5.
                if (double.TryParse(ds.Tables[0].Rows[i][0].ToString(), out k))
                { }
                dValue = dValue + Convert.ToDouble(k);
            }
            conn.Close();
            return dValue;
        }

        /// <summary>
        ///  IS the Mobile No. File Valid  
        /// </summary>
        /// <param name="sInput"></param>
        /// <returns></returns>
        public bool IsValidMobileNo(string sInput)
        {
            bool IsValid = false;

            // The match isn't anchored, so it succeeds if any part of sInput fits. That part is
            // either a 3-4 digit code in parentheses or followed by '-', then 4-9 digits and an
            // optional '-' extension of 1-5 digits, or simply a run of 4 to 12 digits. '12345'
            // passes, '123' fails, and 'ab1234cd' passes because it contains four digits.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(sInput,
            @"((\(\d{3,4}\)|\d{3,4}-)\d{4,9}(-\d{1,5}|\d{0}))|(\d{4,12})",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            if (m.Success)
                IsValid = true;

            return IsValid;
        }



        /// <summary>
        /// Checks whether the Image File Choosen is a valid one or not
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool IsValidImage(string filename)
        {

            try
            {
                // Loading the file and disposing it at once is the whole test. GDI+ reports an
                // unreadable or non-image file as OutOfMemoryException, which becomes a warning
                // and false. Other exceptions, such as a missing file, reach the caller.
                using (System.Drawing.Image newImage = System.Drawing.Image.FromFile(filename))
                {
                }
            }
            catch (OutOfMemoryException ex)
            {
                getSettings.Message_Warning("Please Select Valid Image.", "School Belrerex");
                cEntity.cwException(ex);
                return false;

            }
            return true;

        }
    }
}
