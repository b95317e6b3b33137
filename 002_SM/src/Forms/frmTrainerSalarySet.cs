/*
 * Lets the user pick a staff member and enter or edit a monthly fixed salary made of basic, HRA,
 * CCA, conveyance and special allowance, then stores it in TrainerFixedSalary. A trainer chosen in
 * the combo, directly or through the search dialog, is checked for SalaryType 'Fixed'. If so,
 * funSetFixedSal loads the stored row and puts the form in Update mode. Otherwise the fields are
 * cleared for a new insert. The fields m_trainerid, m_Isupdate and fixedSalID carry this state
 * from the selection to the Save click. Save validates first, then either updates the row by
 * fixedSalID or inserts a row and marks the trainer 'Fixed'.
 */
#region "NameSpaces"

using System;
using System.Windows.Forms;
using System.Data;

#endregion

namespace SM.Forms
{
    public partial class frmTrainerSalarySet : Form
    {
        #region "Variables"

        /// <summary>
        /// Holds the return value of the last data call; only a value of 1 is treated as success by
        /// the save paths.
        /// </summary>
        int Result = 0;
        /// <summary>
        /// Chooses update versus insert on Save. It is set true only when funSetFixedSal finds a
        /// stored row, and false when a trainer has no row or is not 'Fixed'. When true it also
        /// locks the combo in SetInstructor.
        /// </summary>
        bool m_Isupdate = false;
        /// <summary>
        /// Key of the loaded TrainerFixedSalary row, taken from its first column and sent as
        /// tSalSetupID on update; funSetFixedSal is the only place that assigns it.
        /// </summary>
        int fixedSalID = 0;
        DataSet dsSalarySlab = new DataSet();
        SM.Class.DataSync dbsync = new SM.Class.DataSync();
        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();

        #endregion

        #region "Properties"

        /// <summary>
        /// Initial trainer to preselect when the combo is filled; a caller can set TrainerID before
        /// the form loads. Each real selection in the combo overwrites it.
        /// </summary>
        private int m_trainerid = 0;
        public int TrainerID
        {
            get { return m_trainerid; }
            set { m_trainerid = value; }
        }
     
        #endregion

        #region "Constructor"

        public frmTrainerSalarySet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SetInstructor runs before Clear is disabled. Binding the combo and setting its selection
        /// can raise SelectedIndexChanged, which enables Clear, so the order here leaves Clear
        /// disabled after loading.
        /// </summary>
        private void frmSetTrainerSalary_Load(object sender, EventArgs e)
        {
            SetInstructor();
            btnInstSalClear.Enabled = false;
            grpbTrnFixedSal.Visible = true;  
            Class.getSettings.UserPermission(Convert.ToInt32(Forms.frmMainPage.EnumMainPage.FormNames.SetupSalary));
        }

        #endregion

        #region "Methods"

        private void frmSetTrainerSalary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        //Get Trainer Details
        void SetInstructor()
        {
            // Builds a two-column ID/Name table whose first row is the 'Select' placeholder with
            // ID 0. Every check that treats index 0 as "no trainer" depends on this row staying
            // first.
            DataTable container = new System.Data.DataTable("TrainerDetails");
            DataSet dsrg = new System.Data.DataSet();
            DataSet denom = new DataSet();
            //Add columns  
            container.Columns.Add("ID", typeof(int));
            container.Columns.Add("Name");
            //Add rows  
            container.Rows.Add(0, "Select");
            denom.Tables.Add(container);
            String[] strColumns = new String[3];
            String[] strColumns1 = new String[3];
            String[] stdColumns = new String[1];
            strColumns[0] = "TrainerID";
            strColumns[1] = "F_Name";
            strColumns[2] = "L_Name";
            strColumns1[0] = "ID";
            strColumns1[1] = "Name";
            strColumns1[2] = "LName";

            // Only active trainers (Status=1) are listed, sorted by first name, and they follow
            // the placeholder row.
            dsrg = GetData.getInfo("Select TrainerID,F_Name,M_Name,L_Name from TrainerDetails WHERE Status=1 order by F_Name", "TrainerDetails");
            for (int i = 0; i < dsrg.Tables[0].Rows.Count; i++)
            {
                // The display name is first, middle and last name joined by single spaces. With an
                // empty middle name, "Asha", "", "Rao" becomes "Asha  Rao" with two spaces.
                denom.Tables[0].Rows.Add(dsrg.Tables[0].Rows[i].ItemArray[0], dsrg.Tables[0].Rows[i].ItemArray[1] + " " +
                        dsrg.Tables[0].Rows[i].ItemArray[2] + " " + dsrg.Tables[0].Rows[i].ItemArray[3]);
            }
            ddlTrainerNameSal.DataSource = denom.Tables["TrainerDetails"];
            ddlTrainerNameSal.ValueMember = "ID";
            ddlTrainerNameSal.DisplayMember = "Name";

            // With the default m_trainerid of 0 this selects the placeholder; a nonzero TrainerID
            // preselects that trainer and fires the selection handler.
            ddlTrainerNameSal.SelectedValue = m_trainerid;

            if (m_Isupdate ==true)
            ddlTrainerNameSal.Enabled = false;
        }

