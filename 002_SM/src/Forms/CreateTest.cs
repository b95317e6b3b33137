/*
 * A borderless form for creating, editing and deleting tests, each with a name, a maximum mark and
 * a batch. Load fills the batch list and a grid of existing tests. Clicking a grid row loads that
 * test into the fields through SetFields and switches the form into update mode. Save then
 * validates the inputs and either inserts a new row, after a duplicate check, or updates the
 * selected one. The fields t_Isupdate and m_tid decide which of the two Save does and which row it
 * touches, and Clear resets both.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace SM.Forms
{
    public partial class CreateTest : Form
    {
        /// <summary>
        /// Instantiate Class Constructors.
        /// </summary>
        #region Class Call
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Used for the special-character check on the test name and for sizing the form whenever
        /// it is resized.
        /// </summary>
        Class.Validation val = new Class.Validation();
        /// <summary>
        /// Performs the insert, update and delete calls; each result is compared against 1 to
        /// decide whether to report success.
        /// </summary>
        Class.DataSync dbsync = new  Class.DataSync();
        /// <summary>
        /// Its MaxID value for Tests/TestID becomes the TestID of each newly inserted row.
        /// </summary>
        Class.clsID maxID = new Class.clsID();
        #endregion
       
        /// <summary>
        /// Arrays and Variables for Saving 
        /// </summary>
        #region Arrays
        object[] fields = new object[4];
        /// <summary>
        /// Parallel to fields: vals[i] holds the value for the column named in fields[i]. Both
        /// arrays are overwritten on every insert.
        /// </summary>
        object[] vals = new object[4];
        int result = 0;
        /// <summary>
        /// True once a test has been loaded into the fields. Save then updates that test instead of
        /// inserting. Clear sets it back to false.
        /// </summary>
        bool t_Isupdate = false;
        /// <summary>
        /// TestID of the selected test, read from the grid's hidden first column; 0 after Clear.
        /// </summary>
        int m_tid = 0;
        #endregion

        /// <summary>
        /// Instantiate Isupdate.
        /// </summary>
        #region Show Update Method
        public bool isupdate
        {
            // Setting this to true before the form loads makes CreateTest_Load call SetFields for
            // the current m_tid.
            get
            {
                return t_Isupdate;
            }

            set
            {
                t_Isupdate = value;
            }
        }
        #endregion


        #region Constructor
        public CreateTest()
        {
            InitializeComponent();
        }
        #endregion


        #region Save Button Click for Saving Test.
        /// <summary>
        /// The checks run in a fixed order: name present, name free of special characters, marks
        /// present, marks a nonzero short, and a batch chosen. The first check that fails shows a
        /// warning and puts focus on that field.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() != "")
            {
                if (val.specharacter(txtName.Text.Trim()))
                {
                    if (txtMaxMarks.Text.Trim() != "")
                    {
                        // Only a whole number (the length cap of 4 keeps "9999" inside range) is
                        // taken; a decimal point, other text and 0 are refused.
                        short iMaxMarks;
                        if (short.TryParse(txtMaxMarks.Text.Trim(), out iMaxMarks) && iMaxMarks != 0)
                        {
                            // Index 0 counts as no batch chosen, and Clear returns the combo to
                            // it.
                            if (ddlBatch.SelectedIndex > 0)
                            {
                            // The update path skips the duplicate-name check below.
                            if (t_Isupdate)
                            {
                                UpdateRecordsTest();
                            }
                            else
                            {
                                        DataSet dds = new DataSet();
                                        // A duplicate means the same name within the same batch,
                                        // so one name may exist in several batches. Single quotes
                                        // are doubled so that the name stays inside the SQL string
                                        // literal.
                                        dds = GetData.getInfo("Select TestName,BatchID from Tests where TestName='" + txtName.Text.Replace("'", "''") + "' and BatchID=" + ddlBatch.SelectedValue + "", "Tests");
                                        if (dds.Tables[0].Rows.Count == 0)
                                        {
                                            fields[0] = "TestID";
                                            fields[1] = "TestName";
                                            fields[2] = "MaximumMarks";
                                            fields[3] = "BatchID";

                                            vals[0] = maxID.MaxID("Tests", "TestID");
                                            vals[1] = txtName.Text.Trim();
                                            // Stored as the trimmed text, not as the parsed short.
                                            vals[2] = txtMaxMarks.Text.Trim();
                                            vals[3] = ddlBatch.SelectedValue;

                                            // A result of 1 is taken as success: the form is
                                            // cleared and the grid reloaded.
                                            result = dbsync.SaveData("Tests", fields, vals, 3);

                                            if (result == 1)
                                            {
                                                // Any result other than 1 shows no message and
                                                // leaves the entered values in place.
                                                Class.getSettings.Message_Success_Info("Test '" + txtName.Text.Trim() + "' has been Created.", "School Magica");
                                                Clear();
                                                SetGridTest();
                                            }

                                        }
                                        else
                                        {
                                            Class.getSettings.Message_Warning("Test with this name already exist.", "School Magica");
                                            txtName.Focus();
                                        }

                            }
                            }
                            else
                            {
                                Class.getSettings.Message_Warning("Please select the batch.", "School Magica");
                                ddlBatch.Focus();
                            }
                        }
                        else
                        {
                            Class.getSettings.Message_Warning("Invalid Maximum Marks.", "School Magica");
                            txtMaxMarks.Focus();
                        }
                    }
                    else
                    {
                        Class.getSettings.Message_Warning("Enter Maximum Marks for the test.", "School Magica");
                        txtMaxMarks.Focus();
                    }
                }
                else
                {
                    Class.getSettings.Message_Warning("Test Name can not contain special characters.", "School Magica");
                    txtName.Focus();
                }
            }
            
            else
            {
                Class.getSettings.Message_Warning("Enter Name of the Test.", "School Magica");
                txtName.Focus();
            }
        }
        #endregion

        #region Update Test Record
        /// <summary>
        /// Writes the same four columns as the insert. The row is identified by m_tid, which comes
        /// from the grid click or from a caller that sets isupdate.
        /// </summary>
        void UpdateRecordsTest()
        {


            object[] Upfields = new object[4];
            object[] Upvals = new object[4];

            int result_delete = 0;

            Upfields[0] = "TestID";
            Upfields[1] = "TestName";
            Upfields[2] = "MaximumMarks";
            Upfields[3] = "BatchID";


            Upvals[0] = m_tid;
            Upvals[1] = txtName.Text.Trim();
            Upvals[2] = txtMaxMarks.Text.Trim();
            Upvals[3] = ddlBatch.SelectedValue;

            // As with the insert, only a result of 1 clears the form and reloads the grid.
            result_delete = dbsync.UpdateTable("Tests", Upfields, Upvals, 3);

            if (result_delete == 1)
            {
                Class.getSettings.Message_Success_Info("Test Information Updated Successfully.", "School Magica");
                Clear();
                SetGridTest();


            }

        }

        #endregion

        #region SetGrid

        /// <summary>
        /// Reloads every test with its batch name. The inner join drops any test whose BatchID has
        /// no matching Batch row.
        /// </summary>
        void SetGridTest()
        {

            DataSet ds = new DataSet();
            ds = GetData.getInfo("Select Tests.TestID,Tests.TestName,Batch.BatchName from Tests inner join Batch on Tests.BatchID=Batch.nBatchID","Tests");
           
            // The grid is detached from its data source before Rows.Clear, because a DataGridView
            // does not allow clearing rows while it is data-bound.
            dgvTestgrid.DataSource = null;
            dgvTestgrid.Rows.Clear();
            dgvTestgrid.Refresh();

            dgvTestgrid.DataSource = ds; 
            // Binds to the first table through its name.
            dgvTestgrid.DataMember = ds.Tables[0].ToString();
            
            // Column 0 holds TestID; it is hidden but still read by the cell click.
            dgvTestgrid.Columns[0].Visible = false;

            dgvTestgrid.Columns[1].HeaderText = "TestName";
            dgvTestgrid.Columns[2].HeaderText = "BatchName";
            // Rows are shown in ascending order of test name.
            dgvTestgrid.Sort(dgvTestgrid.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            dgvTestgrid.Refresh();


        }
        #endregion

        #region Resize
        private void CreateTest_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        #endregion

        #region Cancel Button Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Clear Button Click
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }
        #endregion


        #region Form Load
        private void CreateTest_Load(object sender, EventArgs e)
        {
            // The combo is filled first so that SetFields can later select a batch by its
            // displayed name.
            GetData.Fillcombo(ddlBatch, "Batch", "BatchName", "nBatchID", false, "");
            DataSet ds = new DataSet();
            // The same query and grid setup as SetGridTest.
            ds = GetData.getInfo("Select Tests.TestID,Tests.TestName,Batch.BatchName from Tests inner join Batch on Tests.BatchID=Batch.nBatchID", "Tests");

            dgvTestgrid.DataSource = null;
            dgvTestgrid.Rows.Clear();
            dgvTestgrid.Refresh();

            dgvTestgrid.DataSource = ds;
            dgvTestgrid.DataMember = ds.Tables[0].ToString();

            dgvTestgrid.Columns[0].Visible = false;

            dgvTestgrid.Columns[1].HeaderText = "TestName";
            dgvTestgrid.Columns[2].HeaderText = "BatchName";
            dgvTestgrid.Sort(dgvTestgrid.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            dgvTestgrid.Refresh();
            
           
            if (t_Isupdate)
            {
                SetFields();
            }
        }
        #endregion

        #region Grid Cell Click For Setting Record.
        private void dgvTestgrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the header row, so header clicks such as sorting select nothing.
            if (e.RowIndex != -1)
            {
                btndel.Enabled = true;
                // Reads the TestID from the hidden column of the clicked row.
                m_tid = Convert.ToInt32(dgvTestgrid.Rows[e.RowIndex].Cells[0].Value);
                
                SetFields();
            }
        }
        #endregion

        #region Set Server Records
        void SetFields()
        {
            DataSet ds = new DataSet();
            // Reads only the first returned row: column 1 is the name, 2 the maximum marks and 3
            // the batch name.
            ds = GetData.getInfo("Select Tests.TestID,Tests.TestName,Tests.MaximumMarks,Batch.BatchName from Tests inner join Batch on Tests.BatchID=Batch.nBatchID where Tests.TestID=" +m_tid + " ", "Tests");
            txtName.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
            txtMaxMarks.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
            // The batch is selected by setting the combo's text to the batch name rather than by
            // setting its value.
            ddlBatch.Text = ds.Tables[0].Rows[0].ItemArray[3].ToString();
           
            btnSave.Text = "Update";
            btndel.Enabled = true;
            // From here on Save updates the loaded test instead of inserting a new one.
            t_Isupdate = true;
        }
        #endregion

        #region Delete Button
        private void btndel_Click(object sender, EventArgs e)
        {
            int result_delete = 0;
            DialogResult returnValue = Class.getSettings.Message_Confirmation("Are you sure you want to delete this Test?", "School Magica (Confirmation)");
            if (returnValue == DialogResult.Yes)
            {
                // Tests and testResults are deleted in two separate calls. The Tests delete's
                // result is kept, so a test with no results still shows the message.
                result_delete = dbsync.Delete("Tests","TestID", (long)m_tid);
                // The test's rows in testResults are deleted whatever the Tests delete returned.
                dbsync.Delete("testResults", "TestID", (long)m_tid);

                if (result_delete == 1)
                {
                    Class.getSettings.Message_Success_Info("Test Information Deleted Successfully.", "School Magica");
                    Clear();
                }
                // The form is cleared and the grid reloaded whether or not the delete succeeded.
                Clear();
                SetGridTest();
            }
        }
        #endregion
        #region UserDefined Functions
        /// <summary>
        /// Puts the form back into insert mode: the fields are emptied, the button reads Save, the
        /// update flag and selected id are reset, and Delete is disabled.
        /// </summary>
        private void Clear()
        {
            txtName.Clear();
            txtMaxMarks.Clear();
            ddlBatch.Text = "";
            btnSave.Text = "Save";
            t_Isupdate = false;
            m_tid = 0;
            // Back to index 0, which Save treats as no batch selected.
            ddlBatch.SelectedIndex = 0;
            btndel.Enabled = false;

         }
        #endregion

    }
}
