/*
 * A Windows Forms screen that creates or modifies one class section. The user picks a class and a
 * section letter, which builds the section name, assigns a class teacher, capacity, room and
 * remarks, and moves students between a suggested list and an allotted list. Saving sends these
 * values and the allotted list to cSection.Section_Details_IU, in insert mode 1 or update mode 2.
 * A caller that wants to edit must set IsUpdate and SectionId before the form loads, because Load
 * reads them to fill the screen from the stored Class_Section row. Selecting a class fills the
 * list of existing sections, and selecting a letter checks the new name against that list and
 * loads the class's students.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public partial class frmSection : Form
    {
        #region global variables
        /// <summary>
        /// Set by frmBatch_KeyDown when Ctrl+S is pressed and read by frmSection_KeyPress, which
        /// then runs the save.
        /// </summary>
        bool ctrlS = false;      
        /// <summary>
        /// Becomes true on the first Deactivate. From then on, every Activated event rebuilds the
        /// class teacher list.
        /// </summary>
        bool fill = false;
        /// <summary>
        /// Written only in CmbCourse_SelectedIndexChanged; passed to the payment form and to
        /// btnUpdate_Click.
        /// </summary>
        private int CourseID;
        /// <summary>
        /// Updated only when the teacher combo selection is not index 0, so choosing "Select" again
        /// keeps the previous ID.
        /// </summary>
        private int InstructorID;

        /// <summary>
        /// Database id of the section being edited. It is used in the duplicate-name check, the
        /// student load and the delete.
        /// </summary>
        private int m_SectionID;

        public int SectionId
        {
            get { return m_SectionID; }
            set { m_SectionID = value; }
        }

        private bool m_Update = false;
        /// <summary>
        /// Read in frmSection_Load to switch to modify mode, so it must be set before the form is
        /// shown. Clear sets it back to false.
        /// </summary>
        public bool IsUpdate
        {
            get { return m_Update; }
            set { m_Update = value; }
        }
        
        DataSync dbsync = new DataSync();

        private SM.Class.clsID maxID = new SM.Class.clsID();
        /// <summary>
        /// Static, so its value is shared by every instance. SetInstructor selects this id in the
        /// teacher combo, and the constructor and Clear reset it to 0, which is the "Select" row.
        /// </summary>
        public static int iTrainerId = 0;
        
        clsGetData GetData = new clsGetData();
        Validation val = new Validation();
        /// <summary>
        /// Set by LstAllStudent_SelectedIndexChanged. It makes the next lstAlloted selection change
        /// skip its action once.
        /// </summary>
        private bool m_changebysystem = false;
        /// <summary>
        /// lstAlloted_SelectedIndexChanged opens the payment form only while this is true.
        /// </summary>
        private bool ISPayment = false;

        private object[] fields = new object[1];
        private object[] values = new object[1];
        private object[] Display = new object[1];
        private object[] AndField = new object[2];
        private object[] AndValue = new object[2];
        private object[] Condition = new object[2];

        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();

        ArrayList fetchSection = new ArrayList();
        ArrayList fetchCourseID = new ArrayList();
        /// <summary>
        /// Full stored name of the section loaded by SetFields.
        /// </summary>
        string sSectionName = "";
        /// <summary>
        /// Class id used by SetStudentData. It is set by cboClass_SelectedIndexChanged and
        /// SetFields, and is 0 while no class is chosen.
        /// </summary>
        int iClassID = 0;
        cSection oSection = null;
        #endregion
        public frmSection()
        {
            InitializeComponent();
            // Resets the shared static teacher id so a new instance starts with "Select" chosen.
            iTrainerId = 0;
        }

        #region Events
        private void frmSection_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmSection_Load(object sender, EventArgs e)
        {
            #region Suggested List column

            lstSuggested.View = View.Details;
            lstSuggested.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader headerSuggestStudent = new ColumnHeader();
            // Subtracting the scroll bar width lets the single headerless column span the list
            // without a horizontal scroll bar once a vertical one appears.
            headerSuggestStudent.Width = lstSuggested.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstSuggested.Columns.Add(headerSuggestStudent);
            #endregion

            #region AlloTed List column
            lstAlloted.View = View.Details;
            lstAlloted.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader headerSectionStudent = new ColumnHeader();
            headerSectionStudent.Width = lstAlloted.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstAlloted.Columns.Add(headerSectionStudent);
            #endregion

            #region Exiting Section(s)
            lstAvalSectionList.View = View.Details;
            lstAvalSectionList.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader headerAvalSectionName = new ColumnHeader();
            headerAvalSectionName.Width = lstAvalSectionList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstAvalSectionList.Columns.Add(headerAvalSectionName);
            #endregion

            
            // Runs before SetFields so the teacher combo already has its data source when
            // SetFields selects the stored teacher by value.
            SetInstructor();
            ddlFromAMPM.SelectedIndex = 0;
            ddlToAMPM.SelectedIndex = 0;

            #region  check license
            // The application exits only when the full, rental and trial checks all fail, tried in
            // that order.
            if (!checkLic.chkLicense())
            {
                if (!checkLic.chkRentalLicense(0))
                {
                    if (!checkLic.chkTrialLicense())
                    {
                        Application.Exit();
                    }
                }
            }
            #endregion

            // Fills the class combo before SetFields, which selects the stored class by value.
            // Later code treats index 0 as no class chosen.
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassID", true, "SortingOrder");
           
            if (m_Update == true)
            {
                label1.Text = "Modify Section";
                cboSection.Enabled = false;
                cboClass.Enabled = false;

                btnNew.Text = "Update";
                btnClear.Enabled = false;
                // Selecting the class and letter programmatically still fires their
                // SelectedIndexChanged handlers even though both combos were just disabled.
                SetFields();

                btnDeleteSection.Visible = true;                
            }
            // Here the counts are wrapped in parentheses, while the other handlers write the bare
            // number.
            this.lblShowSuggStud.Text = "(" + Convert.ToString(lstSuggested.Items.Count) + ")";
            this.lblShowSectionStud.Text = "(" + Convert.ToString(lstAlloted.Items.Count) + ")";
            getSettings.UserPermission(17);
        }

        /// <summary>
        /// Builds a two-column ID/Name table whose first row is 0/"Select", then appends every
        /// trainer with Teaching=true and Status=1, ordered by first name. The result is bound to
        /// the teacher combo.
        /// </summary>
        private void SetInstructor()
        {
            DataTable tblTrainerDetails = new DataTable("TrainerDetails");
            DataSet ds = new DataSet();
            DataSet dsreader = new DataSet();
            tblTrainerDetails.Columns.Add("ID", typeof(int));
            tblTrainerDetails.Columns.Add("Name");
            tblTrainerDetails.Rows.Add(new object[] { 0, "Select" });
            dsreader.Tables.Add(tblTrainerDetails);

            object[] fields = new object[3];
            object[] values = new object[3];
            object[] Display = new object[1];
            fields[0] = "TrainerID";
            fields[1] = "F_Name";
            fields[2] = "L_Name";

            values[0] = "ID";
            values[1] = "Name";
            values[2] = "LName";

            ds = GetData.getInfo("Select TrainerID,F_Name,M_Name,L_Name from TrainerDetails where Teaching=true AND Status=1 order by F_Name", "TrainerDetails");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The display name is first, middle and last name joined by single spaces, so an
                // empty middle name yields two spaces between first and last.
                dsreader.Tables[0].Rows.Add(new object[] { ds.Tables[0].Rows[i].ItemArray[0], ds.Tables[0].Rows[i].ItemArray[1] + " " + ds.Tables[0].Rows[i].ItemArray[2] + " " + ds.Tables[0].Rows[i].ItemArray[3] });
            }

            CmbInstuctor.DataSource = dsreader.Tables["TrainerDetails"];
            CmbInstuctor.ValueMember = "ID";
            CmbInstuctor.DisplayMember = "Name";
            // An id of 0 selects the "Select" row.
            CmbInstuctor.SelectedValue = iTrainerId;
        }

        /// <summary>
        /// Acts only when a letter other than "Select" is chosen. It stores the section combo's
        /// SelectedValue as CourseID and, in update mode, reloads the teacher list.
        /// </summary>
        private void CmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSection.SelectedIndex > 0)
            {
                object[] ConFields = { "CourseID", Convert.ToInt32(cboSection.SelectedValue), "Duration" };
                object Duration = GetData.GetDataAsOut("SubjectCourse", ConFields, 2);
                CourseID = Convert.ToInt32(cboSection.SelectedValue);
                if (m_Update == true)
                    SetInstructor();
            }
            this.lblShowSuggStud.Text = Convert.ToString(lstSuggested.Items.Count);
            this.lblShowSectionStud.Text = Convert.ToString(lstAlloted.Items.Count);
        }

        /// <summary>
        /// Moves the selected suggested students into the section and asks once before exceeding
        /// capacity. That single answer then applies to the rest of the selection.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ListViewItem lstviewItem;
            
            int iCount = lstSuggested.SelectedItems.Count;
            bool Flag = false;
            DialogResult Result = DialogResult.No;
            // Each pass reads SelectedItems[0], because a moved item leaves the selection and the
            // next one shifts to index 0. An item that is not moved stays at index 0, so the
            // remaining passes revisit it.
            for (int i = 0; i < iCount; i++)
            {
                lstviewItem= new ListViewItem();
                lstviewItem = lstSuggested.SelectedItems[0];
                if (!lstAlloted.Items.Contains(lstviewItem))
                {
                    // An empty capacity counts as 0, so the very first student already triggers
                    // the prompt.
                    if (txtStudentCapacity.Text == "")
                        txtStudentCapacity.Text = "0";
                    // Example with capacity 30, 29 already allotted and 3 selected. The first
                    // student fits (29+1 is not above 30). The second prompts, and Yes moves it
                    // and the third, while No moves neither.
                    if (lstAlloted.Items.Count + 1 > Convert.ToInt32(txtStudentCapacity.Text))
                    {
                        if (!Flag)
                            Result = MessageBox.Show("You are trying to add more no. of students to the section than the student capacity.\nAre you sure you want to add the students?", "BRITEVEX", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        
                        Flag = true;
                        if (Result == DialogResult.Yes)
                        {
                            // Remove comes before Add because a ListViewItem cannot belong to two
                            // ListView controls at once.
                            lstSuggested.Items.Remove(lstviewItem);
                            lstAlloted.Items.Add(lstviewItem);
                        }
                       
                    }
                    else
                    {
                        lstSuggested.Items.Remove(lstviewItem);
                        lstAlloted.Items.Add(lstviewItem);
                    }
                }
            }
            lstAlloted.SelectedItems.Clear();
            this.lblShowSuggStud.Text = Convert.ToString(lstSuggested.Items.Count);
            this.lblShowSectionStud.Text = Convert.ToString(lstAlloted.Items.Count);
        }

        /// <summary>
        /// Save for both insert and update. Checks run in order: permission, class, letter,
        /// non-empty name, capacity format, an advisory capacity warning, and the session-wide
        /// duplicate name. Any failure before the capacity warning returns without saving.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            oSection = new cSection();

            if (m_Update)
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

            if (cboClass.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Class.", "MeltaTec");
                cboClass.Focus();
                return;
            }


            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "MeltaTec");
                cboSection.Focus();
                return;
            }

            // The name is empty when cboSection_SelectedIndexChanged found a duplicate, so this
            // blocks saving that section.
            if (txtSectionName.Text.Trim() == "") {
                getSettings.Message_Warning("Please Select Another Section.", "MeltaTec");
                return;
            }

            if (!RequiredField()) return;
            // Only a warning; saving continues. Example: capacity 30 with 30 students allotted
            // shows it and still saves.
            if (txtStudentCapacity.Text != "" && txtStudentCapacity.Text != "0" && (Convert.ToInt32(txtStudentCapacity.Text) <= lstAlloted.Items.Count))
                getSettings.Message_Warning("Student Capacity is full.", "MeltaTec");

            // Quotes are doubled so the name stays one SQL string literal. The SectionId exclusion
            // keeps an edited section from matching its own row.
            if (GetData.IsAlreadyExist("SectionName", "Class_Section", "SectionName='" + txtSectionName.Text.Trim().Replace("'", "''") + "' AND SessionId=" + getSettings.s_iSessionId + " AND SectionId <> " + m_SectionID))
            {
                getSettings.Message_Warning(txtSectionName.Text + " Already Exists With Session " + getSettings.s_Session, "MeltaTec");
                return;
            }
            oSection.ClassId = Convert.ToInt32(cboClass.SelectedValue);
            int iTID = 0;
            if (CmbInstuctor.SelectedIndex > 0)
                iTID = Convert.ToInt32(CmbInstuctor.SelectedValue);
            oSection.InstructorId = iTID;
            // Built from the hidden time controls, so the string holds whatever they currently
            // contain plus the AM/PM choices.
            oSection.SectionTime = msFromTime.Text + " " + ddlFromAMPM.Text + " to " + msToTime.Text + " " + ddlToAMPM.Text;
            oSection.SectionName = txtSectionName.Text.Trim();
            int iStudentCapacity = 0;
            if (!string.IsNullOrEmpty(txtStudentCapacity.Text))
                iStudentCapacity = Convert.ToInt32(txtStudentCapacity.Text);

            oSection.StudentCapacity = iStudentCapacity;
            oSection.RoomNo = txtRoomNo.Text.Trim();
            oSection.Remarks = txtRemarks.Text.Trim();
            // Only the date part of the current time is stored.
            oSection.Allotment_Date = DateTime.Now.Date;

            bool blResult = false;
            if (m_Update) {
                oSection.SectionId = m_SectionID;
                // The allotted ListView itself is passed, so cSection reads the final member list
                // from it.
                blResult = oSection.Section_Details_IU(2, lstAlloted);
            }
            else
                blResult = oSection.Section_Details_IU(1, lstAlloted);

            // On success the form resets to an empty insert screen.
            if (blResult)
                Clear();
        }

        private void CmbInstuctor_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            if (CmbInstuctor.SelectedIndex != 0)
            {
                InstructorID = Convert.ToInt32(CmbInstuctor.SelectedValue);
            }
        }

        /// <summary>
        /// Returns the selected allotted students to the suggested list. It takes SelectedItems[0]
        /// each pass because removing an item shifts the next one to the front.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int iCount = lstAlloted.SelectedItems.Count;

            ListViewItem lstviewItem;

            for (int i = 0; i < iCount; i++)
            {
                lstviewItem = new ListViewItem();
                lstviewItem = lstAlloted.SelectedItems[0];
                lstAlloted.Items.Remove(lstviewItem);
                if (!lstSuggested.Items.Contains(lstviewItem))
                {
                    lstSuggested.Items.Add(lstviewItem);
                } 
            }
            
            lstSuggested.SelectedItems.Clear();
            this.lblShowSuggStud.Text = Convert.ToString(lstSuggested.Items.Count);
            this.lblShowSectionStud.Text = Convert.ToString(lstAlloted.Items.Count);
        }

        /// <summary>
        /// Ignores selection changes while the list's Text is blank. It consumes m_changebysystem
        /// once before any payment form can open.
        /// </summary>
        private void lstAlloted_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstAlloted.Text.Trim() == "")
                return;

            if (m_changebysystem)
            {
                m_changebysystem = false;
            }
            else if (ISPayment)
            {
                new frmPayment() { CourseID = Convert.ToString(CourseID), StudentName = lstAlloted.Text.Trim(), CourseName = cboSection.Text.Trim(), MdiParent = this.MdiParent }.Show();
            }
        }

        /// <summary>
        /// Opens student admission as a sibling MDI child, held in an ObjectClass instance.
        /// </summary>
        private void btnNewStudent_Click(object sender, EventArgs e)
        {
            ObjectClass objClass = new ObjectClass();
            objClass.StudReg = new frmStudentAdmission();
            objClass.StudReg.MdiParent = this.MdiParent;
            objClass.StudReg.Show();
        }

        /// <summary>
        /// Loads the section row for m_SectionID in the current session and does nothing if none is
        /// found. The class and letter it selects fire their combo handlers, so the section handler
        /// rebuilds txtSectionName and loads students with section id 0. SetStudentData then
        /// reloads them for the real section id.
        /// </summary>
        private void SetFields()
        {
            DataSet ds = new DataSet();

            ds = GetData.getInfo("SELECT * FROM Class_Section WHERE SectionId=" + m_SectionID + " AND SessionId=" + getSettings.s_iSessionId, "Class_Section");

            if (ds.Tables[0].Rows.Count > 0)
            {
                iClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassId"]);
                cboClass.SelectedValue = iClassID;
                GlobalClass.strCourseName = cboClass.Text.Trim();

                sSectionName = ds.Tables[0].Rows[0]["SectionName"].ToString();
                
                txtSectionName.Text = sSectionName;
                
                // The letter is the last character of the stored name; for example "V-B" selects
                // "B".
                cboSection.SelectedItem = sSectionName.Substring(sSectionName.Length - 1, 1);

                // Publishes the loaded class, letter, name and id through GlobalClass.
                GlobalClass.strSubjectName = cboSection.Text.Trim();
                GlobalClass.strSectionName = sSectionName;
                GlobalClass.sectionID = m_SectionID;
                txtStudentCapacity.Text = ds.Tables[0].Rows[0]["StudentCapacity"].ToString();
                txtRoomNo.Text = ds.Tables[0].Rows[0]["RoomNo"].ToString();
                txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                SetStudentData();
                // Selected after the student lists load, so the stored teacher replaces the
                // "Select" default.
                CmbInstuctor.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["InstructorId"]);
                
            }
        }

        /// <summary>
        /// Rejects only a capacity containing a decimal point. Every other value passes.
        /// </summary>
        private bool RequiredField()
        {
            bool blFlag = true;

            if (txtStudentCapacity.Text.Contains("."))
            {
                blFlag = false;
                getSettings.Message_Warning("Not valid number.", "MeltaTec");
                this.msToTime.Focus();
                return blFlag;
            }

            return blFlag;

        }

        /// <summary>
        /// Refills both lists for the current class and the edited section through a new cSection.
        /// </summary>
        private void SetStudentData()
        {
            oSection = new cSection();
           
            oSection.GetStudent_Details(lstSuggested, lstAlloted,iClassID, m_SectionID);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LstAllStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_changebysystem = true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Returns the form to insert mode. m_Update is cleared before the combos reset, so the
        /// handlers they fire run with insert rules.
        /// </summary>
        private void Clear()
        {
            iTrainerId = 0;
            msFromTime.Text = "";
            if(ddlFromAMPM.Items.Count >0 )
            ddlFromAMPM.SelectedIndex = 0;
            msToTime.Text = "";
            // The "To" AM/PM combo is left with no selection, while "From" goes back to its first
            // item.
            ddlToAMPM.SelectedIndex = -1;
            txtSectionName.Text = string.Empty;
            if (CmbInstuctor.Items.Count > 0)
            CmbInstuctor.SelectedIndex = 0;
            lstSuggested.Items.Clear();
            lstAlloted.Items.Clear();
            m_Update = false;
            // Resetting the class fires cboClass_SelectedIndexChanged, which also resets the
            // letter and reloads the existing-section list.
            if(cboClass.Items.Count>0)
            cboClass.SelectedIndex = 0;
            cboClass.Focus();
            if(cboSection.Items.Count>0)
            cboSection.SelectedIndex = 0;
            cboClass.Enabled = true;
            cboSection.Enabled = true;
            btnNew.Text = "Save";
            btnClear.Enabled = true;
            btnDeleteSection.Visible = false;
            txtRoomNo.Clear();
            // Capacity is left empty, which the save and add handlers treat as 0.
            txtStudentCapacity.Clear();
            txtSectionName.Text = "";
            txtRemarks.Clear();
        }


        /// <summary>
        /// Writes course, teacher and an empty time to the "batch" row for m_SectionID. Success is
        /// reported only when exactly one row is counted.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            object[] ConFields = new object[0];
            object[] ConValues = new object[0];
            int Count = 0;

            ConFields = new object[4];
            ConValues = new object[4];

            ConFields[0] = "nBatchID";
            ConFields[1] = "nCourseID";
            ConFields[2] = "nInstructorID";
            ConFields[3] = "sBatchTime";

            ConValues[0] = m_SectionID;
            ConValues[1] = CourseID;
            ConValues[2] = InstructorID;
            ConValues[3] = "";


            Count = dbsync.UpdateTable("batch", ConFields, ConValues, 3);

            if (Count == 1)
            {
                getSettings.Message_Success_Info("Record updated Successfully", "MeltaTec");
            }
            else
            {
                getSettings.Message_Error("Can not Updated...", "MeltaTec");

            }
        }

        private void btnNewInstructor_Click(object sender, EventArgs e)
        {
            // Opens staff registration in mode 1 with a custom heading. When this form is
            // activated again, frmBatch_Activated reloads the teacher list.
            new frmTrainerRegister(1) { MdiParent = this.MdiParent ,lblHeading = {Text = "Staff Registration(Navigate From Section Creation)"} }.Show();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The loop runs for i = 0 through 10, reloading the student lists eleven times, then
            // re-enables both move buttons.
            for (int i = 0; i <= 10; i++)
            {
                SetStudentData();
            }
               
            this.btnAdd.Enabled = true;
            this.btnDelete.Enabled = true;               
            
        }

        private void btnNewCourse_Click(object sender, EventArgs e)
        {
            // Opens the class form and closes this one.
            new frmClass(1) { MdiParent = this.MdiParent }.Show();
            this.Close();
        }

        private void btnDeleteSection_Click(object sender, EventArgs e)
        {
            #region Delete
            // Needs delete permission and a Yes confirmation. The form closes only when
            // deleteSection returns 1.
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (getSettings.Message_WarningConfirmation("Deleting the section will delete all the data related to this section. Do you really want to proceed?", "MeltaTec (Warning)") == DialogResult.Yes)
            {
                if (dbsync.deleteSection(m_SectionID) == 1)
                {
                    getSettings.Message_Success_Info("Section deleted successfully.", "MeltaTec");
                    this.Close();
                }
                else
                    getSettings.Message_Error("Error in deleting Section.", "MeltaTec");
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Rebuilds the existing-section list for the chosen class and resets the letter, which
        /// fires cboSection_SelectedIndexChanged. The query runs even with no class chosen, using
        /// ClassId=0.
        /// </summary>
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView.Clear removes columns as well as items, which is why a column is added
            // again below.
            lstAvalSectionList.Clear();
            lstAvalSectionList.Items.Clear();
            lstSuggested.Items.Clear();
            cboSection.SelectedIndex = 0;
            this.lblShowSuggStud.Text = "0";
            iClassID = 0;
            if (cboClass.SelectedIndex > 0) {

                iClassID = Convert.ToInt32(cboClass.SelectedValue);
            }
                {
                    string sQuery = "SELECT " +
                                    " SectionId " +
                                    ", SectionName AS [Section] " +
                                    "FROM " +
                                    "Class_Section " +
                                    "WHERE " +
                                    "SessionId=" + getSettings.s_iSessionId + " " +
                                    "AND ClassId=" + iClassID + " " +
                                    "ORDER BY " +
                                    "SectionName ";

                    DataSet ds = GetData.getInfo(sQuery, "Class_Section");

                    ListViewItem listitem;

                    int iCount = ds.Tables[0].Rows.Count;

                    #region "List Heading"
                    //Add the column heading for section name
                    lstAvalSectionList.Columns.Add("Subjects");
                    // Same width rule as in Load, so the one column fills the list.
                    lstAvalSectionList.Columns[0].Width = lstAvalSectionList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
                    lstAvalSectionList.HeaderStyle = ColumnHeaderStyle.None;
                    #endregion

                    #region "Add Group"
                    //add the listviewgroup to the listview
                    int lvGroup = lstAvalSectionList.Groups.Add(new ListViewGroup("Existing Section(s)[" + iCount + "] ", HorizontalAlignment.Left));
                    #endregion

                    #region "Add listView item to the listview"
                    //Loop into the record and get the section name
                    for (int i = 0; i < iCount; i++)
                    {
                        listitem = new ListViewItem();
                        // Name holds the section id and Text the full name. The duplicate check in
                        // cboSection_SelectedIndexChanged compares against Text.
                        listitem.Name = ds.Tables[0].Rows[i]["SectionId"].ToString();
                        listitem.Text = ds.Tables[0].Rows[i]["Section"].ToString();
                        listitem.Group = lstAvalSectionList.Groups[lvGroup];

                        // add the listitem to the listview
                        lstAvalSectionList.Items.Add(listitem);

                    }
                    #endregion
                    // The list is shown only when the class already has sections.
                    if (iCount > 0)
                        lstAvalSectionList.Visible = true;
                    else
                        lstAvalSectionList.Visible = false;
                
            }
        }

        #region Use for Ctrl+S Key

        /// <summary>
        /// Reloading resets the teacher selection to the static iTrainerId, replacing the current
        /// choice.
        /// </summary>
        private void frmBatch_Activated(object sender, EventArgs e)
        {
            if (fill == true)
            {
                SetInstructor();
            }
        }

        private void frmBatch_Deactivate(object sender, EventArgs e)
        {
            fill = true;
        }

        private void frmBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared on every key down, so only a key press that directly follows Ctrl+S triggers
            // a save.
            ctrlS = false;
            if (e.Control && e.KeyCode == Keys.S)
            {
                ctrlS = true;
            }           
        }

        private void frmSection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ctrlS == true)
            {
                this.btnSectionSave_Click(sender, e);
                // Handled stops the Ctrl+S character from reaching the focused control.
                e.Handled = true;
            }
        }

        private void btnSectionSave_Click(object sender, EventArgs e)
        {
            btnNew_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Builds the section name as class text, a hyphen and the letter, for example "V" and "B"
        /// give "V-B". In insert mode a name already in the existing-section list is rejected and
        /// cleared.
        /// </summary>
        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex > 0)
            {
                this.oSection = new cSection();
                if (cboSection.SelectedIndex > 0)
                {
                    txtSectionName.Text = cboClass.Text.Trim() + "-" + cboSection.Text.Trim();

                    if (!m_Update)
                    {
                        for (int i = 0; i < lstAvalSectionList.Items.Count; i++)
                        {
                            if (lstAvalSectionList.Items[i].Text == txtSectionName.Text)
                            {
                                getSettings.Message_Warning("Section Already Exists.", "MeltaTec");
                                txtSectionName.Text = "";
                                return;
                            }
                        }
                    }


                    // This local variable hides the field, so the field iClassID is not changed
                    // here.
                    int iClassID = 0;
                    iClassID = Convert.ToInt32(cboClass.SelectedValue);
                    oSection = new cSection();
                    // Section id 0 loads the class's students without a specific section.
                    oSection.GetStudent_Details(lstSuggested, lstAlloted, iClassID, 0);
                }
                else
                    txtSectionName.Text = "";
            }

            this.lblShowSuggStud.Text = Convert.ToString(lstSuggested.Items.Count);
            this.lblShowSectionStud.Text = Convert.ToString(lstAlloted.Items.Count);
        }


        private void btnAssignRollNo_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
            }
            else
            {
                // The roll number dialog is modal and disposed when it closes.
                using (frmAssignRollNo frmARN = new frmAssignRollNo())
                    frmARN.ShowDialog();
            }
        }

        private void btnPromoteStudent_Click(object sender, EventArgs e)
        {
            new frmPromoteStudents() { MdiParent = this.MdiParent }.Show();
        }
    }
}