        //Get Trainer Details
        void SetInstructor(int trainerID)
        {
            DataTable container = new System.Data.DataTable("TrainerDetails");
            DataSet dsrg = new System.Data.DataSet();
            DataSet denom = new DataSet();
            //Add columns  
            container.Columns.Add("ID", typeof(int));
            container.Columns.Add("Name");
            //Add rows  
            container.Rows.Add(0, "Select");
            denom.Tables.Add(container);
            String[] strColumns = new String[3];
            String[] strColumns1 = new String[3];
            String[] stdColumns = new String[1];
            strColumns[0] = "TrainerID";
            strColumns[1] = "F_Name";
            strColumns[2] = "L_Name";
            strColumns1[0] = "ID";
            strColumns1[1] = "Name";
            strColumns1[2] = "LName";

            dsrg = GetData.getInfo("Select TrainerID,F_Name,M_Name,L_Name from TrainerDetails where trainerID=" + trainerID + " order by F_Name", "TrainerDetails");
            for (int i = 0; i < dsrg.Tables[0].Rows.Count; i++)
            {
                denom.Tables[0].Rows.Add(dsrg.Tables[0].Rows[i].ItemArray[0], dsrg.Tables[0].Rows[i].ItemArray[1] + " " +
                        dsrg.Tables[0].Rows[i].ItemArray[2] + " " + dsrg.Tables[0].Rows[i].ItemArray[3]);
            }
            ddlTrainerNameSal.DataSource = denom.Tables["TrainerDetails"];
            ddlTrainerNameSal.ValueMember = "ID";
            ddlTrainerNameSal.DisplayMember = "Name";

            ddlTrainerNameSal.SelectedValue = m_trainerid;

            if (m_Isupdate == true)
                ddlTrainerNameSal.Enabled = false;
        }

        /// <summary>
        /// Central reaction to a selection. It decides between Update mode (existing fixed row), a
        /// fresh insert, or a cleared form for the placeholder.
        /// </summary>
        private void ddlTrainerNameSal_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet dsSalary = new DataSet();

            // Index 0 is the placeholder, and -1 means nothing is selected; both take the clearing
            // branch.
            if (ddlTrainerNameSal.SelectedIndex > 0)
            {
                m_trainerid = Convert.ToInt32(ddlTrainerNameSal.SelectedValue);
                dsSalary = GetData.getInfo("Select SalaryType,Teaching from TrainerDetails where TrainerID=" + m_trainerid, "TrainerDetails");

                // The first column of the query is SalaryType; only the exact text 'Fixed' leads
                // to loading a stored salary row.
                if (dsSalary.Tables[0].Rows[0][0].ToString() == "Fixed")
                {
                    funSetFixedSal();
                }
                else
                {
                    btnInstSalSave.Enabled = true;
                    m_Isupdate = false;
                    funClearFixedSal();
                }
            }
            else
            {
                funClearFixedSal();
            }
            // Runs after every branch, so Clear ends up enabled even though funSetFixedSal and
            // funClearFixedSal both disable it.
            btnInstSalClear.Enabled = true;
        }

        /// <summary>
        /// Unlike funClearFixedSal, this also resets the combo to the placeholder, which raises
        /// SelectedIndexChanged and runs the clearing branch of the selection handler again.
        /// </summary>
        private void funClearInstSalSetting()
        {
            txtBasicSal.Clear();
            txtHRA.Clear();
            txtCCA.Clear();
            txtConveyance.Clear();
            txtSpAllowance.Clear();
            btnInstSalSave.Text = "Save";
            ddlTrainerNameSal.SelectedIndex = 0;
            rdbBasicSalary.Checked = true;
            chkPFApplicable.Checked = true;
        }

