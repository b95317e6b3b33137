/*
 * Provides the event handlers and helpers for four panels of the class setup form, working against
 * the database through GetData, cEntity and cClass. The class panel reorders classes and writes
 * each class's list position back as its SortingOrder in one bulk batch. The subject panel adds
 * one subject to many checked classes, and the class-and-section panel builds class names from a
 * prefix plus a default or database list and pairs them with the checked section letters. The
 * syllabus panel edits a chapter and its topic grid, with m_ChapterId and the save button text
 * deciding between insert, update and delete. Fields such as dicc, dtTemp and m_ChapterId are
 * shared between these methods, so each method fills them before the next one reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using System.Text;

namespace SM.Forms
{
    public partial class frmClass : Form
    {
        #region Class Section
        /// <summary>
        /// Loads every class ordered by SortingOrder into dtClassSortOrder and shows only the names
        /// in the list box; btnSetOrder_Click later maps the list text back to ClassId through this
        /// same table, so the two must stay in step.
        /// </summary>
        private void bindClassList()
        {
            string sQry = "SELECT ClassId,Name,SortingOrder FROM Class ORDER BY SortingOrder";
            dtClassSortOrder = GetData.getInfo(sQry, "Class").Tables[0];
            lstbxClass.Items.Clear();
            foreach (DataRow dr in dtClassSortOrder.Rows)
            {
                lstbxClass.Items.Add(dr["Name"].ToString());
            }
        }
        /// <summary>
        /// The link's Tag holds the panel state as the text "Close" or "Open", so Tag must already
        /// hold a value before the first click; opening the panel reloads the class list from the
        /// database.
        /// </summary>
        private void lnkSetOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkSetOrder.Tag.ToString() == "Close")
            {
                pnlSetOrderClass.Visible = true;
                bindClassList();
                lnkSetOrder.Tag = "Open";
            }
            else
            {
                pnlSetOrderClass.Visible = false;
                lnkSetOrder.Tag = "Close";
            }
        }
        /// <summary>
        /// Each class gets its position in the list box as its new SortingOrder; for example, if
        /// the list reads "LKG", "Nursery", then LKG gets 0 and Nursery gets 1.
        /// </summary>
        private void btnSetOrder_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            // Nothing happens unless the panel was opened at least once, because only
            // bindClassList fills dtClassSortOrder.
            if (dtClassSortOrder != null)
            {
                if (dtClassSortOrder.Rows.Count > 0)
                {
                    if (getSettings.Message_Confirmation("Are you want to change sort order of classes?", "School Magica (Confirmation)") == DialogResult.No) return;
                    cEntity clsEntity = new cEntity();
                    string sQry = "";

                    clsEntity.dtQuery = new DataTable();
                    // Items are matched back to rows by name, not by position, so each row whose
                    // Name equals an item's text gets one UPDATE that uses that item's index.
                    for (int i = 0; i < lstbxClass.Items.Count; i++)
                    {
                        sQry = "";
                        foreach (DataRow dr in dtClassSortOrder.Rows)
                        {
                            if (lstbxClass.Items[i].Equals(dr["Name"].ToString()))
                            {
                                sQry = "UPDATE [Class] SET SortingOrder=" + i + " WHERE ClassId=" + dr["ClassId"].ToString() + "";
                                clsEntity.InsertIntoDataTable(clsEntity.dtQuery, clsEntity.drQuery, sQry);
                            }
                        }
                    }

                    // All UPDATE statements are gathered in dtQuery first and run together by
                    // ExecuteBulkQueries; the panel closes and the Tag resets only when that call
                    // returns true.
                    if (clsEntity.ExecuteBulkQueries(clsEntity.dtQuery))
                    {
                        getSettings.Message_Success_Info("Sorting Order Updated Successfully", "School Magica");
                        pnlSetOrderClass.Visible = false;
                        lnkSetOrder.Tag = "Close";
                        clearClass();
                    }
                    else getSettings.Message_Error("Error in Sorting Order.", "School Magica");
                }
            }
        }

        #endregion
        #region Subject Section
        /// <summary>
        /// Checks the fields in order (class, name, periods) and stops at the first one that fails,
        /// showing one warning and moving focus there; true means the form may be saved.
        /// </summary>
        bool RequiredFieldsubjectMCS()
        {
            bool strRequired = true;

            if (lstClassesMCS.CheckedItems.Count == 0)
            {
                strRequired = false;
                getSettings.Message_Warning("Please Select Class.", "School Magica");
                lstClassesMCS.Focus();
                return strRequired;
            }

            if (txtSubjectNameMCS.Text.Trim() == "")
            {
                strRequired = false;
                getSettings.Message_Warning("Enter subject name.", "School Magica");
                txtSubjectNameMCS.Focus();
                return strRequired;
            }

            // A blank period count is written back as "0", so it then fails the zero check below
            // and is treated as missing rather than skipped.
            if (string.IsNullOrEmpty(txtNoOfPeriodsMCS.Text.Trim())) txtNoOfPeriodsMCS.Text = "0";
            if (Convert.ToInt32(txtNoOfPeriodsMCS.Text) == 0)
            {
                strRequired = false;
                getSettings.Message_Warning("No Of Periods Required.", "School Magica");
                txtNoOfPeriodsMCS.Focus();
                return strRequired;
            }

            return strRequired;
        }

        /// <summary>
        /// Unlike the class-and-section save, field validation runs before the Add permission check
        /// here.
        /// </summary>
        private void btnSaveMCS_Click(object sender, EventArgs e)
        {
            oClass = new cClass();
            bool bRetVal = false;
            if (!RequiredFieldsubjectMCS()) return;

            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }

            string sClasses = "";
            // Each checked class is screened on its own, and a class is dropped quietly when the
            // name already exists in it, when IsSubjectCountMoreThanMaxValue returns true, or when
            // a non-blank subject code already exists in it.
            foreach (ListViewItem lv in lstClassesMCS.CheckedItems)
            {
                // The item's Name holds the ClassId, as set in PopListView.
                int iClassId = Convert.ToInt32(lv.Name);
                if (!GetData.IsAlreadyExist("Name", "Subject", " Name='" + txtSubjectNameMCS.Text.Trim().Replace("'", "''") + "' AND  ClassId =" + iClassId + ""))
                {
                    if (!IsSubjectCountMoreThanMaxValue(false, iClassId, false))
                    {
                        if (!string.IsNullOrEmpty(txtSubjectCodeMCS.Text.Trim()))
                        {
                            if (GetData.IsAlreadyExist("Name", "Subject", " SubCode='" + txtSubjectCodeMCS.Text.Trim().Replace("'", "''") + "' AND ClassId =" + iClassId + ""))
                            {
                                continue;
                            }
                        }
                        // Accepted ids build up as "3,7,"; the trailing comma is removed before
                        // the list is passed to Subject_Details_I.
                        sClasses += iClassId.ToString() + ",";
                    }
                }

            }
            // One combined warning covers every reason for rejection, because the loop does not
            // record why each class was skipped.
            if (string.IsNullOrEmpty(sClasses))
            {
                getSettings.Message_Warning("Subjects can not be added to class reason may be duplicate Name, duplicate subject code or subjects reached max. limit.", "School Magica");
                txtSubjectNameMCS.Focus();
            }
            else
            {
                oClass.SubjectName = txtSubjectNameMCS.Text.Trim();
                // Index 0 of the group combo is taken as "no group", so GroupId is set only for a
                // real selection.
                if (cboSubjectGroupMCS.SelectedIndex > 0) oClass.GroupId = Convert.ToInt32(cboSubjectGroupMCS.SelectedValue);

                // Optional is stored as -1 for checked and 0 for unchecked, while the other three
                // flags use bool.
                if (chkOptionalMCS.Checked) oClass.Optional = -1;
                else oClass.Optional = 0;

                oClass.SubCode = txtSubjectCodeMCS.Text.Trim();
                oClass.NoOfPeriods = Convert.ToInt32(txtNoOfPeriodsMCS.Text);
                if (chkGradingMCS.Checked) oClass.isGrading = true;
                else oClass.isGrading = false;
                if (chkSequentialPeriodMCS.Checked) oClass.IsSequantialPeriod = true;
                else oClass.IsSequantialPeriod = false;
                if (chkCommonMCS.Checked) oClass.IsCommon = true;
                else oClass.IsCommon = false;

                // The same subject settings are inserted for every accepted class in one call; the
                // form is reset only if the call returns true.
                bRetVal = oClass.Subject_Details_I(sClasses.Trim().TrimEnd(','));

                if (bRetVal)
                {
                    clearMCS();
                }
            }
        }

        /// <summary>
        /// Rebuilds the checkable class list in SortingOrder, storing ClassId in each item's Name
        /// and the class name in its Text, so all earlier check marks are lost.
        /// </summary>
        private void PopListView()
        {
            lstClassesMCS.Items.Clear();
            ListViewItem itm;
            DataSet getAllClasses = new DataSet();

            DataSet dsSubject = new DataSet();
            getAllClasses = GetData.getInfo("select * from Class ORDER BY SortingOrder", "Class");

            int i = 0;
            if (getAllClasses.Tables.Count != 0)
            {
                while (i < getAllClasses.Tables[0].Rows.Count)
                {
                    itm = new ListViewItem();
                    itm.Name = getAllClasses.Tables[0].Rows[i]["ClassId"].ToString();
                    itm.Text = getAllClasses.Tables[0].Rows[i]["Name"].ToString();
                    lstClassesMCS.Items.Add(itm);

                    i++;
                }
            }
        }

        /// <summary>
        /// Resets the subject panel; PopListView rebuilds the class list, so it also unchecks every
        /// class.
        /// </summary>
        private void clearMCS()
        {
            PopListView();
            if (cboSubjectGroupMCS.SelectedIndex > 0) cboSubjectGroupMCS.SelectedIndex = 0;
            txtSubjectNameMCS.Clear();
            txtSubjectCodeMCS.Clear();
            txtNoOfPeriodsMCS.Clear();
            chkSequentialPeriodMCS.Checked = false;
            chkGradingMCS.Checked = false;
            chkOptionalMCS.Checked = false;
            chkAllMCS.Checked = false;
            chkCommonMCS.Checked = false;
        }

        private void btnClearMCS_Click(object sender, EventArgs e)
        {
            clearMCS();
        }

        /// <summary>
        /// Copies the select-all box state to every class item, so unchecking it clears all
        /// selections, including those made by hand.
        /// </summary>
        private void chkAllMCS_CheckedChanged(object sender, EventArgs e)
        {
            bool bStatus = false;
            if (chkAllMCS.Checked) bStatus = true;

            foreach (ListViewItem Item in lstClassesMCS.Items)
            {
                Item.Checked = bStatus;
            }
        }

        #endregion
        #region Class and Section Section
        /// <summary>
        /// Rebuilds the section list with the letters A to Z; fillSection overwrites the shared
        /// dicc, so it must run right before the dictionary is read here.
        /// </summary>
        private void bindSection()
        {
            lvSectionsMC.Items.Clear();
            fillSection();
            ListViewItem itm;
            foreach (KeyValuePair<string, string> pair in dicc)
            {
                itm = new ListViewItem();
                itm.Text = pair.Value;
                itm.Name = pair.Key.ToString();
                lvSectionsMC.Items.Add(itm);
            }
        }

        /// <summary>
        /// Key and value are the same letter; the key becomes the ListViewItem Name and the value
        /// its Text.
        /// </summary>
        private void fillSection()
        {
            dicc.Clear();
            dicc.Add("A", "A");
            dicc.Add("B", "B");
            dicc.Add("C", "C");
            dicc.Add("D", "D");
            dicc.Add("E", "E");
            dicc.Add("F", "F");
            dicc.Add("G", "G");
            dicc.Add("H", "H");
            dicc.Add("I", "I");
            dicc.Add("J", "J");
            dicc.Add("K", "K");
            dicc.Add("L", "L");
            dicc.Add("M", "M");
            dicc.Add("N", "N");
            dicc.Add("O", "O");
            dicc.Add("P", "P");
            dicc.Add("Q", "Q");
            dicc.Add("R", "R");
            dicc.Add("S", "S");
            dicc.Add("T", "T");
            dicc.Add("U", "U");
            dicc.Add("V", "V");
            dicc.Add("W", "W");
            dicc.Add("X", "X");
            dicc.Add("Y", "Y");
            dicc.Add("Z", "Z");
        }

        /// <summary>
        /// Clears the shared dicc and fills it with class names: when iDefault is 1 it uses
        /// Nursery, LKG, UKG and then either 1–12 (iType 1) or I–XII (any other iType); otherwise
        /// it uses every Name in the Class table.
        /// </summary>
        private void fillClass(int iDefault, int iType)
        {
            dicc.Clear();
            if (iDefault == 1)
            {
                dicc.Add("Nursery", "Nursery");
                dicc.Add("LKG", "LKG");
                dicc.Add("UKG", "UKG");
                if (iType == 1)
                {
                    dicc.Add("1", "1");
                    dicc.Add("2", "2");
                    dicc.Add("3", "3");
                    dicc.Add("4", "4");
                    dicc.Add("5", "5");
                    dicc.Add("6", "6");
                    dicc.Add("7", "7");
                    dicc.Add("8", "8");
                    dicc.Add("9", "9");
                    dicc.Add("10", "10");
                    dicc.Add("11", "11");
                    dicc.Add("12", "12");
                }
                else
                {
                    dicc.Add("I", "I");
                    dicc.Add("II", "II");
                    dicc.Add("III", "III");
                    dicc.Add("IV", "IV");
                    dicc.Add("V", "V");
                    dicc.Add("VI", "VI");
                    dicc.Add("VII", "VII");
                    dicc.Add("VIII", "VIII");
                    dicc.Add("IX", "IX");
                    dicc.Add("X", "X");
                    dicc.Add("XI", "XI");
                    dicc.Add("XII", "XII");
                }

            }
            else
            {
                // In this branch each existing class name is used as both key and value of dicc.
                DataTable dtClass = GetData.getInfo("SELECT Name FROM Class", "Class").Tables[0];
                foreach (DataRow dr in dtClass.Rows) dicc.Add(dr["Name"].ToString(), dr["Name"].ToString());
            }
        }

        /// <summary>
        /// The first argument sent to fillClass is 1 unless the user-defined radio is checked, and
        /// the second is 1 unless the Roman radio is checked; so default plus Roman gives
        /// fillClass(1, 2) and the list Nursery, LKG, UKG, I … XII.
        /// </summary>
        private void bindClass()
        {
            int iType = 1;
            int iCode = 1;
            if (rdbUserMC.Checked) iType = 2;
            if (rdbRomanMC.Checked) iCode = 2;
            lvClassMC.Items.Clear();
            fillClass(iType, iCode);
            ListViewItem itm;
            foreach (KeyValuePair<string, string> pair in dicc)
            {
                itm = new ListViewItem();
                itm.Text = pair.Value;
                itm.Name = pair.Key.ToString();
                lvClassMC.Items.Add(itm);
            }
        }

        /// <summary>
        /// bindSection runs before bindClass, so after a reset dicc holds the class entries, not
        /// the section letters.
        /// </summary>
        private void clearMC()
        {
            bindSection();
            rdbNumberMC.Checked = true;
            rdbDefaultMC.Checked = true;
            bindClass();
            txtPrefixMC.Clear();
            txtNoOfSubjectsMC.Clear();
            chkAllMC.Checked = false;

        }

        /// <summary>
        /// Rebuilding both lists drops every check mark, so select-all is unchecked first to match
        /// the empty selection.
        /// </summary>
        private void rdbRoman_CheckedChanged(object sender, EventArgs e)
        {
            chkAllMC.Checked = false;
            bindClass();
            bindSection();
        }

        private void btnClearMC_Click(object sender, EventArgs e)
        {
            clearMC();
        }

        /// <summary>
        /// Only a class choice and a non-zero subject count are required; sections may be left
        /// unchecked, in which case no section rows are built.
        /// </summary>
        bool RequiredFieldMC()
        {
            bool strRequired = true;

            if (lvClassMC.CheckedItems.Count == 0)
            {
                strRequired = false;
                getSettings.Message_Warning("Please Select Class.", "School Magica");
                lvClassMC.Focus();
                return strRequired;
            }

            // A blank subject count is written back as "0" so it fails the zero check below.
            if (string.IsNullOrEmpty(txtNoOfSubjectsMC.Text.Trim())) txtNoOfSubjectsMC.Text = "0";
            if (Convert.ToInt32(txtNoOfSubjectsMC.Text) == 0)
            {
                strRequired = false;
                getSettings.Message_Warning("No Of Subject Required.", "School Magica");
                txtNoOfSubjectsMC.Focus();
                return strRequired;
            }

            return strRequired;
        }

        /// <summary>
        /// Here the Add permission is checked before validation, which is the reverse of the
        /// subject panel's save.
        /// </summary>
        private void btnSaveMC_Click(object sender, EventArgs e)
        {
            oClass = new cClass();
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }

            bool bRetVal = false;
            if (!RequiredFieldMC())
            {
                return;
            }

            // In user-defined mode the item text is already a full class name, so the prefix is
            // cleared and adds nothing.
            if (rdbUserMC.Checked) txtPrefixMC.Clear();

            // Collects one row per new class-section pair for ClassAndSection_I; SectionName is
            // stored with single quotes already doubled.
            DataTable dtClassSection = new DataTable();
            dtClassSection.Columns.Add("ClassName", typeof(string));
            dtClassSection.Columns.Add("SectionName", typeof(string));
            dtClassSection.Columns.Add("ClassId", typeof(int));
            DataRow dr = null;

            string sClass = "";
            string sClassSection = "";
            string sClNotExist = "";
            foreach (ListViewItem lvClass in lvClassMC.CheckedItems)
            {
                // The class name is the prefix, a space and the item text, e.g. "Std" and "5" give
                // "Std 5"; with an empty prefix the leading space is trimmed off before any
                // lookup.
                string sClassPrefix = txtPrefixMC.Text.Trim() + " " + lvClass.Text;
                // Names missing from the Class table go into sClass to be created; names that
                // exist but have no Class_Details row for the current session go into sClNotExist
                // so the user can be warned.
                if (!GetData.IsAlreadyExist("Name", "Class", " Name='" + sClassPrefix.Trim().Replace("'", "''") + "' "))
                    sClass = sClass + sClassPrefix.Trim().ToString() + ",";
                else if (!GetData.IsAlreadyExist("c.Name", "Class c INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId"," c.Name='" + sClassPrefix.Trim().Replace("'", "''") + "' AND cd.Sessionid="+getSettings.s_iSessionId+""))
                    sClNotExist = sClNotExist + sClassPrefix.Trim().ToString() + ",";

                foreach (ListViewItem lvSections in lvSectionsMC.CheckedItems)
                {
                    // The section name is the class name, a hyphen and the letter, e.g. "Std 5-A",
                    // and it is checked for the current session only.
                    string sClassSec = sClassPrefix + "-" + lvSections.Text;

                    if (!GetData.IsAlreadyExist("SectionName", "Class_Section", " SectionName='" + sClassSec.Trim().Replace("'", "''") + "' AND SessionId=" + getSettings.s_iSessionId + ""))
                    {
                        int iClassId = 0;
                        // The id is looked up by class name; for a class that is only in sClass
                        // and not yet saved, the value comes from getIntergerValue with no
                        // matching row.
                        iClassId = GetData.getIntergerValue("Max(ClassId)", "Class", "Name='" + sClassPrefix.Trim().Replace("'", "''") + "'");
                        sClassSection = sClassSection + sClassSec.Trim().ToString() + ",";

                        dr = dtClassSection.NewRow();
                        dr["ClassName"] = sClassPrefix.Trim();
                        dr["SectionName"] = sClassSec.Trim().Replace("'", "''");
                        dr["ClassId"] = iClassId;
                        dtClassSection.Rows.Add(dr);
                    }
                }

            }
            // Only the case with no new class and no new section is refused; classes listed only
            // in sClNotExist do not count as new work.
            if (string.IsNullOrEmpty(sClass) && string.IsNullOrEmpty(sClassSection))
            {
                getSettings.Message_Warning("Selected Class(es) And Section(s) Already Exists.", "School Magica");
                txtPrefixMC.Focus();
            }
            else
            {
                if (!string.IsNullOrEmpty(sClNotExist))
                {
                    // Classes that exist but are missing from this session need a confirmation;
                    // answering No cancels the whole save, including the new classes.
                    if (getSettings.Message_Confirmation("Class(es) '" + sClNotExist.Trim().TrimEnd(',') + "' do(es) not exist(s) in academic session " + getSettings.s_Session + " session. Please login to previous session and use 'Set Section' and 'Set Fees' to create the class/section for " + getSettings.s_Session + " session." + Environment.NewLine + Environment.NewLine + "Are you sure you want to continue ?", "School Magica (Confirmation)") == DialogResult.No) 
                    return;
                }
                
               // The subject count from the panel is passed through the NoOfPeriods property of
               // cClass.
               oClass.NoOfPeriods = Convert.ToInt32(txtNoOfSubjectsMC.Text);
               bRetVal = oClass.ClassAndSection_I(sClass.Trim().TrimEnd(','), dtClassSection);
               if (bRetVal)
               {
                   clearMC();
               }
            }

        }

        /// <summary>
        /// Copies the select-all state to every class item in the class-and-section list.
        /// </summary>
        private void chkAllMC_CheckedChanged(object sender, EventArgs e)
        {
            bool bStatus = false;
            if (chkAllMC.Checked) bStatus = true;

            foreach (ListViewItem Item in lvClassMC.Items)
            {
                Item.Checked = bStatus;
            }
        }

        /// <summary>
        /// User-defined mode disables the default panel and clears the prefix, then rebuilds both
        /// lists from the database names or the default names, which drops all checks.
        /// </summary>
        private void rdbUserMC_CheckedChanged(object sender, EventArgs e)
        {

            chkAllMC.Checked = false;
            if (rdbUserMC.Checked)
            {
                pnlDefaultMC.Enabled = false;
                txtPrefixMC.Clear();
            }
            else
                pnlDefaultMC.Enabled = true;

            bindClass();
            bindSection();
        }
        #endregion

        #region Syllabus Section
        /// <summary>
        /// ClassFeeOptionHideShow runs only while IsBySystem is false, so changes made by code
        /// while that flag is set do not toggle the fee options.
        /// </summary>
        private void cboClassFeeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsBySystem) ClassFeeOptionHideShow();
        }

        private void cboClassSyllabus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubject();

        }
        /// <summary>
        /// Lists the subjects of the selected class; with no class selected classId stays 0, so the
        /// query asks for ClassId 0.
        /// </summary>
        private void FillSubject()
        {
            int classId = 0;
            if (cboClassSyllabus.SelectedIndex > 0)
                classId = Convert.ToInt32(cboClassSyllabus.SelectedValue);

            string sQry = "SELECT SubjectId,Name FROM Subject WHERE ClassId=" + classId + " ORDER BY GroupId,SubjectId,Name";

            GetData.Fillcombo_Distinct(cboSubjectSyllabus, sQry, "Name", "SubjectId", true);
        }

        /// <summary>
        /// Adds one topic row to the grid; the chapter is checked as well, even though only the
        /// topic text is used here.
        /// </summary>
        private void btnAddSyllabus_Click(object sender, EventArgs e)
        {
            if (cboClassSyllabus.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select class", "School Magica");
                cboClassSyllabus.Focus();
                return;
            }
            if (cboSubjectSyllabus.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select subject", "School Magica");
                cboSubjectSyllabus.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtChapterSyllabus.Text))
            {
                getSettings.Message_Warning("Please enter chapter / unit ", "School Magica");
                txtChapterSyllabus.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtTopicNameSyllabus.Text))
            {
                getSettings.Message_Warning("Please enter topic name", "School Magica");
                txtTopicNameSyllabus.Focus();
                return;
            }
            string topicName = txtTopicNameSyllabus.Text;
            int Row = 1;
            // Each row is renumbered while the grid is searched; the match is trimmed and
            // case-insensitive, so "Algebra " and "algebra" count as the same topic.
            foreach (DataGridViewRow dgvR in dgvTopicDetails.Rows)
            {
                dgvR.Cells["srno"].Value = Row.ToString();
                Row++;
                if (topicName.Trim().ToLower() == dgvR.Cells["topicname"].FormattedValue.ToString().Trim().ToLower())
                {
                    // Row set to 0 marks a duplicate; otherwise, after a full pass it equals the
                    // row count plus one, e.g. three rows give a new row numbered 4.
                    Row = 0;
                    getSettings.Message_Warning("Topic Already Exists.", "School Magica");
                    break;
                }
            }
            if (Row > 0)
            {
                // The third cell is the topic id, and 0 marks a topic not yet saved.
                dgvTopicDetails.Rows.Add(Row, topicName, 0);
                txtTopicNameSyllabus.Clear();
            }
        }

        /// <summary>
        /// Double-clicking a topic moves its text back into the textbox for editing and removes its
        /// row, then the remaining rows are renumbered from 1 with no gaps.
        /// </summary>
        private void dgvTopicDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                txtTopicNameSyllabus.Text = dgvTopicDetails.Rows[e.RowIndex].Cells["topicname"].FormattedValue.ToString();
                dgvTopicDetails.Rows.RemoveAt(e.RowIndex);
            }
            int Row = 1;
            foreach (DataGridViewRow dgvR in dgvTopicDetails.Rows)
            {
                dgvR.Cells["srno"].Value = Row.ToString();
                Row++;
            }
        }

        private void btnClearSyllabus_Click(object sender, EventArgs e)
        {
            clearSyllabus();
        }

        /// <summary>
        /// Returns the panel to insert mode: m_ChapterId 0 with the button text "Save" is the state
        /// that Syllabus_IUD reads as an add.
        /// </summary>
        private void clearSyllabus()
        {
            cEntity.ClearAllComboBox(pnlSyllabusMain);
            cEntity.ClearAllText(pnlSyllabusMain);
            dgvTopicDetails.Rows.Clear();
            m_ChapterId = 0;
            btnSaveSyllabus.Text = "Save";
            cboClassSyllabus.Enabled = cboSubjectSyllabus.Enabled = true;
            btnDeleteSyllabus.Enabled = false;
        }

        private void btnSaveSyllabus_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Syllabus_IUD(btn);

        }

        /// <summary>
        /// The button text and m_ChapterId pick the permission: "Save" with id 0 needs Add,
        /// "Delete" with id above 0 needs Delete, and every other case, such as "Update", needs
        /// Edit.
        /// </summary>
        private void Syllabus_IUD(Button btn)
        {
            if (btn.Text == "Save" && m_ChapterId == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (btn.Text == "Delete" && m_ChapterId > 0)
            {
                if (!getSettings.bIsDelete_UP)
                {
                    getSettings.Message_UserPermission("Delete");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            cClass clsobj = new cClass();

            // ValidationAndSetValues returns true when validation fails; it also copies the form
            // values into clsobj, so a delete must pass the same checks, including at least one
            // topic.
            if (ValidationAndSetValues(clsobj)) return;

            // iRow is the mode code passed to Syllabus_IUD: 1 for insert, 2 for update and 3 for
            // delete; clsobj.ChapterId comes from m_ChapterId.
            int iRow = 1;
            if (clsobj.ChapterId > 0 && btn.Text == "Update")
            {
                iRow = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update syllabus details?", "School Magica (Confirmation)") == DialogResult.No) return;
            }
            if (clsobj.ChapterId > 0 && btn.Text == "Delete")
            {
                iRow = 3;
                if (getSettings.Message_Confirmation("Are you sure you want to delete syllabus details?", "School Magica (Confirmation)") == DialogResult.No) return;
            }
            // After a successful save, the form is cleared and the chapter grid is reloaded.
            if (clsobj.Syllabus_IUD(iRow))
            {
                clearSyllabus();
                bindSyllabusDetails();
            }
        }

        /// <summary>
        /// Returns true to stop the save; the first failing field wins and its message is shown.
        /// The parameter oClass hides the form's oClass field, so the values go onto the object
        /// passed by the caller.
        /// </summary>
        private bool ValidationAndSetValues(cClass oClass)
        {
            string sValidation = "";
            if (cboClassSyllabus.SelectedIndex <= 0)
            {
                sValidation = "Please select class";
                cboClassSyllabus.Focus();
            }
            else if (cboSubjectSyllabus.SelectedIndex <= 0)
            {
                sValidation = "Please select subject";
                cboSubjectSyllabus.Focus();
            }
            else if (string.IsNullOrEmpty(txtChapterSyllabus.Text))
            {
                sValidation = "Please enter chapter / unit";
                txtChapterSyllabus.Focus();
            }
            else if (dgvTopicDetails.Rows.Count == 0)
            {
                sValidation = "Please add topic";
                txtTopicNameSyllabus.Focus();
            }
            if (!string.IsNullOrEmpty(sValidation))
            {
                getSettings.Message_Warning(sValidation, "School Magica");
                return true;
            }

            // The values are set on the object before IsChapterAlreadyExist is called on that same
            // object.
            oClass.ChapterId = m_ChapterId;
            oClass.ClassId = Convert.ToInt32(cboClassSyllabus.SelectedValue);
            oClass.SubjectId = Convert.ToInt32(cboSubjectSyllabus.SelectedValue);
            oClass.Chapter = txtChapterSyllabus.Text.Trim().Replace("'", "''");
            oClass.dtCommon = getDtTopic();
            
            if (oClass.IsChapterAlreadyExist())
            {
                sValidation = "Chapter Already Exist.";
                txtChapterSyllabus.Focus();
            }

            if (!string.IsNullOrEmpty(sValidation))
            {
                getSettings.Message_Warning(sValidation, "School Magica");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the topic grid into a DataTable with srno, topic and topicid columns; topic text
        /// is trimmed and its single quotes doubled, and rows added in the form carry topicid 0.
        /// </summary>
        private DataTable getDtTopic()
        {
            DataTable dtTopic = new DataTable();
            dtTopic.Columns.Add("srno", typeof(int));
            dtTopic.Columns.Add("topic", typeof(string));
            dtTopic.Columns.Add("topicid", typeof(int));
            DataRow dr = null;
            foreach (DataGridViewRow dgvR in dgvTopicDetails.Rows)
            {
                dr = dtTopic.NewRow();
                dr["srno"] = dgvR.Cells["srno"].FormattedValue;
                dr["topic"] = dgvR.Cells["topicname"].FormattedValue.ToString().Trim().Replace("'", "''");
                dr["topicid"] = Convert.ToInt32(dgvR.Cells["topicid"].FormattedValue);
                dtTopic.Rows.Add(dr);
            }
            return dtTopic;
        }

        /// <summary>
        /// Reloads chapters for the selected class and subject, filters them by the search text
        /// with LIKE, and then numbers the visible rows; e.g. five chapters with two matches give
        /// SrNo 1 and 2.
        /// </summary>
        private void bindSyllabusDetails()
        {
            StringBuilder strCond = new StringBuilder();
            sName = txtNameSearch_HR.Text.Trim().Replace("'", "''");
            // An empty search leaves the filter blank, so every chapter is shown.
            if (!string.IsNullOrEmpty(sName)) strCond.Append("Chapter Like '%" + sName + "%'");
            dtTemp = getSyllabusDetails();
            DataView dv = dtTemp.DefaultView;
            dv.RowFilter = strCond.ToString();

            // SrNo is written into the underlying rows in the view's filtered order, replacing the
            // 0 that the query returned.
            for (int i = 0; i < dv.Count; i++) dv[i]["SrNo"] = i + 1;
            bindingSource1.DataSource = dv;
            dgvSyllabus.AutoGenerateColumns = false;
            dgvSyllabus.Columns["chapter_ch"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSyllabus.DataSource = bindingSource1;
        }

        /// <summary>
        /// Reads the chapters for the selected class, subject and current session, using 0 for any
        /// combo still on its first entry; the result is also stored in dtTemp.
        /// </summary>
        private DataTable getSyllabusDetails(string sCond = "")
        {
            int classId = 0;int subjectId = 0;
            if (cboClassSyllabus.SelectedIndex > 0)
                classId = Convert.ToInt32(cboClassSyllabus.SelectedValue);
            if (cboSubjectSyllabus.SelectedIndex > 0)
                subjectId = Convert.ToInt32(cboSubjectSyllabus.SelectedValue);

            string sQry = "SELECT 0 AS SrNo,ChapterId,Chapter FROM Syllabus WHERE ClassId=" + classId + " AND SubjectId=" + subjectId + " AND SessionId=" + getSettings.s_iSessionId + "";
            dtTemp = GetData.getInfo(sQry, "VisitorDetails").Tables[0];
            return dtTemp;
        }

        private void cboSubjectSyllabus_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindSyllabusDetails();
        }

        private void txtNameSearch_HR_TextChanged(object sender, EventArgs e)
        {
            bindSyllabusDetails();
        }

        /// <summary>
        /// Loads the chosen chapter and its topics for editing, locks the class and subject combos,
        /// and switches the save button to "Update".
        /// </summary>
        private void dgvSyllabus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                dgvTopicDetails.Rows.Clear();
                m_ChapterId = Convert.ToInt32(dgvSyllabus.Rows[e.RowIndex].Cells["chapterid_ch"].FormattedValue);
                // The topic query uses an inner join, so a chapter with no topics returns no rows;
                // the fields then stay empty while the form still switches to update mode with
                // m_ChapterId set.
                DataTable dtTopic = getTopicDetails();
                if (dtTopic.Rows.Count > 0)
                {
                    // The class is set before the subject, so that if the class change refreshes
                    // the subject list through FillSubject, the subject is then chosen from the
                    // refreshed list.
                    cboClassSyllabus.SelectedValue = Convert.ToInt32(dtTopic.Rows[0]["ClassId"]);
                    cboSubjectSyllabus.SelectedValue = Convert.ToInt32(dtTopic.Rows[0]["SubjectId"]);
                    txtChapterSyllabus.Text = dtTopic.Rows[0]["Chapter"].ToString();
                    int Row = 1;
                    foreach (DataRow dr in dtTopic.Rows)
                    {
                        dgvTopicDetails.Rows.Add(Row, dr["Topic"].ToString(), dr["TopicId"].ToString());
                        Row++;
                    }
                }
                cboClassSyllabus.Enabled = cboSubjectSyllabus.Enabled = false;
                btnDeleteSyllabus.Enabled = true;
                btnSaveSyllabus.Text = "Update";
            }
        }

        /// <summary>
        /// Returns one row per topic of m_ChapterId, with the chapter's class, subject and title
        /// repeated on each row.
        /// </summary>
        private DataTable getTopicDetails()
        {
            string sQry = @"SELECT s.ChapterId, s.ClassId, s.SubjectId, s.Chapter, st.TopicId, st.Topic
                            FROM Syllabus AS s INNER JOIN SyllabusTopic AS st ON s.ChapterId = st.ChapterId WHERE s.ChapterId=" + m_ChapterId;
            return GetData.getInfo(sQry, "SyllabusTopic").Tables[0];
        }

        /// <summary>
        /// Shares the Syllabus_IUD path with the save button; the button's own text "Delete"
        /// selects delete mode.
        /// </summary>
        private void btnDeleteSyllabus_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Syllabus_IUD(btn);
        }
        #endregion

        #region Tooltip
        /// <summary>
        /// Sets the shared tooltip's icon and title, attaches the text to the given picture box,
        /// and then switches it to balloon style.
        /// </summary>
        private void StudentSubjectNotes(PictureBox pb, string sNoteDetails)
        {
            tooltip.ToolTipIcon = ToolTipIcon.Info;
            tooltip.ToolTipTitle = "Adding or Removing Subject :- ";
            tooltip.SetToolTip(pb, sNoteDetails);
            tooltip.IsBalloon = true;
        }
        private void pbPIInfo_MouseHover(object sender, EventArgs e)
        {
            StudentSubjectNotes(pbPIInfo, "Adding or Removing Subject from student registered subject list.");
        }
        #endregion



       
    }
}
