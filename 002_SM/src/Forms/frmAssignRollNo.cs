/*
 * Lists the active students of one section in the current session and lets one number column be
 * typed, chosen by m_iNavigateFrom. The class combo fills the section combo, and the section combo
 * fills the grid through FillStudents. If SectionId is set before the form loads, Load sets both
 * combos, and their change handlers cascade to fill the grid. Save checks permission, section,
 * rows and, for roll numbers only, duplicates, then hands the grid and mode to
 * cSection.Section_RollNoAssign and reloads on success.
 */
namespace SM.Forms
{
    using SM.Class;
    using SM.UserComponents;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Assigns the roll numbers (m_iNavigateFrom 1), board registration numbers (2) or hall ticket
    /// numbers (3) of the students of one section in the current session.
    /// </summary>
    public class frmAssignRollNo : Form
    {
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; any value other than 1–3
        /// hides all three number columns.
        /// </summary>
        public int m_iNavigateFrom = 1;
        /// <summary>
        /// Set through SectionId before loading or by the section combo; FillStudents and Save both
        /// use it.
        /// </summary>
        private int iSectionId = 0;
        private clsGetData GetData = new clsGetData();
        private System.ComponentModel.IContainer components = null;
        public Label lblHeading;
        private Panel panel1;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private ClsComboBox cboClass;
        private ClsComboBox cboSection;
        private DataGridView dgvStudents;
        private DataGridViewTextBoxColumn StudId;
        private DataGridViewTextBoxColumn SrNo;
        private DataGridViewTextBoxColumn StudentName;
        private DataGridViewTextBoxColumn RegNo;
        private DataGridViewTextBoxColumn RollNo;
        private DataGridViewTextBoxColumn BoardRegNo;
        private DataGridViewTextBoxColumn HallTicketNo;
        private ComButton btnAuto;
        private ComButton btnSave;
        private ComButton btnClose;

        public frmAssignRollNo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Preselects a section, as the section screen does for the section it shows.
        /// </summary>
        public int SectionId
        {
            get { return this.iSectionId; }
            set { this.iSectionId = value; }
        }

        private void frmAssignRollNo_Load(object sender, EventArgs e)
        {
            // only the number this screen assigns can be typed
            this.RollNo.Visible = this.m_iNavigateFrom == 1;
            this.BoardRegNo.Visible = this.m_iNavigateFrom == 2;
            this.HallTicketNo.Visible = this.m_iNavigateFrom == 3;
            // Sequential numbering makes sense only for roll numbers, so the button is hidden in
            // the other modes.
            this.btnAuto.Visible = this.m_iNavigateFrom == 1;
            // The handlers treat index 0 as no choice, checking SelectedIndex greater than 0
            // before using a value.
            this.GetData.Fillcombo_Distinct(this.cboClass, "SELECT DISTINCT c.ClassId, c.Name FROM Class c INNER JOIN Class_Section cs ON c.ClassId=cs.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.Name", "Name", "ClassId", true);
            if (this.iSectionId > 0)
            {
                // The class comes from Class_Section. Setting the class first makes its handler
                // load that class's sections, so the section value set next can be found and
                // triggers FillStudents.
                int iClassId = this.GetData.getIntergerValue("ClassId", "Class_Section", "SectionId=" + this.iSectionId);
                int iSection = this.iSectionId;
                this.cboClass.SelectedValue = iClassId;
                this.cboSection.SelectedValue = iSection;
            }
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the grid and sections so another class's list cannot be saved; Save then
            // refuses until a section is picked, since it checks the section combo.
            this.dgvStudents.Rows.Clear();
            this.cboSection.DataSource = null;
            this.cboSection.Items.Clear();
            if (this.cboClass.SelectedIndex > 0)
            {
                this.GetData.Fillcombo_Distinct(this.cboSection, "SELECT SectionId, SectionName FROM Class_Section WHERE ClassId=" + Convert.ToInt32(this.cboClass.SelectedValue) + " AND SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionName", "SectionName", "SectionId", true);
            }
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dgvStudents.Rows.Clear();
            if (this.cboSection.SelectedIndex > 0)
            {
                this.iSectionId = Convert.ToInt32(this.cboSection.SelectedValue);
                this.FillStudents();
            }
        }

        private void FillStudents()
        {
            this.dgvStudents.Rows.Clear();
            // Only enrolments with ss.Status 0 and StudStatus 1 are listed, sorted by name, which
            // is the order Auto Assign numbers them.
            string sSQL = "SELECT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName, sr.RegistrationNumber, ss.RollNo, ss.BoardRegNo, ss.HallTicketNo "
                + " FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudId "
                + " WHERE ss.SectionId=" + this.iSectionId + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.Status=0 AND sr.StudStatus=1 "
                + " ORDER BY sr.FName, sr.MName, sr.LName";
            DataTable dt = this.GetData.getInfo(sSQL, "StudentSection").Tables[0];
            int iSrNo = 1;
            foreach (DataRow dr in dt.Rows)
            {
                string sRollNo = dr["RollNo"].ToString();
                // Cell order must match the column order StudId, SrNo, StudentName, RegNo, RollNo,
                // BoardRegNo, HallTicketNo. A doubled space from an empty middle name collapses
                // ("A  B" becomes "A B"), and a stored roll number 0 shows blank as unassigned.
                this.dgvStudents.Rows.Add(dr["StudId"], iSrNo++, dr["StudentName"].ToString().Replace("  ", " "), dr["RegistrationNumber"], sRollNo == "0" ? "" : sRollNo, dr["BoardRegNo"], dr["HallTicketNo"]);
            }
        }