        private void funUpdtTrainerFixedSalary()
        {
            // Any text that fails to parse stays 0. The total is the plain sum: 20000 + 8000 +
            // 1000 + 1600 + 2000 gives 32600.
            double dBasic = 0, dHRA = 0, dCCA = 0, dConv = 0, dSplAllow = 0, dTotal = 0;

            if (Double.TryParse(txtBasicSal.Text, out dBasic)) { }
            if (Double.TryParse(txtHRA.Text, out dHRA)) { }
            if (Double.TryParse(txtCCA.Text, out dCCA)) { }
            if (Double.TryParse(txtConveyance.Text, out dConv)) { }
            if (Double.TryParse(txtSpAllowance.Text, out dSplAllow)) { }

            dTotal = dBasic + dHRA + dCCA + dConv + dSplAllow;

            object[] strColumns = new object[10];
            object[] strValues = new object[10];
            strColumns[0] = "tSalSetupID";
            strColumns[1] = "trainerID";
            strColumns[2] = "basicSalary";
            strColumns[3] = "HRA";
            strColumns[4] = "CCA";
            strColumns[5] = "Conveyance";
            strColumns[6] = "splAllowance";
            strColumns[7] = "TotalPayment";
            strColumns[8] = "IsGrossSalary";
            strColumns[9] = "IsPFApplicable";

            // The row to update is identified by the fixedSalID captured when the salary was
            // loaded, not by the trainer selected now.
            strValues[0] = fixedSalID;
            strValues[1] = Convert.ToInt32(ddlTrainerNameSal.SelectedValue);
            strValues[2] = dBasic;
            strValues[3] = dHRA;
            strValues[4] = dCCA;
            strValues[5] = dConv;
            strValues[6] = dSplAllow;
            strValues[7] = dTotal;
            // The update path stores IsGrossSalary as the integer 0 or 1, while the insert path
            // stores the radio button's bool.
            if (rdbBasicSalary.Checked)
                strValues[8] = 0;
            if (rdbGrossSalary.Checked)
                strValues[8] = 1;
            strValues[9] = chkPFApplicable.Checked;

            Result = dbsync.UpdateTable("TrainerFixedSalary", strColumns, strValues,9);
            if (Result == 1)
            {
                // Only a result of 1 produces a message; any other result leaves the form as it is
                // without feedback.
                SM.Class.getSettings.Message_Success_Info("Staff Salary Setup Updated Successfully", "School Magica");
            }
        }


        /// <summary>
        /// Checks run in a fixed order: trainer chosen, basic salary not empty, basic salary
        /// numeric and nonzero. The first failure shows its warning and returns false.
        /// </summary>
        private bool funReqFieldsTrSalSetup()
        {
            if (ddlTrainerNameSal.SelectedIndex == 0)
            {
                SM.Class.getSettings.Message_Warning("Please select trainer name.", "School Magica");
                return false;
            }
            else if (String.IsNullOrEmpty(txtBasicSal.Text.Trim()))
            {
                SM.Class.getSettings.Message_Warning("Please enter basic salary.", "School Magica");
                return false;
            }
            // Text that is not a number (pasted in) counts as 0, as the save reads it.
            else if (!Double.TryParse(txtBasicSal.Text, out double dBasic) || dBasic == 0)
            {
                SM.Class.getSettings.Message_Warning("'0' is not allowed in basic salary.", "School Magica");
                return false;            
            }
            else
            {
                // Only exactly empty boxes are set to "0", so the shown values match the zeros the
                // save would read anyway. Boxes holding only spaces are left unchanged and still
                // parse to 0.
                if (txtHRA.Text == "")
                {
                    txtHRA.Text = "0";
                }
                if (txtCCA.Text == "")
                {
                    txtCCA.Text = "0";
                }
                if (txtConveyance.Text == "")
                {
                    txtConveyance.Text = "0";
                }
                if (txtSpAllowance.Text == "")
                {
                    txtSpAllowance.Text = "0";
                }
            }
            return true;
        }


        #endregion

        #region "Events"

