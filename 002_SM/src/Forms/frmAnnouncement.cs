/*
 * Fills a grid from one of three SQL queries chosen by the radio buttons, adds a boolean Select
 * column, and sends the trimmed message to each ticked Id through CreateSMS. Students and staff
 * load as soon as their button is chosen. Enquiries and birthdays clear the grid and wait for Go
 * with a date range. Birthdays reuse the student query and are filtered in memory on DOB. Sending
 * stops at the first failure, but the recipients reached before it are still logged through
 * Insert_SMSDetails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Announcement by SMS: pick the recipients (students, staff, pre-admission enquiries of a date
    /// range, or students whose birthday falls in a date range), tick them and send one message.
    /// </summary>
    public class frmAnnouncement : Form
    {
        /// <summary>
        /// Runs the recipient queries; getInfo's first table becomes the grid's data source.
        /// </summary>
        clsGetData GetData = new clsGetData();

        public Label lblHeading;
        public GroupBox gbSendTo;
        public RadioButton rdbStudents;
        public RadioButton rdbStaff;
        public RadioButton rdbEnquiry;
        public RadioButton rdbBirthday;
        public DateTimePicker dtFromEnquiry;
        public DateTimePicker dtToEnquiry;
        private Panel pnlDates;
        private Label lblFrom;
        private Label lblTo;
        private Button btnGoAllEnquiry;
        public CheckBox chkSelectAll;
        public DataGridView dgvRecipients;
        private Label lblMessage;
        public TextBox txtMessage;
        private Label lblCharCount;
        private Button btnSend;
        private Button btnClose;

        public frmAnnouncement()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.gbSendTo = new GroupBox();
            this.rdbStudents = new RadioButton();
            this.rdbStaff = new RadioButton();
            this.rdbEnquiry = new RadioButton();
            this.rdbBirthday = new RadioButton();
            this.pnlDates = new Panel();
            this.lblFrom = new Label();
            this.dtFromEnquiry = new DateTimePicker();
            this.lblTo = new Label();
            this.dtToEnquiry = new DateTimePicker();
            this.btnGoAllEnquiry = new Button();
            this.chkSelectAll = new CheckBox();
            this.dgvRecipients = new DataGridView();
            this.lblMessage = new Label();
            this.txtMessage = new TextBox();
            this.lblCharCount = new Label();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = getSettings.colBackColor;
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblHeading.SetBounds(0, 0, 560, 30);
            this.lblHeading.Text = "Announcement";
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbSendTo
            // 
            this.gbSendTo.SetBounds(10, 38, 540, 50);
            this.gbSendTo.Text = "Send To";
            this.rdbStudents.SetBounds(10, 20, 110, 20);
            this.rdbStudents.Text = "Students";
            this.rdbStudents.Checked = true;
            this.rdbStaff.SetBounds(130, 20, 90, 20);
            this.rdbStaff.Text = "Staff";
            this.rdbEnquiry.SetBounds(230, 20, 160, 20);
            this.rdbEnquiry.Text = "Pre-Admission Enquiry";
            this.rdbBirthday.SetBounds(400, 20, 110, 20);
            this.rdbBirthday.Text = "Birthday";
            foreach (RadioButton rdb in new[] { rdbStudents, rdbStaff, rdbEnquiry, rdbBirthday })
            {
                rdb.CheckedChanged += new EventHandler(this.rdbRecipients_CheckedChanged);
                this.gbSendTo.Controls.Add(rdb);
            }
            // 
            // pnlDates
            // 
            this.pnlDates.SetBounds(10, 94, 540, 28);
            this.lblFrom.SetBounds(0, 5, 40, 20);
            this.lblFrom.Text = "From :";
            this.dtFromEnquiry.SetBounds(45, 2, 120, 20);
            this.dtFromEnquiry.Format = DateTimePickerFormat.Custom;
            this.dtFromEnquiry.CustomFormat = getSettings.s_sDateFormat;
            this.lblTo.SetBounds(180, 5, 30, 20);
            this.lblTo.Text = "To :";
            this.dtToEnquiry.SetBounds(215, 2, 120, 20);
            this.dtToEnquiry.Format = DateTimePickerFormat.Custom;
            this.dtToEnquiry.CustomFormat = getSettings.s_sDateFormat;
            this.btnGoAllEnquiry.SetBounds(350, 0, 70, 25);
            this.btnGoAllEnquiry.Text = "Go";
            this.btnGoAllEnquiry.Click += new EventHandler(this.btnGoAllEnquiry_Click);
            this.pnlDates.Controls.AddRange(new Control[] { lblFrom, dtFromEnquiry, lblTo, dtToEnquiry, btnGoAllEnquiry });
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.SetBounds(10, 126, 120, 20);
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgvRecipients
            // 
            this.dgvRecipients.SetBounds(10, 148, 540, 220);
            this.dgvRecipients.AllowUserToAddRows = false;
            this.dgvRecipients.RowHeadersVisible = false;
            this.dgvRecipients.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn colSelect = new DataGridViewCheckBoxColumn();
            colSelect.Name = "Select";
            colSelect.DataPropertyName = "Select";
            colSelect.HeaderText = "";
            colSelect.Width = 30;
            this.dgvRecipients.Columns.Add(colSelect);
            foreach (string sColumn in new[] { "Id", "Name", "Contact", "Details" })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = sColumn;
                col.DataPropertyName = sColumn;
                col.HeaderText = sColumn;
                col.ReadOnly = true;
                this.dgvRecipients.Columns.Add(col);
            }
            this.dgvRecipients.Columns["Id"].Visible = false;
            this.dgvRecipients.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // txtMessage
            // 
            this.lblMessage.SetBounds(10, 375, 80, 20);
            this.lblMessage.Text = "Message :";
            this.txtMessage.SetBounds(10, 395, 540, 70);
            this.txtMessage.Multiline = true;
            this.txtMessage.MaxLength = 600;
            this.txtMessage.TextChanged += new EventHandler(this.txtMessage_TextChanged);
            this.lblCharCount.SetBounds(10, 470, 300, 20);
            this.lblCharCount.Text = CreateSMS.smsCharCount("");
            // 
            // btnSend / btnClose
            // 
            this.btnSend.SetBounds(370, 470, 85, 28);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnClose.SetBounds(465, 470, 85, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmAnnouncement
            // 
            this.ClientSize = new Size(560, 505);
            this.Controls.AddRange(new Control[] { lblHeading, gbSendTo, pnlDates, chkSelectAll, dgvRecipients, lblMessage, txtMessage, lblCharCount, btnSend, btnClose });
            this.Name = "frmAnnouncement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Announcement";
            this.Load += new EventHandler(this.frmAnnouncement_Load);
            this.ResumeLayout(false);
        }

        private void frmAnnouncement_Load(object sender, EventArgs e)
        {
            // rdbStudents is checked before its CheckedChanged handler is attached, so that first
            // change never reaches the handler; this call loads the student list on opening.
            if (rdbStudents.Checked) rdbRecipients_CheckedChanged(null, null);
        }

        /// <summary>
        /// Enquiries and birthdays are listed for the date range on Go; students and staff at once.
        /// </summary>
        public void rdbRecipients_CheckedChanged(object sender, EventArgs e)
        {
            // Reads all four buttons instead of the sender, so the result is the same whichever
            // button's event triggered it.
            pnlDates.Visible = rdbEnquiry.Checked || rdbBirthday.Checked;
            chkSelectAll.Checked = false;
            // Date-ranged lists are cleared, so the grid stays empty until Go runs with the chosen
            // range.
            if (pnlDates.Visible)
                dgvRecipients.DataSource = null;
            else
                btnGoAllEnquiry_Click(null, null);
        }

        public void btnGoAllEnquiry_Click(object sender, EventArgs e)
        {
            // The date check applies only while the range is shown; students and staff ignore the
            // pickers.
            if (pnlDates.Visible && dtFromEnquiry.Value.Date > dtToEnquiry.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }

            string sSQL;
            // Staff rows carry TrainerId and the other lists carry StudId, which is why IsStaff is
            // passed to sendsms later. The final else serves both students and birthdays: active
            // registered students of the current session.
            if (rdbStaff.Checked)
                sSQL = "SELECT TrainerId AS Id, (F_Name&' '&M_Name&' '&L_Name) AS Name, Contact, IIF(Teaching=true,'Teaching','Non-Teaching') AS Details, DOB FROM TrainerDetails WHERE Status=1 ORDER BY F_Name";
            else if (rdbEnquiry.Checked)
                sSQL = "SELECT StudId AS Id, (FName&' '&MName&' '&LName) AS Name, Contact, Format(PreAdmDate,'dd/mm/yyyy') AS Details, DOB FROM StudentReg WHERE Reg=0 AND PreAdmDate BETWEEN #"
                     + getSettings.get_set_Date_MMddyyyy(dtFromEnquiry.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtToEnquiry.Value.Date.AddDays(1).AddSeconds(-1)) + "# ORDER BY FName";
            else
                sSQL = "SELECT DISTINCT sr.StudId AS Id, (sr.FName&' '&sr.MName&' '&sr.LName) AS Name, sr.Contact, cs.SectionName AS Details, sr.DOB FROM StudentReg sr INNER JOIN (StudentSection ss INNER JOIN Class_Section cs ON ss.SectionId = cs.SectionId) ON ss.StudID = sr.StudID WHERE sr.Reg=1 AND sr.StudStatus=1 AND ss.SessionId="
                     + getSettings.s_iSessionId + " ORDER BY (sr.FName&' '&sr.MName&' '&sr.LName)";

            // Enquiry end date is To plus one day minus one second, so the whole To day counts; To
            // 10 Mar gives up to 10 Mar 23:59:59.
            DataTable dt = GetData.getInfo(sSQL, "Recipients").Tables[0];
            // Walks backwards so RemoveAt never shifts a row not yet visited; rows with an
            // unparsable DOB or a year of 1900 or earlier are dropped.
            if (rdbBirthday.Checked)
            {
                //a birthday in the range, whatever the year of birth
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DateTime dDOB;
                    if (!DateTime.TryParse(dt.Rows[i]["DOB"].ToString(), out dDOB) || dDOB.Year <= 1900 || !IsBirthdayBetween(dDOB, dtFromEnquiry.Value.Date, dtToEnquiry.Value.Date))
                        dt.Rows.RemoveAt(i);
                }
            }
            // Each query returns a new table, so the column is never added twice; DataPropertyName
            // binds it to the grid's checkbox column.
            dt.Columns.Add("Select", typeof(bool));
            foreach (DataRow row in dt.Rows) row["Select"] = false;
            dgvRecipients.DataSource = dt;
            chkSelectAll.Checked = false;
        }

        /// <summary>
        /// Steps day by day from dFrom to dTo comparing month and day. DOB 15 Aug 2010 with range
        /// 10–20 Aug 2024 matches on 15 Aug; a 29 Feb birthday matches only if the range holds a
        /// leap-year 29 Feb; from after to returns false.
        /// </summary>
        private static bool IsBirthdayBetween(DateTime dDOB, DateTime dFrom, DateTime dTo)
        {
            for (DateTime d = dFrom; d <= dTo; d = d.AddDays(1))
                if (d.Month == dDOB.Month && d.Day == dDOB.Day) return true;
            return false;
        }

        public void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Null before Go has loaded an enquiry or birthday list, so ticking then does nothing.
            DataTable dt = dgvRecipients.DataSource as DataTable;
            if (dt == null) return;
            // Ends any cell edit first, so a pending checkbox value cannot overwrite what the loop
            // sets.
            dgvRecipients.EndEdit();
            foreach (DataRow row in dt.Rows) row["Select"] = chkSelectAll.Checked;
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            lblCharCount.Text = CreateSMS.smsCharCount(txtMessage.Text);
        }

        /// <summary>
        /// Sends the message to each ticked recipient through the SMS gateway and logs what was sent.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Commits a tick just clicked into the DataTable before the Select values are read.
            dgvRecipients.EndEdit();
            DataTable dt = dgvRecipients.DataSource as DataTable;
            List<DataRow> lstSelected = new List<DataRow>();
            if (dt != null)
                foreach (DataRow row in dt.Rows)
                    if (Convert.ToBoolean(row["Select"])) lstSelected.Add(row);

            if (lstSelected.Count == 0)
            {
                getSettings.Message_Warning("Please select atleast one recipient.", "School Magica");
                return;
            }
            if (string.IsNullOrEmpty(txtMessage.Text.Trim()))
            {
                getSettings.Message_Warning("Message Body Required.", "School Magica");
                txtMessage.Focus();
                return;
            }

            bool IsStaff = rdbStaff.Checked;
            string sMessage = txtMessage.Text.Trim();
            CreateSMS clsSms = new CreateSMS();
            // Added only if absent, so repeated sends do not add it twice.
            if (!clsSms.alSendTo.Contains("Contact")) clsSms.alSendTo.Add("Contact");
            List<string> lstSent = new List<string>();
            int iCount = 0;
            try
            {
                foreach (DataRow row in lstSelected)
                {
                    // sendsms builds the text for one Id and updates iCount across calls; an empty
                    // result skips that row, which is then neither sent nor logged.
                    string sSMSText = clsSms.sendsms(row["Id"].ToString(), sMessage, ref iCount, IsStaff);
                    if (string.IsNullOrEmpty(sSMSText)) continue;
                    // An ERROR reply is turned into an exception, so it ends the loop in the same
                    // catch as a network failure.
                    if (clsSms.SendSMSBulk(sSMSText, false) == "ERROR")
                        throw new InvalidOperationException("SMS gateway answered ERROR");
                    // Log entry is Id&Contact&message; ampersands in the message become spaces,
                    // since & separates the fields ("A & B" is stored as "A   B").
                    lstSent.Add(row["Id"] + "&" + row["Contact"] + "&" + sMessage.Replace('&', ' '));
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                // Returns only when nothing went out; otherwise falls through so the partial sends
                // are still logged.
                if (lstSent.Count == 0) return;
            }

            // Success is reported only if logging succeeds; "Message Not Sent" appears only when
            // no recipient was reached.
            if (lstSent.Count > 0 && clsSms.Insert_SMSDetails(lstSent.ToArray(), clsSms.smsmode, "Announcement", IsStaff))
                getSettings.Message_Success_Info("Message sent to " + lstSent.Count + " recipient(s).", "School Magica");
            else if (lstSent.Count == 0)
                getSettings.Message_Warning("Message Not Sent", "School Magica");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
