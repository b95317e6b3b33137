/*
 * Lists what each student of one section owes and lets the list be printed or sent by SMS. View
 * checks the section, stores it in iSectionId, asks readSearch for any further search values and
 * binds the table from getOutstanding to the grid. Derived forms change readSearch, addSearchRows,
 * getOutstanding, getFeeName and sDefaultMessage. The three checkboxes keep alSendsmsto in step,
 * and Send SMS fills in the message for each row of the list and sends it by the mode clssms
 * holds, writing the sent ones to the SMS log.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Monthly payment outstanding of one section: the months each student on a monthly / term class fee has not paid up to now, with the amount; the list is printed or sent to the students or parents by SMS. frmrptOtherFeesOutstandingMSG
    /// lists the dues of one other fee the same way.
    /// </summary>
    public class frmrptMonthlyOutstandingMSG : Form
    {
        private Validation val = new Validation();
        protected clsGetData GetData = new clsGetData();
        private CreateSMS clssms = new CreateSMS();
        private ArrayList alSendsmsto = new ArrayList();//contains send message to e.g Contact,FMob and MMob
        /// <summary>
        /// Null until the first View and replaced by each one. SendSms uses this table, so messages
        /// follow the last list viewed, not the section now chosen in the list.
        /// </summary>
        private DataTable dtOutstanding = null;
        /// <summary>
        /// Set before readSearch and getOutstanding run, so overrides can use it.
        /// </summary>
        protected int iSectionId = 0;
        /// <summary>The SMS text btnDefaultMessage puts in.</summary>
        protected string sDefaultMessage = "Dear parent, the fees of [Student Name] for [Months] ([Amount]) are due at [School].";
        protected System.ComponentModel.IContainer components = null;
        protected GroupBox grpbSearch;
        private Label lblSection;
        protected UserComponents.ClsComboBox cboSection;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnPrint;
        private UserComponents.ComButton btnClose;
        protected DataGridView dgvOutstanding;
        private GroupBox grpbMessage;
        private CheckBox chkStudent;
        private CheckBox chkFather;
        private CheckBox chkMother;
        private TextBox txtMessage;
        private UserComponents.ComButton btnDefaultMessage;
        private UserComponents.ComButton btnSendSms;
        public Label lblHeading;

        public frmrptMonthlyOutstandingMSG()
        {
            InitializeComponent();
        }

        private void MonthlyOutstandingMSG_Load(object sender, EventArgs e)
        {
            GetData.FillCombo_FromDataTable(cboSection, GetData.getInfo("SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=? ORDER BY c.SortingOrder,cs.SectionName", "SectionID", getSettings.s_iSessionId).Tables[0], "SectionName", "SectionID", true);
        }

        private void MonthlyOutstandingMSG_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cboSection.Focus();
                return;
            }
            iSectionId = Convert.ToInt32(cboSection.SelectedValue);
            // False stops here and leaves the grid with its previous list.
            if (!readSearch())
                return;
            dtOutstanding = getOutstanding();
            dgvOutstanding.DataSource = dtOutstanding;
            // The table from getOutstanding must keep a StudId column; it is hidden here and read
            // by SendSms.
            dgvOutstanding.Columns["StudId"].Visible = false;
            if (dtOutstanding.Rows.Count == 0)
                getSettings.Message_Warning("No outstanding fees found in selected section.", "School Magica");
        }

        /// <summary>Reads what the search asks for beside the section; false when it is not given.</summary>
        protected virtual bool readSearch()
        {
            return true;
        }

        /// <summary>Adds the rows of search controls the form has beside the section, in the design's
        /// units: called from InitializeComponent so that they are scaled with the form.</summary>
        protected virtual void addSearchRows()
        {
        }

        /// <summary>The outstanding list: a row per student who owes, with the months and the amount.</summary>
        protected static DataTable newOutstanding()
        {
            // Derived lists use this shape because the grid and SendSms read StudId, StudentName,
            // UnPaidMonths and Outstanding by name.
            DataTable dt = new DataTable("Outstanding");
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("StudentName", typeof(string));
            dt.Columns.Add("RollNo", typeof(string));
            dt.Columns.Add("UnPaidMonths", typeof(string));
            dt.Columns.Add("Outstanding", typeof(double));
            return dt;
        }

        /// <summary>
        /// One row per student of the section with months due: the months not paid this session (less the excluded ones) at the class fee, and the rest of any part-paid month.
        /// </summary>
        protected virtual DataTable getOutstanding()
        {
            DataTable dt = newOutstanding();
            // Students of the section this session with ss.Status 0 and sr.Reg 1 whose class fee
            // has FeesType '2'; FeeAmount is charged for each month due.
            DataTable dtStud = GetData.getInfo("SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, ss.RollNo, cf.FeeAmount FROM ((StudentClass sc INNER JOIN StudentReg sr ON sc.StudId=sr.StudId) " +
                "INNER JOIN ClassFees cf ON sc.ClassFeeID=cf.ClassFeeID) INNER JOIN StudentSection ss ON (sc.StudId=ss.StudId AND sc.SessionId=ss.SessionId) " +
                "WHERE ss.SectionId=? AND sc.SessionId=? AND ss.Status=0 AND sr.Reg=1 AND cf.FeesType='2' ORDER BY sr.FName, sr.MName, sr.LName", "Temp", iSectionId, getSettings.s_iSessionId).Tables[0];
            // Every month fee row of the session, read once and filtered per student by Select.
            DataTable dtPaid = GetData.getInfo("SELECT StudId, MonthId, Remaining FROM StudentsMonthFees WHERE SessionId=?", "Temp", getSettings.s_iSessionId).Tables[0];
            foreach (DataRow drStud in dtStud.Rows)
            {
                int iStudId = Convert.ToInt32(drStud["StudId"]);
                string sPaidIds = "", sPartMonths = "";
                double dDue = 0;
                foreach (DataRow drPaid in dtPaid.Select("StudId=" + iStudId))
                {
                    if (drPaid["MonthId"] == DBNull.Value)
                        continue;
                    // Every month with a row goes to getMonths as paid, even a part-paid one, so
                    // it is not charged the full fee again; only its Remaining is added.
                    sPaidIds += drPaid["MonthId"] + ",";
                    // A part-paid month stays due for what remains of it.
                    if (drPaid["Remaining"] != DBNull.Value && Convert.ToDouble(drPaid["Remaining"]) > 0)
                    {
                        sPartMonths += System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt32(drPaid["MonthId"])) + ",";
                        dDue += Convert.ToDouble(drPaid["Remaining"]);
                    }
                }
                // Passes 0 where the other-fee list passes the fee id.
                string sUnPaid = cEntity.getMonths(sPaidIds.TrimEnd(','), iStudId, true, 0);
                if (sUnPaid != "")
                    dDue += Convert.ToDouble(drStud["FeeAmount"]) * sUnPaid.Split(',').Length;
                // Part-paid months come first. sPartMonths ends with a comma, so the join reads
                // "May,Jun,Jul", and the trim removes the last comma when nothing is unpaid.
                string sMonths = (sPartMonths + sUnPaid).TrimEnd(',');
                // Students who owe nothing get no row.
                if (sMonths != "")
                    dt.Rows.Add(iStudId, drStud["StudentName"], drStud["RollNo"], sMonths, dDue);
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
            // Prints the grid as shown, titled with the heading and the section name.
            new cPrintGrid().Print_Click(sender, e, lblHeading.Text, dgvOutstanding, lblHeading.Text + " : " + cboSection.Text);
        }

        private void btnDefaultMessage_Click(object sender, EventArgs e)
        {
            txtMessage.Text = sDefaultMessage;
        }

        /// <summary>
        /// Each recipient key is added or removed to match its checkbox; the list goes to clssms
        /// on every send.
        /// </summary>
        private void chkTo_CheckedChanged(object sender, EventArgs e)
        {
            SetRecipients(alSendsmsto, chkStudent, chkFather, chkMother);
        }

        private static void SetRecipients(ArrayList alSendsmsto, CheckBox chkStudent, CheckBox chkFather, CheckBox chkMother)
        {
            // The keys line up with the checkboxes by index; Contains keeps each key in the list
            // at most once, however often the events fire.
            CheckBox[] chks = { chkStudent, chkFather, chkMother };
            string[] sKeys = { "Contact", "FMob", "MMob" };
            for (int i = 0; i < chks.Length; i++)
            {
                if (chks[i].Checked && !alSendsmsto.Contains(sKeys[i]))
                    alSendsmsto.Add(sKeys[i]);
                else if (!chks[i].Checked && alSendsmsto.Contains(sKeys[i]))
                    alSendsmsto.Remove(sKeys[i]);
            }
        }

        /// <summary>
        /// Sends the message, filled in for each student of the grid, by the SMS gateway or the GSM
        /// modem, and writes the sent ones to the SMS log.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            SendSms(dtOutstanding, alSendsmsto, clssms, txtMessage, chkStudent, getFeeName());
        }

        /// <summary>What fills [Fee] in the message; null leaves it.</summary>
        protected virtual string getFeeName()
        {
            return null;
        }

        /// <summary>Fills [Fee] with sFee when given.</summary>
        private static void SendSms(DataTable dtOutstanding, ArrayList alSendsmsto, CreateSMS clssms, TextBox txtMessage, CheckBox chkStudent, string sFee)
        {
            // The checks run in order, and the first that fails warns and stops: no list, no
            // recipient, an empty message, then an SMS mode other than ServerString or GSM.
            if (dtOutstanding == null || dtOutstanding.Rows.Count == 0)
            {
                getSettings.Message_Warning("Records Not Found.", "School Magica");
                return;
            }
            if (alSendsmsto.Count == 0)
            {
                getSettings.Message_Warning("Please select at least one sms 'send to' option.", "School Magica");
                chkStudent.Focus();
                return;
            }
            if (txtMessage.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter message.", "School Magica");
                txtMessage.Focus();
                return;
            }
            if (clssms.smsmode != "ServerString" && clssms.smsmode != "GSM")
            {
                getSettings.Message_Warning("Please set the SMS mode in settings.", "School Magica");
                return;
            }
            string sInstituteName = "";
            DataSet dsConfig = new clsGetData().GetDataAsOut("Configuration");
            // [School] becomes the InstituteName of the first Configuration row, or is removed
            // when there is none.
            if (dsConfig.Tables[0].Rows.Count > 0)
                sInstituteName = dsConfig.Tables[0].Rows[0]["InstituteName"].ToString();

            // The same ArrayList object is shared, so later checkbox changes reach clssms too.
            clssms.alSendTo = alSendsmsto;
            // A slot is set only for a student whose message went out.
            string[] stud = new string[dtOutstanding.Rows.Count];
            int iSent = 0;
            for (int i = 0; i < dtOutstanding.Rows.Count; i++)
            {
                DataRow dr = dtOutstanding.Rows[i];
                string sStudId = dr["StudId"].ToString();
                // Replace is case-sensitive, so only the exact placeholders change; [Amount] is
                // the double's ToString, e.g. 2200 or 1500.5.
                string sMessage = txtMessage.Text.Trim().Replace("[School]", sInstituteName).Replace("[Student Name]", dr["StudentName"].ToString())
                    .Replace("[Months]", dr["UnPaidMonths"].ToString()).Replace("[Amount]", dr["Outstanding"].ToString());
                // Without a fee name, [Fee] stays in the text.
                if (sFee != null)
                    sMessage = sMessage.Replace("[Fee]", sFee);
                // Students with no contact are skipped, sent nothing and not logged.
                string sContacts = clssms.getContacts(sStudId, false);
                if (string.IsNullOrEmpty(sContacts))
                    continue;
                if (clssms.smsmode == "ServerString")
                {
                    int iCount = 0;
                    // In ServerString mode a URL is built for each student. An empty URL skips the
                    // student, and an "ERROR" reply ends the whole send with a message.
                    string sURL = clssms.sendsms(sStudId, sMessage, ref iCount, false);
                    if (string.IsNullOrEmpty(sURL))
                        continue;
                    if (clssms.SendSMSBulk(sURL, false) == "ERROR")
                    {
                        getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                        return;
                    }
                }
                else if (!clssms.sendGsmSms(sMessage, sStudId, false))
                {
                    // A failed GSM send likewise ends the whole send.
                    getSettings.Message_Error("Could not connect to the phone", "School Magica");
                    return;
                }
                // The log entry is "id&contacts&message"; any & in the message becomes a space, so
                // that & only separates the three parts.
                stud[i] = sStudId + "&" + sContacts + "&" + sMessage.Replace('&', ' ');
                iSent++;
            }
            // stud still holds null for skipped students. Success needs at least one message sent
            // and Insert_SMSDetails returning true, with the entries logged under "Payment".
            if (iSent > 0 && clssms.Insert_SMSDetails(stud, clssms.smsmode, "Payment", false))
                getSettings.Message_Success_Info("Message sent successfully", "School Magica");
            else
                getSettings.Message_Warning("Message Not Sent", "School Magica");
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
            this.lblSection = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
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
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnPrint);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 45);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(584, 90);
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
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(340, 20);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(420, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(500, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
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
            this.dgvOutstanding.Location = new System.Drawing.Point(23, 143);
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
            this.grpbMessage.Location = new System.Drawing.Point(23, 401);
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
            // frmrptMonthlyOutstandingMSG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 533);
            this.Controls.Add(this.grpbMessage);
            this.Controls.Add(this.dgvOutstanding);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptMonthlyOutstandingMSG";
            this.Text = "Monthly Payment Outstanding";
            this.Load += new System.EventHandler(this.MonthlyOutstandingMSG_Load);
            this.Resize += new System.EventHandler(this.MonthlyOutstandingMSG_Resize);
            addSearchRows();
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