        /// <summary>
        /// Runs validation first, then routes to update or insert according to m_Isupdate, which
        /// the last trainer selection set.
        /// </summary>
        private void btnInstSalSave_Click_1(object sender, EventArgs e)
        {
                 
            if (funReqFieldsTrSalSetup() )
            {
                if (m_Isupdate)
                {
                    // Without edit permission only a message is shown; nothing is written and the
                    // form keeps its values.
                    if (!Class.getSettings.bIsEdit_UP)
                    {
                        Class.getSettings.Message_UserPermission("Edit");
                    }
                    else
                    {
                        btnInstSalClear.Enabled = false;
                        funUpdtTrainerFixedSalary();
                        // Resetting the combo to the placeholder runs the selection handler's
                        // clearing branch; the following call then clears the fields and disables
                        // Clear again.
                        ddlTrainerNameSal.SelectedIndex = 0;
                        funClearFixedSal();
                    }
                }
                else
                {
                    // The Add permission is checked first; the trainer is marked 'Fixed' only
                    // once the salary row is inserted.
                    if (!Class.getSettings.bIsAdd_UP)
                    {
                        Class.getSettings.Message_UserPermission("Add");
                        return;
                    }
                    {
                        object[] strColumns = new object[9];
                        object[] strValues = new object[9];

                        double dBasic = 0, dHRA = 0, dCCA = 0, dConv = 0, dSplAllow = 0, dTotal = 0;

                        // Same parsing and summing as the update path; the validation just before
                        // has already put "0" in the empty allowance boxes.
                        if (Double.TryParse(txtBasicSal.Text, out dBasic)) { }
                        if (Double.TryParse(txtHRA.Text, out dHRA)) { }
                        if (Double.TryParse(txtCCA.Text, out dCCA)) { }
                        if (Double.TryParse(txtConveyance.Text, out dConv)) { }
                        if (Double.TryParse(txtSpAllowance.Text, out dSplAllow)) { }
                        dTotal = dBasic + dHRA + dCCA + dConv + dSplAllow;

                        strColumns[0] = "trainerID";
                        strColumns[1] = "basicSalary";
                        strColumns[2] = "HRA";
                        strColumns[3] = "CCA";
                        strColumns[4] = "Conveyance";
                        strColumns[5] = "splAllowance";
                        strColumns[6] = "TotalPayment";
                        strColumns[7] = "IsGrossSalary";
                        strColumns[8] = "IsPFApplicable";

                        strValues[0] = Convert.ToInt32(ddlTrainerNameSal.SelectedValue);
                        strValues[1] = dBasic;
                        strValues[2] = dHRA;
                        strValues[3] = dCCA;
                        strValues[4] = dConv;
                        strValues[5] = dSplAllow;
                        strValues[6] = dTotal;
                        strValues[7] = rdbGrossSalary.Checked;
                        strValues[8] = chkPFApplicable.Checked;

                        // The insert omits the key column, so only eight column/value pairs are
                        // filled, against ten on the update path.
                        Result = dbsync.SaveData("TrainerFixedSalary", strColumns, strValues,8);
                        // The trainer's SalaryType becomes 'Fixed' only after the insert returns
                        // 1. The second call overwrites Result, so the success message needs both
                        // writes to succeed.
                        if (Result == 1)
                            Result = dbsync.Myquery("Update TrainerDetails set SalaryType='Fixed' where TrainerID=" + Convert.ToInt32(ddlTrainerNameSal.SelectedValue));
                        if (Result == 1)
                        {
                            SM.Class.getSettings.Message_Success_Info("Staff salary setup saved successfully.", "School Magica");
                            // Save stays disabled until a trainer is chosen again; every branch of
                            // the selection handler that handles a real trainer enables it.
                            btnInstSalSave.Enabled = false;
                            funClearInstSalSetting();
                        }
                        else
                        { }
                    }
                }
            }      
        }