        /// <summary>
        /// Numbers the students 1, 2, 3 ... in the order of the list (by name).
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            // Overwrites anything typed; three rows get 1, 2 and 3. Nothing is stored until Save.
            for (int i = 0; i < this.dgvStudents.Rows.Count; i++)
            {
                this.dgvStudents.Rows[i].Cells["RollNo"].Value = (i + 1).ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both flags are tested without short-circuiting, and either permission alone lets
            // saving go ahead.
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add Or Edit");
                return;
            }
            if (this.cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                this.cboSection.Focus();
                return;
            }
            if (this.dgvStudents.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Students Found In This Section.", "School Magica");
                return;
            }
            // Commits the cell being typed in, so the duplicate check and the save see its value.
            this.dgvStudents.EndEdit();
            // Board registration and hall ticket numbers are saved as typed, with no duplicate
            // check.
            if (this.m_iNavigateFrom == 1 && this.HasDuplicate("RollNo"))
            {
                getSettings.Message_Warning("The same Roll No. is given to more than one student.", "School Magica");
                return;
            }
            cSection oSection = new cSection();
            oSection.SectionId = this.iSectionId;
            // Reloading after a successful save shows the values as stored, so a roll number saved
            // as 0 comes back blank.
            if (oSection.Section_RollNoAssign(this.dgvStudents, this.m_iNavigateFrom))
            {
                this.FillStudents();
            }
        }

        /// <summary>
        /// Compares trimmed strings, skipping blanks and "0" so unassigned students never clash;
        /// "05" and "5" count as different. Rows 1, 2, blank, 2 return true at the fourth row.
        /// </summary>
        private bool HasDuplicate(string sColumn)
        {
            System.Collections.Generic.List<string> lstValues = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow dr in this.dgvStudents.Rows)
            {
                string sValue = Convert.ToString(dr.Cells[sColumn].Value).Trim();
                if (sValue == "" || sValue == "0")
                    continue;
                if (lstValues.Contains(sValue))
                    return true;
                lstValues.Add(sValue);
            }
            return false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values are the keys btnAuto_Click and HasDuplicate look up, and the
        /// AddRange order is the order FillStudents fills cells in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.lblHeading = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cboClass = new ClsComboBox(this.components);
            this.cboSection = new ClsComboBox(this.components);
            this.dgvStudents = new DataGridView();
            this.StudId = new DataGridViewTextBoxColumn();
            this.SrNo = new DataGridViewTextBoxColumn();
            this.StudentName = new DataGridViewTextBoxColumn();
            this.RegNo = new DataGridViewTextBoxColumn();
            this.RollNo = new DataGridViewTextBoxColumn();
            this.BoardRegNo = new DataGridViewTextBoxColumn();
            this.HallTicketNo = new DataGridViewTextBoxColumn();
            this.btnAuto = new ComButton();
            this.btnSave = new ComButton();
            this.btnClose = new ComButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudents)).BeginInit();
            base.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = getSettings.colBackColor;
            this.panel1.Controls.Add(this.lblHeading);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(604, 32);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Location = new Point(8, 6);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Text = "Assign Roll No.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cboClass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboSection);
            this.groupBox1.Location = new Point(8, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(588, 52);
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Class :";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClass.Location = new Point(60, 18);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new Size(200, 21);
            this.cboClass.TabIndex = 0;
            this.cboClass.SelectedIndexChanged += new EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(290, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSection.Location = new Point(350, 18);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new Size(200, 21);
            this.cboSection.TabIndex = 1;
            this.cboSection.SelectedIndexChanged += new EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // dgvStudents
            // 
            this.dgvStudents.AllowUserToAddRows = false;
            this.dgvStudents.AllowUserToDeleteRows = false;
            this.dgvStudents.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStudents.BackgroundColor = Color.White;
            this.dgvStudents.Columns.AddRange(new DataGridViewColumn[] { this.StudId, this.SrNo, this.StudentName, this.RegNo, this.RollNo, this.BoardRegNo, this.HallTicketNo });
            this.dgvStudents.Location = new Point(8, 96);
            this.dgvStudents.Name = "dgvStudents";
            this.dgvStudents.RowHeadersVisible = false;
            this.dgvStudents.Size = new Size(588, 330);
            this.dgvStudents.TabIndex = 2;
            this.StudId.HeaderText = "StudId";
            this.StudId.Name = "StudId";
            this.StudId.Visible = false;
            this.SrNo.HeaderText = "Sr. No.";
            this.SrNo.Name = "SrNo";
            this.SrNo.ReadOnly = true;
            this.SrNo.FillWeight = 30F;
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.FillWeight = 150F;
            this.RegNo.HeaderText = "Adm/GR No.";
            this.RegNo.Name = "RegNo";
            this.RegNo.ReadOnly = true;
            this.RollNo.HeaderText = "Roll No.";
            this.RollNo.Name = "RollNo";
            this.BoardRegNo.HeaderText = "Board Reg. No.";
            this.BoardRegNo.Name = "BoardRegNo";
            this.HallTicketNo.HeaderText = "Hall Ticket No.";
            this.HallTicketNo.Name = "HallTicketNo";
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new Point(266, 434);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(106, 30);
            this.btnAuto.TabIndex = 3;
            this.btnAuto.Text = "Auto Assign";
            this.btnAuto.Click += new EventHandler(this.btnAuto_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(378, 434);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(106, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(490, 434);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(106, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmAssignRollNo
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(604, 472);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.dgvStudents);
            base.Controls.Add(this.btnAuto);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmAssignRollNo";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Assign Roll No.";
            base.Load += new EventHandler(this.frmAssignRollNo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudents)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
