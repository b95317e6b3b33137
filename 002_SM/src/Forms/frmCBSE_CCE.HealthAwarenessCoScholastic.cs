/*
 * Runs three tabs of a student assessment form: health status, self awareness, and co-scholastic
 * marks per descriptive indicator. Each tab has the same flow: pick a section to fill a student
 * grid, double-click a student to load any saved record for the current session, then save in
 * insert or update mode. After a save, the grid is recoloured so students who already have a
 * record show green. The tabs share the form fields mStudId, iSectionId and oCCE, so each clear
 * routine resets mStudId before another student is chosen. The co-scholastic tab builds its
 * indicator inputs at run time and computes an average and grade from them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Management;
using SM.Class;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Web.Services;
using System.Data.SqlClient;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {

        #region "HealthStatus Events"

        /// <summary>
        /// Checks permission, section, student and input in that order, then saves through
        /// cCBSE_CCE.CCE_HealthStatus_IU, passing mode 1 for a new record or 2 when the button
        /// caption is "Update".
        /// </summary>
        private void btnSaveHealthStatus_Click(object sender, EventArgs e)
        {
            // The button caption decides which permission applies: "Update" needs edit rights, any
            // other caption needs add rights.
            if (btnSaveHealthStatus.Text.Trim() == "Update")
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            // Index 0 of the section combo is treated as "no section" throughout this form, so
            // only an index above 0 counts as a choice.
            if (cboSectionHealthStatus.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSectionHealthStatus.Focus();
                return; 
            }
            if (dgvHealthStatus.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Students Found In This Section.", "School Magica");
                cboSectionHealthStatus.Focus();
                return;
            }
            // The student label is filled only by selecting a grid row, so an empty label means no
            // student is chosen and mStudId cannot be relied on.
            if (string.IsNullOrEmpty(lblStudentName_HS.Text))
            {
                getSettings.Message_Warning("Please select student !", "School Magica");
                return;
            }
            // This prompt appears only when every text box is blank and the blood group combo is
            // still on index 0; entering any single value skips it.
            if (string.IsNullOrEmpty(txtHeight.Text.Trim()) && string.IsNullOrEmpty(txtWeight.Text.Trim()) && string.IsNullOrEmpty(txtVisionL.Text.Trim()) && string.IsNullOrEmpty(txtVisionR.Text.Trim()) && string.IsNullOrEmpty(txtTeeth.Text.Trim()) && string.IsNullOrEmpty(txtOralHygiene.Text.Trim()) && string.IsNullOrEmpty(txtSpecificAilment.Text.Trim()) && cboBloodGroup.SelectedIndex == 0)
                if (DialogResult.No == getSettings.Message_Confirmation("You have not entered health status for the selected student. \n Do you still want to continue?", "School Magica (Confirmation)"))
                    return;


            // A fresh object is built for each save, so no values from an earlier save are carried
            // over.
            oCCE = new cCBSE_CCE();

            oCCE.Height = txtHeight.Text.Trim();
            oCCE.Weight = txtWeight.Text.Trim();
            // Blood group is assigned only for a real choice; index 0 leaves the property at
            // whatever the new object holds.
            if (cboBloodGroup.SelectedIndex > 0)
                oCCE.BloodGroup = cboBloodGroup.Text.Trim();
            oCCE.Vision_L = txtVisionL.Text.Trim();
            oCCE.Vision_R = txtVisionR.Text.Trim();
            oCCE.Teeth = txtTeeth.Text.Trim();
            oCCE.OralHygine = txtOralHygiene.Text.Trim();
            oCCE.SpecificAilment = txtSpecificAilment.Text.Trim();

            // mStudId is the shared field set when a student is picked; it is 0 after any clear.
            oCCE.StudId = mStudId;
            oCCE.SectionId = Convert.ToInt32(cboSectionHealthStatus.SelectedValue);

            // Mode 1 is used unless the caption reads "Update", which switches to mode 2 and asks
            // for one more confirmation.
            int iMode = 1;
            if (btnSaveHealthStatus.Text.Trim() == "Update")
            {
                iMode = 2;
                if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Update Records?", "School Magica (Confirmation)"))
                    return;
            }

            // The form is reset and the grid recoloured only when the save reports success, so the
            // saved student's row turns green.
            if (oCCE.CCE_HealthStatus_IU(iMode))
            {
                Clear_HealthStatus();
                changeGridColor_HealthStatus();
            }
        }

        private void btnClearHS_Click(object sender, EventArgs e)
        {
            Clear_HealthStatus();
            cboSectionHealthStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the health tab to its "Save" state and unlocks the section combo; it leaves the
        /// selected section and the grid as they are.
        /// </summary>
        private void Clear_HealthStatus()
        {
            cboSectionHealthStatus.Enabled = true;
            lblStudentName_HS.Text = "";
            txtHeight.Clear();
            txtWeight.Clear();
            cboBloodGroup.SelectedIndex = 0;
            txtVisionL.Clear();
            txtVisionR.Clear();
            txtTeeth.Clear();
            txtOralHygiene.Clear();
            txtSpecificAilment.Clear();
            btnSaveHealthStatus.Text = "Save";
            btnPrintHS.Enabled = false;
            // mStudId is shared with the other tabs, so zeroing it here also clears the student
            // choice for them.
            mStudId = 0;
        }

        private void btnCloseHS_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrintHS_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
          
        }

        /// <summary>
        /// Paints grid rows green for students who already have a health record in the current
        /// session and selected section, and white for everyone else.
        /// </summary>
        private void changeGridColor_HealthStatus()
        {
            string a = "";

            if (cboSectionHealthStatus.SelectedIndex > 0)
            {
                // The query is filtered by the logged-in session and the section, so a record from
                // another session never marks a row.
                DataSet ds = GetData.getInfo("SELECT DISTINCT StudId FROM CCE_HealthStatus WHERE  SessionId=" + SM.Class.getSettings.s_iSessionId + " AND SectionId=" + cboSectionHealthStatus.SelectedValue + "", "CCE_HealthStatus");
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    a = a + ds.Tables[0].Rows[j][0].ToString() + ",";
                }
                // Example: ids 12 and 15 build "12,15," and trimming the trailing comma leaves
                // "12,15", which splits into two ids.
                a = a.TrimEnd(new char[] { ',' }); ;
            }

            // With no section selected the list is empty, and splitting gives one empty entry that
            // the check below skips, so every row stays white.
            string[] aryStr = a.Split(new char[] { ','});
            for (int i = 0; i < dgvHealthStatus.Rows.Count; i++)
            {
                dgvHealthStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvHealthStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                // Each row is reset to white first, so a row turns green only when its own id is
                // in the list.
                int id = Convert.ToInt32(dgvHealthStatus.Rows[i].Cells["studid_HS"].FormattedValue);

                for (int j = 0; j < aryStr.Count(); j++)
                {
                    if (!string.IsNullOrEmpty(aryStr[j].ToString()))
                    {
                        // A row whose id matches any listed id turns green; more than one match
                        // gives the same result.
                        if (Convert.ToInt32(aryStr[j]) == id)
                        {
                            dgvHealthStatus.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgvHealthStatus.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }


        #endregion

        #region "SelfAwareness Events"

        /// <summary>
        /// Refreshes the suggestion lists, empties the fields, unlocks the section combo and
        /// returns the tab to "Save" mode with no student chosen.
        /// </summary>
        private void Clear_SA()
        {
            // The suggestion lists are reloaded on every clear, so text saved a moment ago appears
            // as a choice for the next student.
            fill_ComboBox_AutoComplete_SA();
            cboSection_SA.Enabled = true;
            lblStudName_SA.Text = "";
            cboGoals_SA.Text = "";
            cboStrength_SA.Text = "";
            cboInterest_Hobbies_SA.Text = "";
            cboResponsibilities_Achievements_SA.Text = "";            
            btnSaveSA.Text = "Save";
            btnPrintSA.Enabled = false;
            mStudId = 0;
        }
      
        /// <summary>
        /// Fills each self-awareness combo with the distinct values already stored in its column,
        /// sorted, so users can pick wording used before.
        /// </summary>
        private void fill_ComboBox_AutoComplete_SA()
        {

            GetData.Fillcombo_Distinct(cboGoals_SA, "SELECT DISTINCT Goals FROM CCE_SelfAwareness ORDER BY Goals", "Goals", "", false);
            GetData.Fillcombo_Distinct(cboStrength_SA, "SELECT DISTINCT Strength FROM CCE_SelfAwareness ORDER BY Strength", "Strength", "", false);
            GetData.Fillcombo_Distinct(cboInterest_Hobbies_SA, "SELECT DISTINCT Interest_Hobbies FROM CCE_SelfAwareness ORDER BY Interest_Hobbies", "Interest_Hobbies", "", false);
            GetData.Fillcombo_Distinct(cboResponsibilities_Achievements_SA, "SELECT DISTINCT Responsibilities_Achievements FROM CCE_SelfAwareness ORDER BY Responsibilities_Achievements", "Responsibilities_Achievements", "", false);
        }

        /// <summary>
        /// Stores the chosen section in the shared iSectionId, or 0 when index 0 is chosen, then
        /// reloads the student grid and recolours it.
        /// </summary>
        private void cboSection_SA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSection_SA.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection_SA.SelectedValue);
                // The group box caption shows the section name followed by a hint that rows are
                // edited by double-clicking.
                gbSA.Text = cboSection_SA.Text + "(Double Click To Add Or Modify)";
            }
            else
            {
                iSectionId = 0;
                gbSA.Text = "";
            }
            // The grid is rebuilt before it is recoloured, because the colouring walks the rows
            // the grid holds at that moment.
            SetStudentGrid(dgvSelfAwareness, iSectionId);
            changeGridColor_SelfAwareness();

        }

        /// <summary>
        /// Loads the clicked student's saved self-awareness entry for the current session, if there
        /// is one, and switches the tab to update mode.
        /// </summary>
        private void dgvSelfAwarness_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first zeroes mStudId, so a click on the header row, where RowIndex is -1,
            // leaves no student selected.
            Clear_SA();
            if (e.RowIndex >= 0)
            {
                mStudId = Convert.ToInt32(dgvSelfAwareness.Rows[e.RowIndex].Cells["studid_SA"].FormattedValue);
                lblStudName_SA.Text = dgvSelfAwareness.Rows[e.RowIndex].Cells["studname_SA"].FormattedValue.ToString();
            }
            // The lookup is by student and session only; the section does not narrow it.
            DataSet ds = GetData.getInfo("SELECT * FROM CCE_SelfAwareness WHERE StudID=" + mStudId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId, "SelfAwarness");
            // Only the first returned row is read, and locking the section combo keeps the section
            // fixed while an existing record is edited.
            if (ds.Tables[0].Rows.Count > 0)
            {
                cboSection_SA.Enabled = false;
                btnPrintSA.Enabled = true;
                btnSaveSA.Text = "Update";
                cboGoals_SA.Text = ds.Tables[0].Rows[0]["Goals"].ToString();
                cboStrength_SA.Text = ds.Tables[0].Rows[0]["Strength"].ToString();
                cboInterest_Hobbies_SA.Text = ds.Tables[0].Rows[0]["Interest_Hobbies"].ToString();
                cboResponsibilities_Achievements_SA.Text = ds.Tables[0].Rows[0]["Responsibilities_Achievements"].ToString();
            }
        }

        /// <summary>
        /// Follows the same permission, section, student and confirm steps as the health save, then
        /// calls CCE_SelfAwareness_IU with mode 1 or 2.
        /// </summary>
        private void btnSaveSA_Click(object sender, EventArgs e)
        {
            if (btnSaveSA.Text.Trim() == "Update")
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            // Section and grid checks come before the student check, so an empty section is
            // reported first.
            if (cboSection_SA.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection_SA.Focus();
                return; 
            }
            if (dgvSelfAwareness.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Students Found In This Section.", "School Magica");
                cboSection_SA.Focus();
                return;
            }
            if (string.IsNullOrEmpty(lblStudName_SA.Text))
            {
                getSettings.Message_Warning("Please select student !", "School Magica");
                return;
            }
            oCCE = new cCBSE_CCE();
            oCCE.Goals = cboGoals_SA.Text.Trim();
            oCCE.Strength = cboStrength_SA.Text.Trim();
            oCCE.InterestHobbies = cboInterest_Hobbies_SA.Text.Trim();
            oCCE.ResposibilitiesAchievements = cboResponsibilities_Achievements_SA.Text.Trim();
            oCCE.StudId = mStudId;
            oCCE.SectionId = Convert.ToInt32(cboSection_SA.SelectedValue);

            int iMode = 1;
            // Here the empty check runs on the trimmed values already copied into oCCE, so fields
            // holding only spaces also count as empty.
            if (string.IsNullOrEmpty(oCCE.Goals) && string.IsNullOrEmpty(oCCE.Strength) && string.IsNullOrEmpty(oCCE.InterestHobbies) && string.IsNullOrEmpty(oCCE.ResposibilitiesAchievements))
                if (DialogResult.No == getSettings.Message_Confirmation(" You have not entered self awareness Details for the selected student, \n Do you still want to continue?", "School Magica (Confirmation)"))
                    return;
            // Mode 2 is used only for the "Update" caption, which a double-click on a student with
            // a saved record sets.
            if (btnSaveSA.Text.Trim() == "Update")
            {
                iMode = 2;
                if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Update Records?", "School Magica (Confirmation)"))
                    return;
            }

            // After a successful save, the clear reloads the suggestions and the recolour turns
            // the student's row green.
            if (oCCE.CCE_SelfAwareness_IU(iMode))
            {
                Clear_SA();
                changeGridColor_SelfAwareness();
            }
        }

        private void btnClearSA_Click(object sender, EventArgs e)
        {
            Clear_SA();
            cboSection_SA.SelectedIndex = 0;
        }

        private void btnCloseSA_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrintSA_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
        }

        /// <summary>
        /// Same colouring as the health grid, but based on students who have a self-awareness
        /// record in the current session and section.
        /// </summary>
        private void changeGridColor_SelfAwareness()
        {
            string a = "";

            if (cboSection_SA.SelectedIndex > 0)
            {
                // Students are listed once each thanks to DISTINCT, though a repeated id would
                // give the same colour anyway.
                DataSet ds = GetData.getInfo("SELECT DISTINCT StudId FROM CCE_SelfAwareness WHERE  SessionId=" + SM.Class.getSettings.s_iSessionId + " AND SectionId=" + cboSection_SA.SelectedValue + "", "CCE_SelfAwareness");
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    a = a + ds.Tables[0].Rows[j][0].ToString() + ",";
                }
                a = a.TrimEnd(new char[] { ',' }); ;
            }

            string[] aryStr = a.Split(new char[] { ',' });
            for (int i = 0; i < dgvSelfAwareness.Rows.Count; i++)
            {
                dgvSelfAwareness.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvSelfAwareness.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                int id = Convert.ToInt32(dgvSelfAwareness.Rows[i].Cells["studid_SA"].FormattedValue);

                for (int j = 0; j < aryStr.Count(); j++)
                {
                    if (!string.IsNullOrEmpty(aryStr[j].ToString()))
                    {
                        if (Convert.ToInt32(aryStr[j]) == id)
                        {
                            dgvSelfAwareness.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgvSelfAwareness.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        #endregion

        #region "Tooltip"
        /// <summary>
        /// Shared hover handler for combo boxes that shows the combo's full current text in a
        /// balloon tooltip, so long entries can be read when the box is too narrow.
        /// </summary>
        public void showTooltip_MouseHover(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            // The sender is cast to ComboBox, so this handler must only be attached to combo
            // boxes.
            cboToolTip.UseFading = true;
            cboToolTip.UseAnimation = true;
            cboToolTip.IsBalloon = true;
            cboToolTip.ShowAlways = true;
            // Delays are in milliseconds: the tip stays up for 5 seconds and appears after 1
            // second of hovering.
            cboToolTip.AutoPopDelay = 5000;
            cboToolTip.InitialDelay = 1000;
            cboToolTip.ReshowDelay = 0;
            cboToolTip.SetToolTip(cbo, cbo.Text.ToString());
        }
        #endregion

        #region "2A : CO-SCHOLASTIC Events"

        /// <summary>
        /// Prepares the co-scholastic tab by filling the section and category combos and setting a
        /// 9-point font for the header and rows of dgv2A.
        /// </summary>
        private void CS_2A_Load()
        {
            GetSections(cboSection_2A);
            GetCoScholastic(cboCoScholastic);
            dgv2A.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            dgv2A.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, FontStyle.Regular);
        }
        
        /// <summary>
        /// Fills the given combo with the active sub-categories (Status=0) of the selected
        /// co-scholastic code, enabling cbo2A only when a code is chosen.
        /// </summary>
        private void GetSubCategory(ComboBox cbo)
        {
            string iDI_Code = "";
            lblPhase.Text = "Component :";
            lblNote.Visible = false;
            txtOnReports.Clear();
            if (cboCoScholastic.SelectedIndex > 0)
            {
                iDI_Code = cboCoScholastic.SelectedValue.ToString();
                lblPhase.Text = "( " + iDI_Code + " ) : " + cboCoScholastic.Text;
                // Single quotes are doubled because the code is placed inside a quoted SQL
                // literal.
                iDI_Code = iDI_Code.Replace("'", "''");
                // For code 2D the category text is spliced into the literal, so the filter becomes
                // DI_Code='2D' AND DI_Category='...', narrowing to the chosen category under that
                // code.
                if(iDI_Code=="2D")
                    iDI_Code = iDI_Code +"' AND DI_Category='" + cboCoScholastic.Text.Trim().Replace("'", "''");
                cbo2A.Enabled = true;
            }
            else
            {
                if (cbo2A.SelectedIndex > 0)
                    cbo2A.SelectedIndex = 0;
                // Resetting cbo2A to index 0 before disabling it also runs its change handler,
                // which empties the indicator panel.
                cbo2A.Enabled = false;
            }

            // The combo is refilled on every call, whether or not a code is selected.
            GetData.Fillcombo_Distinct(cbo, "SELECT Scholastic_Id,DI_SubCategory FROM Scholastic_Category WHERE  DI_Code='" + iDI_Code + "' AND Status=0", "DI_SubCategory", "Scholastic_Id", true);

        }

        /// <summary>
        /// Fills the combo with the distinct category and code pairs, showing DI_Category and
        /// keeping DI_Code as the value, ordered by code.
        /// </summary>
        private void GetCoScholastic(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT DISTINCT DI_Category,DI_Code FROM Scholastic_Category ORDER BY DI_Code", "DI_Category", "DI_Code", true);
        }

        /// <summary>
        /// Changing the section drops the chosen student and sub-category, enables or locks the
        /// category combo, and reloads the student grid.
        /// </summary>
        private void cboSection_2A_SelectedIndexChanged(object sender, EventArgs e)
        {
            mStudId = 0;
            lblStudName_2A.Text = "";
            // Setting cbo2A back to index 0 runs its change handler, which clears the indicator
            // panel and recolours the grid.
            if (cbo2A.SelectedIndex > 0)
                cbo2A.SelectedIndex = 0;
            if (cboSection_2A.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection_2A.SelectedValue);
                gb2A.Text = cboSection_2A.Text + "(Double Click To Add Or Modify)";
                cboCoScholastic.Enabled = true;
            }
            else
            {
                iSectionId = 0;
                gb2A.Text = "";
                // The category combo is reset and disabled only when it holds a selection index; a
                // combo with no items is left alone.
                if (cboCoScholastic.SelectedIndex >= 0)
                {
                    cboCoScholastic.SelectedIndex = 0;
                    cboCoScholastic.Enabled = false;
                }
            }
            SetStudentGrid(dgv2A, iSectionId);
        }

        /// <summary>
        /// Rebuilds the indicator panel from the rows in ds: one label holding the indicator text
        /// and one numeric box for its 0 to 5 mark per row, followed by Average and Grade
        /// read-outs.
        /// </summary>
        private void Create_DI_Structure(DataSet ds)
        {
            // The old controls and the report statement are cleared first, so indicators from an
            // earlier sub-category never remain.
            alTxtInst.Clear();
            pnlStructure_2A.Controls.Clear();
            txtOnReports.Clear();
            int iRows = ds.Tables[0].Rows.Count;
            int i = 0;
            
            //Heading lblDI
            Label lblHeadDI = new Label();
            lblHeadDI.Location = new System.Drawing.Point(1, 0);
            lblHeadDI.Name = "lblDI";
            lblHeadDI.Size = new System.Drawing.Size(370, 28);
            lblHeadDI.Text = "Descriptive Indicators";
            lblHeadDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            pnlStructure_2A.Controls.Add(lblHeadDI);
            
            //Heading lblMarks
            Label lblHeadMarks = new Label();
            lblHeadMarks.Location = new System.Drawing.Point(455, 0);
            lblHeadMarks.Name = "lblMarks";
            lblHeadMarks.Size = new System.Drawing.Size( 50,28);
            lblHeadMarks.Text = "Marks\n  [0-5]";
            lblHeadMarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            pnlStructure_2A.Controls.Add(lblHeadMarks);


            // Row i sits at y = i*32 below the headings. Example: three indicators go at y 32, 64
            // and 96, and the average and grade rows follow at 131 and 156.
            for (i = 1; i <= iRows; i++)
            {
                Label lblDI = new Label();
                lblDI.Location = new System.Drawing.Point(1, i*32);
                lblDI.Name = "lblDI"+i.ToString();
                lblDI.Size = new System.Drawing.Size(455, 30);
                lblDI.BorderStyle = BorderStyle.None;
                // Both the label and the mark box carry the DI_Id in Tag; setValuesOfDI and
                // Calculate_AvgMarks_Grade use the box's Tag to match saved marks.
                lblDI.Tag = ds.Tables[0].Rows[i - 1]["DI_Id"].ToString();
                lblDI.Text = ds.Tables[0].Rows[i - 1]["DI_Text"].ToString();
                lblDI.BackColor = Color.WhiteSmoke;
                pnlStructure_2A.Controls.Add(lblDI);

                SM.UserComponents.ClsNumbers txtMarks = new SM.UserComponents.ClsNumbers();
                // The mark box is offset 5 pixels down to sit in the middle of its 30-pixel label,
                // and its TabIndex follows the row order.
                txtMarks.Location = new System.Drawing.Point(460, i*32+5);
                txtMarks.Name = "txtMarks" + i.ToString();
                txtMarks.Tag = ds.Tables[0].Rows[i - 1]["DI_Id"].ToString();
                txtMarks.Size = new System.Drawing.Size(32, 20);
                txtMarks.TabIndex = i+2;
                txtMarks.MaxLength = 5;
                txtMarks.Leave += new EventHandler(tb_Leave);
                pnlStructure_2A.Controls.Add(txtMarks);

                // The average and grade read-outs are added only once, after the last indicator.
                // Calculate_AvgMarks_Grade and Clear_Marks_2A find them by the names txtAvgM and
                // txtGrade.
                if (iRows == i)
                {
                    //Average lblAvgM
                    Label lblAvgM = new Label();
                    lblAvgM.Location = new System.Drawing.Point(55, i * 32 + 35);
                    lblAvgM.Name = "lblAvgM";
                    lblAvgM.Size = new System.Drawing.Size(400, 20);
                    lblAvgM.Text = "Average Points";
                    lblAvgM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    lblAvgM.RightToLeft = RightToLeft.Yes;
                    pnlStructure_2A.Controls.Add(lblAvgM);

                    //Average txtAvgM
                    Label txtAvgM = new Label();
                    txtAvgM.Location = new System.Drawing.Point(460, i * 32 + 35);
                    txtAvgM.Name = "txtAvgM";
                    txtAvgM.Size = new System.Drawing.Size(32, 20);
                    txtAvgM.BorderStyle = BorderStyle.FixedSingle;
                    txtAvgM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    pnlStructure_2A.Controls.Add(txtAvgM);

                    //GRADE Average lblDI
                    Label lblGrade = new Label();
                    lblGrade.Location = new System.Drawing.Point(55, i * 32 + 60);
                    lblGrade.Name = "lblDI";
                    lblGrade.Size = new System.Drawing.Size(400, 20);
                    lblGrade.Text = "Grade";
                    lblGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    lblGrade.RightToLeft = RightToLeft.Yes;
                    pnlStructure_2A.Controls.Add(lblGrade);

                    //GRADE Average txtGrade
                    Label txtGrade = new Label();
                    txtGrade.Location = new System.Drawing.Point(460, i * 32 + 60);
                    txtGrade.Name = "txtGrade";
                    txtGrade.Size = new System.Drawing.Size(32, 20);
                    txtGrade.BorderStyle = BorderStyle.FixedSingle;
                    txtGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    pnlStructure_2A.Controls.Add(txtGrade);
                }
            }

            // The two heading labels are always added, so this always loads the saved marks for
            // the current student into the new boxes.
            if (pnlStructure_2A.Controls.Count > 0)
                setValuesOfDI();
        }
        
        /// <summary>
        /// Loads the descriptive indicators of the chosen sub-category and rebuilds the panel, or
        /// empties the panel for index 0, then recolours the grid and updates the group caption.
        /// </summary>
        private void cbo2A_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo2A.SelectedIndex > 0)
            {
                // The selected value of cbo2A is the Scholastic_Id, as filled by GetSubCategory.
                DataSet ds = GetData.getInfo("SELECT DI_Text,DI_ID From Scholastic_Details WHERE Scholastic_Id=" + cbo2A.SelectedValue + "", "Scholastic_Details");
                Create_DI_Structure(ds);
            }
            else
                pnlStructure_2A.Controls.Clear();
            changeGridColor_CoScholastic();
            gbStructure_2A.Text = cbo2A.Text;
        }

        /// <summary>
        /// Marks a student green when they have any co-scholastic marks for the selected
        /// sub-category in the current session and section.
        /// </summary>
        private void changeGridColor_CoScholastic()
        {
            string a = "";

            if (cbo2A.SelectedIndex > 0)
            {
                // The filter includes the sub-category, so the colours change whenever cbo2A
                // changes, even within the same section.
                DataSet ds = GetData.getInfo("SELECT DISTINCT StudId FROM CCE_CoScholastic WHERE  SessionId=" + SM.Class.getSettings.s_iSessionId + " AND Scholastic_Id=" + cbo2A.SelectedValue + " AND SectionId=" + cboSection_2A.SelectedValue + "", "CCE_CoScholastic");
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    a = a + ds.Tables[0].Rows[j][0].ToString() + ",";
                }
                a = a.TrimEnd(new char[] { ',' }); ;
            }

            string[] aryStr = a.Split(new char[] { ','});
            for (int i = 0; i < dgv2A.Rows.Count; i++)
            {
                dgv2A.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgv2A.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                int id = Convert.ToInt32(dgv2A.Rows[i].Cells["studid_2A"].FormattedValue);

                for (int j = 0; j < aryStr.Count(); j++)
                {
                    if (!string.IsNullOrEmpty(aryStr[j].ToString()))
                    {
                        if (Convert.ToInt32(aryStr[j]) == id)
                        {
                            dgv2A.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgv2A.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the panel's marks, then loads the clicked student's saved marks for the current
        /// sub-category.
        /// </summary>
        private void dgv2A_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Clear_Marks_2A();
            if (e.RowIndex >= 0)
            {
                mStudId = Convert.ToInt32(dgv2A.Rows[e.RowIndex].Cells["studid_2A"].FormattedValue);
                lblStudName_2A.Text = dgv2A.Rows[e.RowIndex].Cells["studname_2A"].FormattedValue.ToString();
            }
            // A header-row click leaves mStudId as it was, since Clear_Marks_2A does not reset it,
            // so the previous student's marks are loaded again.
            setValuesOfDI();
        }

        /// <summary>
        /// Puts the tab in "Save" mode, then fills the mark boxes and report statement from the
        /// saved rows of mStudId for the current session, section and sub-category, and recomputes
        /// the average and grade.
        /// </summary>
        private void setValuesOfDI()
        {
            btnPrint_2A.Enabled = false;
            btnSave_2A.Text = "Save";
            if (cboSection_2A.SelectedIndex > 0)
            {
                if (cbo2A.SelectedIndex > 0)
                {
                    DataSet ds = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + " AND Scholastic_Id=" + cbo2A.SelectedValue + " AND SectionId="+cboSection_2A.SelectedValue, "CCE_CoScholastic");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        btnPrint_2A.Enabled = true;
                        btnSave_2A.Text = "Update";

                        foreach (Control c in pnlStructure_2A.Controls)
                        {
                            int DI_Id = 0;
                            // Mark boxes are recognised by the full name of their type, so a
                            // different input control in the panel would be skipped.
                            if (c.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                            {
                                if (!string.IsNullOrEmpty(c.Tag.ToString()))
                                    DI_Id = Convert.ToInt32(c.Tag);
                                // Each box's DI_Id picks its row from the loaded table; a box with
                                // no saved row keeps its current text.
                                DataRow[] dr = ds.Tables[0].Select("DI_Id=" + DI_Id + "");
                                if (dr.Length > 0)
                                    c.Text = dr[0]["Marks"].ToString();
                            }
                        }

                        // The report statement comes from the first saved row of this
                        // sub-category.
                        txtOnReports.Text = ds.Tables[0].Rows[0]["OnReports"].ToString();
                    }

                    //Value Unified
                    lblNote.Visible = false;
                    // For these two categories the report statement is shared by every
                    // sub-category under the same code, so it is looked up across all of them.
                    if (cboCoScholastic.Text == "Values")
                    {
                        lblNote.Visible = true;
                        lblNote.Refresh();
                        lblNote.Text = "On Reports Statement Common for Co-Scholastic  2D : Values(2) For A Student.";
                        // Of the student's rows under code 2D and category Values, the first with
                        // a non-empty statement replaces the text loaded above.
                        DataSet ds1 = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + " AND Scholastic_Id IN (SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2D' AND DI_Category='Values' ) AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] dr1 = ds1.Tables[0].Select("OnReports <> ''");
                            if (dr1.Length > 0)
                                txtOnReports.Text = dr1[0]["OnReports"].ToString();
                        }
                    }
                    //Visual And Performing Arts
                    else if (cboCoScholastic.Text == "Visual And Performing Arts")
                    {
                        lblNote.Visible = true;
                        lblNote.Refresh();
                        lblNote.Text = "On Reports Statement Common for Visual And Performing Arts (2C) For A Student.";
                        DataSet ds1 = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + " AND Scholastic_Id IN (SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2C' AND DI_Category='Visual And Performing Arts' ) AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] dr1 = ds1.Tables[0].Select("OnReports <> ''");
                            if (dr1.Length > 0)
                                txtOnReports.Text = dr1[0]["OnReports"].ToString();
                        }
                    }
                    // Runs even when nothing is saved, so the read-outs reflect whatever the boxes
                    // hold.
                    Calculate_AvgMarks_Grade();
                }
            }
        }


        /// <summary>
        /// Blanks every mark box, the average and grade read-outs, and the report statement,
        /// leaving the panel layout in place.
        /// </summary>
        private void Clear_Marks_2A()
        {
            foreach (Control c in pnlStructure_2A.Controls)
            {
                if (c.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                    c.Text = "";
                if (c.GetType().ToString().Equals("System.Windows.Forms.Label"))
                {
                    if (c.Name == "txtAvgM" || c.Name == "txtGrade")
                        c.Text = "";
                }
            }
            txtOnReports.Clear();
        }

        /// <summary>
        /// Resets the co-scholastic tab to "Save" mode with no student. Setting the section to
        /// index 0 runs its change handler, which clears the grid and the sub-category.
        /// </summary>
        private void Clear_2A()
        {
            cboSection_2A.Enabled = true;
            lblStudName_2A.Text = "";
            if (cboSection_2A.SelectedIndex > 0)
                cboSection_2A.SelectedIndex = 0;
            btnSave_2A.Text = "Save";
            btnPrint_2A.Enabled = false;
        }


        /// <summary>
        /// Averages the marks in all mark boxes, with a blank box counted as 0, then shows the
        /// average and maps it to a letter grade in sGrade.
        /// </summary>
        private void Calculate_AvgMarks_Grade()
        {
            int cnt = 0;
            float sum = 0;
            sGrade = "";
            fAvgMarks = 0;
            foreach (Control c in pnlStructure_2A.Controls)
            {
                int DI_Id = 0;
                float Marks = 0;
                // Each mark box adds to both the sum and the count. Example: marks 4, 5 and blank
                // give sum 9, count 3 and average 3.
                if (c.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                {
                    if (!string.IsNullOrEmpty(c.Tag.ToString()))
                        DI_Id = Convert.ToInt32(c.Tag);
                    if (!string.IsNullOrEmpty(c.Text.ToString()))
                        Marks = Convert.ToSingle(c.Text);
                    sum = sum + Marks;
                    cnt = cnt + 1;
                }
            }
            fAvgMarks = sum / cnt;
            if (cnt > 0)
            {
                pnlStructure_2A.Controls["txtAvgM"].Text = fAvgMarks.ToString();
                // Bands are A 4.1 to 5, B 3.1 to 4, C 2.1 to 3, D 1.1 to 2 and E 0.1 to 1. An
                // average of 3 gives C, while an average that falls between bands, such as 4.05,
                // or an average of 0 leaves the grade empty.
                if (fAvgMarks >= Convert.ToSingle(4.1) && fAvgMarks <= Convert.ToSingle(5)) sGrade = "A";
                else if (fAvgMarks >= Convert.ToSingle(3.1) && fAvgMarks <= Convert.ToSingle(4)) sGrade = "B";
                else if (fAvgMarks >= Convert.ToSingle(2.1) && fAvgMarks <= Convert.ToSingle(3)) sGrade = "C";
                else if (fAvgMarks >= Convert.ToSingle(1.1) && fAvgMarks <= Convert.ToSingle(2)) sGrade = "D";
                else if (fAvgMarks >= Convert.ToSingle(0.1) && fAvgMarks <= Convert.ToSingle(1)) sGrade = "E";
                // The grade label is found by its name txtGrade, which Create_DI_Structure gives
                // it.
                pnlStructure_2A.Controls["txtGrade"].Text = sGrade;
            }
        }
        #endregion

    }
}