        private void btnInstSalClear_Click_1(object sender, EventArgs e)
        {
            funClearInstSalSetting();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attaches the digit-only key filter to the grid cell editor each time an editor is shown.
        /// </summary>
        void dgvSalarySlab_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Set the Keypress
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        /// <summary>
        /// Blocks every key except digits and Backspace, so a decimal point or minus sign cannot be
        /// typed into a cell that uses this filter.
        /// </summary>
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        void dgvCourseFees_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Set the Keypress
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        private void rdbFixedSalary_CheckedChanged(object sender, EventArgs e)
        {
            grpbTrnFixedSal.Visible = true;
        }

        /// <summary>
        /// Reads the row by position from SELECT *: column 0 is the key, columns 2 to 6 hold the
        /// five amounts, and column 8 is the gross-salary flag. IsPFApplicable is read by name. A
        /// change in the table's column order would shift these values.
        /// </summary>
        private void funSetFixedSal()
        {
            DataSet dsFixSal = new DataSet();
            dsFixSal = GetData.getInfo("Select * from TrainerFixedSalary where TrainerID=" + m_trainerid, "TrainerFixedSalary");

            if (dsFixSal.Tables[0].Rows.Count > 0)
            {
                fixedSalID = Convert.ToInt32(dsFixSal.Tables[0].Rows[0][0].ToString());
                txtBasicSal.Text = dsFixSal.Tables[0].Rows[0][2].ToString();
                txtHRA.Text = dsFixSal.Tables[0].Rows[0][3].ToString();
                txtCCA.Text = dsFixSal.Tables[0].Rows[0][4].ToString();
                txtConveyance.Text = dsFixSal.Tables[0].Rows[0][5].ToString();
                txtSpAllowance.Text = dsFixSal.Tables[0].Rows[0][6].ToString();
                // The flag is converted from its string form, so it must read as "True" or
                // "False".
                if (Convert.ToBoolean(dsFixSal.Tables[0].Rows[0][8].ToString()))
                {
                    rdbGrossSalary.Checked = true;
                }
                else
                {
                    rdbBasicSalary.Checked = true;
                }
                chkPFApplicable.Checked = Convert.ToBoolean(dsFixSal.Tables[0].Rows[0]["IsPFApplicable"]);
                btnInstSalSave.Text = "Update";
                btnInstSalSave.Enabled = true;
                btnInstSalClear.Enabled = false;
                // Switches Save to Update mode; the Clear button is disabled here, but the
                // selection handler enables it again when it returns.
                m_Isupdate = true;
            }
            else
            {
                Class.getSettings.Message_Warning("Fixed salary for trainer '" + ddlTrainerNameSal.Text + "' is not set.", "School Magica");
                // As for a trainer without a fixed salary, the form goes back to Save mode, so
                // Save inserts this trainer's row instead of updating the row of a trainer shown
                // before.
                btnInstSalSave.Enabled = true;
                m_Isupdate = false;
                funClearFixedSal();
                return;
            }
        }

        /// <summary>
        /// Resets the amounts, buttons and options to their defaults. It leaves the combo
        /// selection, m_Isupdate and fixedSalID unchanged, so callers set the mode themselves.
        /// </summary>
        private void funClearFixedSal()
        {
            txtBasicSal.Clear();
            txtHRA.Clear();
            txtCCA.Clear();
            txtConveyance.Clear();
            txtSpAllowance.Clear();
            btnInstSalSave.Text = "Save";
            btnInstSalClear.Enabled = false;
            rdbBasicSalary.Checked = true;
            chkPFApplicable.Checked = true;
        }

        private void txtBasicSal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Either radio button keeps the salary group visible. This one also rewrites the basic
        /// salary label text.
        /// </summary>
        private void rdbBasicSalary_CheckedChanged(object sender, EventArgs e)
        {
            grpbTrnFixedSal.Visible = true;
            lblBasicSalary.Text = "Basic Salary";
        }
        private void rdbGrossSalary_CheckedChanged(object sender, EventArgs e)
        {
            grpbTrnFixedSal.Visible = true;
        }
        
        /// <summary>
        /// Opens the staff search dialog as a modal window and then selects the ID it returns,
        /// which runs the selection handler as for a manual choice.
        /// </summary>
        private void pbSearch_Click(object sender, EventArgs e)
        {
            SM.Forms.frmStudentStaffSearch ssearch = new frmStudentStaffSearch();
            ssearch.m_RegType = 2;
            ssearch.m_NavigationFrom = (int)Class.clsEnum.enumSearchNavigationFrom.TrainerSetSalary;
            ssearch.m_For = -1;
            ssearch.ShowDialog();
            ddlTrainerNameSal.SelectedValue = ssearch.iRegId;
            // If the returned ID is not in the list and the selection ends at -1, the placeholder
            // is selected instead so the combo is never left blank.
            if (ddlTrainerNameSal.SelectedIndex==-1 && ddlTrainerNameSal.Items.Count > 0 )
                ddlTrainerNameSal.SelectedIndex = 0;
            ssearch.Dispose();
        }             
    }
}
