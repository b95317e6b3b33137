/*
 * Handles several tabs of the student admission form. Small pop-up panels add a student category
 * or religion and reload the matching combo. Per-student other fees are loaded into and saved from
 * a grid. Scholarships run from choosing a student, through SetMonths marking which fee months or
 * terms are free, taken or being edited, then ValidationAndSetValues and ScholarshipDetails_IUD,
 * and finally clearSD and a grid rebind. The fields m_StudId, m_ScholarshipId, sForMonth and
 * ChangedBySystem carry state between these steps. The remaining handlers cover document images,
 * health sections, parent lookup and student search.
 */
using Microsoft.CSharp;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// Resets the transfer-certificate inputs. Setting cboStudentTC to index 0 needs at least
        /// one item in that combo, or the assignment throws.
        /// </summary>
        private void TCClear()
        {
            txtTcnum.Clear();
            txtProgres.Clear();
            txtConduct.Clear();
            txtLastCls.Clear();
            txtWithdrw.Clear();
            txtReason.Clear();
            txtRemark.Clear();
            txtStudNo.Clear();
            chkTCInactiveStudent.Checked = true;
            cboStudentTC.SelectedIndex = 0;
        }

        public string LeaveReason
        {
            get { return ip; }
            set { ip = value; }
        }
        public int Lastclass
        {
            get { return iq; }
            set { iq = value; }
        }

        private void btnNewCategory_Click(object sender, EventArgs e)
        {
            // Places the panel over the category label so it appears beside the field it feeds,
            // and clears any text left from an earlier entry.
            pnlNewCategory.Location = lblCategory.Location;
            pnlNewCategory.Visible = true;
            pnlNewCategory.BringToFront();
            txtNewCategory.Clear();
            txtNewCategory.Focus();
        }

        private void btnCategorySave_Click(object sender, EventArgs e)
        {
            // A user without Add permission gets a message and nothing is checked or saved.
            if (!Class.getSettings.bIsAdd_UP)  // For user permission
            {
                Class.getSettings.Message_UserPermission("Add");
                return;
            }

            if (txtNewCategory.Text.Trim().Length == 0)
            {
                Class.getSettings.Message_Warning("Category can not be blank.");
                txtNewCategory.Focus();
                ddlCategory.Refresh();
                return;
            }
            if (txtNewCategory.Text.Trim().Length < 1)
            {
                if (Class.getSettings.Message_WarningConfirmation("Do you want to save it ?") == DialogResult.Yes)
                    newCategory();
            }
            else
            {
                // checkCategoryExists returns true when no row matches, so the new category is
                // saved only when the name is not already stored.
                if (checkCategoryExists())
                {
                    newCategory();
                }
                else
                {
                    Class.getSettings.Message_Warning("Category already exists.");
                    txtNewCategory.Focus();
                    return;
                }
            }
        }

        private void btnCatClose_Click(object sender, EventArgs e)
        {
            pnlNewCategory.Visible = false;
        }

        private bool checkCategoryExists()
        {
            // To check whether category already exists or not.
            object[] oCategory = new object[3];
            oCategory[0] = "CategoryName";
            // Quotes are doubled so the name can sit inside a SQL string literal. Index 0 is the
            // column to match, index 2 is the id column, and both go to GetDataAsOut2 with the
            // value.
            oCategory[1] = txtNewCategory.Text.Trim().Replace("'", "''");
            oCategory[2] = "CategoryId";
            DataSet dsCategory = new DataSet();
            dsCategory = GetData.GetDataAsOut2("StudentCategory", oCategory, 2);
            // Any matching row means the name is taken, so false is returned. An empty result
            // returns true.
            if (dsCategory.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;

        }

        private void newCategory()
        {
            int flag = 0;
            object[] oCategory = new object[2];
            object[] oCategoryValue = new object[2];
            oCategory[0] = "CategoryId";
            oCategory[1] = "CategoryName";
            // The new id comes from maxID.MaxID over StudentCategory.CategoryId, worked out just
            // before the insert.
            oCategoryValue[0] = maxID.MaxID("StudentCategory", "CategoryId");
            oCategoryValue[1] = txtNewCategory.Text.Trim().Replace("'", "''");
            flag = dbsync.SaveData("StudentCategory", oCategory, oCategoryValue,1);   

            // The combo is only reloaded when SaveData reports 1. On any other result the panel
            // stays open with the text still in it.
            if (flag == 1)
            {
                Class.getSettings.Message_Success_Info("Category saved successfully.");
                // DataSource is cleared before Items.Clear, because WinForms does not allow the
                // Items collection of a bound combo to be changed.
                ddlCategory.DataSource = null;
                ddlCategory.Items.Clear();
                GetData.Fillcombo(ddlCategory, "StudentCategory", "CategoryName", "CategoryId", false, "");
                ddlCategory.Refresh();
                // Selecting by Text picks the just-saved entry out of the reloaded list. This uses
                // the trimmed text, which is not quote-doubled.
                ddlCategory.Text = txtNewCategory.Text.Trim();
                txtNewCategory.Text = "";
                pnlNewCategory.Visible = false;
            }
        }

        private void btnNewReligion_Click(object sender, EventArgs e)
        {
            pnlNewReligion.Location = lblReligion.Location;
            pnlNewReligion.Visible = true;
            pnlNewReligion.BringToFront();
            txtNewReligion.Clear();
            txtNewReligion.Focus();
        }

        private void btnReligionSave_Click(object sender, EventArgs e)
        {
          
            // Follows the same steps as the category save: a permission check, a blank check, then
            // the duplicate check through checkReligionExisists.
            if (!Class.getSettings.bIsAdd_UP)  // For user permission
            {
                Class.getSettings.Message_UserPermission("Add");
                return;
            }

            if (txtNewReligion.Text.Trim().Length == 0)
            {
                Class.getSettings.Message_Warning("Religion can not be blank.");
                txtNewReligion.Focus();
                cboReligion.Refresh();
                return;
            }
            if (txtNewReligion.Text.Trim().Length < 1)
            {
                if (Class.getSettings.Message_WarningConfirmation("Do you want to save it ?") == DialogResult.Yes)
                    newReligion();
            }
            else
            {
                if (checkReligionExisists())
                {
                    newReligion();
                }
                else
                {
                    Class.getSettings.Message_Warning("Religion already exists.");
                    txtNewReligion.Focus();
                    return;
                }
            }
        }

        private void btnReligionClose_Click(object sender, EventArgs e)
        {
            pnlNewReligion.Visible = false;
        }

        private bool checkReligionExisists()
        {
            // To check whether religion already exists or not.
            object[] oRelig = new object[3];
            oRelig[0] = "Religion";
            // Same lookup shape as checkCategoryExists: column, quote-doubled value, id column. It
            // returns true only when no religion row matches.
            oRelig[1] = txtNewReligion.Text.Trim().Replace("'", "''");
            oRelig[2] = "ReligionId";
            DataSet dsRelig = new DataSet();
            dsRelig = GetData.GetDataAsOut2("Religion", oRelig, 2);
            if (dsRelig.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;

        }

        private void newReligion()
        {
            int flag = 0;
            object[] oReligion = new object[2];
            object[] oReligionValue = new object[2];
            oReligion[0] = "ReligionId";
            oReligion[1] = "Religion";
            oReligionValue[0] = maxID.MaxID("Religion", "ReligionId");
            oReligionValue[1] = txtNewReligion.Text.Trim().Replace("'", "''");
            flag = dbsync.SaveData("Religion", oReligion, oReligionValue, 1);   

            if (flag == 1)
            {
                Class.getSettings.Message_Success_Info("Religion saved successfully.");
                // The binding is dropped before the items are cleared, then the combo is refilled
                // from the Religion table and the new name is selected.
                cboReligion.DataSource = null;
                cboReligion.Items.Clear();
                GetData.Fillcombo(cboReligion, "Religion", "Religion", "ReligionId", false, "");
                cboReligion.Refresh();
                cboReligion.Text = txtNewReligion.Text.Trim();

                txtNewReligion.Text = "";
                pnlNewReligion.Visible = false;
            }
        }

        private void cboFeeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubjectList();
        }

        private void chkPrintBack_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking print-back also unticks the parent-photo and back-image options, so they
            // cannot stay on while their panel is hidden.
            if (chkPrintBack.Checked)
            {
                pnlOption.Visible = true;
            }
            else
            {
                pnlOption.Visible = false;
                chkParentPhoto.Checked = false;
                chkBackImg.Checked = false;
            }
        }

        private void cboStudNmSpecific_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sName = "";
            Class.cClass oClass = new Class.cClass();
            // The grid is refilled first, so ticks left from a previously chosen student are gone
            // before this student's saved fees are applied.
            oClass.Fill_StudentOtherFee(dgvOtherFee);
            if (cboStudNmSpecific.SelectedIndex > 0)
            {
                this.iStud_Id = Convert.ToInt32(cboStudNmSpecific.SelectedValue);

                // Each StudentSpecific row gives a fee id in column 0 and the month that fee
                // starts in.
                DataSet ds1 = GetData.getInfo("SELECT OtherFeeID,OtherFees,StartMonth FROM StudentSpecific WHERE StudId=" + iStud_Id + "", "StudentSpecific"); // To fill others fees specific                 
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // Existing rows switch the button to Update. A student with no stored fees
                    // keeps Save.
                    btnOtherFeeSave.Text = "Update";

                    foreach (DataRow dr in ds1.Tables[0].Rows) // To fill others fees specific
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                            for (int j = 0; j < dgvOtherFee.Rows.Count; j++)
                            {
                                sName = ds1.Tables[0].Rows[i][0].ToString();
                                // Stored fees are matched to grid rows by fee id in column 2.
                                if (sName == dgvOtherFee.Rows[j].Cells[2].FormattedValue.ToString())
                                {
                                    // Column 0 is the tick box. The stored start month is written
                                    // into the cboStartMonthSP cell of the same row.
                                    dgvOtherFee.Rows[j].Cells[0].Value = true;
                                    dgvOtherFee.Rows[j].Cells["cboStartMonthSP"].Value = ds1.Tables[0].Rows[i]["StartMonth"].ToString();
                                }

                            }

                }
                else
                {
                    btnOtherFeeSave.Text = "Save";
                }
            }
        }

        private void btnOtherFeeClose_Click(object sender, EventArgs e)
        {
            // Closes the whole admission form, not just the other-fee tab.
            Close();
        }

        private void btnOtherFeeSave_Click(object sender, EventArgs e)
{
            // Index 0 is the placeholder entry, so a real student must be chosen before saving.
            if (cboStudNmSpecific.SelectedIndex > 0)
            {
                iStud_Id = Convert.ToInt32(cboStudNmSpecific.SelectedValue);
            }
            else
            {
                Class.getSettings.Message_Warning("Please select student name.");
                return;
            }
            Class.cStudent oStudent = new Class.cStudent();
            oStudent.Stud_ID = iStud_Id;
            // Flag 1 is passed together with the whole grid. Only on success is the selection
            // reset, which raises cboStudNmSpecific_SelectedIndexChanged and refills the grid;
            // Rows.Clear then leaves it empty.
            if (oStudent.StudentSpecific_IUD(1, dgvOtherFee) == true)
            {
                cboStudNmSpecific.SelectedIndex = 0;
                dgvOtherFee.Rows.Clear();
            }
        }

        private void StudentOtherFeeCategory()
        {
            SM.Class.cClass oClass = new Class.cClass();
            int iStudId = 0;
            // The chosen student id is read here, but the grid fill below runs for any selection.
            if (cboStudNmSpecific.SelectedIndex > 0)
                iStudId = Convert.ToInt32(cboStudNmSpecific.SelectedValue);
            oClass.Fill_StudentOtherFee(dgvOtherFee);
        }

        private void getStudentName(ComboBox cboStudName, string sCond = "AND sr.StudStatus=1")
        {
            string sStudent = "";

            // The display text is "First Middle Last(RegistrationNumber)", built with Access &
            // concatenation. Only students with a StudentClass row in the current session and
            // Reg=1 are listed. sCond is appended after the WHERE, so it must start with AND; the
            // default keeps StudStatus=1.
            sStudent = @"SELECT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &'('& sr.RegistrationNumber &')') AS StudentName FROM StudentReg sr INNER JOIN StudentClass sc
                          ON (sr.StudID = sc.StudID AND sc.SessionId=" + Class.getSettings.s_iSessionId + @") WHERE sr.Reg=1 " + sCond + @"  ORDER BY sr.FName,sr.MName,sr.LName";
            GetData.Fillcombo_Distinct(cboStudName, sStudent, "StudentName", "StudId", true);
        }

        private void rdbYesHostel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbYesHostel.Checked)
                pnlHostelName.Visible = true;
            else
                pnlHostelName.Visible = false;
        }

        /// <summary>
        /// Builds sForMonth from the checked list items whose Tag is above 0. Red, locked items
        /// have Tag "0" and are left out.
        /// </summary>
        private void ForMonths()   // Gets the selected months for scholarship
        {
            sForMonth = "";
            foreach (ListViewItem LvItem in lvFeesMonths.CheckedItems)
            {
                if (Convert.ToInt32(LvItem.Tag) > 0)
                    sForMonth = sForMonth + LvItem.Text + ", ";
            }
            // Example: checked April and May give "April, May, ". Trim removes the trailing space
            // and Trim(',') the comma, leaving "April, May". No checked items give an empty
            // string.
            sForMonth = sForMonth.Trim().Trim(',');
        }

        /// <summary>
        /// Fills lvFeesMonths with the session's months or terms, then marks months already covered
        /// by scholarships. i_InstId is 0 for a new entry or the scholarship being edited.
        /// </summary>
        private void SetMonths(int i_InstId)
        {
            int iStartMonth = Class.getSettings.s_iAS_StartMonth;
            // MonthGenitiveNames has 13 entries, and only indexes 0 to 11 are read in month mode.
            string[] sMonthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            lvFeesMonths.Items.Clear();


            // Months start at the configured academic start month. With a start month of 4, iMonth
            // begins at 3, the April entry.
            int iMonth = iStartMonth - 1;
            int iNoterms = 12, i = 1;
            ArrayList lstMonth = new ArrayList();
            DataTable dtTerms = GetData.getInfo("SELECT IsTerm,NoOfTerms FROM TermConfig WHERE SessionId=" + Class.getSettings.s_iSessionId, "TermConfig").Tables[0];
            if (dtTerms.Rows.Count > 0)
            {
                // In term mode the names become "Term - 1" to "Term - N", and listing starts from
                // the first term.
                if (Convert.ToBoolean(dtTerms.Rows[0]["IsTerm"]))
                {
                    iNoterms = Convert.ToInt16(dtTerms.Rows[0]["NoOfTerms"]);
                    sMonthName = new string[iNoterms];
                    for (int t = 0; t < iNoterms; t++)
                    {
                        sMonthName[t] = "Term - " + (t + 1);
                    }
                    iMonth = 0;
                }
            }

            // The list has already been cleared, but it is only rebuilt when the call does not
            // come from inside a system-driven change.
            if (!this.ChangedBySystem)
            {
                for (; iMonth < iNoterms; iMonth++)
                {
                    ListViewItem LvItem = new ListViewItem();
                    LvItem.Text = sMonthName[iMonth];
                    // The item Name is the 1-based month or term number. It is compared with
                    // MonthId values from ScholarshipMonths below.
                    LvItem.Name = (iMonth + 1).ToString();
                    LvItem.Tag = 1;
                    // ChangedBySystem is raised around each add so list handlers can tell that
                    // this change came from code and not the user.
                    ChangedBySystem = true;
                    lvFeesMonths.Items.Add(LvItem);
                    ChangedBySystem = false;
                    lstMonth.Add(sMonthName[iMonth]);
                    // Wraps from December back to January. Setting iMonth to -1 lets the loop
                    // increment land on index 0.
                    if (iMonth == iNoterms - 1)
                    {
                        iMonth = -1;
                    }
                    i++;
                    // i counts added items and stops after iNoterms of them. With a start of 4
                    // that gives 12 items: 4 to 12, then 1 to 3.
                    if (i > iNoterms)
                    {
                        break;
                    }
                }

                // Lists every month already covered by any scholarship of m_StudId in the current
                // session.
                string sCond = "SELECT sm.MonthId FROM ScholarshipDetails AS sd INNER JOIN ScholarshipMonths AS sm ON sd.ScholarshipId = sm.ScholarshipId " +
                                " WHERE sd.StudId=" + m_StudId + " AND sd.SessionId=" + Class.getSettings.s_iSessionId;
                DataSet dsFMonth = GetData.getInfo(sCond, "Temp");
                for (int k = 0; k < dsFMonth.Tables[0].Rows.Count; k++)
                {
                    int iMonthId = Convert.ToInt16(dsFMonth.Tables[0].Rows[k]["MonthId"]);
                    for (int j = 0; j < lvFeesMonths.Items.Count; j++)
                    {
                        if (Convert.ToInt32(lvFeesMonths.Items[j].Name) == iMonthId)
                        {
                            // A taken month gets Tag "0" and red text. It is checked before it
                            // turns red, because lvFeesMonths_ItemCheck blocks check changes on
                            // red items.
                            lvFeesMonths.Items[j].Tag = "0";
                            this.ChangedBySystem = true;
                            lvFeesMonths.Items[j].Checked = true;
                            lvFeesMonths.Items[j].ForeColor = Color.Red;
                            this.ChangedBySystem = false;
                        }
                    }
                }
                // When editing, the months of this scholarship are marked again with Tag 1 and
                // green. They count toward sForMonth and stay editable, unlike other scholarships'
                // months.
                if (i_InstId > 0)
                {
                    dsFMonth = GetData.getInfo(sCond + " AND sd.ScholarshipId=" + i_InstId, "Temp");
                    for (int k = 0; k < dsFMonth.Tables[0].Rows.Count; k++)
                    {
                        int iMonthId = Convert.ToInt16(dsFMonth.Tables[0].Rows[k]["MonthId"]);
                        for (int j = 0; j < lvFeesMonths.Items.Count; j++)
                        {
                            if (Convert.ToInt32(lvFeesMonths.Items[j].Name) == iMonthId)
                            {
                                lvFeesMonths.Items[j].Tag = 1;
                                this.ChangedBySystem = true;
                                lvFeesMonths.Items[j].Checked = true;
                                lvFeesMonths.Items[j].ForeColor = Color.Green;
                                this.ChangedBySystem = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a check fails and a warning has been shown. Returns false after
        /// copying the form values into oScholarship. Only the first failing check is reported, in
        /// this order: student, amount, months.
        /// </summary>
        private bool ValidationAndSetValues(Class.cScholarship oScholarship)
        {
            string sMessage = "";
            double dBAmount = 0;
            if (cboStudentNameSD.SelectedIndex <= 0 || m_StudId == 0)
            {
                sMessage = "Please select student.";
                cboStudentNameSD.Focus();
            }
            else
            {
                // Text that does not parse leaves dBAmount at 0, so it is treated the same as no
                // amount.
                double.TryParse(txtAmountSD.Text.Trim(), out dBAmount);
                if (dBAmount == 0)
                {
                    sMessage = "Please enter amount.";
                    txtAmountSD.Focus();
                }
                else
                {
                    // ForMonths runs here so that sForMonth reflects the checks made just before
                    // saving.
                    ForMonths();
                    if (string.IsNullOrEmpty(sForMonth))
                    {
                        sMessage = "Please select months.";
                        lvFeesMonths.Focus();
                    }
                }
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                Class.getSettings.Message_Warning(sMessage);
                return true;
            }
            // m_ScholarshipId is 0 for a new record. It is set by a grid double-click when
            // editing.
            oScholarship.ScholarshipId = m_ScholarshipId;
            oScholarship.StudId = m_StudId;
            oScholarship.PayeDate = dtpScholarshipDate.Value.Date;
            oScholarship.Amount = dBAmount;
            oScholarship.Remarks = txtRemarksSD.Text.Trim().Replace("'", "''");
            return false;
        }

        /// <summary>
        /// sCond is appended after the session filter, so it must start with AND. Without
        /// IsForGrid, the LEFT JOIN on months gives one row per month, or a single row when a
        /// scholarship has no months. The grid query gives one row per scholarship. The result is
        /// also kept in dtTemp.
        /// </summary>
        private DataTable getScholarshipDetails(string sCond = "", bool IsForGrid=false)
        {
            string sSql = @"SELECT 0 AS SrNo,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sd.ScholarshipId, sd.StudId, sd.DateSD, sd.Amount, sd.Remarks, sm.MonthId,
                             sm.MonthName,FORMAT(sd.DateSD,'" + Class.getSettings.s_sDateFormat.Replace("'", "")+ @"') AS sDateSD
                            FROM (ScholarshipDetails AS sd LEFT JOIN ScholarshipMonths AS sm ON sd.ScholarshipId = sm.ScholarshipId) INNER JOIN StudentReg AS sr ON 
                            sd.StudId = sr.StudID  WHERE 1=1 AND sd.SessionId=" + Class.getSettings.s_iSessionId + sCond;

            if (IsForGrid)
            {
                sSql = @"SELECT 0 AS SrNo,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sd.ScholarshipId, sd.StudId, sd.DateSD, sd.Amount, sd.Remarks
                            ,FORMAT(sd.DateSD,'" + Class.getSettings.s_sDateFormat.Replace("'", "") + @"') AS sDateSD
                            FROM ScholarshipDetails AS sd INNER JOIN StudentReg AS sr ON 
                            sd.StudId = sr.StudID  WHERE 1=1 AND sd.SessionId=" + Class.getSettings.s_iSessionId + sCond;
            }

            dtTemp = GetData.getInfo(sSql, "ScholarShipDetails").Tables[0];
            return dtTemp;
        }

        private void bindScholarshipDetails(string sCond = "") // Binds scholarship details
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // Doubling quotes keeps a name such as O'Neil valid inside the RowFilter LIKE literal.
            sName = txtNameSearch_SD.Text.Trim().Replace("'", "''");
            if (!string.IsNullOrEmpty(sName))
                str.Append("StudentName Like '%" + sName + "%'");

            dtTemp = getScholarshipDetails(sCond, true);            
            DataView dv = dtTemp.DefaultView;
            dv.RowFilter = str.ToString();
            // SrNo is renumbered over the filtered view only. Three matching rows get 1, 2 and 3,
            // whatever their positions in the table.
            for (int i = 0; i < dv.Count; i++)
                dv[i]["SrNo"] = i + 1;
            bindingSource1.DataSource = dv;
            dgvScholarshipDetails.AutoGenerateColumns = false;
            dgvScholarshipDetails.Columns["StudentName_SD"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvScholarshipDetails.DataSource = bindingSource1;
        }

        private void setValuesForUpdate()
        {            
            // Loads the chosen scholarship's rows. The loop reads the first one and breaks,
            // because header fields repeat on every month row.
            DataTable dtEdit = getScholarshipDetails(" AND sd.ScholarshipId=" + m_ScholarshipId);
            foreach (DataRow dr in dtEdit.Rows)
            {
                btnSave_SD.Text = "Update";
                btnDelete_SD.Enabled = true;
                // The student panel is locked so that an edit cannot move the scholarship to
                // another student.
                pnlStudentScholarship.Enabled = false;
                SelectValue(cboStudentNameSD, Convert.ToInt32(dr["StudId"]));
                dtpScholarshipDate.Value = Convert.ToDateTime(dr["DateSD"]);
                // SetMonths reads m_StudId, which cboStudentNameSD_SelectedIndexChanged sets when
                // the student selection changes. It runs after the date, so this scholarship's
                // months end up green and checked.
                SetMonths(m_ScholarshipId);
                txtAmountSD.Text = dr["Amount"].ToString();
                txtRemarksSD.Text = dr["Remarks"].ToString();
                break;
            }
        }

        private void cboStudentNameSD_SelectedIndexChanged(object sender, EventArgs e)  // For filter student dtl
        {
            if (cboStudentNameSD.SelectedIndex > 0)
            {
                // SetMonths(0) shows the student's free and taken months for a new entry. Index 0
                // sets m_StudId to 0, and the grid is then filtered on StudId 0.
                m_StudId = Convert.ToInt32(cboStudentNameSD.SelectedValue);
                SetMonths(0);
            }
            else
                m_StudId = 0;
            bindScholarshipDetails(" AND sd.StudId=" + m_StudId); 
        }

        private void btnSave_SD_Click(object sender, EventArgs e)   // For save or update scholarship details
        {
            // Add permission is needed only for a fresh record. Any other case, such as an Update
            // button or a loaded scholarship id, needs Edit permission.
            if (btnSave_SD.Text == "Save" && m_ScholarshipId == 0)
            {
                if (!Class.getSettings.bIsAdd_UP)  // For user permission
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (!Class.getSettings.bIsEdit_UP)  // For user permission
            {
                Class.getSettings.Message_UserPermission("Edit");
                return;
            }
            Class.cScholarship oScholarship = new Class.cScholarship();
            if (ValidationAndSetValues(oScholarship))
                return;
            // The flag passed to ScholarshipDetails_IUD is 1 to insert and 2 to update.
            // btnDelete_SD_Click passes 3.
            int iFlag = 1;
            if (oScholarship.ScholarshipId > 0 && btnSave_SD.Text == "Update")
            {
                iFlag = 2;
                if (Class.getSettings.Message_Confirmation("Are you sure you want to update scholarship details?") == DialogResult.No)
                    return;
            }

            // The month list goes along with the record, and its checked items with Tag above 0
            // are the ones this scholarship covers.
            if (oScholarship.ScholarshipDetails_IUD(iFlag, lvFeesMonths))
            {
                clearSD();
                bindScholarshipDetails("");
            }
        }

        private void clearSD()
        {
            // Resetting the combo raises its change handler, which sets m_StudId to 0 and rebinds.
            // The ids are still cleared explicitly below.
            if (cboStudentNameSD.SelectedIndex > 0)
                cboStudentNameSD.SelectedIndex = 0;
            dtpScholarshipDate.Value = System.DateTime.Now;                        
            // The month list stays empty until a student is chosen again.
            lvFeesMonths.Items.Clear();
            txtAmountSD.Clear();
            txtRemarksSD.Clear();
            m_StudId = 0;
            m_ScholarshipId = 0;
            btnSave_SD.Text = "Save";
            btnDelete_SD.Enabled = false;
            pnlStudentScholarship.Enabled = true;            
        }

        private void btnClear_SD_Click(object sender, EventArgs e)
        {
            clearSD();            
        }

        private void btnDelete_SD_Click(object sender, EventArgs e)
        {
            if (!Class.getSettings.bIsDelete_UP)  // For user permission
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            // Deleting needs a loaded scholarship. With no id the click does nothing after the
            // permission check.
            if (m_ScholarshipId > 0)
            {
                Class.cScholarship oScholarship = new Class.cScholarship();
                oScholarship.ScholarshipId = m_ScholarshipId;
                if (Class.getSettings.Message_Confirmation("Are you sure you want to delete scholarship details?") == DialogResult.No)
                    return;
                if (oScholarship.ScholarshipDetails_IUD(3, lvFeesMonths))
                {
                    clearSD();
                    bindScholarshipDetails("");
                }
            }
        }

        private void pbSearch_SD_Click(object sender, EventArgs e)
        {
            bindScholarshipDetails("");
        }

        private void dgvScholarshipDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The id is cleared before the header check, so a double-click on a header leaves no
            // scholarship loaded.
            m_ScholarshipId = 0;
            if (e.RowIndex < 0)
                return;
            m_ScholarshipId = Convert.ToInt32(dgvScholarshipDetails.Rows[e.RowIndex].Cells["ScholarshipId"].FormattedValue);
            setValuesForUpdate();
        }

        private void lvFeesMonths_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Red items belong to other scholarships. Putting back the current value stops the
            // user from ticking or unticking them.
            if (lvFeesMonths.Items[e.Index].ForeColor == Color.Red)
                e.NewValue = e.CurrentValue;
        }

        private void lblAddDocument_Click(object sender, EventArgs e)
        {
            if (!(cboStudentName.SelectedIndex > 0))
            {
                Class.getSettings.Message_Warning("Please Select Student Name.");
                cboStudentName.Focus();
                return;
            }
            if (!(cboDocumentType.SelectedIndex > 0))
            {
                Class.getSettings.Message_Warning("Please Select Document Type.");
                cboDocumentType.Focus();
                return;
            }
            // The document type id and text are kept for the later add step, together with the
            // image bytes and size.
            iDoc_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
            sDoc_Type = cboDocumentType.Text;
            oEntity = new Class.cEntity();

            string sSize = "", sFileName = "";
            // The size argument is 300 × 1024 = 307,200. sSize and sFileName are filled by
            // AddImage.
            oEntity.AddImage(lblAddDocument, pbDocumentPreview, 300 * 1024, ref sSize, ref sFileName);

            if (pbDocumentPreview.Image != null)
            {
                // With no file name returned, the image is named after the document type text.
                if (string.IsNullOrEmpty(sFileName))
                    sImageName = sDoc_Type;
                else
                    sImageName = sFileName;
                this.bImgDoc = imageToByteArray(pbDocumentPreview.Image);
                this.sSize = sSize;
                // Add is enabled only once an image is in the preview.
                btnAdd.Enabled = true;
            }
        }
        private void label_MouseHover(object sender, EventArgs e)
        {
            // A shared handler for several labels. The sender is cast, so it must be wired only to
            // Label controls.
            Label oLbl = (Label)sender;
            oLbl.ForeColor = Color.Red;
        }
        private void label_MouseLeave(object sender, EventArgs e)
        {
            Label oLbl = (Label)sender;
            oLbl.ForeColor = Color.Blue;
        }

        private void rdbEyeSpeceY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbEyeSpeceY.Checked)
                pnlEyeSpece.Enabled = true;
            else
                pnlEyeSpece.Enabled = false;
        }

        private void rdbHandicapY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbHandicapY.Checked)
                pnlHandicap.Enabled = true;
            else
                pnlHandicap.Enabled = false;
        }

        private void chkIronTablets_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox oChkIronFoodYear = (CheckBox)sender;
            // The picker is found by naming convention: chkIronTablets maps to dtpIronTablets in
            // pnlTabletsAndAntibiotics. A checkbox without a matching picker makes the [0] index
            // throw.
            string sIronFoodYearDTP = oChkIronFoodYear.Name.Replace("chk", "dtp");
            DateTimePicker dtpIFY = (pnlTabletsAndAntibiotics.Controls.Find(sIronFoodYearDTP, true)[0] as DateTimePicker);
            if (oChkIronFoodYear.Checked)
                dtpIFY.Enabled = true;
            else
                dtpIFY.Enabled = false;
        }

        private void rdbHeartY_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton Heart = (RadioButton)sender;
            // Example: rdbHeartY becomes txtHeartY, and TrimEnd('Y') gives txtHeart, which is
            // looked up in pnlTretments. TrimEnd removes every trailing Y, not just one.
            string sHeart = Heart.Name.Replace("rdb", "txt").Trim().TrimEnd('Y');
            TextBox txh = (pnlTretments.Controls.Find(sHeart, true)[0] as TextBox);
            if (Heart.Checked)
                txh.Enabled = true;
            else
                txh.Enabled = false;
        }

        #region Newly added functions
        private int showStudentStaffSearch(ComboBox cbo)
        {
            frmStudentStaffSearch oStudStaffSearch = new frmStudentStaffSearch();
            oStudStaffSearch.m_RegType = 1; // For Student Search
            oStudStaffSearch.m_NavigationFrom = 0; // For Student Admission
            oStudStaffSearch.ShowDialog();
            oStudStaffSearch.Dispose();
            // The id picked in the search is selected in the given combo. If that leaves no
            // selection, the placeholder at index 0 is chosen.
            SelectValue(cbo, oStudStaffSearch.iRegId);
            if (cbo.SelectedIndex == -1 && cbo.Items.Count > 0)
                cbo.SelectedIndex = 0;
            return oStudStaffSearch.iRegId;
        }
        /// <summary>
        /// Opens the student search; the registered student picked there opens on an admission
        /// screen of its own, to update or delete. This screen then goes on with a new admission.
        /// </summary>
        private void pbMagn_Click(object sender, EventArgs e)
        {
            frmStudentStaffSearch oStudStaffSearch = new frmStudentStaffSearch();
            oStudStaffSearch.m_RegType = 1; // For Student Search
            oStudStaffSearch.m_NavigationFrom = 0; // For Student Admission
            oStudStaffSearch.ShowDialog();
            oStudStaffSearch.Dispose();
            if (oStudStaffSearch.iRegId == 0)
                return;
            // isreg and ID are set before the update form opens and reset after it closes, with ID
            // taken again from maxID.MaxID over StudentReg.StudID.
            isreg = true;
            ID = oStudStaffSearch.iRegId;
            frmStudentAdmission frmUpdate = new frmStudentAdmission();
            frmUpdate.isupdate = true;
            frmUpdate.ShowDialog();
            frmUpdate.Dispose();
            isreg = false;
            ID = maxID.MaxID("StudentReg", "StudID");
        }
        private void pbSearchDoucment_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudentName);
        }

        private void pbSearchTC_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudentTC);
        }

        private void pbSearchSD_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudentNameSD);
        }

        private void pbSearchSF_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudNmSpecific);
        }

        private void rdbBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbBarcode.Checked)
            {
                // Barcode cards hide the colour, layout, print-back and parameter options.
                // Unticking print-back also runs chkPrintBack_CheckedChanged, which hides
                // pnlOption.
                this.gbColor.Visible = this.gbICardLayout.Visible = this.chkPrintBack.Visible = this.gbParameters.Visible = false;
                this.rdbVertical.Checked = true;
                this.chkPrintBack.Checked = false;
            }
            else
            {
                this.gbColor.Visible = this.gbICardLayout.Visible = this.chkPrintBack.Visible = this.gbParameters.Visible = true;
            }
        }

        // For Address Autofill
        private void txtF_FName_Click(object sender, EventArgs e)
        {
            getParentDetails();
        }

        private void getParentDetails()
        {
            frmParentDetails oPD = new frmParentDetails();
            oPD.IsNavigateFrom = true;
            // The current parent id is passed in and read back after the dialog closes. 0 or less
            // means no parent was chosen.
            oPD.nvg_ParentId = m_ParentId;
            oPD.ShowDialog();
            this.m_ParentId = oPD.nvg_ParentId;
            oPD.Dispose();
            if (m_ParentId > 0)
            {
                DataTable dt = GetData.getInfo("Select * FROM ParentDetails WHERE ParentId=" + m_ParentId, "ParentDetails").Tables[0];
                // Fills the father and mother fields from the parent row, then moves focus to the
                // address.
                foreach (DataRow dr in dt.Rows)
                {
                    txtF_FName.Text = dr["F_FName"].ToString();
                    txtF_MName.Text = dr["F_MName"].ToString();
                    txtF_LName.Text = dr["F_LName"].ToString();
                    txtFMob.Text = dr["FMob"].ToString();
                    txtEMail.Text = dr["FEmail"].ToString();
                    txtM_FName.Text = dr["M_FName"].ToString();
                    txtM_MName.Text = dr["M_MName"].ToString();
                    txtM_LName.Text = dr["M_LName"].ToString();
                    txtMMob.Text = dr["MMob"].ToString();
                    txtAddress.Focus();
                }
            }
            else
            {
                // Only the name boxes are cleared here. The mobile and email boxes keep their
                // text.
                txtF_FName.Clear();
                txtF_MName.Clear();
                txtF_LName.Clear();
                txtM_FName.Clear();
                txtM_MName.Clear();
                txtM_LName.Clear();
            }
        }
        private void pbFatherName_Click(object sender, EventArgs e)
        {
            getParentDetails();
        }
        #endregion

        private void MandatoryFieldsVisibility()
        {
            bool bIsChecked = false;
            if (Class.getSettings.s_bIsMandatoryFields)
                bIsChecked = true;
            // The mandatory-field markers are shown only when the mandatory-fields setting is on.
            this.lblMiddleNameMF.Visible = this.lblLNameMF.Visible = this.lblAadharNoMF.Visible = this.lblFatherEmailMF.Visible = this.lblFatherMobileMF.Visible = bIsChecked;
        }

        private void dgvOtherFee_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Counts ticked rows in column 0 after each tick change, which
            // dgvOtherFee_CurrentCellDirtyStateChanged commits straight away.
            if (e.ColumnIndex == 0)
            {
                int nRowSelect = 0;
                for (int i = 0; i < dgvOtherFee.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvOtherFee.Rows[i].Cells[0].FormattedValue))
                        nRowSelect++;
                }
                
            }
        }

        private void dgvOtherFee_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvOtherFee.IsCurrentCellDirty)
            {
                // Committing right away makes a tick-box click raise CellValueChanged at once,
                // instead of waiting until the cell loses focus.
                dgvOtherFee.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvOtherFee_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            bool validClick = (e.RowIndex != -1 && e.ColumnIndex != -1);
            var datagridview = sender as DataGridView;
            if (datagridview.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && validClick)
            {
                if (Convert.ToBoolean(datagridview.Rows[e.RowIndex].Cells[0].FormattedValue))
                {
                    int nFreq = 0;
                    // The start month is only editable for a ticked row whose FeeFrequency parses
                    // to 2, and its drop-down opens at once. Any other value, including text that
                    // does not parse, makes the cell read-only.
                    int.TryParse(datagridview.Rows[e.RowIndex].Cells["FeeFrequency"].FormattedValue.ToString(), out nFreq);
                    if (nFreq == 2)
                    {
                        datagridview.Rows[e.RowIndex].Cells["cboStartMonthSP"].ReadOnly = false;
                        datagridview.BeginEdit(true);
                        ((ComboBox)datagridview.EditingControl).DroppedDown = true;
                    }
                    else
                        datagridview.Rows[e.RowIndex].Cells["cboStartMonthSP"].ReadOnly = true;
                }
                else
                    datagridview.Rows[e.RowIndex].Cells["cboStartMonthSP"].ReadOnly = true;
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
