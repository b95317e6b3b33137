/*
 * Records a new enquiry as a student with a placeholder birth date, then lists enquiries by date
 * range, or the reminder's students, with each student's class and latest call remark. Saving an
 * enquiry goes through cStudent.Student_Details_IU with new StudId and HealthId values from clsID.
 * On the follow-up tab, choosing a grid row sets m_StudId. Saving a call inserts a FollowupDetails
 * row through DataManager.conn and then relists, so the new remark appears straight away. Show
 * must run before a follow-up can be saved, because the grid is emptied each time that tab is
 * opened.
 */
namespace SM.Forms
{
    using SM.Class;
    using SM.UserComponents;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Pre-admission: an enquiry (a StudentReg row with Reg 0 and its enquiry class) on the
    /// Details tab, and the follow-up calls of the enquiries made between two dates on the
    /// Follow-up tab. The follow-up reminder opens it on the Follow-up tab for its students
    /// (sPopStudIds).
    /// </summary>
    public class frmStudentPreAdmission : Form
    {
        /// <summary>
        /// A comma-separated list of StudIds that is placed inside SQL IN (...). When it is
        /// non-empty, it replaces the date filter entirely.
        /// </summary>
        public string sPopStudIds = "";
        private clsGetData GetData = new clsGetData();
        private clsID maxID = new clsID();
        /// <summary>
        /// The student that follow-up calls are saved for; 0 means none has been chosen.
        /// </summary>
        private int m_StudId = 0;
        private System.ComponentModel.IContainer components = null;
        public TabControl tabControl1;
        public TabPage tabDetails;
        private TabPage tabFollowup;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private clsChar txtFName;
        private clsChar txtMName;
        private clsChar txtLName;
        private ClsMobileNo txtContact;
        private ClsComboBox cboClass;
        private DateTimePicker dtpEnquiryDate;
        private TextBox txtRemarks;
        private ComButton btnSave;
        private ComButton btnClear;
        private Label label6;
        private Label label7;
        public DateTimePicker dtEnquiryFrom;
        private DateTimePicker dtEnquiryTo;
        private ComButton btnShow;
        private DataGridView dgvEnquiry;
        private Label label8;
        private Label label9;
        private TextBox txtCallRemarks;
        private DateTimePicker dtpCallBack;
        private CheckBox chkRemind;
        private ComButton btnSaveFollowup;
        public Button btnFollowupReminder;

        public frmStudentPreAdmission()
        {
            this.InitializeComponent();
        }

        private void frmStudentPreAdmission_Load(object sender, EventArgs e)
        {
            // Only classes that have details in the current session are offered, listed in
            // SortingOrder.
            this.GetData.Fillcombo_Distinct(this.cboClass, "SELECT c.ClassId, c.Name FROM Class c INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId WHERE cd.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder", "Name", "ClassId", true);
        }

