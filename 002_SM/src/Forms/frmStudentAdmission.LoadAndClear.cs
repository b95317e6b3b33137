/*
 * Loads one student's record into the admission form, resets the form for a new registration, and
 * handles delete, adding a new school, the duplicate Aadhar and SSSM checks, and opening a payment
 * form. SetFields reads the StudentReg row for ID, then the student's health row, then the class
 * and fee category from StudentClass or StudentEnquiryClass depending on isreg. The photo and
 * barcode come from stored bytes or from a file. ID, isreg and m_Isupdate must be set before
 * SetFields or Clear runs, because both branch on them. The methods share the form fields ds,
 * sSQL, studID, fees, totalamt and tax.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SM.Class;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// The fee labels and the fees, totalamt and tax totals are zeroed first, so the previous
        /// student's amounts never carry over. When no StudentReg row matches ID, only this zeroing
        /// and the status-radio visibility change, and every other control keeps its value.
        /// </summary>
        private void SetFields()
        {
            lblFees.Text = "0";
            txtTaxAmount.Text = "0";
            txtTotalAmount.Text = "0";
            fees = 0;
            totalamt = 0;
            tax = 0;

            // Only when ddlStudent has its first entry selected are the three status radios shown
            // and btnDetails enabled; other selections leave them as they were.
            if (ddlStudent.SelectedIndex == 0)
            {
                rdbActive.Visible = true;
                rdbInactive.Visible = true;
                rdbArchive.Visible = true;
                btnDetails.Enabled = true;
            }
            // The row for ID is read from the first table of the returned set and kept in the
            // shared ds field.
            ds = GetData.GetDataAsOut1("StudentReg", new Object[] { "StudID", ID, "*" }, 2);
            if (ds.Tables[0].Rows.Count != 0)
            {
                // studID is the key that IsAadharCardAlreadyExists and IsSSSMIDExists leave out,
                // so the student's own row never counts as a duplicate. It is also the number
                // printed under the barcode.
                studID = Convert.ToInt32(ds.Tables[0].Rows[0]["StudId"].ToString());
                txtFName.Text = ds.Tables[0].Rows[0]["FName"].ToString();
                txtMName.Text = ds.Tables[0].Rows[0]["MName"].ToString();
                txtLName.Text = ds.Tables[0].Rows[0]["LName"].ToString();
                // A Gender of 0 checks rdoMail; any other value checks rdoFemail.
                if (Convert.ToInt16(ds.Tables[0].Rows[0]["Gender"]) == 0) { rdoMail.Checked = true; }
                else { rdoFemail.Checked = true; }
                int result = 0;
               // The TryParse result is ignored on purpose: an empty or non-numeric ParentId
               // leaves result at 0, so m_ParentId becomes 0.
               if (int.TryParse(ds.Tables[0].Rows[0]["ParentId"].ToString(), out result)) { }
                m_ParentId = result;                
                dtpDOB.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DOB"]);
                // Asterisks in the stored address are shown as apostrophes.
                txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString().Replace("*", "'");
                cboCity.Text = ds.Tables[0].Rows[0]["City"].ToString();                
                txtContactNo.Text = ds.Tables[0].Rows[0]["Contact"].ToString();
                txtFMob.Text = ds.Tables[0].Rows[0]["FMob"].ToString();
                txtMMob.Text = ds.Tables[0].Rows[0]["MMob"].ToString();
                txtHomeNo.Text = ds.Tables[0].Rows[0]["Home"].ToString();
                txtEMail.Text = ds.Tables[0].Rows[0]["EmailId"].ToString();
                SelectValue(cmbCollege, Convert.ToInt32(ds.Tables[0].Rows[0]["SchoolId"]));
                txtClass.Text = ds.Tables[0].Rows[0]["Class"].ToString();
                // An empty JoinDate, which is what DBNull gives through ToString, leaves dtJoining
                // at its current value instead of failing the conversion.
                if (ds.Tables[0].Rows[0]["JoinDate"].ToString() != "")
                    dtJoining.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["JoinDate"]);
                txtReference.Text = ds.Tables[0].Rows[0]["Reference"].ToString();
                txtRegistrationNo.Text = ds.Tables[0].Rows[0]["RegistrationNumber"].ToString();
                ddlCategory.Text = ds.Tables[0].Rows[0]["Category"].ToString();
                cboReligion.Text = ds.Tables[0].Rows[0]["Religion"].ToString();

                ddlHearFrom.Text = ds.Tables[0].Rows[0]["HearFrom"].ToString();
                txtF_FName.Text = ds.Tables[0].Rows[0]["F_FName"].ToString();
                txtF_MName.Text = ds.Tables[0].Rows[0]["F_MName"].ToString();
                txtF_LName.Text = ds.Tables[0].Rows[0]["F_LName"].ToString();
                txtM_FName.Text = ds.Tables[0].Rows[0]["M_FName"].ToString();
                txtM_MName.Text = ds.Tables[0].Rows[0]["M_MName"].ToString();
                txtM_LName.Text = ds.Tables[0].Rows[0]["M_LName"].ToString();

                cboState.Text = ds.Tables[0].Rows[0]["State"].ToString();
                txtPincode.Text = ds.Tables[0].Rows[0]["Pincode"].ToString();
                cboBirthPlace.Text = ds.Tables[0].Rows[0]["BirthPlace"].ToString();
                cboNationality.Text = ds.Tables[0].Rows[0]["Nationality"].ToString();

                SelectValue(cboCurriculumFollowed, Convert.ToInt16(ds.Tables[0].Rows[0]["CurriculumId"]));

                // A student with no MediumId gets the default medium from
                // getSettings.s_iDefultMedium.
                if (String.IsNullOrEmpty(ds.Tables[0].Rows[0]["MediumId"].ToString()))
                    SelectValue(cboMedium, getSettings.s_iDefultMedium);
                else
                    SelectValue(cboMedium, Convert.ToInt16(ds.Tables[0].Rows[0]["MediumId"]));

                SelectValue(cboHouse, Convert.ToInt16(ds.Tables[0].Rows[0]["HouseId"]));
                txtPreRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                txtAttendanceId.Text = ds.Tables[0].Rows[0]["AttendanceId"].ToString();
                cboCaste.Text = ds.Tables[0].Rows[0]["Caste"].ToString();
                txtAadhar.Text = ds.Tables[0].Rows[0]["AadharCardNo"].ToString();
                // This sets the handicap radio from StudentReg. The health row read below can
                // check rdbHandicapY again when its own Handicap flag is set.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["Handicap"])) rdbHandicapY.Checked = true; else rdbHandicapN.Checked = true;
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["OnlyChild"])) rdbYesOnlyChild.Checked = true; else rdbNoOnlyChild.Checked = true;
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["Minority"])) rdbYesMinority.Checked = true; else rdbNoMinority.Checked = true;
                // The hostel name, payment choice and warden fields are filled only for hostel
                // students. For other students those fields are not written here.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["Hostel"]))
                {
                    rdbYesHostel.Checked = true;
                    pnlHostelName.Visible = true;
                    txtHostelName.Text = ds.Tables[0].Rows[0]["HostelName"].ToString();
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["HostelServicesPayment"])) rdbHostelServicesPayment.Checked = true; else rdbHostelServicesFree.Checked = true;
                    txtWardenName.Text = ds.Tables[0].Rows[0]["WardenName"].ToString();
                    txtWardenMobile.Text = ds.Tables[0].Rows[0]["WardenMobile"].ToString();
                }
                else rdbNoHostel.Checked = true;
                txtCurrentAddress.Text = ds.Tables[0].Rows[0]["CurrentAddress"].ToString();
                txtMotherTongue.Text = ds.Tables[0].Rows[0]["MotherTongue"].ToString();
                txtACNo.Text = ds.Tables[0].Rows[0]["ACNo"].ToString();
                txtACHolder.Text = ds.Tables[0].Rows[0]["ACHolder"].ToString();
                txtIFSCCode.Text = ds.Tables[0].Rows[0]["IFSCCode"].ToString();
                SelectValue(cboBranch, Convert.ToInt32(ds.Tables[0].Rows[0]["BranchId"]));
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["WithParents"])) rdbWithParents.Checked = true; else rdbWithoutParents.Checked = true;
                txtBPLNo.Text = ds.Tables[0].Rows[0]["BPLNo"].ToString();
                txtGuardianName.Text = ds.Tables[0].Rows[0]["GuardianName"].ToString();
                txtGuardianMobile.Text = ds.Tables[0].Rows[0]["GuardianMobile"].ToString();
                txtSSSMId.Text = ds.Tables[0].Rows[0]["SSSMId"].ToString();
                txtFamilyId.Text = ds.Tables[0].Rows[0]["FamilyId"].ToString();

                // A row qualifies when it belongs to the current session, or when it has the
                // student's highest HealthId. This lets a student with no health row this session
                // still show the newest one on record, and the first qualifying row returned is
                // used.
                sSQL = "SELECT TOP 1 * From HealthInformation WHERE StudId=" + ID + "  AND (SessionId=" + getSettings.s_iSessionId + " OR HealthId =(select MAX(HealthId) FROM HealthInformation  hl WHERE StudId=HealthInformation.StudId ))";
                DataTable dt = GetData.getInfo(sSQL, "HealthInformation").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    cboBloodGroup.Text = dt.Rows[0]["BloodGroup"].ToString();
                    txtHeight.Text = dt.Rows[0]["Height"].ToString();
                    txtWeight.Text = dt.Rows[0]["Weight"].ToString();
                    // A non-empty SightPower stands for "spectacles: yes". An empty value leaves
                    // the radio untouched, so the No state that Clear sets stays in place.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["SightPower"].ToString()))
                    {
                        rdbEyeSpeceY.Checked = true;
                        txtSightPower.Text = dt.Rows[0]["SightPower"].ToString();
                    }
                    // Inside each group, only the first true flag in the order listed is shown.
                    // For example, if both O1_Hearing and O1_Speech are true, only rdbHearing is
                    // checked.
                    if (Convert.ToBoolean(dt.Rows[0]["Handicap"]))
                    {
                        rdbHandicapY.Checked = true;
                        if (Convert.ToBoolean(dt.Rows[0]["O1_VisualBlindness"])) rdbVisualBlindness.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_VisualLowVision"])) rdbVisualLowVision.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Hearing"])) rdbHearing.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Speech"])) rdbSpeech.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Locomotor"])) rdbLocomotor.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_MentalRetardation"])) rdbMentalRetardation.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_CerebralPalsy"])) rdbCerebralPalsy.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_LearningDisabilities"])) rdbLearningDisabilities.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Autism"])) rdbAutism.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_MultipleDisabilities"])) rdbMultipleDisabilities.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Orthopedic"])) rdbOrthopedic.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O1_Others"])) rdbOthersHO1.Checked = true;

                        if (Convert.ToBoolean(dt.Rows[0]["O2_BrailleBooks"])) rdbBrailleBooks.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_BrailleKit"])) rdbBrailleKit.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_LowVisionKit"])) rdbLowVisionKit.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_HearingAid"])) rdbHearingAid.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_Braces"])) rdbBraces.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_Crutches"])) rdbCrutches.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_WheelChair"])) rdbWheelChair.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_TriCycle"])) rdbTriCycle.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_Caliper"])) rdbCaliper.Checked = true;
                        else if (Convert.ToBoolean(dt.Rows[0]["O2_Others"])) rdbOthersHO2.Checked = true;
                    }
                    // Each condition below follows one rule: a non-empty text checks its Yes radio
                    // and fills its box, and an empty text leaves both as they are.
                    txtAllergy.Text = dt.Rows[0]["Allergy"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Heart"].ToString()))
                    {
                        rdbHeartY.Checked = true;
                        txtHeart.Text = dt.Rows[0]["Heart"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Ear"].ToString()))
                    {
                        rdbEarY.Checked = true;
                        txtEar.Text = dt.Rows[0]["Ear"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Kidney"].ToString()))
                    {
                        rdbKidneyY.Checked = true;
                        txtKidney.Text = dt.Rows[0]["Kidney"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Stomach"].ToString()))
                    {
                        rdbStomachY.Checked = true;
                        txtStomach.Text = dt.Rows[0]["Stomach"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["TB"].ToString()))
                    {
                        rdbTBY.Checked = true;
                        txtTB.Text = dt.Rows[0]["TB"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Jaundice"].ToString()))
                    {
                        rdbJaundiceY.Checked = true;
                        txtJaundice.Text = dt.Rows[0]["Jaundice"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Sickline"].ToString()))
                    {
                        rdbSicklineY.Checked = true;
                        txtSickline.Text = dt.Rows[0]["Sickline"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["BP"].ToString()))
                    {
                        rdbBPY.Checked = true;
                        txtBP.Text = dt.Rows[0]["BP"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Sugar"].ToString()))
                    {
                        rdbSugarY.Checked = true;
                        txtSugar.Text = dt.Rows[0]["Sugar"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["TreatmentOthers"].ToString()))
                    {
                        rdbTreatmentOthersY.Checked = true;
                        txtTreatmentOthers.Text = dt.Rows[0]["TreatmentOthers"].ToString();
                    }

                    // A date of 1 January 1900 means "not given". For example, an IronTablet value
                    // of 1900-01-01 leaves chkIronTablets unchecked and dtpIronTablets unchanged,
                    // while any other date checks the box and sets the picker to it.
                    DateTime dt1900 = new DateTime(1900, 1, 1);
                    if (!string.IsNullOrEmpty(dt.Rows[0]["IronTablet"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["IronTablet"]).Date != dt1900.Date)
                        {
                            chkIronTablets.Checked = true;
                            dtpIronTablets.Value = Convert.ToDateTime(dt.Rows[0]["IronTablet"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["TT"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["TT"]).Date != dt1900.Date)
                        {
                            chkTT.Checked = true;
                            dtpTT.Value = Convert.ToDateTime(dt.Rows[0]["TT"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["AlbendazoleTab"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["AlbendazoleTab"]).Date != dt1900.Date)
                        {
                            chkAlbendazoleTab.Checked = true;
                            dtpAlbendazoleTab.Value = Convert.ToDateTime(dt.Rows[0]["AlbendazoleTab"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["VitATab"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["VitATab"]).Date != dt1900.Date)
                        {
                            chkVitATab.Checked = true;
                            dtpVitATab.Value = Convert.ToDateTime(dt.Rows[0]["VitATab"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["ViralAntibiotics"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["ViralAntibiotics"]).Date != dt1900.Date)
                        {
                            chkViralAntibiotics.Checked = true;
                            dtpViralAntibiotics.Value = Convert.ToDateTime(dt.Rows[0]["ViralAntibiotics"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["AnyOtherTablets"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["AnyOtherTablets"]).Date != dt1900.Date)
                        {
                            chkAnyOtherTablets.Checked = true;
                            dtpAnyOtherTablets.Value = Convert.ToDateTime(dt.Rows[0]["AnyOtherTablets"]);
                        }
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["AnyOtherAntibiotics"].ToString()))
                    {
                        if (Convert.ToDateTime(dt.Rows[0]["AnyOtherAntibiotics"]).Date != dt1900.Date)
                        {
                            chkAnyOtherAntibiotics.Checked = true;
                            dtpAnyOtherAntibiotics.Value = Convert.ToDateTime(dt.Rows[0]["AnyOtherAntibiotics"]);
                        }
                    }
                }
                cboSubCaste.Text = ds.Tables[0].Rows[0]["SubCaste"].ToString();
                cboTehsil.Text = ds.Tables[0].Rows[0]["Tehsil"].ToString();
                cboDistrict.Text = ds.Tables[0].Rows[0]["District"].ToString();
                cboCountry.Text = ds.Tables[0].Rows[0]["Country"].ToString();


                // A registered student takes class, fee category and start month from StudentClass
                // for the current session, lowest ClassId first. Otherwise they come from the
                // enquiry class for the session, highest ClassId first.
                if (isreg)
                {
                    DataTable dt1 = GetData.getInfo("SELECT TOP 1 * FROM StudentClass WHERE StudId=" + ID + " AND SessionId=" + getSettings.s_iSessionId + " ORDER BY ClassId", "StudentClass").Tables[0];
                    if (dt1.Rows.Count > 0)
                    {
                        iClassID = Convert.ToInt32(dt1.Rows[0]["ClassId"]);
                        SelectValue(cboClass, iClassID);
                        iFeeCatId = Convert.ToInt32(dt1.Rows[0]["FeeCategoryId"]);

                        // iStartMonth is always stored, but it is selected in the combo only when
                        // the combo has been filled, because selecting a value in an empty combo
                        // has nothing to match.
                        iStartMonth = Convert.ToInt16(dt1.Rows[0]["StartMonth"]);
                        if (cboAS_StartMonth.Items.Count > 0)
                            SelectValue(cboAS_StartMonth, iStartMonth);
                    }
                }
                else
                {
                    // The fee-category list is refilled before its value is selected at the end of
                    // this block.
                    fillFeeCategory(1);
                    // Both lookups use the same filter and the same descending ClassId order, so
                    // class and fee category come from the same enquiry row.
                    iClassID = GetData.getIntergerValue("TOP 1 ClassId", "StudentEnquiryClass", "StudId=" + ID + " AND SessionId=" + getSettings.s_iSessionId + " ORDER BY CLASSID DESC");
                    SelectValue(cboClass, iClassID);
                    iFeeCatId = GetData.getIntergerValue("TOP 1 FeeCategoryId", "StudentEnquiryClass", "StudId=" + ID + " AND SessionId=" + getSettings.s_iSessionId + " ORDER BY CLASSID DESC");
                }


                // The fee category is applied after both branches. For a registered student with
                // no StudentClass row this session, iFeeCatId keeps whatever value it had before.
                SelectValue(cboFeeCategory, iFeeCatId);
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["RTE"])) chkRTE.Checked = true;
                else chkRTE.Checked = false;

                // iPrvAttendId keeps the attendance id exactly as loaded, with an empty value
                // stored as 0.
                if (String.IsNullOrEmpty(ds.Tables[0].Rows[0]["AttendanceId"].ToString())) iPrvAttendId = 0;
                else iPrvAttendId = Convert.ToInt32(ds.Tables[0].Rows[0]["AttendanceId"]);

                // StudStatus values 1, 2 and 3 map to Active, Inactive and Archive; any other
                // value leaves all three radios as they were.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["StudStatus"]) == 1)
                {
                    rdbActive.Checked = true;

                }
                else if (Convert.ToInt32(ds.Tables[0].Rows[0]["StudStatus"]) == 2)
                {
                    rdbInactive.Checked = true;

                }
                else if (Convert.ToInt32(ds.Tables[0].Rows[0]["StudStatus"]) == 3)
                {
                    rdbArchive.Checked = true;

                }

                // The photo comes from the stored Picture bytes first, then from the file at
                // ControlClass.s_getDBPath plus PhotoPath, and last from DefaultPhoto.jpg in the
                // startup folder. defaltImage and the label33 text follow whichever source was
                // used, and studPhoto is null only for the default photo.
                string str = ds.Tables[0].Rows[0]["Picture"].ToString();
                if (str != "" && str != null)
                {
                    studPhoto = (byte[])ds.Tables[0].Rows[0]["Picture"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(studPhoto);
                    pb_snap.Image = System.Drawing.Image.FromStream(ms);
                    defaltImage = false;
                    label33.Text = "Clear Photo";
                }
                else
                {
                    string path = ControlClass.s_getDBPath + ds.Tables[0].Rows[0]["PhotoPath"].ToString();
                    if (System.IO.File.Exists(path))
                    {
                        studPhoto = System.IO.File.ReadAllBytes(path);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(studPhoto);
                        pb_snap.Image = System.Drawing.Image.FromStream(ms);
                        defaltImage = false;
                        label33.Text = "Clear Photo";
                    }
                    else
                    {
                        studPhoto = null;
                        pb_snap.Image = new Bitmap(Application.StartupPath + "/DefaultPhoto.jpg");
                        defaltImage = true;
                        label33.Text = "Add Photo";
                    }
                }
                // The barcode follows the same order: stored bytes, then the file under
                // BarcodePath, then no image. The number below it is studID padded to seven
                // digits, so a studID of 42 shows as 0000042. With no image the label stays empty,
                // as set just below.
                string sBarCodePhoto = ds.Tables[0].Rows[0]["Barcode"].ToString();
                lblBarcodeNo.Text = string.Empty;
                if (!string.IsNullOrEmpty(sBarCodePhoto))
                {
                    byte[] _BarcodePhoto = (byte[])ds.Tables[0].Rows[0]["Barcode"];
                    System.IO.MemoryStream mss = new System.IO.MemoryStream(_BarcodePhoto);
                    pbBarcode.Image = System.Drawing.Image.FromStream(mss);
                    lblBarcodeNo.Text = studID.ToString("0000000");
                }
                else
                {
                    string path = ControlClass.s_getDBPath + ds.Tables[0].Rows[0]["BarcodePath"].ToString();
                    if (System.IO.File.Exists(path))
                    {
                        byte[] barcodeBytes = System.IO.File.ReadAllBytes(path);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(barcodeBytes);
                        pbBarcode.Image = System.Drawing.Image.FromStream(ms);
                        lblBarcodeNo.Text = studID.ToString("0000000");
                    }
                    else pbBarcode.Image = null;
                }
            }
        }

        /// <summary>
        /// Resizing is passed to val.SetFrmSize, which receives the whole form.
        /// </summary>
        private void frmStudentAdmission_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            Close();
        }

        /// <summary>
        /// Each click creates a new frmPayment as a child of this form's MDI parent. It passes the
        /// full name joined with single spaces, so an empty middle name gives two spaces between
        /// first and last name.
        /// </summary>
        private void btnRecipt_Click(object sender, EventArgs e)
        {
            ObjectClass objectClass = new ObjectClass();
            objectClass.studPay = new frmPayment();
            objectClass.studPay.StudentName = txtFName.Text.Trim() + " " + txtMName.Text.Trim() + " " + txtLName.Text.Trim();
            objectClass.studPay.StudentId = m_studentid;
            objectClass.studPay.CourseID = courseID;
            objectClass.studPay.MdiParent = this.MdiParent;
            objectClass.studPay.Show();

        }

        private void frmStudentAdmission_Activated(object sender, EventArgs e)
        {
            if (m_Isupdate)
            {
            }
        }

        private void txtEMail_Leave(object sender, EventArgs e)
        {

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();

        }

        /// <summary>
        /// Resets the form to a blank new registration. It keeps iPrvAttendId and m_ParentId at 0,
        /// refills the lookup lists, clears every text, combo and check box on tcRegister, checks
        /// every No radio, zeroes the fees, and sets ID. The Save button and the delete, details
        /// and print buttons return to their new-student state.
        /// </summary>
        private void Clear()
        {
            iPrvAttendId = 0;
            m_ParentId = 0;
            cboClass.SelectedIndex = 0;
            isupdate = false;
            // the enquiry list is refilled without its handler, as at Load (Mono raises it on every refill)
            is_ddl_populated = false;
            fillenquirycombo();
            fillState_City_BirthPlace_Nationality();
            // DOB is reset to 1 January 1900, the same "not given" date that SetFields tests for.
            DateTime dt = DateTime.Parse("1-1-1900");
            chkAutoAdmNo.Checked = false;
            dtpDOB.Value = dt;
            dtJoining.Value = System.DateTime.Now.Date;
            if (cmbCollege.Items.Count > 0)
                cmbCollege.SelectedIndex = 0;
            if (ddlStudent.Items.Count > 0)
                ddlStudent.SelectedIndex = 0;
            is_ddl_populated = true;
            if (ddlCategory.Items.Count > 0)
                ddlCategory.SelectedIndex = 0;
            if (ddlHearFrom.Items.Count > 0)
                ddlHearFrom.SelectedIndex = 0;
            if (cboReligion.Items.Count > 0)
                cboReligion.SelectedIndex = 0;
            // The generic clearing runs after the first-entry selections above, and the radio
            // clearing covers only the two handicap groups. That is why the remaining Yes/No
            // radios are set one by one further down.
            cEntity.ClearAllText(this.tcRegister);
            cEntity.ClearAllComboBox(this.tcRegister);
            cEntity.ClearAllCheckBox(this.tcRegister);
            cEntity.ClearAllRadioButton(gbHandicapO1);
            cEntity.ClearAllRadioButton(gbHandicapO2);
            // Each default is applied only when the combo still has a selection after
            // ClearAllComboBox.
            if (cboCurriculumFollowed.SelectedIndex >= 0)
                SelectValue(cboCurriculumFollowed, getSettings.s_iDefultCF);
            if (cboMedium.SelectedIndex >= 0)
                SelectValue(cboMedium, getSettings.s_iDefultMedium);
            if (cboFeeCategory.SelectedIndex >= 0)
                SelectValue(cboFeeCategory, getSettings.s_iDefultFeeCat);
            if (cboReligion.SelectedIndex >= 0)
                SelectValue(cboReligion, getSettings.s_iDefultRel);


            rdbHeartN.Checked = true;
            rdbEarN.Checked = true;
            rdbKidneyN.Checked = true;
            rdbStomachN.Checked = true;
            rdbTBN.Checked = true;
            rdbJaundiceN.Checked = true;
            rdbSicklineN.Checked = true;
            rdbBPN.Checked = true;
            rdbSugarN.Checked = true;
            rdbTreatmentOthersN.Checked = true;
            rdbHandicapN.Checked = true;
            rdbEyeSpeceN.Checked = true;
            rdbWithParents.Checked = true;
            rdbNoHostel.Checked = true;
            rdbNoOnlyChild.Checked = true;
            rdbNoMinority.Checked = true;
            lblFees.Text = "0";
            txtTaxAmount.Text = "0";
            txtTotalAmount.Text = "0";
            txtMonthlyFees.Text = "0";
            txtMonthlyTaxAmt.Text = "0";
            txtTotalMonthlyAmt.Text = "0";
            fees = 0;
            totalamt = 0;
            tax = 0;

            btnSave.Text = "Register (Ctrl+S)";
            ID = 0;
            btnDelete.Enabled = false;
            btnDetails.Enabled = false;
            btnPrintAdmission.Enabled = false;
            // The path is built with a backslash and then turned into forward slashes, so the same
            // path string works with either separator.
            pb_snap.Image = new Bitmap((Application.StartupPath + @"\DefaultPhoto.jpg").Replace('\\', '/'));
            pbBarcode.Image = null;
            lblBarcodeNo.Text = String.Empty;
            label33.Text = "Add Photo";
            RegistrationNo_Last10();
            // ID was set to 0 above. When the form is not in update mode, it becomes the next
            // StudId from maxID.MaxID instead.
            if (!m_Isupdate)
                ID = maxID.MaxID("StudentReg", "StudId");
            cEntity.RentalStudentCountsOnLabel();
        }

        /// <summary>
        /// Deleting needs the delete permission and a Yes to the confirmation. Only a return count
        /// of exactly 1 shows success and resets the form; any other count leaves everything
        /// unchanged with no message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool bIsDelete = getSettings.bIsDelete_UP;
            if (!bIsDelete)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            int count = 0;
            DialogResult result = getSettings.Message_Confirmation("Are you sure to delete the student information?", "School Magica (Confirmation)");
            if (result == DialogResult.Yes)
            {
                count = dbsync.DeleteStudentDetails(ID.ToString());
                if (count == 1)
                {
                    getSettings.Message_Success_Info("The student information deleted successfully.", "School Magica");
                    // Clear runs before m_Isupdate is set to false. If the form was in update
                    // mode, ID therefore stays 0 instead of taking the next StudId.
                    Clear();
                    m_Isupdate = false;
                    isreg = false;

                }
            }

        }

        private void btnColPnlCancel_Click(object sender, EventArgs e)
        {
            pnlCollege.Visible = false;
        }

        /// <summary>
        /// Names of five or more characters must not already exist. Shorter names skip the
        /// duplicate check and need a Yes instead: for example, "ABC" asks for confirmation and is
        /// saved without the lookup.
        /// </summary>
        private void btnColegesave_Click(object sender, EventArgs e)
        {
            bool bIsAdd = getSettings.bIsAdd_UP;
            if (!bIsAdd)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (txtColegeName.Text.Trim().Length == 0)
            {
                getSettings.Message_Warning("School name can not be blank.", "School Magica");
                txtColegeName.Focus();
                cmbCollege.Refresh();
            }
            else
            {
                if (txtColegeName.Text.Trim().Length >= 5)
                {
                    if (CheckCollegeNameExists())
                        newcolledge();
                    else
                    {
                        getSettings.Message_Warning("School name already exists.", "School Magica");
                        txtColegeName.Focus();
                    }
                }
                else
                {
                    DialogResult result = getSettings.Message_Confirmation("School name is too short. Do you really want to proceed? ", "School Magica (Confirmation)");
                    if (result == DialogResult.Yes)
                    {
                        newcolledge();
                    }
                }



            }
        }

        /// <summary>
        /// Returns true when no SchoolDetails row has the trimmed name, so true means the name is
        /// free to use.
        /// </summary>
        private bool CheckCollegeNameExists()
        {
            DataSet ds = new DataSet();

            Object[] val = new Object[] { "SchoolName", txtColegeName.Text.Trim(), "SchoolId" };

            ds = GetData.GetDataAsOut2("SchoolDetails", val, 2);

            if (ds.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns true when another student already holds the entered Aadhar number. Apostrophes
        /// are doubled to keep the SQL literal intact, and rows with the current studID are
        /// excluded.
        /// </summary>
        private bool IsAadharCardAlreadyExists()
        {
            sSQL = "SELECT AadharCardNo FROM StudentReg WHERE AadharCardNo='" + txtAadhar.Text.Trim().Replace("'", "''") + "' AND StudId<>" + studID;
            DataTable dt1 = GetData.getInfo(sSQL, "Aadhar").Tables[0];
            if (dt1.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// This applies the same rule as the Aadhar check to SSSMID: a match on any other student
        /// returns true.
        /// </summary>
        private bool IsSSSMIDExists()
        {
            sSQL = "SELECT SSSMID FROM StudentReg WHERE SSSMID='" + txtSSSMId.Text.Trim().Replace("'", "''") + "' AND StudId<>" + studID;
            DataTable dt1 = GetData.getInfo(sSQL, "SSSMID").Tables[0];
            if (dt1.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Inserts the school under the next SchoolId. Only a SaveData result of 1 reloads
        /// cmbCollege, selects the new name and closes the panel; any other result leaves the panel
        /// open with no message.
        /// </summary>
        private void newcolledge()
        {
            int val1 = 0;

            Object[] oFields = new Object[2];
            Object[] oValues = new Object[2];

            oFields[0] = "SchoolId";
            oFields[1] = "SchoolName";

            oValues[0] = maxID.MaxID("SchoolDetails", " SchoolId");
            oValues[1] = txtColegeName.Text.Trim().Replace("'", "''");

            val1 = dbsync.SaveData("SchoolDetails", oFields, oValues, 1);

            if (val1 == 1)
            {

                getSettings.Message_Success_Info("School name saved successfully.", "School Magica");
                // The data source is removed before Items.Clear, because a bound ComboBox does not
                // allow its item collection to be changed.
                cmbCollege.DataSource = null;
                cmbCollege.Items.Clear();
                GetData.Fillcombo(cmbCollege, "SchoolDetails", "SchoolName", "SchoolId", false, "");
                cmbCollege.Refresh();
                // After the reload, the new school is selected by its text, which matches the
                // trimmed name that was just saved.
                cmbCollege.Text = txtColegeName.Text.Trim();
                txtColegeName.Text = "";

                pnlCollege.Visible = false;
            }
        }

        private void btnNewCollege_Click(object sender, EventArgs e)
        {
            // The new-school panel opens at the position of gbPreviousSchool, on top of it.
            pnlCollege.Location = gbPreviousSchool.Location;
            pnlCollege.Visible = true;
            txtColegeName.Clear();
            txtColegeName.Focus();
        }

    }

}
