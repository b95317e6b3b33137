/*
 * Searches staff salary payments by optional first and last name within a date range and lists
 * them in a grid; double-clicking a row opens that payment in frmTrainerSalary for update. The Go
 * handler narrows trainers through TrainerDetails, keeps those found in PaymentTypeWise_Fixed,
 * then reads StaffPaymentTable payments between the two picker dates and looks up each payer's
 * names row by row. Every database read goes through GetData.getInfo with SQL text built from the
 * form's inputs. The grid's hidden PayID and TrainerID columns carry the keys that the
 * double-click handler reads by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace SM.Forms
{
    public partial class frmTrainerSalarySearch : Form
    {
        Class.DataSync dbsync = new Class.DataSync();
        Class.clsID maxID = new Class.clsID();
        /// <summary>
        /// Runs every query on this form and builds the grid's DataTable through MakeNewDataTble.
        /// </summary>
        Class.clsGetData GetData = new Class.clsGetData();
        Class.Validation val = new Class.Validation();
        ObjectClass obj = new ObjectClass();
        public frmTrainerSalarySearch()
        {
            InitializeComponent();
        }

        #region Event
        /// <summary>
        /// Reapplies the shared form sizing through val on every resize, not just once at load.
        /// </summary>
        private void frmSalarySearch_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmSalarySearch_Load(object sender, EventArgs e)
        {
            int OFrom_M = DateTime.Today.Month;
            string OFrom_Y = DateTime.Today.Year.ToString();

            #region grid lines 

            Class.getSettings.AvoidOverWriteOnGrid(dgvTrainerList);

            #endregion

            // Both pickers show dates in s_sDateFormat, the same format later used for the grid's
            // Payment Date text.
            dtFromDate.Format = DateTimePickerFormat.Custom;
            dtFromDate.CustomFormat = Class.getSettings.s_sDateFormat;
            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = Class.getSettings.s_sDateFormat;

            dgvTrainerList.Refresh();
        }

        /// <summary>
        /// Static, so one value is shared by every instance of this form; when true, only the
        /// date-only search's "no matching record" warning is suppressed, and the grid is still
        /// cleared.
        /// </summary>
        public static bool iSUpdate = false;
        

        /// <summary>
        /// Public so it can be invoked outside a button click; each call rebuilds the grid from
        /// scratch and returns early, with the grid cleared and the caption reset, when a step
        /// finds nothing.
        /// </summary>
        public  void btnGo_Click(object sender, EventArgs e)
        {
            dgvTrainerList.DataSource = null;
            DataSet info = new DataSet();
            DataSet ds = new DataSet();
            DataSet f_info = new DataSet();
            DataSet l_info = new DataSet();
            DataSet MInfo = new DataSet();
            DataSet staffInfo = new DataSet();
            DataSet ti = new DataSet();

            DataSet ofs_info = new DataSet();
            DataSet m_info = new DataSet();
            DataSet t_info = new DataSet();
            ds.Clear();

            // Single quotes are doubled so a name containing an apostrophe stays inside the quoted
            // LIKE literal.
            string firstName = txtTFName.Text.Replace("'", "''");
            string lastName = txtTLName.Text.Replace("'", "''");

            string trainerIds = "0";
            // With both names given, a trainer must match both; with only one, only that field is
            // matched. Each match is wrapped in % wildcards, so it is a substring match.
            if (txtTFName.Text != "" && txtTLName.Text != "")
            {
                info = GetData.getInfo("Select TrainerID from TrainerDetails where F_Name like '%" + firstName + "%' And L_Name like '%" + lastName + "%'", "TrainerDetails");
                if (info.Tables[0].Rows.Count >= 1)
                {
                    for (int x = 0; x < info.Tables[0].Rows.Count; x++)
                    {
                        // Each id is appended with a trailing comma, which TrimEnd(',') removes
                        // before the list is placed in an IN clause.
                        trainerIds = trainerIds + info.Tables[0].Rows[x].ItemArray[0].ToString() + ",";
                    }
                }

            }
            else if (txtTFName.Text != "" || txtTLName.Text != "")
            {

                if (txtTFName.Text != "")
                {
                    info = GetData.getInfo("Select TrainerID from TrainerDetails where F_Name like '%" + firstName + "%'", "TrainerDetails");
                    if (info.Tables[0].Rows.Count >= 1)
                    {
                        for (int x = 0; x < info.Tables[0].Rows.Count; x++)
                        {
                            trainerIds = trainerIds + info.Tables[0].Rows[x].ItemArray[0].ToString() + ",";
                        }
                    }
                }

                if (txtTLName.Text != "")
                {
                    info = GetData.getInfo("Select TrainerID from TrainerDetails where L_Name like '%" + lastName + "%'", "TrainerDetails");
                    if (info.Tables[0].Rows.Count >= 1)
                    {
                        for (int x = 0; x < info.Tables[0].Rows.Count; x++)
                        {
                            trainerIds = trainerIds + info.Tables[0].Rows[x].ItemArray[0].ToString() + ",";
                        }
                    }
                }
            }
            else
                trainerIds = "0";

            // A name search keeps only trainers that also appear in PaymentTypeWise_Fixed;
            // trainerIds is cleared first so the list is rebuilt from that table alone.
            if (txtTFName.Text != "" || txtTLName.Text != "")
            {
                MInfo = GetData.getInfo("Select TrainerID from PaymentTypeWise_Fixed where TrainerID in (" + trainerIds.TrimEnd(',') + ")", "PaymentTypeWise_Fixed");
                trainerIds = "";
                if (MInfo.Tables[0].Rows.Count >= 1)
                {
                    for (int x = 0; x < MInfo.Tables[0].Rows.Count; x++)
                    {
                        trainerIds = trainerIds + MInfo.Tables[0].Rows[x].ItemArray[0].ToString() + ",";
                    }
                }
                if (trainerIds == "")
                {
                    Class.getSettings.Message_Warning("There is no matching record for particular month of year.", "Campus Manager");
                    dgvTrainerList.DataSource = null;
                    groupBox1.Text = "Staff List";
                    return;
                }

            }
            else
            {
                staffInfo = GetData.getInfo("Select TrainerID from PaymentTypeWise_Fixed ", "PaymentTypeWise_Fixed");
                if (staffInfo.Tables[0].Rows.Count >= 1)
                {
                    for (int x = 0; x < staffInfo.Tables[0].Rows.Count; x++)
                    {
                        trainerIds = trainerIds + staffInfo.Tables[0].Rows[x].ItemArray[0].ToString() + ",";
                    }
                }
                if (trainerIds == "")
                {
                    Class.getSettings.Message_Warning("There is no matching record for particular month of year.", "Campus Manager");
                    dgvTrainerList.DataSource = null;

                    groupBox1.Text = "Staff List";
                    return;
                }
            }


            // Without names, payments are filtered only by date; the dates go through
            // get_set_Date_MMddyyyy and are wrapped in # delimiters inside BETWEEN, so both end
            // days are included.
            if (txtTFName.Text == "" && txtTLName.Text == "")
            {
                ofs_info = GetData.getInfo("Select TrainerID,PaymentDate, NetPayment,PayID,IsAdvance,ReceiptNo from StaffPaymentTable where PaymentDate between #" + Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# And #" + Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# order by PaymentDate DESC", "StaffPaymentTable");

                if (ofs_info.Tables[0].Rows.Count == 0)
                {
                  

                    if (!iSUpdate)
                    Class.getSettings.Message_Warning("There is no matching record.", "Campus Manager");
                    dgvTrainerList.DataSource = null;
                    dgvTrainerList.Refresh();
                    groupBox1.Text = "Staff List";
                    return;
                }
            }
            else
            {
                ofs_info = GetData.getInfo("Select TrainerID,PaymentDate, NetPayment,PayID,IsAdvance,ReceiptNo  from StaffPaymentTable where TrainerID in(" + trainerIds.TrimEnd(',') + ") And PaymentDate between #" + Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# And #" + Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# order by PaymentDate DESC", "StaffPaymentTable");

            }

            // Caption counts payments returned by the query, set before the rows are converted.
            DataTable myDataTable = new DataTable("TableName");
            myDataTable.Rows.Clear();
            if (ofs_info.Tables[0].Rows.Count > 0)
                groupBox1.Text = "Total " + ofs_info.Tables[0].Rows.Count + " payment(s) found";
            // Names and type tags are paired by index; MakeNewDataTble receives both arrays and
            // the count 9, so adding a column means updating all three.
            object[] columns = new object[9];
            object[] columns_type = new object[9];
            DataSet table = new DataSet();
            columns[0] = "PayID";
            columns[1] = "TrainerID";
            columns[2] = "Payment Date";
            columns[3] = "Voucher No.";
            columns[4] = "First Name";
            columns[5] = "Middle Name";
            columns[6] = "Last Name";
            columns[7] = "Net Payment";
            columns[8] = "Is Advance";


            columns_type[0] = "int";
            columns_type[1] = "int";
            columns_type[2] = "str";
            columns_type[3] = "str";
            columns_type[4] = "str";
            columns_type[5] = "str";
            columns_type[6] = "str";
            columns_type[7] = "str";
            columns_type[8] = "bool";

            myDataTable = GetData.MakeNewDataTble("td", columns, columns_type, 9);

            object[] Trainerrow = new object[3];
            DataSet info_cls = new DataSet();
            // One TrainerDetails query runs per payment to fetch its TrainerID and first, middle
            // and last names, so the number of queries grows with the number of payments found.
            for (int s1 = 0; s1 < ofs_info.Tables[0].Rows.Count; s1++)
            {
                DataRow newRow1 = myDataTable.NewRow();
                t_info = GetData.getInfo("Select TrainerID,F_Name, M_Name, L_Name from TrainerDetails where TrainerID in(" + ofs_info.Tables[0].Rows[s1].ItemArray[0] + ")", "TrainerDetails");
                // PayID comes from position 3 of the payment query's select list, and Net Payment
                // from position 2; reordering that select list shifts these indexes.
                newRow1[0] = ofs_info.Tables[0].Rows[s1].ItemArray[3];
                newRow1[1] = t_info.Tables[0].Rows[0].ItemArray[0];
                DateTime OFromDate = new DateTime();
                OFromDate = Convert.ToDateTime(ofs_info.Tables[0].Rows[s1].ItemArray[1]);
                // The date is stored as formatted text, not as a DateTime, matching the "str" type
                // given to this column.
                newRow1[2] = OFromDate.ToString(Class.getSettings.s_sDateFormat);
                newRow1[3] = ofs_info.Tables[0].Rows[s1]["ReceiptNo"].ToString();
                newRow1[4] = t_info.Tables[0].Rows[0].ItemArray[1];
                newRow1[5] = t_info.Tables[0].Rows[0].ItemArray[2];
                newRow1[6] = t_info.Tables[0].Rows[0].ItemArray[3];
                newRow1[7] = ofs_info.Tables[0].Rows[s1].ItemArray[2];
                // IsAdvance is turned into "Yes" or "No" text; the double-click handler compares
                // against that text.
                newRow1[8] = Convert.ToBoolean(ofs_info.Tables[0].Rows[s1]["IsAdvance"]) ? "Yes" : "No";
                
                myDataTable.Rows.Add(newRow1);
            }
            if (myDataTable.Rows.Count > 0)
            {
                // PayID and TrainerID are hidden but keep their values for the double-click
                // handler. Sorting by TrainerID ascending replaces the query's PaymentDate DESC
                // order.
                dgvTrainerList.DataSource = myDataTable;
                dgvTrainerList.TabIndex = 1;
                dgvTrainerList.Columns[0].Visible = false;
                dgvTrainerList.Columns[1].Visible = false;
                dgvTrainerList.Sort(dgvTrainerList.Columns[1], ListSortDirection.Ascending);
            }
            else
            {
                // Reached when the query returned no payments and no earlier branch returned,
                // which is the name-filtered path.
                groupBox1.Text = "Total " + ofs_info.Tables[0].Rows.Count + " payments(s) found";
                Class.getSettings.Message_Warning("No payment available." , "Campus Manager");
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets names, both pickers to the current date and the grid, but leaves iSUpdate
        /// unchanged.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtTFName.Text = "";
            txtTLName.Text = "";
            dtFromDate.Format = DateTimePickerFormat.Custom;
            dtFromDate.CustomFormat = Class.getSettings.s_sDateFormat;
            dtFromDate.Value = DateTime.Now;
            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = Class.getSettings.s_sDateFormat;
            dtToDate.Value = DateTime.Now;
            dgvTrainerList.DataSource = null;
            groupBox1.Text = "Total 0 payments(s) found";
        }

        #endregion

        /// <summary>
        /// RowIndex is -1 for the column header, so header double-clicks are ignored.
        /// </summary>
        private void dgvTrainerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                frmTrainerSalary trainerSalary = new frmTrainerSalary(this);
                trainerSalary.isupdate = true;
                // Cells 0 and 1 are the hidden PayID and TrainerID columns, read by position, so
                // the DataTable's column order in btnGo_Click must stay as built.
                trainerSalary.payID = Convert.ToInt32(dgvTrainerList.Rows[e.RowIndex].Cells[0].Value) ;
                string paymentDate = dgvTrainerList.Rows[e.RowIndex].Cells[2].Value.ToString();
                // Compares the trimmed, lower-cased "Is Advance" text with "yes", matching the
                // Yes/No strings written in btnGo_Click.
                if (dgvTrainerList.Rows[e.RowIndex].Cells["Is Advance"].FormattedValue.ToString().ToLower().Trim() == "yes")
                    trainerSalary.IsAdvancePayment = true;
                else
                    trainerSalary.IsAdvancePayment = false;
                // The date passed on is re-read from StaffPaymentTable by PayId and parsed with
                // DateTime.Parse, replacing the grid's display-formatted text.
                paymentDate = GetData.getInfo("SELECT PaymentDate FROM StaffPaymentTable WHERE PayId=" + trainerSalary.payID);
                trainerSalary.payDate = DateTime.Parse(paymentDate);
                trainerSalary.trainerID = Convert.ToInt32(dgvTrainerList.Rows[e.RowIndex].Cells[1].Value);
                // Shares this form's MDI parent and opens non-modally, so this search form stays
                // open behind it.
                trainerSalary.MdiParent = this.MdiParent;
                
                trainerSalary.Show();
            }

        }
    }

}
