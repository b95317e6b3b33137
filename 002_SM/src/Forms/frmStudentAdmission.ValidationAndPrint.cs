/*
 * Checks the student admission form before saving and handles the photo, tab-switch and
 * admission-print actions of the same form. RequiredField runs its checks in a fixed order and
 * returns false at the first failure, after showing a warning and usually moving focus to the
 * control at fault. chkRegNo supports it with a database lookup for duplicate registration
 * numbers. Printing shares the obj, process and worker fields across three methods: the click
 * handler starts a BackgroundWorker and then blocks on a modal processing dialog, DoWork builds
 * the report data, and the completion handler closes the dialog and shows the report form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using SM.Reports.ReportsForm;
using SM.Class;
using SM.UserComponents;
using SM.Reports.RptReports;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        #region global Variables

        #endregion

        #region Validating fields

        /// <summary>
        /// Returns true only when every check passes; isOk stays true until a failing branch sets
        /// it to false and returns at once. Some checks apply only when
        /// getSettings.s_bIsMandatoryFields is on, and two of them ask the user for confirmation
        /// instead of rejecting outright.
        /// </summary>
        private bool RequiredField()
        {
            var isOk = true;

            if (string.IsNullOrEmpty(txtRegistrationNo.Text.Trim()))
            {
                // If the box was unchecked, checking it raises chkAutoAdmNo_CheckedChanged, which
                // fills the registration number with ID. An empty registration number is therefore
                // auto-filled rather than rejected.
                chkAutoAdmNo.Checked = true;
            }
            // The Trim with a dot array strips leading and trailing dots, so a name made only of
            // dots, such as "...", counts as empty just like a blank one.
            if (txtFName.Text.Trim() == "" || txtFName.Text.Trim(".".ToCharArray()) == "")
            {
                isOk = false;
                getSettings.Message_Warning("Please enter first name or select the student from enquiry.", "School Magica");
                txtFName.Focus();
                return isOk;
            }
            if ((txtMName.Text.Trim() == "" || txtMName.Text.Trim(".".ToCharArray()) == "")
                && getSettings.s_bIsMandatoryFields == true)
            {
                isOk = false;
                getSettings.Message_Warning("Please enter middle name.", "School Magica");
                txtMName.Focus();
                return isOk;
            }
            if ((txtLName.Text.Trim() == "" || txtLName.Text.Trim(".".ToCharArray()) == "")
                && getSettings.s_bIsMandatoryFields == true)
            {
                isOk = false;
                getSettings.Message_Warning("Please enter last name.", "School Magica");
                txtLName.Focus();
                return isOk;
            }
            // && binds tighter than ||, so the warning appears in two cases: both parent names are
            // empty while m_ParentId is set, or both names are filled while m_ParentId is 0.
            // Answering Yes continues the checks; No stops the save.
            if (string.IsNullOrEmpty(txtF_FName.Text) && string.IsNullOrEmpty(txtM_FName.Text) && this.m_ParentId > 0
                || !string.IsNullOrEmpty(txtF_FName.Text) && !string.IsNullOrEmpty(txtM_FName.Text) && this.m_ParentId == 0)
            {

                if (getSettings.Message_WarningConfirmation
                    (@"Student is not linked with parent. " + Environment.NewLine + "Click on Search icon next to Father's name and select parent again to link the student to parent Or continue without link." + Environment.NewLine +
                    "Do you want to save the student information without parent link?", "School Magica (Warning)")
                == DialogResult.No)
                {
                    isOk = false;
                    txtF_FName.Focus();
                    return isOk;
                }
            }
            // Today's date is rejected as well, so the date of birth must be strictly earlier than
            // today.
            if (dtpDOB.Value.Date >= DateTime.Now.Date)
            {
                isOk = false;
                getSettings.Message_Warning("Date of Birth has to be a date prior to todays date.", "School Magica");
                dtpDOB.Focus();
                return isOk;
            }
            else
            {
                // Despite its name, this value is the fixed date 1 Jan 1900, and a date of birth
                // equal to it is rejected as invalid.
                var now = new DateTime(1900, 1, 1);
                if (dtpDOB.Value.Date == now.Date)
                {
                    isOk = false;
                    getSettings.Message_Warning("Please Enter Valid DOB.", "School Magica");
                    dtpDOB.Focus();
                    return isOk;
                }
            }
            // SelectedIndex <= 0 rejects both having no selection (-1) and having the first entry
            // selected. The same rule applies to the medium, fee category and class lists.
            if (cboCurriculumFollowed.SelectedIndex <= 0)
            {
                isOk = false;
                getSettings.Message_Warning("Please Select CurriculumFollowed.", "School Magica");
                cboCurriculumFollowed.Focus();
                return isOk;
            }
            if (cboMedium.SelectedIndex <= 0)
            {
                isOk = false;
                getSettings.Message_Warning("Please Select Medium.", "School Magica");
                cboMedium.Focus();
                return isOk;
            }

            if (cboFeeCategory.SelectedIndex <= 0)
            {
                isOk = false;
                getSettings.Message_Warning("Please Select Fee Category.", "School Magica");
                cboFeeCategory.Focus();
                return isOk;
            }
            // Today is accepted as a joining date; only dates after today fail.
            if (dtJoining.Value.Date > DateTime.Now.Date)
            {
                isOk = false;
                getSettings.Message_Warning("Registration date can not be future date.", "School Magica");
                dtJoining.Focus();
                return isOk;
            }
            // Exactly 12 characters is required only in mandatory mode. Outside that mode any
            // length passes, but only a 12-character value is checked for duplicates below.
            if (txtAadhar.Text.Length != 12 && getSettings.s_bIsMandatoryFields)
            {
                isOk = false;
                getSettings.Message_Warning("Please enter valid Aadhar Card Number.", "School Magica");
                txtAadhar.Focus();
                return isOk;
            }

            if (txtAadhar.Text.Length == 12)
            {
                if (IsAadharCardAlreadyExists())
                {
                    isOk = false;
                    getSettings.Message_Warning("Aadhar Card Already Exists.", "School Magica");
                    txtAadhar.Focus();
                    return isOk;
                }

            }
            // Family ID is optional. When it is entered, it must be 8 or 9 characters long.
            if ((txtFamilyId.Text.Length < 8 || txtFamilyId.Text.Length > 9) && !string.IsNullOrEmpty(txtFamilyId.Text))
            {
                isOk = false;
                getSettings.Message_Warning("Please enter valid Family ID.", "School Magica");
                txtFamilyId.Focus();
                return isOk;
            }

            // SSSM ID is optional. When it is entered, it must be exactly 9 characters, and only
            // then is it checked for an existing duplicate.
            if (txtSSSMId.Text.Length != 9 && !string.IsNullOrEmpty(txtSSSMId.Text))
            {
                isOk = false;
                getSettings.Message_Warning("Please enter valid SSSM ID.", "School Magica");
                txtSSSMId.Focus();
                return isOk;
            }
            if (txtSSSMId.Text.Length == 9)
            {
                if (IsSSSMIDExists())
                {
                    isOk = false;
                    getSettings.Message_Warning("SSSM ID Already Exists.", "School Magica");
                    txtSSSMId.Focus();
                    return isOk;
                }

            }
        // The contact number is rejected only if it contains a dot; its length is not checked
        // here.
        if (txtContactNo.Text.Contains("."))
        {
            isOk = false;
            getSettings.Message_Warning("Invalid mobile number.", "School Magica");
            txtContactNo.Focus();
            return isOk;
        }

        // The land line is optional, but a non-blank value shorter than 10 characters after
        // trimming fails. txtHomeNo_KeyPress limits what can be typed into it.
        if (txtHomeNo.Text.Trim().Length != 0)
        {
            if (txtHomeNo.Text.Trim().Length < 10)
            {
                isOk = false;
                getSettings.Message_Warning("Invalid Land Line number.", "School Magica");
                txtHomeNo.SelectAll();
                txtHomeNo.Focus();
                return isOk;
            }
        }

        // In these parent-contact branches the focus step is replaced by a call to
        // txtF_FName_Click with null sender and arguments.
        if (string.IsNullOrEmpty(txtFMob.Text)
            && getSettings.s_bIsMandatoryFields == true)
        {
            isOk = false;
            getSettings.Message_Warning("Please enter father mobile number.", "School Magica");
            txtF_FName_Click(null,null);
            return isOk;
        }
        else if (txtFMob.Text.Contains("."))
        {
            isOk = false;
            getSettings.Message_Warning("Invalid mobile number.", "School Magica");
            txtF_FName_Click(null,null);
            return isOk;
        }
        // The mother's mobile is optional and is rejected only if it contains a dot.
        if(txtMMob.Text != "" && txtMMob.Text.Contains("."))
        {
                isOk = false;
                getSettings.Message_Warning("Invalid mobile number.", "School Magica");
                txtF_FName_Click(null, null);
                return isOk;
            }

        // When the email is present, or mandatory mode is off, val.EmailValidation decides. A
        // false result fails the save, but no warning is shown by this method in that case.
        if (string.IsNullOrEmpty(txtEMail.Text) && getSettings.s_bIsMandatoryFields == true)
        {
            isOk = false;
            getSettings.Message_Warning("Please enter Email ID.", "School Magica");
            txtF_FName_Click(null, null);
            return isOk;
        }
        else if (!val.EmailValidation(txtEMail))
        {
            isOk = false;
            txtF_FName_Click(null, null);
            txtEMail.SelectAll();
            return isOk;
        }

        // chkRegNo returns false when another student already holds this number. The duplicate is
        // kept if the user confirms with Yes.
        if (txtRegistrationNo.Text.Trim() != "")
            if (!chkRegNo())
            {
                if (getSettings.Message_WarningConfirmation(@"Student with this admission number already exists." + Environment.NewLine +
                 "Are you sure you want to keep duplicate admission no ?", "School Magica (Warning)") == DialogResult.No)
                {
                    isOk = false;
                    return isOk;
                }
            }

        // The class and subject checks form one else-if chain, so only the first matching problem
        // is reported.
        if (this.cboClass.SelectedIndex <= 0)
        {
            isOk = false;
            getSettings.Message_Warning("Please Select Class.", "School Magica");
            cboClass.Focus();
            return isOk;
        }
        else if (this.iMaxSubjects == 0 && (frmStudentAdmission.fees == 0 && frmStudentAdmission.fees_M == 0))
        {
            isOk = false;
            getSettings.Message_Warning("Fees not define for current session.", "School Magica");
            return isOk;
        }
        else if ((this.lstSubjectC.Items.Count + this.lstSubjectO.CheckedItems.Count) == 0)
        {
            isOk = false;
            getSettings.Message_Warning("Please define subjects for selected Class for current session.", "School Magica");
            return isOk;
        }
        else if (this.iMaxSubjects != (this.lstSubjectC.Items.Count + this.lstSubjectO.CheckedItems.Count))
        {
            isOk = false;
            string msg = "";
            if (this.iMaxSubjects > (this.lstSubjectC.Items.Count + this.lstSubjectO.CheckedItems.Count))
                msg = "\nPlease Select Any " + (this.iMaxSubjects - lstSubjectC.Items.Count) + " Subject(s) From Optional List";
            else
                msg = "\nPlease Deselect Any " + ((this.lstSubjectC.Items.Count + lstSubjectO.CheckedItems.Count) - this.iMaxSubjects) + " Subject(s) From Optional List";
            getSettings.Message_Warning("No. of Subjects Should be " + this.iMaxSubjects + msg, "School Magica");
            lstSubjectO.Focus();
            return isOk;
        }
        // Changing the tuition start month is blocked once any monthly fee installment exists for
        // this student in the current session. This is checked only when a month is chosen,
        // totalamt_M is positive and the month differs from iStartMonth.
        if (this.cboAS_StartMonth.SelectedIndex > 0 && totalamt_M > 0)
        {
            if (iStartMonth != Convert.ToInt16(cboAS_StartMonth.SelectedValue))
            {
                int InstId = GetData.getIntergerValue("InstId", "StudentsMonthFees", "StudId=" + frmStudentAdmission.ID + " AND SessionId=" + getSettings.s_iSessionId);
                if (InstId > 0)
                {
                    isOk = false;
                    getSettings.Message_Warning("Tuition Fee Start Month Can't Change Now, Payment Already Done," + Environment.NewLine + "To Change Month Please Delete Monthly Payment", "School Magica");
                    return isOk;
                }
            }


        }

        // Upper-casing runs only after every check has passed, so a failed validation leaves the
        // text as typed.
        if (getSettings.s_bIsUpper)
            Class.cEntity.getStringInUpperCase(this);
        return isOk;
        }

        /// <summary>
        /// Returns true when no other student uses the entered registration number; the current
        /// studID is excluded from the search. A numeric entry is zero-padded to 7 characters
        /// before the lookup, so "42" is searched as "0000042", while a value of 7 or more digits
        /// or a non-numeric value is used as typed. Single quotes are doubled so the value fits
        /// inside the SQL string literal.
        /// </summary>
        private bool chkRegNo()
        {
            DataSet ds = new DataSet();
            string strRegNo = txtRegistrationNo.Text.Trim();
            int x;
            bool parseOK = Int32.TryParse(strRegNo, out x);
            if (parseOK)
            {
                strRegNo = strRegNo.PadLeft(7, '0');
            }
            else
            {
                strRegNo = txtRegistrationNo.Text.Trim();
            }

            ds = GetData.getInfo("select * from StudentReg where RegistrationNumber = '" + strRegNo.Trim().Replace("'", "''") + "' AND StudId<>" + studID, "RegistrationNumber");
            if (ds.Tables[0].Rows.Count > 0) return false;
            else
                return true;
        }
        #endregion

        #region Event handlers

        private void txtFName_Leave(object sender, EventArgs e)
        {
            txtFName.Text = txtFName.Text.Trim();
        }

        private void txtMName_Leave(object sender, EventArgs e)
        {
            txtMName.Text = txtMName.Text.Trim();
        }

        private void txtLName_Leave(object sender, EventArgs e)
        {
            txtLName.Text = txtLName.Text.Trim();
        }

        /// <summary>
        /// Opens a new payment form as a non-modal MDI child of this form's parent.
        /// </summary>
        private void cmdPayment_Click(object sender, EventArgs e)
        {
            var obj = new ObjectClass();
            obj.studPay = new frmPayment();
            obj.studPay.MdiParent = MdiParent;
            obj.studPay.Show();
        }

        /// <summary>
        /// Loads the chosen student into the form in update mode; index 0 clears the form instead.
        /// Nothing else runs until is_ddl_populated is set, but the button caption is reset on
        /// every change. After SetFields, the joining date is reset to now and curriculum and
        /// medium are set back to their configured defaults.
        /// </summary>
        private void ddlStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSave.Text = "Register (Ctrl+S)";
            if (is_ddl_populated)
            {
                if (ddlStudent.SelectedIndex > 0)
                {
                    frmStudentAdmission.isreg = false;
                    isupdate = true;
                    ID = Convert.ToInt32(ddlStudent.SelectedValue.ToString());
                    SetFields();
                    dtJoining.Value = DateTime.Now;
                    if (cboCurriculumFollowed.SelectedIndex >= 0) SelectValue(cboCurriculumFollowed, getSettings.s_iDefultCF);
                    if (cboMedium.SelectedIndex >= 0) SelectValue(cboMedium, getSettings.s_iDefultMedium);
                }
                else
                    Clear();
            }
        }

        /// <summary>
        /// The label text acts as a two-state toggle: "Add Photo" picks an image from a file or the
        /// webcam, and any other text clears back to the default photo. Choices from
        /// showImageDialog other than "Browse" and "WebCam" do nothing.
        /// </summary>
        private void label33_Click(object sender, EventArgs e)
        {
            if (label33.Text == "Add Photo")
            {
                this.imgSource = showImageDialog();
                if (this.imgSource == "Browse")
                {
                    if (openStudPhoto.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            if (!this.GetData.IsValidImage(openStudPhoto.FileName))
                                return;
                            var fi = new FileInfo(openStudPhoto.FileName);
                            var size = fi.Length;
                            //convert to kb
                            var fileSize = (int)size / 1024;
                            string sizeKb = $"{fileSize} KB";

                            // The limit is 204800 bytes, which is 200 KB. Example: a 250,000-byte
                            // file shows as 250000/1024 = 244 KB (integer division) and is
                            // rejected without changing the picture.
                            if (size > 204800)
                            {
                                getSettings.Message_Warning("The size of the selected picture is too big (" + sizeKb + "). Picture upto size 200kb are allowed.", "School Magica");
                            }
                            else
                            {
                                bm = new System.Drawing.Bitmap(openStudPhoto.FileName);
                                defaltImage = false;
                                pb_snap.Image = bm;

                                this.label33.Text = "Clear Photo";

                            }

                        }
                        catch (Exception ex)
                        {
                            // Errors from the file size read, the validity check and the Bitmap
                            // load are caught here. The current picture is left unchanged and the
                            // exception is passed to cEntity.cwException.
                            getSettings.Message_Warning("The selected photo is currupted or not supported. Please select different photo.", "School Magica");
                            cEntity.cwException(ex);
                        }
                    }
                }
                else if (this.imgSource == "WebCam")
                {
                    // The webcam dialog is modal. A null WebCamImage, for example after
                    // cancelling, leaves the photo and label unchanged.
                    WebCamCapture webcm = new WebCamCapture();
                    webcm.ShowDialog(this);
                    if (webcm.WebCamImage != null)
                    {
                        defaltImage = false;
                        pb_snap.Image = webcm.WebCamImage;
                        this.label33.Text = "Clear Photo";

                    }
                }
            }
            else
            {
                pb_snap.Image = null;
                defaltImage = true;
                // Clearing reloads DefaultPhoto.jpg from the application folder and sets
                // defaltImage, so the picture box is never left empty after a clear. Backslashes
                // in the path are converted to forward slashes.
                pb_snap.Image = System.Drawing.Image.FromFile((Application.StartupPath + @"\DefaultPhoto.jpg").Replace('\\', '/'));
                this.label33.Text = "Add Photo";
                openStudPhoto.FileName = "";
            }
            // Forces a full garbage collection and waits for finalizers after every photo action,
            // so image objects that are no longer referenced are released before the handler
            // returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void lstfeestypes_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        private void label33_MouseHover(object sender, EventArgs e)
        {
            this.label33.ForeColor = Color.Red;
        }

        private void label33_MouseLeave(object sender, EventArgs e)
        {
            this.label33.ForeColor = Color.Blue;
        }

        #endregion

        private void frmStudentAdmission_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the image held by the picture box when the form closes.
            if (this.pb_snap.Image != null)
                this.pb_snap.Image.Dispose();
        }

        /// <summary>
        /// Lets only digits, backspace (8), Enter (13) and parentheses through; any other typed key
        /// is swallowed by setting Handled.
        /// </summary>
        private void txtHomeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char a = e.KeyChar;
            if ((!char.IsDigit(a)) && (a != 8) && (a != 13) && (a != '(') && (a != ')'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every tab switch first calls AutoSMS with an empty string. Each tab then refills its own
        /// student list and controls. When the form is editing a registered student (m_Isupdate and
        /// isreg), that tab's list preselects the current ID. The ID-card tab is checked in its own
        /// if, separate from the else-if chain for the other tabs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoSMS("");
            if (tcStudentAdmission.SelectedTab.Name == "tabICard")
            {
                Class.cEntity.LoadAlldtp(gbIdentityCard, 0);
                getStudentName(cmbStudentForIcard, "AND sr.StudStatus=1");
                iId_Wise = 1;
                show_chkBox();
                pnlOption.Visible = false;
                chkPrintBack.Checked = false;
                if (m_Isupdate == true && isreg == true)
                {
                    SelectValue(cmbStudentForIcard, ID);
                }

            }
            if (tcStudentAdmission.SelectedTab.Name == "tabRegister")
            {
                if (frmStudentAdmission.ID != 0)
                {
                    // Update mode is set only when ID is non-zero and differs from the highest
                    // StudId in StudentReg. This handler never resets it to false.
                    if (frmStudentAdmission.ID != maxID.MaxID("StudentReg", "StudId"))
                        m_Isupdate = true;
                }
                funOnPageLoad();
            }
            else if (tcStudentAdmission.SelectedTab.Name == "tabDocument")
            {
                getStudentName(cboStudentName, "AND sr.StudStatus=1");
                Class.cEntity.LoadAlldtp(pnlAddDocument, 0);
                sSQL = "SELECT Doc_Id,Doc_Type FROM Document_Type WHERE Status=0 ORDER BY Doc_Type";
                GetData.Fillcombo_Distinct(cboDocumentType, sSQL, "Doc_Type", "Doc_Id", true);
                if (m_Isupdate == true && isreg == true)
                {
                    SelectValue(cboStudentName, ID);
                }
            }
            else if (tcStudentAdmission.SelectedTab.Name == "tabTCDetails")
            {
                getStudentName(cboStudentTC, "");
                Class.cEntity.LoadAlldtp(gbTCDetails, 0);
                if (m_Isupdate == true && isreg == true)
                {
                    SelectValue(cboStudentTC, ID);
                }
            }
            else if (tcStudentAdmission.SelectedTab.Name == "tabStudSpecific")
            {
                // The start-month list is rebound from the month list each time this tab is
                // opened.
                cboStartMonthSP.DataSource = GetData.Fillcombo_Months(null);
                cboStartMonthSP.ValueMember = "Id";
                cboStartMonthSP.DisplayMember = "Name";
                getStudentName(cboStudNmSpecific, "AND sr.StudStatus=1");
                StudentOtherFeeCategory();
                if (m_Isupdate == true && isreg == true)
                {
                    SelectValue(cboStudNmSpecific, ID);
                }
            }
            else if (tcStudentAdmission.SelectedTab.Name == "tabScholarshipDetails")
            {
                getStudentName(cboStudentNameSD, "AND sr.StudStatus=1");
                Class.cEntity.LoadAlldtp(gbScholarshipDetails, 0);
                getStudentName(cboStudentNameSD, "AND sr.StudStatus=1");
                dtpScholarshipDate.Format = DateTimePickerFormat.Custom;
                dtpScholarshipDate.CustomFormat = getSettings.s_sDateFormat;
                if (m_Isupdate == true && isreg == true)
                {
                    SelectValue(cboStudentNameSD, ID);
                }
            }
        }

        /// <summary>
        /// Checking the box copies the current ID into the registration number; unchecking it
        /// clears the field.
        /// </summary>
        private void chkAutoAdmNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoAdmNo.Checked)
            {
                txtRegistrationNo.Text = ID.ToString();
            }
            else
                txtRegistrationNo.Text = "";

        }

        /// <summary>
        /// Without print permission, only the permission message is shown. Otherwise the worker is
        /// started before the modal processing dialog opens. ShowDialog then blocks until
        /// worker_RunWorkerCompleted closes the dialog, which happens after DoWork returns,
        /// including an early return.
        /// </summary>
        private void btnPrintAdmission_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
            }
            else
            {
                obj = new ObjectClass();
                process = new processing();
                obj.studReceipt = new frmStdRecipt();
                obj.studReceipt.MdiParent = MdiParent;
                worker = new BackgroundWorker();
                worker.DoWork += worker_DoWork;
                worker.RunWorkerCompleted += worker_RunWorkerCompleted;
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the report DataSet in a fixed order: the Configuration table, then the student
        /// rows (one per subject, with optional subjects marked by a trailing "*"), then the health
        /// row. Each table is copied because a DataTable can belong to only one DataSet. If the
        /// student has no rows, the method returns without assigning crystalReport, and the
        /// completion handler still shows the report form.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet dt = new DataSet();
            ds = GetData.GetDataAsOut("Configuration");
            dt.Tables.Add(ds.Tables[0].Copy());
            string strSub = "";
            sSQL = @"SELECT sr.*, sd.SchoolName, cf.Curriculum, h.House,IIF(s.IsOptional=0, s.Name,s.Name+'*') AS Subject, c.Name  AS StudClass,(SELECT a.BoardRegNo FROM StudentSection a WHERE a.SessionId=ss.SessionId AND a.StudId=ss.StudId and a.status=0) AS cbseno,(SELECT Sessions FROM Sessions WHERE SessionId=ss.SessionId) AS Sessions ,b.BranchName ,(SELECT TOP 1 Medium FROM Medium WHERE MediumId=sr.MediumId) AS Medium
                  FROM (((StudentSubject AS ss INNER JOIN (CurriculumFollowed AS cf RIGHT JOIN ((StudentReg AS sr LEFT JOIN SchoolDetails AS sd 
                  ON sr.SchoolID = sd.SchoolId) LEFT JOIN House AS h ON sr.HouseId = h.HouseId) ON cf.CurriculumId = sr.CurriculumId) ON 
                  ss.StudID = sr.StudID) INNER JOIN Subject AS s ON ss.SubjectID = s.SubjectID) INNER JOIN Class AS c ON s.ClassId = c.ClassID) 
                  LEFT JOIN Branch AS b ON sr.BranchId = b.BranchId
                  WHERE sr.Reg=1 AND ss.SessionId =" + getSettings.s_iSessionId + " AND sr.StudId=" + ID;
            ds = GetData.getInfo(sSQL, "StudentReg");
            if (ds.Tables[0].Rows.Count == 0) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Builds a numbered list such as "1) Maths, 2) Science, ". The trailing comma is
                // removed when the list is passed as the Subject parameter, giving "1) Maths, 2)
                // Science".
                strSub += (i + 1) + ") " + ds.Tables[0].Rows[i]["Subject"] + ", ";
            }
            dt.Tables.Add(ds.Tables[0].Copy());
            // Takes one health row for the student, either from the current session or the row
            // with that student's highest HealthId.
            sSQL = "SELECT TOP 1 * From HealthInformation WHERE StudId=" + ID + "  AND (SessionId=" + getSettings.s_iSessionId + " OR HealthId =(select MAX(HealthId) FROM HealthInformation  hl WHERE StudId=HealthInformation.StudId ))";
            DataTable dtHealth = GetData.getInfo(sSQL, "HealthInformation").Tables[0];
            dt.Tables.Add(dtHealth.Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "Subject";
            obj.studReceipt.paramValues[0] = strSub.Trim().TrimEnd(',');
            rptAdmissionPrint rpt = new rptAdmissionPrint();
            // The report's Images table gets its own data source from GetLogo.getLogoPhotos;
            // SetDataSource on the next line supplies the other tables from dt.
            rpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.getLogoPhotos(ID.ToString(), false));
            rpt.SetDataSource(dt);
            obj.studReceipt.crystalReport = rpt;
        }

        /// <summary>
        /// Closes the processing dialog first, which ends the ShowDialog call in the click handler,
        /// and then shows the report form.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            obj.studReceipt.Show();
        }
        /// <summary>
        /// Returns a one-column byte-array table named "Images" that holds the student's photo if
        /// it exists. The path is formed by replacing "\bin\Debug" in the startup path with
        /// "\StudentPhotos\&lt;ID&gt;.jpg". When the startup path lacks that segment, the path
        /// stays a folder, File.Exists returns false, and the table comes back with no rows.
        /// </summary>
        public DataTable StudImage()
        {

            DataTable img = new DataTable();
            img.TableName = "Images";
            img.Columns.Add("img", System.Type.GetType("System.Byte[]"));

            if (File.Exists((Application.StartupPath).Replace(@"\bin\Debug", @"\StudentPhotos\" + ID.ToString() + ".jpg")))
            {

                FileStream fs = new FileStream(Application.StartupPath.Replace(@"\bin\Debug", @"\StudentPhotos\" + ID.ToString() + ".jpg"), FileMode.Open);

                BinaryReader reader = new BinaryReader(fs);

                DataRow dr = img.NewRow();

                // Reads the whole file into memory as one row. The stream length is cast to int
                // for ReadBytes.
                dr[0] = reader.ReadBytes((int)reader.BaseStream.Length);

                img.Rows.Add(dr);


                reader = null;
                fs.Close();
                fs = null;

            }
            return (img);
        }





    }
}
