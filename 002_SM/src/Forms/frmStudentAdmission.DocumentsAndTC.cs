/*
 * Turns the admission form's inputs into a cStudent record and saves it. It also keeps a grid of
 * document images for each student, where images can be added, viewed, removed, saved and
 * reloaded, and shows a chosen image in an overlay panel for download or printing. It checks
 * whether an attendance ID is already held by someone else, and it loads and saves transfer
 * certificate details. Form fields carry state between these steps. imgTemp passes a grid image to
 * viewImage. sAttendClearSQL is filled by IsAttendanceIdAlreadyExist, so that check must run
 * before Save_Update_Registration if a held ID is to be released once the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SM.Class;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.IO;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// Builds a cStudent from every admission control and passes it to Student_Details_IU. An
        /// iOType of 1 takes a fresh StudId from maxID, and 2 reuses studID; any other value leaves
        /// Stud_ID unset. A positive iClassId_old turns into the true flag passed as the last save
        /// argument. The method returns whatever that save reports.
        /// </summary>
        private bool Save_Update_Registration(int iOType, int iClassId_old)
        {
            cStudent oStudRegistration = new cStudent();
            if (iOType == 1)
                oStudRegistration.Stud_ID = maxID.MaxID("StudentReg", "StudId");
            else if (iOType == 2)
                oStudRegistration.Stud_ID = studID;

            // A new HealthId is drawn on every call, for an update as well as an insert.
            oStudRegistration.HealthId = maxID.MaxID("HealthInformation", "HealthId");
            oStudRegistration.F_Name = txtFName.Text.Trim();
            oStudRegistration.M_Name = txtMName.Text.Trim();
            oStudRegistration.L_Name = txtLName.Text.Trim();
            oStudRegistration.ParentId = m_ParentId;
            // Only rdoMail gives 0; any other state of the gender radios gives 1.
            if (rdoMail.Checked) oStudRegistration.Gender = 0; else oStudRegistration.Gender = 1;
            oStudRegistration.DOB = dtpDOB.Value.Date;
            // Each single quote is doubled, so O'Brien Road becomes O''Brien Road. Fields without
            // Replace, such as the name parts, keep their quotes as typed.
            oStudRegistration.Address = txtAddress.Text.Trim().Replace("'", "''");
            oStudRegistration.City = cboCity.Text.Trim().Replace("'", "''");
            oStudRegistration.Contact = txtContactNo.Text.Trim();
            oStudRegistration.F_Mob = txtFMob.Text.Trim();
            oStudRegistration.M_Mob = txtMMob.Text.Trim();
            oStudRegistration.Home = txtHomeNo.Text.Trim();
            // Quotes are doubled first and the text is then lowercased.
            oStudRegistration.E_MailID = txtEMail.Text.Trim().Replace("'", "''").ToLower();
            oStudRegistration.School_ID = Convert.ToInt32(cmbCollege.SelectedValue);
            oStudRegistration.Class1 = txtClass.Text.Trim().Replace("'", "''");
            oStudRegistration.Join_Date = dtJoining.Value.Date;
            oStudRegistration.Reference = txtReference.Text.Trim().Replace("'", "''");
            // Index 0 is the placeholder entry, so with nothing chosen the property keeps its
            // default value.
            if (ddlCategory.SelectedIndex > 0)
                oStudRegistration.Category = ddlCategory.Text;
            if (ddlHearFrom.SelectedIndex > 0)
                oStudRegistration.Hear_From = ddlHearFrom.Text;
            if (cboReligion.SelectedIndex > 0)
                oStudRegistration.Religion = cboReligion.Text;
            oStudRegistration.F_FName = txtF_FName.Text.Trim();
            oStudRegistration.F_MName = txtF_MName.Text.Trim();
            oStudRegistration.F_LName = txtF_LName.Text.Trim();
            oStudRegistration.M_FName = txtM_FName.Text.Trim();
            oStudRegistration.M_MName = txtM_MName.Text.Trim();
            oStudRegistration.M_LName = txtM_LName.Text.Trim();
            oStudRegistration.State = cboState.Text.Trim().Replace("'", "''");
            oStudRegistration.Pincode = txtPincode.Text.Trim();
            if (chkRTE.Checked) oStudRegistration.IsRTE = true; else oStudRegistration.IsRTE = false;
            // A registration number that parses as an int is left-padded with zeros to seven
            // characters, so 42 becomes 0000042. Anything else, such as A-12, is stored trimmed.
            // Numbers longer than seven digits are not cut.
            string sRegNo = txtRegistrationNo.Text.Trim();
            int iReg;
            bool bResult = int.TryParse(sRegNo, out iReg);
            if (bResult) oStudRegistration.Registration_No = txtRegistrationNo.Text.PadLeft(7, '0');
            else oStudRegistration.Registration_No = txtRegistrationNo.Text.Trim();
            // The CBSE number goes into the form field strCBSE, not onto the student record.
            strCBSE = txtCBSEReg.Text.Trim();
            if (cboFeeCategory.SelectedIndex > 0)
                oStudRegistration.FeeCategory = Convert.ToInt16(cboFeeCategory.SelectedValue);
            oStudRegistration.Aadhar = txtAadhar.Text.Trim();
            // When defaltImage is set, no picture bytes are stored; otherwise the snapshot box's
            // image is converted to bytes.
            if (!defaltImage) oStudRegistration.Picture = imageToByteArray(pb_snap.Image);
            else oStudRegistration.Picture = null;
            // Status is 1, 2 or 3 for active, inactive and archive. If no radio is checked,
            // Stud_Status is left untouched.
            if (rdbActive.Checked) oStudRegistration.Stud_Status = 1;
            else if (rdbInactive.Checked) oStudRegistration.Stud_Status = 2;
            else if (rdbArchive.Checked) oStudRegistration.Stud_Status = 3;
            oStudRegistration.Status_Date = DateTime.Now;
            oStudRegistration.Reg = 1;
            oStudRegistration.ClassId_old = iClassId_old;
            // A data-bound combo with no display member shows "System.Data.DataRowView" as its
            // text. Skipping that text keeps the type name from being saved as the value.
            if (!cboNationality.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.Nationality = cboNationality.Text.Trim().Replace("'", "''");
            if (!cboBirthPlace.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.BirthPlace = cboBirthPlace.Text.Trim().Replace("'", "''");
            if (cboCurriculumFollowed.SelectedIndex > 0)
                oStudRegistration.CurriculumId = Convert.ToInt16(cboCurriculumFollowed.SelectedValue);
            if (cboMedium.SelectedIndex > 0)
                oStudRegistration.MediumId = Convert.ToInt16(cboMedium.SelectedValue);
            oStudRegistration.Remarks = txtPreRemarks.Text.Trim().Replace("'", "''");
            if (cboHouse.SelectedIndex > 0)
                oStudRegistration.HouseId = Convert.ToInt16(cboHouse.SelectedValue);
            // An empty attendance box is written back as "0" in the UI, so Convert.ToInt32 always
            // gets a number. The KeyPress handler below lets only digits and control keys be
            // typed.
            if (string.IsNullOrEmpty(txtAttendanceId.Text)) txtAttendanceId.Text = "0";
            oStudRegistration.AttendanceId = Convert.ToInt32(txtAttendanceId.Text.Trim());
            oStudRegistration.ClassId = Convert.ToInt32(cboClass.SelectedValue);
            oStudRegistration.OnlyChild = rdbYesOnlyChild.Checked ? 1 == 1 : 1 == 0;
            oStudRegistration.Minority = rdbYesMinority.Checked ? 1 == 1 : 1 == 0;
            oStudRegistration.CurrentAddress = txtCurrentAddress.Text.Trim().Replace("'", "''");
            oStudRegistration.MotherTongue = txtMotherTongue.Text.Trim().Replace("'", "''");
            oStudRegistration.ACNo = txtACNo.Text.Trim().Replace("'", "''");
            oStudRegistration.ACHolder = txtACHolder.Text.Trim().Replace("'", "''");
            oStudRegistration.IFSCCode = txtIFSCCode.Text.Trim().Replace("'", "''");
            oStudRegistration.BranchId = (cboBranch.SelectedIndex > 0 ? Convert.ToInt32(cboBranch.SelectedValue) : 0);
            if (!cboCaste.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.Caste = cboCaste.Text.Trim().Replace("'", "''");
            oStudRegistration.WithParents = (rdbWithParents.Checked ? 1 == 1 : 1 == 0);
            oStudRegistration.Hostel = (rdbYesHostel.Checked ? 1 == 1 : 1 == 0);
            // Hostel name, payment and warden details are set only when the hostel Yes radio is
            // on; otherwise they keep their defaults.
            if (oStudRegistration.Hostel)
            {
                oStudRegistration.HostelName = txtHostelName.Text.Trim().Replace("'", "''");
                oStudRegistration.HostelServicesPayment = (rdbHostelServicesPayment.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.WardenName = txtWardenName.Text.Trim().Replace("'", "''");
                oStudRegistration.WardenMobile = txtWardenMobile.Text.Trim().Replace("'", "''");
            }
            oStudRegistration.BPLNo = txtBPLNo.Text.Trim().Replace("'", "''");
            oStudRegistration.GuardianName = txtGuardianName.Text.Trim().Replace("'", "''");
            oStudRegistration.GuardianMobile = txtGuardianMobile.Text.Trim().Replace("'", "''");
            oStudRegistration.BloodGroup = (cboBloodGroup.SelectedIndex > 0 ? cboBloodGroup.Text : "");
            // The sight power text is kept only when the eye Yes radio is on; otherwise an empty
            // string is stored.
            oStudRegistration.SightPower = rdbEyeSpeceY.Checked ? txtSightPower.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Handicap = (rdbHandicapY.Checked ? 1 == 1 : 1 == 0);
            // The disability (O1_) and aid (O2_) flags are read only when the handicap Yes radio
            // is on; otherwise they are not assigned.
            if (oStudRegistration.Handicap)
            {
                oStudRegistration.O1_VisualBlindness = (rdbVisualBlindness.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_VisualLowVision = (rdbVisualLowVision.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Hearing = (rdbHearing.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Speech = (rdbSpeech.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Locomotor = (rdbLocomotor.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_MentalRetardation = (rdbMentalRetardation.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_CerebralPalsy = (rdbCerebralPalsy.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_LearningDisabilities = (rdbLearningDisabilities.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Autism = (rdbAutism.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_MultipleDisabilities = (rdbMultipleDisabilities.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Orthopedic = (rdbOrthopedic.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O1_Others = (rdbOthersHO1.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_BrailleBooks = (rdbBrailleBooks.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_BrailleKit = (rdbBrailleKit.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_LowVisionKit = (rdbLowVisionKit.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_HearingAid = (rdbHearingAid.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_Braces = (rdbBraces.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_Crutches = (rdbCrutches.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_WheelChair = (rdbWheelChair.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_TriCycle = (rdbTriCycle.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_Caliper = (rdbCaliper.Checked ? 1 == 1 : 1 == 0);
                oStudRegistration.O2_Others = (rdbOthersHO2.Checked ? 1 == 1 : 1 == 0);
            }
            oStudRegistration.Allergy = txtAllergy.Text.Trim().Replace("'", "''");
            // Each condition's text is kept only when its own Yes radio is checked. A No answer
            // stores an empty string even if the text box still holds text.
            oStudRegistration.Heart = rdbHeartY.Checked ? txtHeart.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Ear = rdbEarY.Checked ? txtEar.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Kidney = rdbKidneyY.Checked ? txtKidney.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Stomach = rdbStomachY.Checked ? txtStomach.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.TB = rdbTBY.Checked ? txtTB.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Jaundice = rdbJaundiceY.Checked ? txtJaundice.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Sickline = rdbSicklineY.Checked ? txtSickline.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.BP = rdbBPY.Checked ? txtBP.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.Sugar = rdbSugarY.Checked ? txtSugar.Text.Trim().Replace("'", "''") : "";
            oStudRegistration.TreatmentOthers = rdbTreatmentOthersY.Checked ? txtTreatmentOthers.Text.Trim().Replace("'", "''") : "";
            // A ticked medicine box stores its picker's date through get_set_Date_MMddyyyy. An
            // unticked box stores the literal string 01/01/1900 instead.
            oStudRegistration.IronTablet = chkIronTablets.Checked ? getSettings.get_set_Date_MMddyyyy(dtpIronTablets.Value.Date) : "01/01/1900";
            oStudRegistration.TT = chkTT.Checked ? getSettings.get_set_Date_MMddyyyy(dtpTT.Value.Date) : "01/01/1900";
            oStudRegistration.AlbendazoleTab = chkAlbendazoleTab.Checked ? getSettings.get_set_Date_MMddyyyy(dtpAlbendazoleTab.Value.Date) : "01/01/1900";
            oStudRegistration.VitATab = chkVitATab.Checked ? getSettings.get_set_Date_MMddyyyy(dtpVitATab.Value.Date) : "01/01/1900";
            oStudRegistration.ViralAntibiotics = chkViralAntibiotics.Checked ? getSettings.get_set_Date_MMddyyyy(dtpViralAntibiotics.Value.Date) : "01/01/1900";
            oStudRegistration.AnyOtherTablets = chkAnyOtherTablets.Checked ? getSettings.get_set_Date_MMddyyyy(dtpAnyOtherTablets.Value.Date) : "01/01/1900";
            oStudRegistration.AnyOtherAntibiotics = chkAnyOtherAntibiotics.Checked ? getSettings.get_set_Date_MMddyyyy(dtpAnyOtherAntibiotics.Value.Date) : "01/01/1900";
            if (!cboSubCaste.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.SubCaste = cboSubCaste.Text.Trim().Replace("'", "''");
            if (!cboTehsil.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.Tehsil = cboTehsil.Text.Trim().Replace("'", "''");
            if (!cboDistrict.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.District = cboDistrict.Text.Trim().Replace("'", "''");
            if (!cboCountry.Text.Contains("System.Data.DataRowView"))
                oStudRegistration.Country = cboCountry.Text.Trim().Replace("'", "''");
            oStudRegistration.Height = txtHeight.Text.Trim().Replace("'", "''");
            oStudRegistration.Weight = txtWeight.Text.Trim().Replace("'", "''");
            
            // The start month is set only when a month is chosen and totalamt_M is above zero.
            if (cboAS_StartMonth.SelectedIndex > 0 && totalamt_M > 0)
            { 
                oStudRegistration.StartMonth = Convert.ToInt16(cboAS_StartMonth.SelectedValue);
            }
            string sSQL = "";
            bool bresult = false;
            // The class fee row is found by class, fee category and the current session. For
            // example, class 5, category 2 and session 3 give "...WHERE ClassID=5 AND
            // FeeCategoryID=2 AND SessionId=3". The single value returned is converted to an int.
            sSQL = "SELECT ClassFeeID FROM ClassFees WHERE ClassID=" + cboClass.SelectedValue + " AND FeeCategoryID=" + cboFeeCategory.SelectedValue + " AND SessionId=" + getSettings.s_iSessionId + "";
            oStudRegistration.ClassFeeID = Convert.ToInt32(GetData.getInfo(sSQL));
            oStudRegistration.SSSMId = txtSSSMId.Text.Trim();
            oStudRegistration.FamilyId = txtFamilyId.Text.Trim();
            // Any positive old class id becomes the true flag handed to Student_Details_IU.
            if (iClassId_old > 0)
                bresult = true;
            // The first argument is always 2 here; iOType decides between insert and update.
            bool bSaved = oStudRegistration.Student_Details_IU(2, iOType, lstSubjectC, lstSubjectO, bresult);
            // The id is taken from its other holder only once this student has been saved.
            if (bSaved && !string.IsNullOrEmpty(sAttendClearSQL)) dbsync.Myquery(sAttendClearSQL);
            // sAttendClearSQL is not emptied after it runs. Only the next call to
            // IsAttendanceIdAlreadyExist resets it.
            return bSaved;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds the previewed image as a pending row in the attachment grid. It first checks for a
        /// chosen student, a chosen document type and a loaded preview, then asks for confirmation
        /// on a repeated image name, and it enforces a limit of 15 rows. Nothing reaches the
        /// database until btnSave_Attachment_Click runs.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboStudentName.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Student Name.", "School Magica");
                cboStudentName.Focus();
                return;
            }
            else if (cboDocumentType.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Document Type.", "School Magica");
                cboDocumentType.Focus();
                return;
            }
            else
            {
                // The document id and type are stored before the image check, so they stay set
                // even when the add is abandoned.
                iDoc_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
                sDoc_Type = cboDocumentType.Text;
                if (pbDocumentPreview.Image == null)
                {
                    getSettings.Message_Warning("Please Select Document Image.", "School Magica");
                    return;
                }
                // Duplicates are detected by image file name only. The same picture under another
                // name is not caught.
                if (IsFileInGrid("imagename", sImageName) == true)
                {
                    if (getSettings.Message_Confirmation("This Document Image has already been uploaded.\nAre you sure you want to add it again?", "School Magica (Confirmation)") == DialogResult.No)
                        return;
                }
                // The limit counts rows already in the grid. Once 15 rows exist, the add is
                // refused and the inputs are cleared.
                if (dgvAttachment.Rows.Count >= 15)
                {
                    getSettings.Message_Warning("Cannot add more than 15 documents for one student.", "School Magica");
                    Clear_Add();
                    btnSave.Focus();
                    return;
                }
                else
                {
                    // Cells in order: a serial-number placeholder (0) that dgvSrNo renumbers, doc
                    // id, type, the date formatted for display, image name, image bytes, size,
                    // View and Remove link texts, and the raw date.
                    dgvAttachment.Rows.Add(0, iDoc_Id, sDoc_Type, dtpSubmissionDate.Value.Date.ToString(getSettings.s_sDateFormat), sImageName, bImgDoc, sSize, "View", "Remove", dtpSubmissionDate.Value.Date);
                    dgvSrNo();
                    Clear_Add();
                }
            }
        }

        /// <summary>
        /// Resets the add inputs to the placeholder type and an empty preview, and disables Add.
        /// </summary>
        private void Clear_Add()
        {
            if (cboDocumentType.Items.Count > 0) cboDocumentType.SelectedIndex = 0;
            btnAdd.Enabled = false;
            pbDocumentPreview.Image = null;
            lblAddDocument.Text = "Add Photo";
        }

        /// <summary>
        /// Numbers the rows from 1 in grid order. After the middle row of three is removed, the
        /// remaining rows read 1 and 2.
        /// </summary>
        private void dgvSrNo()
        {
            for (int i = 1; i <= dgvAttachment.Rows.Count; i++)
                dgvAttachment.Rows[i - 1].Cells["srno"].Value = i;
        }

        /// <summary>
        /// Header clicks have a RowIndex of -1 and are ignored. The clicked column's name picks the
        /// action: remove drops the row and renumbers, and view opens the image.
        /// </summary>
        private void dgvAttachment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvAttachment.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "remove")
                {
                    dgvAttachment.Rows.RemoveAt(e.RowIndex);
                    dgvSrNo();
                }
                else if (dgvAttachment.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "view")
                {
                    // The image column's FormattedValue is an Image built from the stored bytes,
                    // and it is handed to viewImage through imgTemp.
                    object img = dgvAttachment.Rows[e.RowIndex].Cells["image"].FormattedValue;
                    imgTemp = (System.Drawing.Image)img;
                    viewImage();
                }
            }
        }

        /// <summary>
        /// Sets the viewer panel to pnlMain's size and position. The picture box gets a fixed 797
        /// by 1099 size, offset 10 right and 20 down from the panel's location.
        /// </summary>
        private void setPanel()
        {
            pnlViewImage.Size = new Size(pnlMain.Width, pnlMain.Height);
            pnlViewImage.Location = new Point(pnlMain.Location.X, pnlMain.Location.Y);
            pbDocument.Size = new Size(797, 1099);
            pbDocument.Location = new Point(pnlViewImage.Location.X + 10, pnlViewImage.Location.Y + 20);
        }

        private void lnkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlViewImage.Visible = false;
        }

        /// <summary>
        /// Clears every attachment input and the viewer. Setting cboStudentName to index 0 can
        /// raise its SelectedIndexChanged handler, which calls this method again. The inner call
        /// finds the index already at 0, so no further change event follows.
        /// </summary>
        private void Clear_Attachment()
        {
            Clear_Add();
            iStud_Id = 0;
            iDoc_Id = 0;
            dgvAttachment.Rows.Clear();
            if (cboStudentName.Items.Count > 0) cboStudentName.SelectedIndex = 0;
            cboStudentName.Focus();
            pnlViewImage.Visible = false;
            pbDocument.Image = null;
        }

        /// <summary>
        /// Compares the trimmed value with the trimmed imagename cell of each row and stops at the
        /// first match. An empty grid returns false.
        /// </summary>
        private bool IsFileInGrid(string sColName, string sValue)
        {
            bool bResult = false;
            for (int i = 0; i < dgvAttachment.Rows.Count; i++)
            {
                if (sValue.Trim() == dgvAttachment.Rows[i].Cells["imagename"].FormattedValue.ToString().Trim())
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Writes the whole attachment grid for the chosen student through Attached_Document_I with
        /// type 1. fillAttachmentGrid filters on that same type when reloading. The user needs add
        /// or edit permission; the non-short-circuit &amp; only blocks when both are missing.
        /// </summary>
        private void btnSave_Attachment_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add Or Edit"); return;
            }
            // With an empty grid, the student warning is shown on its own. Then exactly one of the
            // type, image or "click Add" warnings follows, so two messages can appear in a row.
            if (dgvAttachment.Rows.Count == 0)
            {
                if (cboStudentName.SelectedIndex <= 0)
                    getSettings.Message_Warning("Please Select Student Name.", "School Magica");
                if (cboDocumentType.SelectedIndex <= 0)
                    getSettings.Message_Warning("Please select a document Type.", "School Magica");
                else if (pbDocumentPreview.Image == null)
                    getSettings.Message_Warning("Please select a document to upload.", "School Magica");
                else
                    getSettings.Message_Warning("Please Click on Add Button.", "School Magica");
                cboStudentName.Focus();
                return;
            }

            // If no student is selected, iStud_Id keeps whatever value it last had.
            if (cboStudentName.SelectedIndex > 0)
                iStud_Id = Convert.ToInt32(cboStudentName.SelectedValue);

            oClass = new cClass();
            if (oClass.Attached_Document_I(dgvAttachment, iStud_Id, 1))
            {
                getSettings.Message_Success_Info("Document Images Saved Successfully.", "School Magica");
                Clear_Attachment();
                // When the form is editing an existing record, a successful save returns to the
                // first tab.
                if (m_Isupdate)
                    tcStudentAdmission.SelectedIndex = 0;
            }
            else
                getSettings.Message_Error("Error In Saving Document Images.", "School Magica");
        }

        /// <summary>
        /// Picking a student loads their saved documents. Picking the placeholder clears the
        /// attachment page.
        /// </summary>
        private void cboStudentName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStudentName.SelectedIndex > 0)
            {
                iStud_Id = Convert.ToInt32(cboStudentName.SelectedValue);
                fillAttachmentGrid();
            }
            else
                Clear_Attachment();
        }

        /// <summary>
        /// Reloads the grid from type-1 Attached_Documents rows for iStud_Id. Each row's document
        /// type name comes from a separate Document_Type lookup. The image comes from the stored
        /// bytes or, failing that, from a file found by joining the database path and DocumentPath.
        /// The shared fields iDoc_Id, sDoc_Type, sImageName, bImgDoc and sSize are overwritten for
        /// each row and end up holding the last row's values.
        /// </summary>
        private void fillAttachmentGrid()
        {
            dgvAttachment.Rows.Clear();
            sSQL = "SELECT *,FORMAT(SubmissionDate,'" + sStringFormat + "') AS SubDate FROM Attached_Documents WHERE StudId=" + iStud_Id + " AND Type=1 ";
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSQL, "Attached_Documents");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                {
                    iDoc_Id = Convert.ToInt16(ds.Tables[0].Rows[n]["Doc_Id"]);
                    sDoc_Type = GetData.getInfo("SELECT Doc_Type FROM Document_Type WHERE Doc_Id=" + iDoc_Id + "");
                    sImageName = ds.Tables[0].Rows[n]["Image_Name"].ToString();
                    // Stored bytes take priority; the file on disk is read only when the column is
                    // DBNull.
                    if (ds.Tables[0].Rows[n]["Image_Document"] != DBNull.Value)
                        bImgDoc = (byte[])ds.Tables[0].Rows[n]["Image_Document"];
                    else
                    {
                        string spath = ControlClass.s_getDBPath + ds.Tables[0].Rows[n]["DocumentPath"].ToString();
                        if (File.Exists(spath))
                        {
                            // Backslashes become forward slashes before loading, so Docs\a.jpg is
                            // opened as Docs/a.jpg. A missing file leaves the row with no image
                            // bytes.
                            bImgDoc = imageToByteArray(Image.FromFile(spath.Replace('\\', '/')));
                        }
                        else
                            bImgDoc = null;
                    }
                    sSize = ds.Tables[0].Rows[n]["Image_Size"].ToString();
                    DateTime dtSubDate = Convert.ToDateTime(ds.Tables[0].Rows[n]["SubmissionDate"]);
                    dgvAttachment.Rows.Add(0, iDoc_Id, sDoc_Type, dtSubDate.ToString(getSettings.s_sDateFormat), sImageName, bImgDoc, sSize, "View", "Remove", dtSubDate.Date);
                    // Renumbering inside the loop repeats work on every row, but the final numbers
                    // are the same as doing it once at the end.
                    dgvSrNo();
                }
            }
        }

        /// <summary>
        /// When wired to the grid's DataError event, this empty body stops the grid from showing
        /// its default error dialog for cell values it cannot display.
        /// </summary>
        private void dgvAttachment_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Shows imgTemp in the overlay panel, so imgTemp must be set first. An image larger than
        /// the box in either dimension is stretched to fill the box without keeping its aspect
        /// ratio; a 1600 by 1200 image is squeezed into 797 by 1099. A smaller image is drawn at
        /// its natural size.
        /// </summary>
        private void viewImage()
        {
            setPanel();
            pnlViewImage.AutoScroll = true;
            pnlViewImage.Visible = true;
            pbDocument.Image = imgTemp;
            if (imgTemp.Width > pbDocument.Width || imgTemp.Height > pbDocument.Height)
            {
                pbDocument.SizeMode = PictureBoxSizeMode.StretchImage;
                pbDocument.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
                pbDocument.SizeMode = PictureBoxSizeMode.Normal;
        }

        /// <summary>
        /// The FilterIndex is 1-based and follows the filter string's order: JPEG, BMP, GIF, then
        /// PNG. A cancelled dialog leaves FileName empty, and nothing is written.
        /// </summary>
        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Png Image|*.png";
            sFile.Title = "Save an Image File";
            sFile.ShowDialog();
            if (sFile.FileName != "")
            {
                // OpenFile creates or overwrites the chosen file. The stream is closed once the
                // image has been written.
                System.IO.FileStream fstream = (System.IO.FileStream)sFile.OpenFile();
                switch (sFile.FilterIndex)
                {
                    case 1:
                        pbDocument.Image.Save(fstream, ImageFormat.Jpeg);
                        break;
                    case 2:
                        pbDocument.Image.Save(fstream, ImageFormat.Bmp);
                        break;
                    case 3:
                        pbDocument.Image.Save(fstream, ImageFormat.Gif);
                        break;
                    case 4:
                        pbDocument.Image.Save(fstream, ImageFormat.Png);
                        break;
                }
                fstream.Close();
            }
        }

        /// <summary>
        /// Each click builds a new PrintDocument, sends it to the default printer and prints the
        /// viewed image on one page.
        /// </summary>
        private void lnkPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            pd.Print();
        }

        /// <summary>
        /// Fits the viewed image inside the page margins. It scales by width when width is the
        /// tighter fit and exceeds the margin, scales by height when only the height exceeds, and
        /// otherwise draws at the image's own pixel size. With 650 by 900 margins, a 1300 by 900
        /// image gives a width ratio of 2.0 against 1.0 and is drawn 650 by 450. A 500 by 1800
        /// image is drawn 250 by 900. Integer division drops fractions.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Image i = pbDocument.Image;
            int x = e.MarginBounds.X;
            int y = e.MarginBounds.Y;

            int width = i.Width;
            int height = i.Height;
            // If the width ratio is the larger one but the width still fits, the height ratio is
            // even smaller, so the height fits too and the natural size is used.
            if ((double)width / e.MarginBounds.Width > (double)height / e.MarginBounds.Height && width > e.MarginBounds.Width)
            {
                width = e.MarginBounds.Width;
                height = i.Height * e.MarginBounds.Width / i.Width;
            }
            else if (height > e.MarginBounds.Height)
            {
                height = e.MarginBounds.Height;
                width = i.Width * e.MarginBounds.Height / i.Height;
            }
            else
            {
                height = pbDocument.Image.Height;
                width = pbDocument.Image.Width;
            }
            Rectangle destRect = new Rectangle(x, y, width, height);
            e.Graphics.DrawImage(i, destRect, 0, 0, i.Width, i.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// A future submission date is pulled back to today when the picker loses focus.
        /// </summary>
        private void dtpSubmissionDate_Leave(object sender, EventArgs e)
        {
            if (dtpSubmissionDate.Value.Date > DateTime.Now.Date)
                dtpSubmissionDate.Value = DateTime.Now;
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print And Show"); return;
            }
            new frmrptDocuments { MdiParent = this.MdiParent }.Show();
        }

        /// <summary>
        /// Only digits and control keys such as Backspace are accepted, so the box holds a whole
        /// number or nothing.
        /// </summary>
        private void txtAttendanceId_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Holds an UPDATE that sets another holder's AttendanceId to 0. Save_Update_Registration
        /// runs it only after a successful save; an empty string means nothing needs clearing.
        /// </summary>
        string sAttendClearSQL = "";

        /// <summary>
        /// Checks whether the typed attendance ID is held by exactly one student or staff row. An
        /// ID of 0, no holder, or two or more holders returns true without a prompt. The current
        /// student's own ID in update mode returns false. If the user agrees to replace, it returns
        /// false and prepares sAttendClearSQL; staff IDs are prepared only when bByBtnClick is set.
        /// If the user refuses, it restores iPrvAttendId in the box and returns true.
        /// </summary>
        private bool IsAttendanceIdAlreadyExist(bool bByBtnClick)
        {
            sAttendClearSQL = "";
            // The query uses Access SQL, where & joins strings. In a UNION the first SELECT names
            // the columns, so a staff row's TrainerId appears in the StudId column.
            string sSql = "SELECT StudId,(FName&' ' &MName&' '&LName) AS Name,  AttendanceId,'Student' AS Type FROM StudentReg WHERE AttendanceId<>0 UNION ALL "
                        + "SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Name, AttendanceID ,'Staff' AS Type From TrainerDetails WHERE AttendanceId<>0  ";
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSql, "Temp");
            if (string.IsNullOrEmpty(txtAttendanceId.Text.Trim())) txtAttendanceId.Text = "0";
            int iId = Convert.ToInt32(txtAttendanceId.Text);
            if (ds.Tables[0].Rows.Count > 0 && iId != 0)
            {
                // DataTable.Select filters the rows already fetched, without another query.
                DataRow[] dsRows = ds.Tables[0].Select("AttendanceId=" + iId);
                if (dsRows.Length > 0)
                {
                    if (dsRows.Length == 1)
                    {
                        // With a single holder, no match under Type='Student' means that holder is
                        // staff.
                        DataRow[] dsRows1 = ds.Tables[0].Select("AttendanceId=" + iId + " AND Type='Student'");
                        if (dsRows1.Length == 0)
                        {
                            if (getSettings.Message_WarningConfirmation("The attendance ID is already allocated to " + dsRows[0]["Name"].ToString() + "(" + dsRows[0]["Type"].ToString() + ")" + "\nDo You Want To Replace It?", "School Magica (Warning)") == DialogResult.Yes)
                            {
                                if (bByBtnClick)
                                {
                                    // The StudID column reads the same value as StudId, since
                                    // DataTable column names ignore case here; for a staff row it
                                    // holds the TrainerId.
                                    sAttendClearSQL = "UPDATE TrainerDetails SET AttendanceId=0 WHERE TrainerId=" + Convert.ToInt32(dsRows[0]["StudID"]);
                                }
                                return false;
                            }
                            else
                            {
                                txtAttendanceId.Text = iPrvAttendId.ToString();
                                return true;
                            }
                        }
                        else
                        {
                            // When updating and ID equals the holder's StudId, the number already
                            // belongs to this student and no prompt is needed.
                            if (m_Isupdate & ID == Convert.ToInt32(dsRows1[0]["StudId"]))
                                return false;
                            if (getSettings.Message_WarningConfirmation("The attendance ID is already allocated to " + dsRows1[0]["Name"].ToString() + "(" + dsRows1[0]["Type"].ToString() + ")" + "\nDo You Want To Replace It?", "School Magica (Warning)") == DialogResult.Yes)
                            {
                                sAttendClearSQL = "UPDATE StudentReg SET AttendanceId=0 WHERE StudId=" + Convert.ToInt32(dsRows1[0]["StudId"]);
                                return false;
                            }
                            else
                            {
                                txtAttendanceId.Text = iPrvAttendId.ToString();
                                return true;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the transfer certificate fields for the selected student. The TC inactive box
        /// sends status 2 and an unticked box sends 1, the same values the registration's inactive
        /// and active radios use. The TC inputs are cleared whether the save succeeds or fails.
        /// </summary>
        private void btnTCSave_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add Or Edit"); return;
            }
            if (cboStudentTC.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Student Name.", "School Magica");
                cboStudentTC.Focus();
                return;
            }

            if (cboStudentTC.SelectedIndex > 0)
                iStud_Id = Convert.ToInt32(cboStudentTC.SelectedValue);

            oClass = new cClass();

            if (oClass.SaveTCDetails(iStud_Id, txtProgres.Text, txtConduct.Text, txtReason.Text, txtRemark.Text, txtLastCls.Text, dtLeaving.Value.Date, txtWithdrw.Text, txtTcnum.Text, dtTC.Value.Date, chkTCInactiveStudent.Checked ? 2 : 1, txtStudNo.Text))
            {
                getSettings.Message_Success_Info("Information Saved Successfully.", "School Magica");
                if (m_Isupdate)
                    tcStudentAdmission.SelectedIndex = 0;
            }
            else
                getSettings.Message_Error("Error In Saving Information.", "School Magica");
            TCClear();
        }

        /// <summary>
        /// Loads the selected student's saved TC fields into the TC tab rather than saving
        /// anything. The ItemArray positions follow the SELECT column order (0 Progress through 8
        /// LeavingRemark), so reordering the query's columns would put values in the wrong boxes.
        /// </summary>
        private bool SaveTC()
        {
            sSQL = "SELECT Progress,Conduct,LastClass,LeavingDt,WithdrwClas,TCNo,TCDate,LeavingReason,LeavingRemark,StudStatus,StudNo FROM StudentReg WHERE StudId=" + iStud_Id + "";
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSQL, "StudentReg");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtProgres.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                txtConduct.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
                txtLastCls.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
                dtLeaving.Text = ds.Tables[0].Rows[0].ItemArray[3].ToString();
                txtWithdrw.Text = ds.Tables[0].Rows[0].ItemArray[4].ToString();
                string sTCNo = ds.Tables[0].Rows[0]["TCNo"].ToString();
                if (string.IsNullOrEmpty(sTCNo))
                {
                    // When the student has no TC number, the next one is proposed from all
                    // students. Null or empty numbers count as 0, positive numbers are zero-padded
                    // to ten characters so that text MAX orders them like numbers, and 1 is added.
                    // For example, 9 and 42 become 0000000009 and 0000000042, so the maximum is 42
                    // and 43 is proposed.
                    sTCNo = GetData.getIntergerValue(" MAX(IIf(ISNULL(TCNo) OR TCNo='','0',iif(Val([TCNo]) > 0, Right('0000000000' & [TCNo], 10), 0))) +1 ", "StudentReg", "1=1").ToString();
                }
                // The proposed number is only shown in the box; it is stored when the TC save
                // runs.
                txtTcnum.Text = sTCNo;
                dtTC.Text = ds.Tables[0].Rows[0].ItemArray[6].ToString();
                txtReason.Text = ds.Tables[0].Rows[0].ItemArray[7].ToString();
                txtRemark.Text = ds.Tables[0].Rows[0].ItemArray[8].ToString();
                // A stored status of 2 ticks the inactive box; any other status leaves it
                // unticked.
                chkTCInactiveStudent.Checked = Convert.ToInt32(ds.Tables[0].Rows[0]["StudStatus"]) == 2 ? 1 == 1 : 1 == 0;
                txtStudNo.Text = ds.Tables[0].Rows[0]["StudNo"].ToString();
            }
            return res;
        }

        private void btnTCClear_Click(object sender, EventArgs e)
        {
            TCClear();
        }

        /// <summary>
        /// Choosing a student loads their TC details. Choosing the placeholder leaves the current
        /// TC fields as they are.
        /// </summary>
        private void cboStudentTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStudentTC.SelectedIndex > 0)
            {
                iStud_Id = Convert.ToInt32(cboStudentTC.SelectedValue);
                SaveTC();
            }
        }

        private void btnTcClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
    }
}
