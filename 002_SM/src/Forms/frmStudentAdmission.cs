/*
 * Collects a student's admission details on a tabbed form and either registers a new student or
 * updates an existing one, depending on the update flag set before the form loads. On load,
 * funOnPageLoad fills every lookup combo and the fee categories, and loads the current session's
 * class and fee rows into dsClass. In update mode it then calls SetFields; in add mode it reserves
 * the next StudID instead. The save button checks permissions, and for new records the licence,
 * before calling saveStudent. saveStudent picks a confirmation message from the RTE checkbox and
 * the shared fees and fees_M values, guards fee-category and class changes, and finally calls
 * Save_Update_Registration with mode 1 (add) or 2 (update).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// Parameterless constructor; EnquiryOrRegisterOrUpdate keeps its default of 0.
        /// </summary>
        public frmStudentAdmission()
        {
            InitializeComponent();
        }
        private string _lanPath = "";
        private string _RegtrialVersion = "";
        private int iPrvAttendId = 0;
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Read by funOnPageLoad and saveStudent, so it must be set through isupdate before the
        /// form is shown; changing it after Load leaves the combos filled for the other mode.
        /// </summary>
        private bool m_Isupdate = false;
        private bool ctrlS = false;
        private bool defaltImage = true;

        DataSet ds = new DataSet();
        string studidForIcard = "";

        /// <summary>
        /// Write-only: btnSave_Click assigns it on every click, and no getter exists.
        /// </summary>
        public string RegTrialVersion
        {
            set
            {
                _RegtrialVersion = value;
            }
        }
        /// <summary>
        /// Set by the caller before showing the form to switch Load and Save into the modify path.
        /// </summary>
        public bool isupdate
        {
            get
            {
                return m_Isupdate;
            }
            set
            {
                m_Isupdate = value;
            }
        }

        Class.DataSync dbsync = new Class.DataSync();
        private Class.clsID maxID = new Class.clsID();
        private Class.clsGetData GetData = new Class.clsGetData();
        private Class.Validation val = new Class.Validation();
        /// <summary>
        /// Read once when the form object is constructed, so a later change to the tax setting is
        /// not seen by an open form.
        /// </summary>
        double taxrate = System.Convert.ToDouble(Class.getSettings.stax);
        public int StudentID
        {
            get
            {
                return m_studentid;
            }
            set
            {
                m_studentid = value;
            }
        }
        /// <summary>
        /// Loaded from the startup folder while the form is being constructed, so construction
        /// throws if DefaultPhoto.jpg cannot be opened as an image.
        /// </summary>
        Bitmap bm = new Bitmap((Application.StartupPath + "\\DefaultPhoto.jpg").Replace('\\', '/'));
        private SM.Class.CheckLicenseExpiry checkLic = new SM.Class.CheckLicenseExpiry();

        string strCBSE = "";
        int iMaxSubjects = 0;
        DataSet dsClass = new DataSet();
        string sql = String.Empty;
        int i1 = 0, i2 = 0;
        string courseID = "";
        int iClassID = 0;
        int EnquiryOrRegisterOrUpdate = 0;
        /// <summary>
        /// Stores the caller's type code before the designer controls are created.
        /// </summary>
        public frmStudentAdmission(int type)
        {
            EnquiryOrRegisterOrUpdate = type;
            InitializeComponent();
        }
        int iStartMonth = 0;
        private System.Collections.ArrayList colorstring = new System.Collections.ArrayList();
        private DataSet repds = new DataSet();

        private bool nostudent = false;
        private bool noImage = false;
        int iId_Wise = 1;
        Color oColor = Color.Transparent;
        private bool bIsBySystem = false;
        #region EVENTS
        /// <summary>
        /// Permission and licence checks differ by path: an existing record (isreg) needs edit
        /// rights and closes the form after a successful save, while a new record needs add rights
        /// plus a licence check, offers the admission printout and then clears the form for the
        /// next entry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            RegTrialVersion = "Trial";
            bool isSaved = false;
            if (isreg == true)
            {
                if (!Class.getSettings.bIsEdit_UP)
                {
                    Class.getSettings.Message_UserPermission("Edit");
                }
                else
                {
                    if (IsAttendanceIdAlreadyExist(true))
                    {
                    }
                    isSaved = saveStudent();
                    if (isSaved == true)
                    {
                        isreg = false;
                        this.Close();
                    }
                }

            }
            else
            {
                if (!Class.getSettings.bIsAdd_UP)
                {
                    Class.getSettings.Message_UserPermission("Add");
                }
                else
                {
                    // The licence check runs only when adding, so editing existing students is
                    // still possible when it fails.
                    if (!Class.getSettings.checkLicenseONForm(1))
                        return;
                    if (IsAttendanceIdAlreadyExist(true))
                    {
                    }
                    isSaved = saveStudent();
                    if (isSaved == true)
                    {

                        DialogResult res;
                        res = Class.getSettings.Message_Confirmation("Do you want to print admission form?", "School Magica (Confirmation)");
                        if (res == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Called with null sender and arguments, so the print handler must not
                            // read either.
                            btnPrintAdmission_Click(null, null);
                        }
                        // Resets the inputs after a successful add so the form can take the next
                        // admission without reopening.
                        Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Fills the enquiry picker from StudentReg, showing first, middle and last name joined
        /// with spaces and keeping StudID as the value. The three parallel arrays carry the column
        /// Reg, the value 0 and the operator =, and the list is sorted by FName.
        /// </summary>
        private void fillenquirycombo()
        {
            object[] cond = new object[] { "Reg" };
            object[] opr = new object[] { 0 };
            object[] opr1 = new object[] { "=" };
            GetData.Fillcombo(
                this.ddlStudent,
                "StudentReg",
                "FName +\" \"+MName +\" \"+ LName",
                "StudID",
                cond,
                opr,
                opr1, 0, true, "FName");
        }
        /// <summary>
        /// Each lookup combo is filled by a key naming its list, so adding another lookup here only
        /// needs another key that GetData recognises.
        /// </summary>
        private void fillState_City_BirthPlace_Nationality()
        {
            GetData.Fillcombo_MultipleTables(cboState, "State");

            GetData.Fillcombo_MultipleTables(cboCity, "City");

            GetData.Fillcombo_MultipleTables(cboBirthPlace, "BirthPlace");

            GetData.Fillcombo_MultipleTables(cboNationality, "Nationality");

            GetData.Fillcombo_MultipleTables(cboCaste, "Caste");

            GetData.Fillcombo_MultipleTables(cboSubCaste, "SubCaste");

            GetData.Fillcombo_MultipleTables(cboTehsil, "Tehsil");

            GetData.Fillcombo_MultipleTables(cboDistrict, "District");

            GetData.Fillcombo_MultipleTables(cboCountry, "Country");

            GetData.Fillcombo_Months(cboAS_StartMonth);
        }
        /// <summary>
        /// iType 1 lists only categories with Status = 1, for new admissions; iType 2 lists all
        /// categories, so an existing student's stored category still appears. Any other value
        /// leaves the combo unfilled. The WHERE 1=1 lets the optional condition be appended with
        /// AND, for example "... WHERE 1=1 AND Status = 1 ORDER BY FeeCategoryType".
        /// </summary>
        private void fillFeeCategory(int iType)
        {
            string sql = "SELECT DISTINCT FeeCategoryID,FeeCategoryType FROM FeeCategory WHERE 1=1";
            string order = " ORDER BY FeeCategoryType ";
            string sCon = "";

            if (iType == 1)
            {
                sCon = " AND Status = 1";
                GetData.Fillcombo_Distinct(cboFeeCategory, sql + sCon + order, "FeeCategoryType", "FeeCategoryID", true);
            }
            else if (iType == 2)
            {
                GetData.Fillcombo_Distinct(cboFeeCategory, sql + sCon + order, "FeeCategoryType", "FeeCategoryID", true);
            }

        }

        /// <summary>
        /// Order matters: the health tab is removed and mandatory-field visibility applied before
        /// funOnPageLoad fills the controls, and permissions, the recent-registration list and the
        /// CBSE setup run afterwards on the populated form.
        /// </summary>
        private void frmStudentAdmission_Load(object sender, EventArgs e)
        {
            this.pnlCollege.BringToFront();
            this.tcRegister.TabPages.Remove(this.tpHealth);

            MandatoryFieldsVisibility();

            funOnPageLoad();

            dgvCheckList.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            SM.Class.getSettings.UserPermission(3);

            RegistrationNo_Last10();

            CBSEReg();
        }

        /// <summary>
        /// Defaults to the Admission message type; funOnPageLoad calls it only when adding a
        /// student.
        /// </summary>
        void AutoSMS(string sMsgType = "Admission")
        {
            SM.Class.cEntity.IsAutoSMS(sMsgType);
        }

        void funOnPageLoad()
        {
            process = new processing();

            openStudPhoto.Filter = "Image Files(*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG";

            lblHeading.Text = "Student Admission";
            pnlFromEnquiry.Visible = true;
            fillenquirycombo();
            is_ddl_populated = true;
            ddlCategory.SelectedIndex = 0;
            ddlHearFrom.SelectedIndex = 0;

            txtCBSEReg.Enabled = false;

            SM.Class.cEntity.LoadAlldtp(this.tcRegister, 1);
            SM.Class.cEntity.LoadAlldtp(this.pnlTabletsAndAntibiotics, 1);

            // Both day and month are 1, so the parse gives 1 January 1900 under either day-first
            // or month-first culture settings.
            DateTime dt = DateTime.Parse("1-1-1900");
            dtpDOB.Value = dt;

            dtJoining.Value = DateTime.Now.Date;

            txtProgres.AcceptsReturn = true;
            txtConduct.AcceptsReturn = true;
            txtReason.AcceptsReturn = true;
            txtRemark.AcceptsReturn = true;

            // Resets the running amounts; saveStudent later treats fees and fees_M both being 0 as
            // a zero-fee admission and asks for confirmation.
            fees = 0;
            tax = 0;
            totalamt = 0;
            // The labels show the configured tax percentage as text, for example "Total Class Tax
            // (18%) :" when stax is 18.
            lblTax.Text = "Total Class Tax (" + Class.getSettings.stax + "%) :";
            lblMonthlyTax.Text = "Monthly Class Tax (" + Class.getSettings.stax + "%) :";
            popList();
            rdoMail.Checked = true;

            GetData.Fillcombo(this.cmbCollege, "SchoolDetails", "SchoolName", "SchoolId", true, "SchoolName");
            GetData.Fillcombo(this.cboCurriculumFollowed, "CurriculumFollowed", "Curriculum", "CurriculumId", true, "Curriculum");
            GetData.Fillcombo(this.cboHouse, "House", "House", "HouseId", true, "House");
            GetData.Fillcombo(this.cboReligion, "Religion", "Religion", "ReligionId", true, "Religion");
            GetData.Fillcombo(this.ddlCategory, "StudentCategory", "CategoryName", "CategoryId", true, "CategoryName");
            GetData.Fillcombo(this.cboBranch, "Branch", "BranchName", "BranchId", true, "BranchName");
            GetData.Fillcombo(this.cboMedium, "Medium", "Medium", "MediumId", true, "Medium");
            if (cboBloodGroup.SelectedIndex != 0) this.cboBloodGroup.SelectedIndex = 0;
            fillState_City_BirthPlace_Nationality();
            // Update mode lists every fee category and sends no automatic SMS; add mode lists only
            // active categories and triggers the admission SMS check.
            if (this.m_Isupdate == true)
            {
                fillFeeCategory(2);
            }
            else
            {
                fillFeeCategory(1);
                AutoSMS("Admission");
            }

            // One row per class and fee entry for the current session, joined with Class_Details
            // for MaxSubjects and sorted by the class SortingOrder; dsClass is kept for later fee
            // lookups.
            dsClass = GetData.getInfo(@"SELECT  c.ClassId,c.Name,cf.FeeAmount,cf.FeesType,cf.Duration,cf.DurationType , cf.FeeCategoryID,cd.MaxSubjects
               FROM (Class c INNER JOIN ClassFees cf ON c.ClassID = cf.ClassID) INNER JOIN Class_Details cd ON (cd.SessionId = cf.SessionId) AND (cf.ClassID =cd.ClassId)
               WHERE cd.SessionId=" + Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder", "Class");

            // ToTable(true, ...) keeps distinct ClassId/Name pairs, so a class with three fee rows
            // appears once in cboClass. Copy() leaves dsClass itself untouched.
            DataView oView = new DataView(dsClass.Tables[0].Copy());
            DataTable dtCopied = oView.ToTable(true, new string[] { "ClassId", "Name" });
            this.GetData.FillCombo_FromDataTable(this.cboClass, dtCopied, "Name", "ClassId", true);

            // Defaults from settings are applied only when the combo has a selection, which means
            // it was filled with at least one item.
            if (cboCurriculumFollowed.SelectedIndex >= 0)
                SelectValue(cboCurriculumFollowed, Class.getSettings.s_iDefultCF);

            if (cboMedium.SelectedIndex >= 0)
                SelectValue(cboMedium, Class.getSettings.s_iDefultMedium);

            if (cboFeeCategory.SelectedIndex >= 0)
            {
                SelectValue(cboFeeCategory, Class.getSettings.s_iDefultFeeCat);

                // If the configured default category is not among the listed ones, SelectedValue
                // stays null and the first item is chosen instead.
                if (cboFeeCategory.SelectedValue == null)
                    cboFeeCategory.SelectedIndex = 0;
            }

            rdbActive.Visible = false;
            rdbInactive.Visible = false;
            rdbArchive.Visible = false;
            // Modify mode locks automatic admission numbering, loads the stored student through
            // SetFields, enables delete and print, disables clear and hides the enquiry picker.
            // Add mode instead takes the next StudID from StudentReg.
            if (m_Isupdate == true)
            {
                chkAutoAdmNo.Enabled = false;
                this.lblHeading.Text = "Modify Student Information";
                btnSave.Text = "Update";
                SetFields();
                this.btnDelete.Enabled = true;
                this.btnPrintAdmission.Enabled = true;
                btnClear.Enabled = false;
                pnlFromEnquiry.Visible = false;
            }
            else
            {
                ID = maxID.MaxID("StudentReg", "StudID");
            }

            // Photo bytes, when present, are decoded through a MemoryStream; otherwise the default
            // photo is shown and the caption prompts the user to add one.
            if (studPhoto != null)
            {
                System.IO.MemoryStream mste;
                mste = new System.IO.MemoryStream(studPhoto);
                pb_snap.Image = System.Drawing.Image.FromStream(mste);
            }
            else
            {
                pb_snap.Image = (System.Drawing.Image)new System.Drawing.Bitmap(Application.StartupPath + @"/DefaultPhoto.jpg");
                label33.Text = "Add Photo";
            }

            if (Class.getSettings.s_bIsGenerateBarcode)
            {
                pbBarcode.Visible = true;
            }
            else
                pbBarcode.Visible = false;
            // The import button is shown only when s_Version equals 2.
            if (SM.Class.ControlClass.s_Version == 2)
                btnImport.Visible = true;
            else
                btnImport.Visible = false;
        }
        /// <summary>
        /// Builds one ListViewItem per OptionalFees row, taking columns 0, 1 and 2 as Name, Text
        /// and Tag strings; when no table comes back the loop is skipped.
        /// </summary>
        private void popList()
        {
            ListViewItem itm;
            DataSet dsOptionalFees = new DataSet(); dsOptionalFees = GetData.GetDataAsOut("OptionalFees");
            int i = 0;
            if (dsOptionalFees.Tables.Count != 0)
                while (i < dsOptionalFees.Tables[0].Rows.Count)
                {
                    itm = new ListViewItem();
                    itm.Name = dsOptionalFees.Tables[0].Rows[i][0].ToString();
                    itm.Text = dsOptionalFees.Tables[0].Rows[i][1].ToString();
                    itm.Tag = dsOptionalFees.Tables[0].Rows[i][2].ToString();
                    i++;
                }
        }
        /// <summary>
        /// Returns true only when Save_Update_Registration succeeds. Failed required fields, a No
        /// answer to any prompt, or a blocked fee-category change all return false without saving.
        /// </summary>
        private bool saveStudent()
        {
            bool success = false;

            if (!(RequiredField()))
                return success;
            if (m_Isupdate)
            {
                string sStatus = "";
                // The stored Reg flag decides the update wording: 0 gives a register confirmation,
                // anything else gives the full update checks. If no row is found, nothing is saved
                // and the method returns false.
                DataSet dsStatus = GetData.getInfo("SELECT Reg FROM StudentReg WHERE StudId=" + studID, "Temp");

                if (dsStatus.Tables.Count > 0)
                {
                    if (dsStatus.Tables[0].Rows.Count > 0)
                    {
                        // A Reg value of 0 saves with old class 0 after a single confirmation,
                        // skipping the fee-category and class-change checks below.
                        if (Convert.ToInt16(dsStatus.Tables[0].Rows[0][0]) == 0)
                        {
                            sStatus = string.Empty;
                            if (chkRTE.Checked)
                                sStatus = "The student is registered under Right to Education Yojana (RTE).\nThe student fees will be set to 0 and the student will not appear in any payment modules.\nAre you sure you want to update the student under RTE ?";
                            else
                                sStatus = "Are you Sure you want to Register the Student?";

                            if (Class.getSettings.Message_Confirmation(sStatus, "School Magica (Confirmation)") == DialogResult.Yes)
                            {
                                success = Save_Update_Registration(2, 0);
                            }
                        }
                        else
                        {
                            sStatus = string.Empty;
                            if (chkRTE.Checked)
                            {
                                sStatus = "The student is registered under Right to Education Yojana (RTE).\nThe student fees will be set to 0 and the student will not appear in any payment modules.\nAre you sure you want to update the student under RTE ?";
                            }
                            else if (fees == 0 && fees_M == 0)
                            {
                                sStatus = "Fees not set for the selected category.\nAre you sure you want to register student for 0 fees ?";
                            }
                            else 
                                sStatus = "Are you Sure you want to update Student Details?";

                            // Both queries are scoped to the current session, so payments or
                            // categories from earlier sessions do not block changes.
                            sql = "SELECT StudPay FROM InstallmentDetails WHERE StudID=" + ID + " AND SessionId=" + Class.getSettings.s_iSessionId;
                            DataSet dsPayment = new DataSet();
                            dsPayment = GetData.getInfo(sql, "Payment");

                            sql = "SELECT FeeCategoryID FROM StudentClass WHERE StudID=" + ID + " AND SessionId=" + Class.getSettings.s_iSessionId;
                            DataSet dsFeeCategoryId = new DataSet();
                            dsFeeCategoryId = GetData.getInfo(sql, "StudentReg");


                            // Requires a StudentClass row for this student in the current session
                            // and a selected fee category; Rows[0] and SelectedValue are read
                            // directly.
                            i1 = Convert.ToInt32(dsFeeCategoryId.Tables["StudentReg"].Rows[0][0].ToString());
                            i2 = Convert.ToInt32(cboFeeCategory.SelectedValue.ToString());

                            // The fee category can change only while no InstallmentDetails row
                            // exists. For example, stored 3 and selected 5 with one payment row
                            // shows the warning and returns false.
                            if (i1 != i2)
                            {
                                if (dsPayment.Tables[0].Rows.Count == 0)
                                {
                                }
                                else
                                {
                                    Class.getSettings.Message_Warning("Cannot change student fee category as student has already done payment or payment installments have been created.", "School Magica");
                                    return success;
                                }
                            }

                            if (Class.getSettings.Message_Confirmation(sStatus, "School Magica (Confirmation)") == DialogResult.Yes)
                            {
                                // A stored class that differs from the selection is passed on
                                // after a data-loss warning; a matching class or none (0) passes
                                // 0. For example, old 4 and selected 7 passes 4 if the user
                                // confirms, while old 7 and selected 7 passes 0.
                                int iOldClassId = GetData.getIntergerValue("ClassId", "StudentClass", "StudId=" + ID +" AND SessionId="+ Class.getSettings.s_iSessionId +"");
                                if (iOldClassId != Convert.ToInt32(cboClass.SelectedValue) && iOldClassId != 0)
                                {
                                    DialogResult dl = Class.getSettings.Message_WarningConfirmation("Student Already Registerd For Another Class For Same Session, Unregistering From Class Will lost All Data. \nDo You Really Want To Change Class?",
                                        "School Magica (Warning)");
                                    if (dl == DialogResult.No)
                                        return false;
                                }
                                else
                                    iOldClassId = 0;
                                {
                                    success = Save_Update_Registration(2, iOldClassId);
                                }
                            }
                            else
                                return success;

                        }
                    }
                }
            }
            else if (fees == 0 && fees_M == 0)
            {
                string sStatus = string.Empty;
                sStatus = "Fees not set for the selected category.\nAre you sure you want to register student for 0 fees ?";

                DialogResult sRes;
                sRes = Class.getSettings.Message_Confirmation(sStatus, "School Magica (Confirmation)");
                if (sRes == System.Windows.Forms.DialogResult.Yes)
                {
                    DataSet dsCheckStudNameExists = new DataSet();
                    dsCheckStudNameExists = checkStudNameExists();
                    // Any matching row counts as a duplicate. Answering No returns focus to the
                    // first name and cancels the save; Yes saves anyway.
                    if (dsCheckStudNameExists.Tables[0].Rows.Count > 0)
                    {
                        DialogResult res;
                        res = Class.getSettings.Message_WarningConfirmation("Student with this name is already exists.", "School Magica (Warning)");
                        if (res == System.Windows.Forms.DialogResult.No)
                        {
                            txtFName.Focus();
                            return false;
                        }
                    }
                    success = Save_Update_Registration(1, 0);
                }
            }
            else
            {
                string sStatus = string.Empty;
                if (chkRTE.Checked)
                {
                    sStatus = "The student is registered under Right to Education Yojana (RTE).\nThe student fees will be set to 0 and the student will not appear in any payment modules.\nAre you sure you want to register the student under RTE ?";
                }
                else
                {
                    sStatus = "Are you Sure to Register the Student?";
                }
                DialogResult sRes;
                sRes = Class.getSettings.Message_Confirmation(sStatus, "School Magica (Confirmation)");
                if (sRes == System.Windows.Forms.DialogResult.Yes)
                {
                    DataSet dsCheckStudNameExists = new DataSet();
                    dsCheckStudNameExists = checkStudNameExists();
                    if (dsCheckStudNameExists.Tables[0].Rows.Count > 0)
                    {
                        DialogResult res;
                        res = Class.getSettings.Message_WarningConfirmation("Student with this name is already exists.\n\nDo you want to continue?", "School Magica (Warning)");
                        if (res == System.Windows.Forms.DialogResult.No)
                        {
                            txtFName.Focus();
                            return false;
                        }
                    }
                    success = Save_Update_Registration(1, 0);
                }
            }
            return success;
        }
        /// <summary>
        /// Matches the trimmed first, middle and last names against FName, MName and LName with "="
        /// each, so a difference in any one part, including an empty middle name, is not a match.
        /// </summary>
        private DataSet checkStudNameExists()
        {
            object[] cond = { "FName" };
            object[] blank = { "FName" };
            string[] opr = { "=", "=", "=" };
            object[] val = { txtFName.Text.Trim(), txtMName.Text.Trim(), txtLName.Text.Trim() };
            string[] Column = { "FName", "MName", "LName" };
            DataSet dsCheckStudNameExists = new DataSet();
            dsCheckStudNameExists = GetData.GetDataAsOutByCondition("StudentReg", cond, blank, 1, 2, Column, val, opr);
            return dsCheckStudNameExists;
        }
        #endregion

    }
}
