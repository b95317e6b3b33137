using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Other fees outstanding of one section: the students who owe one other fee (a monthly fee for its months due up to now, an adhoc fee for this month, a one time fee once), with the amount; the list is printed or sent to the students or parents by SMS.
    /// </summary>
    public class frmrptOtherFeesOutstandingMSG : Form
    {
        private Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private CreateSMS clssms = new CreateSMS();
        private ArrayList alSendsmsto = new ArrayList();//contains send message to e.g Contact,FMob and MMob
        private DataTable dtOutstanding = null;
        private int iSectionId = 0;
        private int iOtherFeesId = 0;
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpbSearch;
        private Label lblSection;
        private UserComponents.ClsComboBox cboSection;
        private Label lblOtherFees;
        private UserComponents.ClsComboBox cboOtherFees;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnPrint;
        private UserComponents.ComButton btnClose;
        private DataGridView dgvOutstanding;
        private GroupBox grpbMessage;
        private CheckBox chkStudent;
        private CheckBox chkFather;
        private CheckBox chkMother;
        private TextBox txtMessage;
        private UserComponents.ComButton btnDefaultMessage;
        private UserComponents.ComButton btnSendSms;
        public Label lblHeading;

        public frmrptOtherFeesOutstandingMSG()
        {
            InitializeComponent();
        }

        private void OtherFeesOutstandingMSG_Load(object sender, EventArgs e)
        {
            GetData.FillCombo_FromDataTable(cboSection, GetData.getInfo("SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=? ORDER BY c.SortingOrder,cs.SectionName", "SectionID", getSettings.s_iSessionId).Tables[0], "SectionName", "SectionID", true);
            GetData.FillCombo_FromDataTable(cboOtherFees, GetData.getInfo("SELECT FeesId,Discription FROM OptionalFees ORDER BY Discription", "FeesId").Tables[0], "Discription", "FeesId", true);
        }

        private void OtherFeesOutstandingMSG_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cboSection.Focus();
                return;
            }
            iSectionId = Convert.ToInt32(cboSection.SelectedValue);
            if (cboOtherFees.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select other fee.", "School Magica");
                cboOtherFees.Focus();
                return;
            }
            iOtherFeesId = Convert.ToInt32(cboOtherFees.SelectedValue);
            dtOutstanding = getOutstanding();
            dgvOutstanding.DataSource = dtOutstanding;
            dgvOutstanding.Columns["StudId"].Visible = false;
            if (dtOutstanding.Rows.Count == 0)
                getSettings.Message_Warning("No outstanding fees found in selected section.", "School Magica");
        }

        /// <summary>
        /// One row per student of the section who owes the fee: general fees bind the classes they are set for (all classes when none is set), student specific fees the students given them.
        /// </summary>
        private DataTable getOutstanding()
        {
            DataTable dt = new DataTable("Outstanding");
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("StudentName", typeof(string));
            dt.Columns.Add("RollNo", typeof(string));
            dt.Columns.Add("UnPaidMonths", typeof(string));
            dt.Columns.Add("Outstanding", typeof(double));
            DataTable dtFee = GetData.getInfo("SELECT Amount, FeeCategory, FeeFrequency FROM OptionalFees WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            if (dtFee.Rows.Count == 0)
                return dt;
            double dFee = dtFee.Rows[0]["Amount"] == DBNull.Value ? 0 : Convert.ToDouble(dtFee.Rows[0]["Amount"]);
            string sCategory = dtFee.Rows[0]["FeeCategory"].ToString();
            string sFrequency = dtFee.Rows[0]["FeeFrequency"].ToString();
            DataTable dtClasses = GetData.getInfo("SELECT ClassId FROM OptionalFeesClass WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            DataTable dtSpecific = GetData.getInfo("SELECT StudId, OtherFees FROM StudentSpecific WHERE OtherFeeID=?", "Temp", iOtherFeesId).Tables[0];
            DataTable dtPaid = GetData.getInfo("SELECT StudId, MonthId, PayDate FROM StudentsOtherFees WHERE OtherFeesId=? AND SessionId=?", "Temp", iOtherFeesId, getSettings.s_iSessionId).Tables[0];
            DataTable dtStud = GetData.getInfo("SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, ss.RollNo, cs.ClassId FROM (StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudId) " +
                "INNER JOIN Class_Section cs ON ss.SectionId=cs.SectionID WHERE ss.SectionId=? AND ss.SessionId=? AND ss.Status=0 AND sr.Reg=1 ORDER BY sr.FName, sr.MName, sr.LName", "Temp", iSectionId, getSettings.s_iSessionId).Tables[0];
            foreach (DataRow drStud in dtStud.Rows)
            {
                int iStudId = Convert.ToInt32(drStud["StudId"]);
                DataRow[] drSpecific = dtSpecific.Select("StudId=" + iStudId);
                bool bLiable = drSpecific.Length > 0 || (sCategory == "1" && (dtClasses.Rows.Count == 0 || dtClasses.Select("ClassId=" + drStud["ClassId"]).Length > 0));
                if (!bLiable)
                    continue;
                double dAmount = dFee;
                if (drSpecific.Length > 0 && drSpecific[0]["OtherFees"] != DBNull.Value && Convert.ToDouble(drSpecific[0]["OtherFees"]) > 0)
                    dAmount = Convert.ToDouble(drSpecific[0]["OtherFees"]);
                DataRow[] drPaid = dtPaid.Select("StudId=" + iStudId);
                string sMonths = "";
                int iDue = 0;
                if (sFrequency == "2")
                {
                    string sPaidIds = "";
                    foreach (DataRow dr in drPaid)
                        if (dr["MonthId"] != DBNull.Value)
                            sPaidIds += dr["MonthId"] + ",";
                    sMonths = cEntity.getMonths(sPaidIds.TrimEnd(','), iStudId, true, iOtherFeesId);
                    iDue = sMonths == "" ? 0 : sMonths.Split(',').Length;
                }
                else if (sFrequency == "1")
                {
                    // An adhoc fee is due once a month: unpaid when nothing was paid for it this month.
                    iDue = 1;
                    foreach (DataRow dr in drPaid)
                        if (dr["PayDate"] != DBNull.Value && Convert.ToDateTime(dr["PayDate"]).Year == DateTime.Now.Year && Convert.ToDateTime(dr["PayDate"]).Month == DateTime.Now.Month)
                            iDue = 0;
                    sMonths = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(DateTime.Now.Month);
                }
                else
                {
                    iDue = drPaid.Length > 0 ? 0 : 1;
                    sMonths = "One Time";
                }
                if (iDue > 0)
                    dt.Rows.Add(iStudId, drStud["StudentName"], drStud["RollNo"], sMonths, dAmount * iDue);
            }
            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvOutstanding.Rows.Count == 0)
            {
                getSettings.Message_Warning("Records Not Found.", "School Magica");
                return;
            }
            new cPrintGrid().Print_Click(sender, e, lblHeading.Text, dgvOutstanding, lblHeading.Text + " : " + cboSection.Text);
        }

        private void btnDefaultMessage_Click(object sender, EventArgs e)
        {
            txtMessage.Text = "Dear parent, [Fee] of [Student Name] for [Months] ([Amount]) is due at [School].";
        }

        private void chkTo_CheckedChanged(object sender, EventArgs e)
        {
            frmrptMonthlyOutstandingMSG.SetRecipients(alSendsmsto, chkStudent, chkFather, chkMother);
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            frmrptMonthlyOutstandingMSG.SendSms(dtOutstanding, alSendsmsto, clssms, txtMessage, chkStudent, cboOtherFees.Text);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
            this.lblSection = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.lblOtherFees = new System.Windows.Forms.Label();
            this.cboOtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.dgvOutstanding = new System.Windows.Forms.DataGridView();
            this.grpbMessage = new System.Windows.Forms.GroupBox();
            this.chkStudent = new System.Windows.Forms.CheckBox();
            this.chkFather = new System.Windows.Forms.CheckBox();
            this.chkMother = new System.Windows.Forms.CheckBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnDefaultMessage = new SM.UserComponents.ComButton(this.components);
            this.btnSendSms = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.grpbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutstanding)).BeginInit();
            this.grpbMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbSearch
            // 
            this.grpbSearch.Controls.Add(this.lblSection);
            this.grpbSearch.Controls.Add(this.cboSection);
            this.grpbSearch.Controls.Add(this.lblOtherFees);
            this.grpbSearch.Controls.Add(this.cboOtherFees);
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnPrint);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 45);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(584, 120);
            this.grpbSearch.TabIndex = 0;
            this.grpbSearch.TabStop = false;
            this.grpbSearch.Text = "Search By";
            // 
            // lblSection
            // 
            this.lblSection.Location = new System.Drawing.Point(15, 26);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(80, 13);
            this.lblSection.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(100, 22);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(220, 21);
            this.cboSection.TabIndex = 1;
            // 
            // lblOtherFees
            // 
            this.lblOtherFees.Location = new System.Drawing.Point(15, 56);
            this.lblOtherFees.Name = "lblOtherFees";
            this.lblOtherFees.Size = new System.Drawing.Size(80, 13);
            this.lblOtherFees.Text = "Other Fee :";
            // 
            // cboOtherFees
            // 
            this.cboOtherFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOtherFees.FormattingEnabled = true;
            this.cboOtherFees.Location = new System.Drawing.Point(100, 52);
            this.cboOtherFees.Name = "cboOtherFees";
            this.cboOtherFees.Size = new System.Drawing.Size(220, 21);
            this.cboOtherFees.TabIndex = 2;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(340, 20);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(420, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(500, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvOutstanding
            // 
            this.dgvOutstanding.AllowUserToAddRows = false;
            this.dgvOutstanding.AllowUserToDeleteRows = false;
            this.dgvOutstanding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOutstanding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOutstanding.Location = new System.Drawing.Point(23, 173);
            this.dgvOutstanding.Name = "dgvOutstanding";
            this.dgvOutstanding.ReadOnly = true;
            this.dgvOutstanding.RowHeadersVisible = false;
            this.dgvOutstanding.Size = new System.Drawing.Size(584, 250);
            this.dgvOutstanding.TabIndex = 1;
            // 
            // grpbMessage
            // 
            this.grpbMessage.Controls.Add(this.chkStudent);
            this.grpbMessage.Controls.Add(this.chkFather);
            this.grpbMessage.Controls.Add(this.chkMother);
            this.grpbMessage.Controls.Add(this.txtMessage);
            this.grpbMessage.Controls.Add(this.btnDefaultMessage);
            this.grpbMessage.Controls.Add(this.btnSendSms);
            this.grpbMessage.Location = new System.Drawing.Point(23, 431);
            this.grpbMessage.Name = "grpbMessage";
            this.grpbMessage.Size = new System.Drawing.Size(584, 120);
            this.grpbMessage.TabIndex = 2;
            this.grpbMessage.TabStop = false;
            this.grpbMessage.Text = "Send SMS To";
            // 
            // chkStudent
            // 
            this.chkStudent.AutoSize = true;
            this.chkStudent.Location = new System.Drawing.Point(15, 20);
            this.chkStudent.Name = "chkStudent";
            this.chkStudent.Size = new System.Drawing.Size(80, 17);
            this.chkStudent.TabIndex = 0;
            this.chkStudent.Text = "Student";
            this.chkStudent.UseVisualStyleBackColor = true;
            this.chkStudent.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // chkFather
            // 
            this.chkFather.AutoSize = true;
            this.chkFather.Location = new System.Drawing.Point(105, 20);
            this.chkFather.Name = "chkFather";
            this.chkFather.Size = new System.Drawing.Size(80, 17);
            this.chkFather.TabIndex = 1;
            this.chkFather.Text = "Father";
            this.chkFather.UseVisualStyleBackColor = true;
            this.chkFather.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // chkMother
            // 
            this.chkMother.AutoSize = true;
            this.chkMother.Location = new System.Drawing.Point(195, 20);
            this.chkMother.Name = "chkMother";
            this.chkMother.Size = new System.Drawing.Size(80, 17);
            this.chkMother.TabIndex = 2;
            this.chkMother.Text = "Mother";
            this.chkMother.UseVisualStyleBackColor = true;
            this.chkMother.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(15, 45);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(430, 60);
            this.txtMessage.TabIndex = 3;
            // 
            // btnDefaultMessage
            // 
            this.btnDefaultMessage.Location = new System.Drawing.Point(460, 45);
            this.btnDefaultMessage.Name = "btnDefaultMessage";
            this.btnDefaultMessage.Size = new System.Drawing.Size(100, 23);
            this.btnDefaultMessage.TabIndex = 4;
            this.btnDefaultMessage.Text = "Default";
            this.btnDefaultMessage.UseVisualStyleBackColor = true;
            this.btnDefaultMessage.Click += new System.EventHandler(this.btnDefaultMessage_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Location = new System.Drawing.Point(460, 80);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(100, 23);
            this.btnSendSms.TabIndex = 5;
            this.btnSendSms.Text = "Send SMS";
            this.btnSendSms.UseVisualStyleBackColor = true;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptOtherFeesOutstandingMSG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 563);
            this.Controls.Add(this.grpbMessage);
            this.Controls.Add(this.dgvOutstanding);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptOtherFeesOutstandingMSG";
            this.Text = "Other Fees Outstanding";
            this.Load += new System.EventHandler(this.OtherFeesOutstandingMSG_Load);
            this.Resize += new System.EventHandler(this.OtherFeesOutstandingMSG_Resize);
            this.grpbSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutstanding)).EndInit();
            this.grpbMessage.ResumeLayout(false);
            this.grpbMessage.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