        public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabFollowup)
            {
                // Emptying the grid here means the list must be refreshed with Show before it can
                // be used.
                this.dgvEnquiry.DataSource = null;
            }
        }

        /// <summary>
        /// The checks run in order: permission, first name, contact, class. The first one that
        /// fails returns with focus on its field. The enquiry is stored with DOB 1 January 1900,
        /// the enquiry date as join date, the default fee category and status 1, and the form is
        /// cleared only when the save reports success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (this.txtFName.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter first name.", "School Magica");
                this.txtFName.Focus();
                return;
            }
            if (this.txtContact.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter contact number.", "School Magica");
                this.txtContact.Focus();
                return;
            }
            // Index 0 counts as no class chosen.
            if (this.cboClass.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Class.", "School Magica");
                this.cboClass.Focus();
                return;
            }
            cStudent oStudent = new cStudent();
            oStudent.Stud_ID = this.maxID.MaxID("StudentReg", "StudId");
            oStudent.HealthId = this.maxID.MaxID("HealthInformation", "HealthId");
            oStudent.F_Name = this.txtFName.Text.Trim();
            oStudent.M_Name = this.txtMName.Text.Trim();
            oStudent.L_Name = this.txtLName.Text.Trim();
            oStudent.Contact = this.txtContact.Text.Trim();
            oStudent.DOB = DateTime.Parse("1-1-1900");
            oStudent.Join_Date = this.dtpEnquiryDate.Value.Date;
            // Apostrophes in the remarks are doubled before being passed to Student_Details_IU.
            oStudent.Remarks = this.txtRemarks.Text.Trim().Replace("'", "''");
            oStudent.ClassId = Convert.ToInt32(this.cboClass.SelectedValue);
            oStudent.FeeCategory = getSettings.s_iDefultFeeCat;
            oStudent.Stud_Status = 1;
            oStudent.Status_Date = DateTime.Now;
            if (oStudent.Student_Details_IU(1, 1, null, null, false))
            {
                this.ClearDetails();
            }
        }

        private void ClearDetails()
        {
            this.txtFName.Clear();
            this.txtMName.Clear();
            this.txtLName.Clear();
            this.txtContact.Clear();
            this.txtRemarks.Clear();
            if (this.cboClass.Items.Count > 0)
                this.cboClass.SelectedIndex = 0;
            this.dtpEnquiryDate.Value = DateTime.Now.Date;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearDetails();
            this.txtFName.Focus();
        }

        /// <summary>
        /// Lists the enquiries made between the two dates, or the reminder's students when it
        /// opened the screen, with the remark of their last call.
        /// </summary>
        public void btnshow_Click_1(object sender, EventArgs e)
        {
            if (this.dtEnquiryFrom.Value.Date > this.dtEnquiryTo.Value.Date)
            {
                getSettings.Message_Warning("From date should not be greater than To date.", "School Magica");
                return;
            }
            // The dates are written as #MM/dd/yyyy# literals, and BETWEEN includes both ends. For
            // example, From and To both set to the same day list that day's enquiries.
            string sWhere = " WHERE sr.Reg=0 AND sr.PreAdmDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(this.dtEnquiryFrom.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(this.dtEnquiryTo.Value.Date) + "#";
            if (!string.IsNullOrEmpty(this.sPopStudIds))
            {
                sWhere = " WHERE sr.StudId IN (" + this.sPopStudIds + ")";
            }
            // & joins the name parts. Class is the alphabetically greatest enquiry class name, and
            // Last Remark is the remark on the student's highest CallId; both are null when no
            // matching row exists.
            string sSQL = "SELECT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name], sr.Contact, "
                + " (SELECT MAX(c.Name) FROM StudentEnquiryClass ec INNER JOIN Class c ON ec.ClassId=c.ClassId WHERE ec.StudId=sr.StudId) AS Class, "
                + " (SELECT MAX(f.Remarks) FROM FollowupDetails f WHERE f.StudID=sr.StudId AND f.CallId=(SELECT MAX(g.CallId) FROM FollowupDetails g WHERE g.StudID=sr.StudId)) AS [Last Remark] "
                + " FROM StudentReg sr " + sWhere + " ORDER BY sr.FName, sr.LName";
            this.dgvEnquiry.DataSource = this.GetData.getInfo(sSQL, "Enquiry").Tables[0];
            // StudId is hidden but stays in the grid, because the click and save handlers read it
            // from there.
            this.dgvEnquiry.Columns["StudId"].Visible = false;
            if (this.dgvEnquiry.Rows.Count == 0)
            {
                getSettings.Message_Warning("No enquiry found.", "School Magica");
            }
        }

        private void dgvEnquiry_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have a RowIndex of -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                this.m_StudId = Convert.ToInt32(this.dgvEnquiry.Rows[e.RowIndex].Cells["StudId"].Value);
            }
        }

        private void btnSaveFollowup_Click(object sender, EventArgs e)
        {
            // The grid's current row takes priority over the last clicked cell. When the grid has
            // no current row, m_StudId keeps its previous value.
            if (this.dgvEnquiry.CurrentRow != null)
            {
                this.m_StudId = Convert.ToInt32(this.dgvEnquiry.CurrentRow.Cells["StudId"].Value);
            }
            if (this.m_StudId <= 0)
            {
                getSettings.Message_Warning("Please select the student.", "School Magica");
                return;
            }
            if (this.txtCallRemarks.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter remarks.", "School Magica");
                this.txtCallRemarks.Focus();
                return;
            }
            // The connection is opened before the command uses DataManager.conn. The parameters
            // must be added in the same order as the ? placeholders, because OleDb binds them by
            // position, not by name.
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO FollowupDetails(CallBackDateTime,CallDate,CalledBy,Remarks,Remind,StudID) VALUES(?,?,?,?,?,?)", DataManager.conn))
            {
                int iUserId = 0;
                // A currentuserID that cannot be parsed is saved as CalledBy 0.
                int.TryParse(getSettings.currentuserID, out iUserId);
                cmd.Parameters.AddWithValue("?", this.dtpCallBack.Value.Date);
                cmd.Parameters.AddWithValue("?", DateTime.Now);
                cmd.Parameters.AddWithValue("?", iUserId);
                cmd.Parameters.AddWithValue("?", this.txtCallRemarks.Text.Trim());
                cmd.Parameters.AddWithValue("?", this.chkRemind.Checked);
                cmd.Parameters.AddWithValue("?", this.m_StudId);
                cmd.ExecuteNonQuery();
            }
            getSettings.Message_Success_Info("Follow-up Saved Successfully.", "School Magica");
            this.txtCallRemarks.Clear();
            // The list is reloaded so that the remark just saved appears as the Last Remark.
            this.btnshow_Click_1(sender, e);
        }

        /// <summary>
        /// This button only closes the form; its caption is "Close".
        /// </summary>
        private void btnFollowupReminder_Click(object sender, EventArgs e)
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
        /// A label of this screen's layout and of frmParentDetails'.
        /// </summary>
        internal static Label NewLabel(string sText, int x, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(x, y);
            lbl.Text = sText;
            return lbl;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.tabDetails = new TabPage();
            this.tabFollowup = new TabPage();
            this.label1 = NewLabel("Name (First, Middle, Last) :", 10, 20);
            this.label2 = NewLabel("Contact No. :", 10, 50);
            this.label3 = NewLabel("Class :", 10, 80);
            this.label4 = NewLabel("Enquiry Date :", 10, 110);
            this.label5 = NewLabel("Remarks :", 10, 140);
            this.txtFName = new clsChar(this.components);
            this.txtMName = new clsChar(this.components);
            this.txtLName = new clsChar(this.components);
            this.txtContact = new ClsMobileNo(this.components);
            this.cboClass = new ClsComboBox(this.components);
            this.dtpEnquiryDate = new DateTimePicker();
            this.txtRemarks = new TextBox();
            this.btnSave = new ComButton(this.components);
            this.btnClear = new ComButton(this.components);
            this.label6 = NewLabel("From :", 10, 16);
            this.label7 = NewLabel("To :", 190, 16);
            this.dtEnquiryFrom = new DateTimePicker();
            this.dtEnquiryTo = new DateTimePicker();
            this.btnShow = new ComButton(this.components);
            this.dgvEnquiry = new DataGridView();
            this.label8 = NewLabel("Remarks :", 10, 316);
            this.label9 = NewLabel("Call Back On :", 330, 316);
            this.txtCallRemarks = new TextBox();
            this.dtpCallBack = new DateTimePicker();
            this.chkRemind = new CheckBox();
            this.btnSaveFollowup = new ComButton(this.components);
            this.btnFollowupReminder = new Button();
            this.tabControl1.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tabFollowup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnquiry)).BeginInit();
            base.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDetails);
            this.tabControl1.Controls.Add(this.tabFollowup);
            this.tabControl1.Location = new Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(612, 420);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.txtFName, this.txtMName, this.txtLName,
                this.txtContact, this.cboClass, this.dtpEnquiryDate, this.txtRemarks, this.btnSave, this.btnClear });
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Text = "Enquiry Details";
            this.txtFName.Location = new Point(180, 16);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new Size(130, 20);
            this.txtMName.Location = new Point(316, 16);
            this.txtMName.Name = "txtMName";
            this.txtMName.Size = new Size(130, 20);
            this.txtLName.Location = new Point(452, 16);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new Size(130, 20);
            this.txtContact.Location = new Point(180, 46);
            this.txtContact.MaxLength = 10;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new Size(130, 20);
            this.cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClass.Location = new Point(180, 76);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new Size(200, 21);
            this.dtpEnquiryDate.Format = DateTimePickerFormat.Short;
            this.dtpEnquiryDate.Location = new Point(180, 106);
            this.dtpEnquiryDate.Name = "dtpEnquiryDate";
            this.dtpEnquiryDate.Size = new Size(130, 20);
            this.txtRemarks.Location = new Point(180, 136);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(400, 60);
            this.btnSave.Location = new Point(380, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(94, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClear.Location = new Point(486, 210);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(94, 30);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // tabFollowup
            // 
            this.tabFollowup.Controls.AddRange(new Control[] { this.label6, this.label7, this.dtEnquiryFrom, this.dtEnquiryTo, this.btnShow, this.dgvEnquiry,
                this.label8, this.label9, this.txtCallRemarks, this.dtpCallBack, this.chkRemind, this.btnSaveFollowup });
            this.tabFollowup.Name = "tabFollowup";
            this.tabFollowup.Text = "Follow-up";
            this.dtEnquiryFrom.Format = DateTimePickerFormat.Short;
            this.dtEnquiryFrom.Location = new Point(56, 12);
            this.dtEnquiryFrom.Name = "dtEnquiryFrom";
            this.dtEnquiryFrom.Size = new Size(120, 20);
            this.dtEnquiryTo.Format = DateTimePickerFormat.Short;
            this.dtEnquiryTo.Location = new Point(222, 12);
            this.dtEnquiryTo.Name = "dtEnquiryTo";
            this.dtEnquiryTo.Size = new Size(120, 20);
            this.btnShow.Location = new Point(356, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(94, 28);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new EventHandler(this.btnshow_Click_1);
            this.dgvEnquiry.AllowUserToAddRows = false;
            this.dgvEnquiry.AllowUserToDeleteRows = false;
            this.dgvEnquiry.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEnquiry.BackgroundColor = Color.White;
            this.dgvEnquiry.Location = new Point(8, 44);
            this.dgvEnquiry.MultiSelect = false;
            this.dgvEnquiry.Name = "dgvEnquiry";
            this.dgvEnquiry.ReadOnly = true;
            this.dgvEnquiry.RowHeadersVisible = false;
            this.dgvEnquiry.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnquiry.Size = new Size(588, 260);
            this.dgvEnquiry.CellClick += new DataGridViewCellEventHandler(this.dgvEnquiry_CellClick);
            this.txtCallRemarks.Location = new Point(70, 312);
            this.txtCallRemarks.Multiline = true;
            this.txtCallRemarks.Name = "txtCallRemarks";
            this.txtCallRemarks.Size = new Size(250, 50);
            this.dtpCallBack.Format = DateTimePickerFormat.Short;
            this.dtpCallBack.Location = new Point(420, 312);
            this.dtpCallBack.Name = "dtpCallBack";
            this.dtpCallBack.Size = new Size(120, 20);
            this.chkRemind.AutoSize = true;
            this.chkRemind.Checked = true;
            this.chkRemind.Location = new Point(420, 340);
            this.chkRemind.Name = "chkRemind";
            this.chkRemind.Text = "Remind";
            this.btnSaveFollowup.Location = new Point(502, 350);
            this.btnSaveFollowup.Name = "btnSaveFollowup";
            this.btnSaveFollowup.Size = new Size(94, 30);
            this.btnSaveFollowup.Text = "Save";
            this.btnSaveFollowup.Click += new EventHandler(this.btnSaveFollowup_Click);
            // 
            // btnFollowupReminder
            // 
            this.btnFollowupReminder.Location = new Point(522, 430);
            this.btnFollowupReminder.Name = "btnFollowupReminder";
            this.btnFollowupReminder.Size = new Size(94, 30);
            this.btnFollowupReminder.Text = "Close";
            this.btnFollowupReminder.Click += new EventHandler(this.btnFollowupReminder_Click);
            // 
            // frmStudentPreAdmission
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(620, 466);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.btnFollowupReminder);
            base.Name = "frmStudentPreAdmission";
            this.Text = "Pre-Admission";
            base.Load += new EventHandler(this.frmStudentPreAdmission_Load);
            this.tabDetails.ResumeLayout(false);
            this.tabDetails.PerformLayout();
            this.tabFollowup.ResumeLayout(false);
            this.tabFollowup.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnquiry)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
