/*
 * Promotes students from a section in the current session to a section in the next session. Load
 * fills both section combos and caches the new session's class fee rows. Picking a current section
 * loads its students into a checkable list. Picking a new section resolves its class, and
 * SubjectList rebuilds the compulsory and optional subject lists and works out the fee and tax
 * totals. Save runs IsWarning against those results and then hands the lists to
 * cSection.Pramote_I. Two extra buttons set up fees and sections for the new session and reload
 * what they affect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public class frmPromoteStudents : Form
    {
        /// <summary>
        /// Runs every query on this form: single-value lookups, DataSet loads and combo fills.
        /// </summary>
        clsGetData GetData = new clsGetData();

        /// <summary>
        /// Fee rows for the new session's classes, loaded in Load and again after Set Fees.
        /// SubjectList filters it by ClassId, so it stays stale until getNewSessionFees runs again.
        /// </summary>
        DataSet dsClass = new DataSet();
        /// <summary>
        /// Tax percentage, read once when the form is constructed.
        /// </summary>
        double taxrate = Convert.ToDouble(getSettings.stax);
        Validation val = new Validation();

        /// <summary>
        /// Target session id, set in Load to the current session id plus one.
        /// </summary>
        int m_iNewSessionId = 0;
        /// <summary>
        /// Replaced with a fresh cSection by each handler that needs one.
        /// </summary>
        cSection oSection = null;

        /// <summary>
        /// Selected current section, or 0 while the placeholder entry is selected.
        /// </summary>
        int iCSectionId = 0;
        /// <summary>
        /// Class of the selected new section, or 0; SubjectList queries subjects and fees with it.
        /// </summary>
        int iClassId = 0;
        /// <summary>
        /// One-time fee plus tax (totalamt) and monthly fee plus tax (totalamt_M), both set by
        /// SubjectList; IsWarning blocks saving when both are 0.
        /// </summary>
        int totalamt = 0;
        int totalamt_M = 0;
        /// <summary>
        /// Number of subjects a student in the target class must end up with, read from
        /// Class_Details.
        /// </summary>
        int iMaxSubjects = 0;

        /// <summary>
        /// Set around code-driven changes to chkAll, so chkAll_CheckedChanged does not tick or
        /// untick every student in response.
        /// </summary>
        bool bBySystem = false;

        public frmPromoteStudents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers on this form treat combo index 0 as no selection, so they only read
        /// SelectedValue when the index is above 0.
        /// </summary>
        private void frmPramotStudents_Load(object sender, EventArgs e)
        {
            lblCurrentSession.Text = getSettings.s_Session;
            dtpAllotmentDate.CustomFormat = getSettings.s_sDateFormat;

            // For example, current session id 5 gives target session 6; the new-session label,
            // sections and fees all use this id.
            m_iNewSessionId = getSettings.s_iSessionId + 1;
            lblNewSession.Text = GetData.getInfo("SELECT [Sessions] FROM [Sessions] WHERE SessionId=" + m_iNewSessionId);

            GetData.Fillcombo_Distinct(cboSectionCurrent, "SELECT SectionId,SectionName FROM Class_Section WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionName", "SectionName", "SectionId", true);

            // If the new session has no sections or fees yet, these come back empty until Set
            // Section or Set Fees is used.
            getNewSessionSection(m_iNewSessionId);
            getNewSessionFees(m_iNewSessionId);

            //------------------------------ User Permissions --------------------------
            getSettings.UserPermission(30);
        }

        private void getNewSessionFees(int iNewSessionId)
        {
            // A class can join to several fee rows here, and SubjectList only reads the first row
            // that matches its ClassId.
            DataSet ds = GetData.getInfo("SELECT DISTINCT c.ClassID, c.Name, cf.FeeAmount, cf.FeesType, cf.Duration, cf.DurationType, cd.MaxSubjects FROM (Class c INNER JOIN ClassFees cf ON c.ClassID = cf.ClassID) INNER JOIN Class_Details cd ON c.ClassID = cd.ClassId WHERE cd.SessionId=" + iNewSessionId, "Class");
            dsClass = ds;
        }

        private void getNewSessionSection(int iNewSession)
        {
            GetData.Fillcombo_Distinct(cboSectionNew, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + iNewSession + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
        }

        private void cboSectionCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the selection state before the list is reloaded; the placeholder passes
            // section id 0 to the loader.
            iCSectionId = 0;
            chkAll.Checked = false;
            lblCount.Text = "(Total : " + lstStudent.CheckedItems.Count + ")";

            oSection = new cSection();
            if (cboSectionCurrent.SelectedIndex > 0)
                iCSectionId = Convert.ToInt32(cboSectionCurrent.SelectedValue);
            oSection.GetStudent_Details_Pramote(lstStudent, iCSectionId, getSettings.s_iSessionId);
        }

        private void cboSectionNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            oSection = new cSection();
            // The class comes from a lookup on the chosen section; with the placeholder, iClassId
            // is 0 and SubjectList shows empty lists and zero fees.
            if (cboSectionNew.SelectedIndex > 0)
                iClassId = Convert.ToInt32(GetData.getInfo("SELECT ClassId FROM Class_Section WHERE SectionId=" + cboSectionNew.SelectedValue));
            else
                iClassId = 0;

            SubjectList();
        }

        private void SubjectList()
        {
            lblSubjects.Text = "Subjects :";

            // ListView.Clear drops items and columns, so the single column is added again below.
            lstSubjectC.Clear();
            lstSubjectC.ShowGroups = true;// Turns on the grouping display mode
            lstSubjectC.View = View.Details;

            lstSubjectO.Clear();
            lstSubjectO.ShowGroups = true;// Turns on the grouping display mode
            lstSubjectO.View = View.Details;

            lstSubjectC.Items.Clear();
            lstSubjectO.Items.Clear();

            ListViewItem lstvItem;

            int intGroupCount = 0;
            int intGroupCountO = 0;

            lstSubjectC.Columns.Add("Subjects");
            // Width less the scroll bar width keeps the one column from causing a horizontal
            // scroll bar.
            lstSubjectC.Columns[0].Width = lstSubjectC.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstSubjectC.HeaderStyle = ColumnHeaderStyle.None;

            lstSubjectO.Columns.Add("Subjects");
            lstSubjectO.Columns[0].Width = lstSubjectO.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstSubjectO.HeaderStyle = ColumnHeaderStyle.None;

            DataSet dsSubject = new DataSet();

            // Totals are reset first, so a section without fee rows shows zeros and fails the fee
            // check in IsWarning.
            int iTaxAmt = 0, iTaxAmtM = 0, iFeeAmt = 0, iFeeAmtM = 0;
            totalamt = 0;
            totalamt_M = 0;
            iMaxSubjects = 0;

            if (cboSectionNew.SelectedIndex > 0)
            {
                dsSubject = GetData.getInfo("SELECT distinct s.*,c.ClassId, c.Name AS Class FROM (Subject AS s INNER JOIN Class AS c ON s.ClassId=c.ClassId) WHERE (((s.ClassId)=" + iClassId + ")) ORDER BY s.GroupId,s.SubjectId,s.Name", "Subject");
                DataRow[] drClass = dsClass.Tables[0].Select("ClassId=" + iClassId);
                if (drClass.Length > 0)
                {
                    // FeesType decides whether FeeAmount counts as the monthly or the one-time
                    // fee; the other one stays 0.
                    if (Convert.ToInt32(drClass[0]["FeesType"]) == (int)cPayment.ClassType.Monthly)
                        iFeeAmtM = Convert.ToInt32(drClass[0]["FeeAmount"]);
                    else
                        iFeeAmt = Convert.ToInt32(drClass[0]["FeeAmount"]);

                    iMaxSubjects = Convert.ToInt16(drClass[0]["MaxSubjects"]);
                    lblSubjects.Text = "Subjects [" + iMaxSubjects + "] :";

                    // Worked example: fee 1000 at a rate of 18 gives tax 180 and a total of 1180.
                    // Convert.ToInt32 rounds halves to even, so 250 at 5 gives 12.5, which becomes
                    // 12.
                    iTaxAmt = Convert.ToInt32(iFeeAmt * taxrate / 100);
                    totalamt = iFeeAmt + iTaxAmt;
                    iTaxAmtM = Convert.ToInt32(iFeeAmtM * taxrate / 100);
                    totalamt_M = iFeeAmtM + iTaxAmtM;
                }
            }
            lblFees.Text = iFeeAmt.ToString();
            txtTaxAmount.Text = iTaxAmt.ToString();
            txtTotalAmount.Text = totalamt.ToString();

            txtMonthlyFees.Text = iFeeAmtM.ToString();
            txtMonthlyTaxAmt.Text = iTaxAmtM.ToString();
            txtTotalMonthlyAmt.Text = totalamt_M.ToString();

            int i = 0;
            int iCount = 0;
            int iCountO = 0;
            if (dsSubject.Tables.Count != 0)
            {
                // DataTable.Compute counts the rows whose IsOptional is 0 (compulsory) and 1
                // (optional); these counts make up the group captions.
                iCount = Convert.ToInt16(dsSubject.Tables[0].Compute("Count(IsOptional)", "IsOptional=0"));
                iCountO = Convert.ToInt16(dsSubject.Tables[0].Compute("Count(IsOptional)", "IsOptional=1"));

                String sOpCon = "";
                // How many optional subjects to pick: for example, MaxSubjects 6 with 4 compulsory
                // gives "(Select Any 2)".
                sOpCon = "(Select Any " + (iMaxSubjects - iCount) + ")";

                // The index returned by Groups.Add is kept so that items join the group created on
                // this call.
                intGroupCount = lstSubjectC.Groups.Add(new ListViewGroup("Compulsory [" + iCount + "]", HorizontalAlignment.Left));
                intGroupCountO = lstSubjectO.Groups.Add(new ListViewGroup("Optional [" + iCountO + "] " + sOpCon, HorizontalAlignment.Left));

                while (i < dsSubject.Tables[0].Rows.Count)
                {
                    lstvItem = new ListViewItem();
                    lstvItem.Name = dsSubject.Tables[0].Rows[i]["SubjectId"].ToString();
                    lstvItem.Text = dsSubject.Tables[0].Rows[i]["Name"].ToString();
                    // Tag keeps the IsOptional text, which Convert.ToBoolean parses back to choose
                    // the list the item goes into.
                    lstvItem.Tag = dsSubject.Tables[0].Rows[i]["IsOptional"].ToString();

                    if (!Convert.ToBoolean(lstvItem.Tag))
                    {
                        iCount++;
                        lstvItem.Group = lstSubjectC.Groups[intGroupCount];
                        lstSubjectC.Items.Add(lstvItem);
                    }
                    else
                    {
                        iCountO++;
                        lstvItem.Group = lstSubjectO.Groups[intGroupCountO];
                        lstSubjectO.Items.Add(lstvItem);
                    }
                    i = i + 1;

                    //For Message if Fees not Selected
                    lblNewClass.Text = dsSubject.Tables[0].Rows[0]["Class"].ToString();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPramotStudents_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Ticks or unticks every student. Each change raises lstStudent_ItemChecked, which updates
        /// the count label.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!bBySystem)
            {
                ListViewItem lvi;
                if (chkAll.Checked)
                {
                    foreach (var item in lstStudent.Items)
                    {
                        lvi = (ListViewItem)item;
                        lvi.Checked = true;
                    }
                }
                else
                {
                    foreach (var item in lstStudent.Items)
                    {
                        lvi = (ListViewItem)item;
                        lvi.Checked = false;
                    }
                }
            }
        }

        private void lstStudent_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Unticking one student clears chkAll with bBySystem set. For example, with 10
            // students all ticked, unticking one leaves the other 9 ticked and does not untick
            // them all.
            if (!e.Item.Checked)
            {
                bBySystem = true;
                chkAll.Checked = false;
                bBySystem = false;
            }
            // When every item is ticked, chkAll is set as well, again without cascading back.
            if (lstStudent.CheckedItems.Count == lstStudent.Items.Count)
            {
                bBySystem = true;
                chkAll.Checked = true;
                bBySystem = false;
            }
            lblCount.Text = "(Total : " + lstStudent.CheckedItems.Count + ")";
        }

        /// <summary>
        /// Checks run in order. The first failure shows a warning, focuses the related control and
        /// returns true, so Save stops.
        /// </summary>
        private bool IsWarning()
        {
            if (cboSectionCurrent.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica"); cboSectionCurrent.Focus(); return true;
            }
            else if (lstStudent.CheckedItems.Count == 0)
            {
                getSettings.Message_Warning("Please Select Students To Promote.", "School Magica"); chkAll.Focus(); return true;
            }
            else if (cboSectionNew.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica"); cboSectionNew.Focus(); return true;
            }
            else if (totalamt == 0 & totalamt_M == 0)
            {
                getSettings.Message_Warning("There is no fee assigned to class '" + lblNewClass.Text + "' in session '" + lblNewSession.Text + "'", "School Magica"); cboSectionCurrent.Focus(); return true;
            }
            else if (iMaxSubjects != lstSubjectC.Items.Count + lstSubjectO.CheckedItems.Count)
            {
                String sMsg = ""; if (iMaxSubjects > lstSubjectC.Items.Count + lstSubjectO.CheckedItems.Count)
                    sMsg = "\nPlease Select Any " + (iMaxSubjects - (lstSubjectC.Items.Count + lstSubjectO.CheckedItems.Count)) + " Subject(s) From Optional List";
                else
                    sMsg = "\nPlease Deselect Any " + ((lstSubjectC.Items.Count + lstSubjectO.CheckedItems.Count) - iMaxSubjects) + " Subject(s) From Optional List";

                getSettings.Message_Warning("No. of Subjects Should be " + iMaxSubjects + sMsg, "School Magica");
                lstSubjectO.Focus(); return true;
            }

            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The permission check comes before validation, so a user without Add rights gets no
            // field warnings.
            if (getSettings.bIsAdd_UP == false)
            {
                getSettings.Message_UserPermission("Add"); return;
            }
            if (IsWarning())
                return;

            // The target section, class and allotment date (time part dropped) go on the cSection
            // before Pramote_I receives the student and subject lists, the new session id and a
            // message text built from the class and session names.
            oSection = new cSection();

            oSection.SectionId = Convert.ToInt32(cboSectionNew.SelectedValue);
            oSection.ClassId = iClassId;
            oSection.Allotment_Date = dtpAllotmentDate.Value.Date;

            if (oSection.Pramote_I(lstStudent, lstSubjectC, lstSubjectO, lblNewClass.Text + " for " + lblNewSession.Text + ".", m_iNewSessionId))
            {
                clear();
            }
        }

        /// <summary>
        /// Setting the combos to index 0 raises their SelectedIndexChanged handlers when the index
        /// actually changes, which reload the student and subject lists for the placeholder.
        /// </summary>
        private void clear()
        {
            iCSectionId = 0;
            cboSectionCurrent.SelectedIndex = 0;
            cboSectionNew.SelectedIndex = 0;

            lblCount.Text = "(Total : " + lstStudent.CheckedItems.Count + ")";
            chkAll.Checked = false;
        }

        private void btnSetNewFees_Click(object sender, EventArgs e)
        {
            if (getSettings.bIsAdd_UP == false)
            {
                getSettings.Message_UserPermission("Add"); return;
            }

            // Fees are set before class details. Reloading dsClass afterwards only affects subject
            // lists built later, when the new section changes.
            oSection = new cSection();
            oSection.SetNewSession_Fees(m_iNewSessionId);
            oSection.SetNewSession_ClassDetails(m_iNewSessionId);

            getNewSessionFees(m_iNewSessionId);
        }

        private void btnSetNewSection_Click(object sender, EventArgs e)
        {
            if (getSettings.bIsAdd_UP == false)
            {
                getSettings.Message_UserPermission("Add"); return;
            }

            oSection = new cSection();
            // The new-session section combo is refilled only when SetNewSession_Section returns
            // true.
            if (oSection.SetNewSession_Section("", m_iNewSessionId))
            {
                getNewSessionSection(m_iNewSessionId);
            }
        }

        #region Designer Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container for designer components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMain = new System.Windows.Forms.Panel();
            pnlMiddle = new System.Windows.Forms.Panel();
            lstStudent = new SM.UserComponents.ComLstControl(components);
            lblCount = new System.Windows.Forms.Label();
            dtpAllotmentDate = new System.Windows.Forms.DateTimePicker();
            chkAll = new System.Windows.Forms.CheckBox();
            lblCurrentSession = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lblNewClass = new System.Windows.Forms.Label();
            lblNewSession = new System.Windows.Forms.Label();
            cboSectionCurrent = new SM.UserComponents.ClsComboBox(components);
            lblSubjects = new System.Windows.Forms.Label();
            lstSubjectO = new System.Windows.Forms.ListView();
            lstSubjectC = new System.Windows.Forms.ListView();
            grbFeesStruct = new System.Windows.Forms.GroupBox();
            txtTotalMonthlyAmt = new System.Windows.Forms.Label();
            txtMonthlyTaxAmt = new System.Windows.Forms.Label();
            lblMonthlyTax = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            txtTotalAmount = new System.Windows.Forms.Label();
            lblTax = new System.Windows.Forms.Label();
            txtTaxAmount = new System.Windows.Forms.Label();
            MonthlyCourseFees = new System.Windows.Forms.Label();
            txtMonthlyFees = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            lblFees = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cboSectionNew = new SM.UserComponents.ClsComboBox(components);
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pnlBottom = new System.Windows.Forms.Panel();
            gbForNewSession = new System.Windows.Forms.GroupBox();
            btnSetNewSection = new SM.UserComponents.ComButton(components);
            btnSetNewFees = new SM.UserComponents.ComButton(components);
            btnCancel = new SM.UserComponents.ComButton(components);
            btnSave = new SM.UserComponents.ComButton(components);
            pnlTop = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            pnlMain.SuspendLayout();
            pnlMiddle.SuspendLayout();
            grbFeesStruct.SuspendLayout();
            pnlBottom.SuspendLayout();
            gbForNewSession.SuspendLayout();
            pnlTop.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(pnlMiddle);
            pnlMain.Controls.Add(pnlBottom);
            pnlMain.Controls.Add(pnlTop);
            pnlMain.Location = new System.Drawing.Point(7, 6);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(615, 529);
            pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            pnlMiddle.Controls.Add(lstStudent);
            pnlMiddle.Controls.Add(lblCount);
            pnlMiddle.Controls.Add(dtpAllotmentDate);
            pnlMiddle.Controls.Add(chkAll);
            pnlMiddle.Controls.Add(lblCurrentSession);
            pnlMiddle.Controls.Add(label2);
            pnlMiddle.Controls.Add(label10);
            pnlMiddle.Controls.Add(lblNewClass);
            pnlMiddle.Controls.Add(lblNewSession);
            pnlMiddle.Controls.Add(cboSectionCurrent);
            pnlMiddle.Controls.Add(lblSubjects);
            pnlMiddle.Controls.Add(lstSubjectO);
            pnlMiddle.Controls.Add(lstSubjectC);
            pnlMiddle.Controls.Add(grbFeesStruct);
            pnlMiddle.Controls.Add(label1);
            pnlMiddle.Controls.Add(cboSectionNew);
            pnlMiddle.Controls.Add(groupBox1);
            pnlMiddle.Controls.Add(groupBox2);
            pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMiddle.Location = new System.Drawing.Point(0, 24);
            pnlMiddle.Name = "pnlMiddle";
            pnlMiddle.Size = new System.Drawing.Size(615, 461);
            pnlMiddle.TabIndex = 2;
            // 
            // lstStudent
            // 
            lstStudent.CheckBoxes = true;
            lstStudent.Location = new System.Drawing.Point(16, 58);
            lstStudent.Name = "lstStudent";
            lstStudent.Size = new System.Drawing.Size(285, 391);
            lstStudent.TabIndex = 7;
            lstStudent.UseCompatibleStateImageBehavior = false;
            lstStudent.View = System.Windows.Forms.View.List;
            lstStudent.ItemChecked += lstStudent_ItemChecked;
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.Location = new System.Drawing.Point(94, 42);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(11, 13);
            lblCount.TabIndex = 23;
            lblCount.Text = "*";
            // 
            // dtpAllotmentDate
            // 
            dtpAllotmentDate.CustomFormat = "dd/MM/yyyy";
            dtpAllotmentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpAllotmentDate.Location = new System.Drawing.Point(488, 38);
            dtpAllotmentDate.Name = "dtpAllotmentDate";
            dtpAllotmentDate.Size = new System.Drawing.Size(121, 20);
            dtpAllotmentDate.TabIndex = 112;
            // 
            // chkAll
            // 
            chkAll.AutoSize = true;
            chkAll.Location = new System.Drawing.Point(18, 39);
            chkAll.Name = "chkAll";
            chkAll.Size = new System.Drawing.Size(70, 17);
            chkAll.TabIndex = 8;
            chkAll.Text = "Select All";
            chkAll.UseVisualStyleBackColor = true;
            chkAll.CheckedChanged += chkAll_CheckedChanged;
            // 
            // lblCurrentSession
            // 
            lblCurrentSession.BackColor = System.Drawing.Color.MintCream;
            lblCurrentSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCurrentSession.Location = new System.Drawing.Point(153, 2);
            lblCurrentSession.Name = "lblCurrentSession";
            lblCurrentSession.Size = new System.Drawing.Size(127, 24);
            lblCurrentSession.TabIndex = 23;
            lblCurrentSession.Text = " ";
            lblCurrentSession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(402, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(82, 13);
            label2.TabIndex = 111;
            label2.Text = "Allotment Date :";
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(15, 7);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(49, 13);
            label10.TabIndex = 20;
            label10.Text = "Section :";
            // 
            // lblNewClass
            // 
            lblNewClass.ForeColor = System.Drawing.Color.Red;
            lblNewClass.Location = new System.Drawing.Point(333, 23);
            lblNewClass.Name = "lblNewClass";
            lblNewClass.Size = new System.Drawing.Size(36, 13);
            lblNewClass.TabIndex = 110;
            lblNewClass.Tag = "Don't Remove(Getting only Class Name To Show In Message)";
            lblNewClass.Text = "Class";
            lblNewClass.Visible = false;
            // 
            // lblNewSession
            // 
            lblNewSession.BackColor = System.Drawing.Color.MintCream;
            lblNewSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNewSession.Location = new System.Drawing.Point(486, 2);
            lblNewSession.Name = "lblNewSession";
            lblNewSession.Size = new System.Drawing.Size(123, 24);
            lblNewSession.TabIndex = 24;
            lblNewSession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboSectionCurrent
            // 
            cboSectionCurrent.FormattingEnabled = true;
            cboSectionCurrent.Location = new System.Drawing.Point(68, 4);
            cboSectionCurrent.Name = "cboSectionCurrent";
            cboSectionCurrent.Size = new System.Drawing.Size(81, 21);
            cboSectionCurrent.TabIndex = 19;
            cboSectionCurrent.SelectedIndexChanged += cboSectionCurrent_SelectedIndexChanged;
            // 
            // lblSubjects
            // 
            lblSubjects.Location = new System.Drawing.Point(331, 64);
            lblSubjects.Name = "lblSubjects";
            lblSubjects.Size = new System.Drawing.Size(67, 13);
            lblSubjects.TabIndex = 109;
            lblSubjects.Text = "Subjects :";
            // 
            // lstSubjectO
            // 
            lstSubjectO.CheckBoxes = true;
            lstSubjectO.Location = new System.Drawing.Point(400, 205);
            lstSubjectO.Name = "lstSubjectO";
            lstSubjectO.Size = new System.Drawing.Size(211, 139);
            lstSubjectO.TabIndex = 108;
            lstSubjectO.UseCompatibleStateImageBehavior = false;
            lstSubjectO.View = System.Windows.Forms.View.Details;
            // 
            // lstSubjectC
            // 
            lstSubjectC.BackColor = System.Drawing.Color.WhiteSmoke;
            lstSubjectC.Location = new System.Drawing.Point(401, 62);
            lstSubjectC.Name = "lstSubjectC";
            lstSubjectC.Size = new System.Drawing.Size(211, 139);
            lstSubjectC.TabIndex = 107;
            lstSubjectC.UseCompatibleStateImageBehavior = false;
            lstSubjectC.View = System.Windows.Forms.View.Details;
            // 
            // grbFeesStruct
            // 
            grbFeesStruct.Controls.Add(txtTotalMonthlyAmt);
            grbFeesStruct.Controls.Add(txtMonthlyTaxAmt);
            grbFeesStruct.Controls.Add(lblMonthlyTax);
            grbFeesStruct.Controls.Add(label18);
            grbFeesStruct.Controls.Add(txtTotalAmount);
            grbFeesStruct.Controls.Add(lblTax);
            grbFeesStruct.Controls.Add(txtTaxAmount);
            grbFeesStruct.Controls.Add(MonthlyCourseFees);
            grbFeesStruct.Controls.Add(txtMonthlyFees);
            grbFeesStruct.Controls.Add(label21);
            grbFeesStruct.Controls.Add(lblFees);
            grbFeesStruct.Controls.Add(label23);
            grbFeesStruct.Location = new System.Drawing.Point(400, 344);
            grbFeesStruct.Name = "grbFeesStruct";
            grbFeesStruct.Size = new System.Drawing.Size(211, 108);
            grbFeesStruct.TabIndex = 23;
            grbFeesStruct.TabStop = false;
            grbFeesStruct.Text = "Fees Structure";
            grbFeesStruct.Visible = false;
            // 
            // txtTotalMonthlyAmt
            // 
            txtTotalMonthlyAmt.AutoSize = true;
            txtTotalMonthlyAmt.Location = new System.Drawing.Point(123, 93);
            txtTotalMonthlyAmt.Name = "txtTotalMonthlyAmt";
            txtTotalMonthlyAmt.Size = new System.Drawing.Size(13, 13);
            txtTotalMonthlyAmt.TabIndex = 34;
            txtTotalMonthlyAmt.Text = "0";
            // 
            // txtMonthlyTaxAmt
            // 
            txtMonthlyTaxAmt.AutoSize = true;
            txtMonthlyTaxAmt.Location = new System.Drawing.Point(123, 78);
            txtMonthlyTaxAmt.Name = "txtMonthlyTaxAmt";
            txtMonthlyTaxAmt.Size = new System.Drawing.Size(13, 13);
            txtMonthlyTaxAmt.TabIndex = 33;
            txtMonthlyTaxAmt.Text = "0";
            // 
            // lblMonthlyTax
            // 
            lblMonthlyTax.Location = new System.Drawing.Point(6, 78);
            lblMonthlyTax.Name = "lblMonthlyTax";
            lblMonthlyTax.Size = new System.Drawing.Size(76, 13);
            lblMonthlyTax.TabIndex = 32;
            lblMonthlyTax.Text = "TotalTax :";
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(6, 47);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(63, 13);
            label18.TabIndex = 16;
            label18.Text = "Total Fees :";
            // 
            // txtTotalAmount
            // 
            txtTotalAmount.AutoSize = true;
            txtTotalAmount.Location = new System.Drawing.Point(123, 47);
            txtTotalAmount.Name = "txtTotalAmount";
            txtTotalAmount.Size = new System.Drawing.Size(13, 13);
            txtTotalAmount.TabIndex = 28;
            txtTotalAmount.Text = "0";
            // 
            // lblTax
            // 
            lblTax.Location = new System.Drawing.Point(6, 32);
            lblTax.Name = "lblTax";
            lblTax.Size = new System.Drawing.Size(49, 13);
            lblTax.TabIndex = 15;
            lblTax.Text = "TotalTax";
            // 
            // txtTaxAmount
            // 
            txtTaxAmount.AutoSize = true;
            txtTaxAmount.Location = new System.Drawing.Point(123, 32);
            txtTaxAmount.Name = "txtTaxAmount";
            txtTaxAmount.Size = new System.Drawing.Size(13, 13);
            txtTaxAmount.TabIndex = 27;
            txtTaxAmount.Text = "0";
            // 
            // MonthlyCourseFees
            // 
            MonthlyCourseFees.Location = new System.Drawing.Point(6, 93);
            MonthlyCourseFees.Name = "MonthlyCourseFees";
            MonthlyCourseFees.Size = new System.Drawing.Size(103, 13);
            MonthlyCourseFees.TabIndex = 31;
            MonthlyCourseFees.Text = "Total Monthly Fees :";
            // 
            // txtMonthlyFees
            // 
            txtMonthlyFees.AutoSize = true;
            txtMonthlyFees.Location = new System.Drawing.Point(123, 63);
            txtMonthlyFees.Name = "txtMonthlyFees";
            txtMonthlyFees.Size = new System.Drawing.Size(13, 13);
            txtMonthlyFees.TabIndex = 30;
            txtMonthlyFees.Text = "0";
            // 
            // label21
            // 
            label21.Location = new System.Drawing.Point(6, 63);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(76, 13);
            label21.TabIndex = 29;
            label21.Text = "Monthly Fees :";
            // 
            // lblFees
            // 
            lblFees.AutoSize = true;
            lblFees.Location = new System.Drawing.Point(123, 18);
            lblFees.Name = "lblFees";
            lblFees.Size = new System.Drawing.Size(13, 13);
            lblFees.TabIndex = 26;
            lblFees.Text = "0";
            // 
            // label23
            // 
            label23.Location = new System.Drawing.Point(6, 18);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(36, 13);
            label23.TabIndex = 13;
            label23.Text = "Fees :";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(331, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 13);
            label1.TabIndex = 22;
            label1.Text = "Section :";
            // 
            // cboSectionNew
            // 
            cboSectionNew.FormattingEnabled = true;
            cboSectionNew.Location = new System.Drawing.Point(401, 4);
            cboSectionNew.Name = "cboSectionNew";
            cboSectionNew.Size = new System.Drawing.Size(81, 21);
            cboSectionNew.TabIndex = 21;
            cboSectionNew.SelectedIndexChanged += cboSectionNew_SelectedIndexChanged;
            // 
            // groupBox1
            // 
            groupBox1.Location = new System.Drawing.Point(315, 30);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(298, 427);
            groupBox1.TabIndex = 113;
            groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            groupBox2.Location = new System.Drawing.Point(11, 30);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(298, 427);
            groupBox2.TabIndex = 10;
            groupBox2.TabStop = false;
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(gbForNewSession);
            pnlBottom.Controls.Add(btnCancel);
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 485);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(615, 44);
            pnlBottom.TabIndex = 1;
            // 
            // gbForNewSession
            // 
            gbForNewSession.Controls.Add(btnSetNewSection);
            gbForNewSession.Controls.Add(btnSetNewFees);
            gbForNewSession.Location = new System.Drawing.Point(11, 2);
            gbForNewSession.Name = "gbForNewSession";
            gbForNewSession.Size = new System.Drawing.Size(184, 38);
            gbForNewSession.TabIndex = 24;
            gbForNewSession.TabStop = false;
            gbForNewSession.Text = "For New Session :-";
            // 
            // btnSetNewSection
            // 
            btnSetNewSection.Location = new System.Drawing.Point(99, 13);
            btnSetNewSection.Name = "btnSetNewSection";
            btnSetNewSection.Size = new System.Drawing.Size(75, 22);
            btnSetNewSection.TabIndex = 25;
            btnSetNewSection.Text = "Set Section";
            btnSetNewSection.UseVisualStyleBackColor = true;
            btnSetNewSection.Click += btnSetNewSection_Click;
            // 
            // btnSetNewFees
            // 
            btnSetNewFees.Location = new System.Drawing.Point(19, 13);
            btnSetNewFees.Name = "btnSetNewFees";
            btnSetNewFees.Size = new System.Drawing.Size(75, 22);
            btnSetNewFees.TabIndex = 24;
            btnSetNewFees.Text = "Set Fees";
            btnSetNewFees.UseVisualStyleBackColor = true;
            btnSetNewFees.Click += btnSetNewFees_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(313, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(52, 22);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(249, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(62, 22);
            btnSave.TabIndex = 8;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(label3);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(615, 24);
            pnlTop.TabIndex = 0;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(615, 22);
            label3.TabIndex = 110;
            label3.Text = "Promote Students To New Session";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPromoteStudents
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(630, 540);
            Controls.Add(pnlMain);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmPromoteStudents";
            Text = "frmPramotStudents";
            Load += frmPramotStudents_Load;
            Resize += frmPramotStudents_Resize;
            pnlMain.ResumeLayout(false);
            pnlMiddle.ResumeLayout(false);
            pnlMiddle.PerformLayout();
            grbFeesStruct.ResumeLayout(false);
            grbFeesStruct.PerformLayout();
            pnlBottom.ResumeLayout(false);
            gbForNewSession.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private SM.UserComponents.ClsComboBox cboSectionNew;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsComboBox cboSectionCurrent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblNewSession;
        private System.Windows.Forms.Label lblCurrentSession;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.GroupBox groupBox2;
        private SM.UserComponents.ComLstControl lstStudent;
        private System.Windows.Forms.GroupBox grbFeesStruct;
        private System.Windows.Forms.Label txtTotalMonthlyAmt;
        private System.Windows.Forms.Label txtMonthlyTaxAmt;
        private System.Windows.Forms.Label lblMonthlyTax;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label txtTotalAmount;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label txtTaxAmount;
        private System.Windows.Forms.Label MonthlyCourseFees;
        private System.Windows.Forms.Label txtMonthlyFees;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblFees;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Compulsory subjects, created without checkboxes, so IsWarning counts all of its items.
        /// </summary>
        private System.Windows.Forms.ListView lstSubjectC;
        /// <summary>
        /// Optional subjects, with checkboxes; only ticked items count toward iMaxSubjects.
        /// </summary>
        private System.Windows.Forms.ListView lstSubjectO;
        private System.Windows.Forms.Label lblSubjects;
        private SM.UserComponents.ComButton btnCancel;
        private SM.UserComponents.ComButton btnSave;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label lblCount;
        private SM.UserComponents.ComButton btnSetNewFees;
        private SM.UserComponents.ComButton btnSetNewSection;
        private System.Windows.Forms.GroupBox gbForNewSession;
        /// <summary>
        /// Hidden label. SubjectList sets it to the target class name, which the fee warning and
        /// the Pramote_I message text use.
        /// </summary>
        private System.Windows.Forms.Label lblNewClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpAllotmentDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion
    }
}
