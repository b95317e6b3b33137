/*
 * Lists students whose latest follow-up call in a chosen date range was marked interested, then
 * lets the user print the list or message those students. View runs the queries, binds a display
 * table to the grid, and fills repds with the configuration, follow-up and student tables that the
 * Crystal report reads. Send takes student ids from the grid's hidden first column and either
 * texts each student once, through the SMS helper in ServerString or GSM mode, or emails each one,
 * with "[School]" replaced by the institute name. Print builds the report on a BackgroundWorker
 * while a modal processing dialog is open. The shared task field tells the completion handler
 * whether to report a send result or to close the dialog and show the report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SM.Class;
using System.Collections;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// This class is InterestedStudentsFollowup Form 
    /// for managing FollowupDetails of a Student
    /// </summary>
    public class frmrptInterestedStudentsFollowup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Report source rebuilt by each View click. Its table order is Configuration, then the
        /// follow-up query result, then the StudentReg rows. The print worker hands it to the
        /// report unchanged.
        /// </summary>
        private System.Data.DataSet repds;
        private SM.UserComponents.ComButton cmdShow;
        private System.Windows.Forms.RadioButton rdbAll;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.RadioButton rdbunproductive;
        private System.Windows.Forms.RadioButton rdbProductive;
        //This is a validation object
        SM.Class.Validation val = new SM.Class.Validation();
        ////This is an string object to get instituteName
        string instituteName = "";
        //This is an object of GetData class
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.ClsGridControl grdInterestedStudents;
        //This is an object of ObjectClass class
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        /// <summary>
        /// Last return code from sendEmail: 1 counts as sent, 2 as unsent, and anything else stops
        /// the email loop.
        /// </summary>
        int status = 0;
        SM.Class.SendEmails clsMails = new SM.Class.SendEmails();
        SM.Class.CreateSMS clssms = new SM.Class.CreateSMS();
        /// <summary>
        /// task is "send" or "print", set just before the worker starts, so that worker_DoWork and
        /// worker_RunWorkerCompleted know which flow finished.
        /// </summary>
        string task = "send", studIds = "0";
        /// <summary>
        /// Recipient kinds handed to the SMS helper. Load adds "Contact", and btnSendSms_Click
        /// assigns the list to clssms.alSendTo for each student.
        /// </summary>
        ArrayList alSendsmsto = new ArrayList();
        /// <summary>
        /// Date taken from whichever picker changed last; funRestrDt checks it against today.
        /// </summary>
        DateTime restrictDt;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DateTimePicker dtEnquiryFrom;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DateTimePicker dtEnquiryTo;
        private SM.UserComponents.ComButton comButton1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.GroupBox gbSendOption;
        private SM.UserComponents.clsAlphaNumTbx txtSubject;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbBySms;
        private System.Windows.Forms.RadioButton rdbByEmail;
        private SM.UserComponents.ComButton btnSendSms;
        private SM.UserComponents.clsAlphaNumTbx txtMessage;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ComButton comButton2;
        private SM.UserComponents.ComButton btnPrint;
        /// <summary>
        /// "todate" when the From picker changed and empty when the To picker changed; funRestrDt
        /// uses it to pick which picker to reset.
        /// </summary>
        string strRestrictDt = "";
        private System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Set true by any successful email and false when the loop stops on an unknown status. The
        /// completion handler reads it to choose between the summary and the error message.
        /// </summary>
        private bool sentemail = false;
        private string sEmailMessage = "";
        private System.Windows.Forms.Label lblSendingStatus;
        private System.Windows.Forms.Label lblCharCount;
        /// <summary>
        /// Modal progress dialog opened by btnPrint_Click and closed by worker_RunWorkerCompleted
        /// once the report is built.
        /// </summary>
        private processing process;        
        public System.Windows.Forms.Label lblHeading;
        private System.ComponentModel.IContainer components = null;

        public frmrptInterestedStudentsFollowup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the SMS template because rdbBySms starts checked in the designer, so the message
        /// box matches the default send mode.
        /// </summary>
        private void InterestedStudentsFollowup_Load(object sender, System.EventArgs e)
        {
            alSendsmsto.Add("Contact");
            cEntity.LoadAlldtp(this, 0);
            getMessageTemplate("SMS");
        }

        /// <summary>
        /// Loads the "IntrestedStudentFollowup" template of the given type into the message and
        /// subject boxes, replacing whatever the user typed.
        /// </summary>
        private void getMessageTemplate(string sTemplateType)
        {
            getSettings.getMsgFromMessageTemplate(sTemplateType, "IntrestedStudentFollowup", txtMessage, txtSubject);
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void InterestedStudentsFollowup_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        /// <summary>
        /// Rejects a From date later than the To date before any query runs.
        /// </summary>
        private void cmdShow_Click(object sender, EventArgs e)
        {
            if (dtEnquiryFrom.Value.Date > dtEnquiryTo.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            string Contacts = "";
            repds = new DataSet();
            // The Configuration row goes into repds first so the report can print the institute
            // header and logo.
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            // Keeps a follow-up row only if it is marked interested, its call date falls between
            // the two #MM/dd/yyyy# literals, and its CallId is the student's highest. DateValue
            // drops the time, so calls made any time on the To day are included. The result
            // columns are CallID(0), StudId(1), CallDate(2), Remarks(3) and CalledBy(4); later
            // code reads them by these positions.
            string qry = "SELECT b.CallID,b.StudId,b.CallDate,(SELECT Top 1 c.Remarks ";
            qry += "FROM FollowupDetails c WHERE b.Interested=true AND ";
            qry += "c.CallID = b.CallID ORDER By c.CallDate,c.CallId DESC) AS ";
            qry += "Remarks,u.UserName AS CalledBy FROM ((FollowupDetails b INNER JOIN StudentReg a ";
            qry += "ON b.StudID = a.StudID) LEFT JOIN Users u ON b.CalledBy=u.UserId)  WHERE Interested=true AND  DateValue";
            qry += "(b.CallDate) BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# AND #";
            qry += getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# AND CallId=(SELECT Max(c.CallId) FROM ";
            qry += "FollowupDetails c WHERE c.StudId=a.StudId) GROUP BY b.StudId,a.StudId,";
            qry += "a.FName, a.LName,a.Contact,b.CallDate,b.Interested,u.UserName,b.CallId";
            ds = GetData.getInfo(qry, "FollowupDetails");
            // Seeded with "0" so the IN list below is never empty; each row then adds ",id", giving
            // e.g. "0,12,15".
            studIds = "0";
            // With no rows, Print and Send stay disabled, so the other handlers only run after a
            // successful View.
            if (ds.Tables[0].Rows.Count == 0)
            {
                SM.Class.getSettings.Message_Warning("No followup details found for given criteria.", "School Magica");
                btnPrint.Enabled = btnSendSms.Enabled = false;
            }
            else
            {
                btnPrint.Enabled = btnSendSms.Enabled = true;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
                    studIds = studIds + "," + ds.Tables[0].Rows[i][1].ToString();
                    Contacts = Contacts + ds.Tables[0].Rows[i][4].ToString()+",";
    			}
                repds.Tables.Add(ds.Tables[0].Copy());
                // Fetches names and contacts for every listed student in one query. IN returns
                // each StudentReg row once even if studIds repeats an id.
                DataSet dslogin = GetData.getInfo("select StudID, FName, MName, LName, Contact from StudentReg where StudID IN (" + studIds + ")", "StudentReg");
                repds.Tables.Add(dslogin.Tables[0].Copy());
                
                Hashtable StudNames = new Hashtable();
                Hashtable StudPhone = new Hashtable();
                Hashtable hsCalledBy = new Hashtable();
                // Hashtable.Add throws if dslogin returns the same StudID twice; the lookups below
                // rely on StudID as the key.
                foreach (DataRow row in dslogin.Tables[0].Rows)
                {
                    StudNames.Add(row[0], row[1].ToString() + " " + row[2].ToString() + " " + row[3].ToString());
                    StudPhone.Add(row[0], row[4].ToString());
                }
                // Display table for the grid. Name and phone come from the hashtables, and Remarks
                // and CalledBy come from the follow-up row, matched on StudId.
                DataTable dt = new DataTable();
                dt.TableName = "FollowupDetails";
                dt.Columns.Add("StudID", System.Type.GetType("System.Int32"));
                dt.Columns.Add("CallDate", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("StudentName", System.Type.GetType("System.String"));
                dt.Columns.Add("Phone", System.Type.GetType("System.String"));
                dt.Columns.Add("Remarks", System.Type.GetType("System.String"));
                dt.Columns.Add("CalledBy", System.Type.GetType("System.String"));
                DataRow Newrow;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Newrow = dt.NewRow();
                    Newrow[0] = row[1];
                    Newrow[1] = row[2];
                    Newrow[2] = StudNames[row[1]];
                    Newrow[3] = StudPhone[row[1]];
                    Newrow[4] = row[3];
                    Newrow["CalledBy"] = row["CalledBy"].ToString();
                    dt.Rows.Add(Newrow);
                }
                DataView dv = new DataView(dt);
                dv.Sort = "StudentName ASC";
                DataSet dSet = new DataSet();
                dSet.Tables.Add(dv.Table);
                // Column 0 holds StudID. It is hidden but still read by btnSendSms_Click as the
                // student id for each message.
                grdInterestedStudents.DataSource = dSet.Tables[0];
                grdInterestedStudents.Columns[0].Visible = false;
                grdInterestedStudents.Columns[1].HeaderText = "Call date and time";
                // Shows the time next to the date in the configured date format, for example
                // "dd/MM/yyyy hh:mm tt".
                grdInterestedStudents.Columns[1].DefaultCellStyle.Format = getSettings.s_sDateFormat + " hh:mm tt";
            }
        }
        /// <summary>
        /// Runs both when SMS becomes checked and when it becomes unchecked, so switching to eMail
        /// takes the else branch. Either way the template for the new mode is reloaded and the
        /// character count is reset.
        /// </summary>
        private void rdbBySms_CheckedChanged(object sender, EventArgs e)
        {
            lblCharCount.Text = "*";
            if (rdbBySms.Checked)
            {
                label5.Visible = false;
                txtSubject.Visible = false;
                getMessageTemplate("SMS");
            }
            else
            {
                label5.Visible = true;
                txtSubject.Visible = true;
                getMessageTemplate("Email");
            }
        }
        private void comButton1_Click(object sender, EventArgs e)
        {
            txtMessage.Text = "Classes starting soon. Please contact [School]";
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // Refreshes instituteName before any message has its "[School]" token replaced.
            GetConfiguration();

            string Contacts = "0";
            string strMessage = "";
            string responseString = "";
            string SendContacts = "";
            int SentSms = 0;

            task = "send";

            for (int i = 0; i < grdInterestedStudents.Rows.Count; i++)
			{
                Contacts = Contacts + grdInterestedStudents.Rows[i].Cells[0].Value.ToString() + ",";
			}
            #region Logic of sending SMS
            if (rdbBySms.Checked)
            {
                // Holds the ids already texted, so a student who appears on several grid rows gets
                // only one SMS.
                ArrayList alCheckifAlreadyExist = new ArrayList();
                int verifyStudentIdCount = 0;
                // Indexed by grid row, so slots for skipped rows stay null. Insert_SMSDetails
                // receives the whole array.
                string[] arrayText = new string[grdInterestedStudents.Rows.Count];
                for (int i = 0; i < grdInterestedStudents.Rows.Count; i++)
                {
                    if (alCheckifAlreadyExist.Contains(grdInterestedStudents.Rows[i].Cells[0].Value.ToString()))
                        continue;
                    clssms.alSendTo = alSendsmsto;
                    SendContacts = "";
                    strMessage = txtMessage.Text.Trim();
                    strMessage = strMessage.Replace("[School]", instituteName);
                    alCheckifAlreadyExist.Add(grdInterestedStudents.Rows[i].Cells[0].Value.ToString());
                    string studID = grdInterestedStudents.Rows[i].Cells[0].Value.ToString();
                    string student = "";
                    // Log entry as "id&contacts&message". Ampersands in the message become spaces,
                    // so '&' separates only the three fields. For id 12 the entry reads
                    // "12&<contacts>&Classes starting soon...".
                    student = studID + "&" + clssms.getContacts(studID, false) + "&" + strMessage.Trim().Replace('&', ' ');
                    if (clssms.smsmode == "ServerString")
                    {
                        // sendsms returns the contact string for this student; an empty result
                        // means there is no number, and the student is skipped without being
                        // counted.
                        SendContacts = clssms.sendsms(grdInterestedStudents.Rows[i].Cells[0].Value.ToString(), strMessage, ref SentSms, false);
                        if (string.IsNullOrEmpty(SendContacts))
                            continue;
                        responseString = clssms.SendSMSBulk(SendContacts, false);
                        // A provider "ERROR" ends the whole send at once. Messages already sent
                        // are not logged, because Insert_SMSDetails runs only after the loop.
                        if (responseString == "ERROR")
                        {
                            SM.Class.getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                            lblSendingStatus.Text = "";
                            return;
                        }
                        arrayText[i] = student;
                    }
                    else if (clssms.smsmode == "GSM")
                    {
                        string Contacts1 = clssms.getContacts(grdInterestedStudents.Rows[i].Cells[0].Value.ToString().Trim(',')
                            , false);
                        if (string.IsNullOrEmpty(Contacts1))
                            continue;
                        
                        // A failed send over GSM also ends the loop, with the phone-connection
                        // message.
                        bool totalSent = clssms.sendGsmSms(strMessage, grdInterestedStudents.Rows[i].Cells[0].Value.ToString(), false);
                        if (totalSent == false)
                        {
                            SM.Class.getSettings.Message_Error("Could not connect to the phone", "School Magica");
                            return;
                        }
                        arrayText[i] = student;
                    }
                    // Counts students who got past every continue. A zero count after the loop
                    // means nothing was sent, so no log is written and a warning is shown.
                    verifyStudentIdCount++;
                }
                if (verifyStudentIdCount > 0)
                {
                    if (clssms.Insert_SMSDetails(arrayText, clssms.smsmode, "Followup", false))
                        SM.Class.getSettings.Message_Success_Info("Message sent successfully", "School Magica");
                }
                else getSettings.Message_Warning("Message Not Sent", "School Magica");
            }
            #endregion

            #region Logic of Sending EMAIL
            else if (rdbByEmail.Checked)
            {
                worker = new BackgroundWorker();

                // An empty subject ends the email send without a message.
                if (txtSubject.Text.Trim() == "")
                {
                    return;
                }
                int sent = 0;
                int unSent = 0;
                int totalRecipient = 0;
                for (int i = 0; i < grdInterestedStudents.Rows.Count; i++)
                {
                    strMessage = txtMessage.Text.Trim();
                    strMessage = strMessage.Replace("[School]", instituteName);
                    // The recipient value is the row's StudID, passed to sendEmail with any
                    // trailing commas trimmed. A "0" id is skipped.
                    Contacts = grdInterestedStudents.Rows[i].Cells[0].FormattedValue.ToString();
                    if (Contacts != "0")
                    {
                        status = clsMails.sendEmail(Contacts.TrimEnd(','), strMessage, txtSubject.Text.Trim(), "", false);
                        totalRecipient++;
                        if (status == 1) { sentemail = true; sent++; }
                        else if (status == 2) { unSent++; }
                        else
                        {
                            sentemail = false;
                            break;
                        }
                    }
                }
                // The summary counts recipients tried before any early stop. For 5 tries with 3
                // sent and 2 unsent it reads "Total Recipents 5 , Sent Emails 3, Unsent Emails 2".
                sEmailMessage = "Total Recipents " + totalRecipient + " , Sent Emails " + sent + ", Unsent Emails " + unSent;
                // This worker gets no DoWork handler; the emails are already sent above, so
                // RunWorkerAsync only leads to RunWorkerCompleted, which shows the result.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
            }
            #endregion
        }

        /// <summary>
        /// Reads the first column of the first Configuration row as the institute name. With no
        /// rows, the previous value stays.
        /// </summary>
        private void GetConfiguration()
        {
            DataSet ds = new DataSet();
        // Get Configuration values from database into dataset
            ds = GetData.GetDataAsOut("Configuration");
            if (ds.Tables[0].Rows.Count > 0)
            {
                instituteName = ds.Tables[0].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// The viewer form is created on the UI thread before the worker starts. The worker only
        /// builds the report and attaches it to the form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;
            task = "print";
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // ShowDialog blocks here until worker_RunWorkerCompleted closes the dialog.
            process.ShowDialog();
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows the HTML body of any page the hidden browser finishes loading as the SMS
        /// provider's response.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string s = webBrowser1.Document.Body.InnerHtml;
            SM.Class.getSettings.Message_Success_Info("Response from SMS service provider. \n" + s, "School Magica");
        }
        /// <summary>
        /// Runs on a worker thread and only for printing. Exceptions thrown here reach the
        /// completion handler as e.Error.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (task == "print")
            {
                rptInterestedStudentsFollowup rpt = new SM.Reports.RptReports.rptInterestedStudentsFollowup();
                // The Images table gets the logo image before the main data source is set.
                rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                rpt.SetDataSource(repds);
                obj.studReceipt.crystalReport = rpt;
            }
        }


        /// <summary>
        /// Runs on the UI thread. In the print flow it must close the dialog, or btnPrint_Click
        /// would stay blocked in ShowDialog.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            GlobalClass.showProcess = false;
            if (task == "send")
            {
                if (sentemail)
                {
                    getSettings.Message_Success_Info(sEmailMessage, "School Magica");
                }
                else getSettings.Message_Error("Could not send emails. Please check your internet connection or verify that you are using valid smtp settings or Invalid Email Id.", "School Magica");
            }
            else
            {
                process.Close();
                if (e.Error != null)
                    getSettings.Message_Warning(e.Error.Message, "School Magica");
                else
                    obj.studReceipt.Show();
            }
        }


        private void dtEnquiryFrom_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtEnquiryFrom.Value.Date;
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dtEnquiryTo_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtEnquiryTo.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }
        /// <summary>
        /// A From date after today resets to today. A To date is reset to today only when it is
        /// more than 12 months ahead: 13 months ahead resets, 6 months ahead stays. Setting Value
        /// fires ValueChanged again, but today passes both checks, so no further reset happens.
        /// </summary>
        public void funRestrDt()
        {
            if (restrictDt > DateTime.Now.Date)
            {
                if (strRestrictDt == "todate")
                {
                    dtEnquiryFrom.Value = DateTime.Now.Date;
                    dtEnquiryFrom.Focus();
                }
                else
                {
                    if (restrictDt > DateTime.Now.Date.AddMonths(12))
                    {
                        dtEnquiryTo.Value = DateTime.Now.Date;
                        dtEnquiryTo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// In SMS mode the limit is raised to 600 characters from the designer's 250, and the
        /// counter shows the SMS helper's count. Email mode shows only "*".
        /// </summary>
        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            if (rdbBySms.Checked)
            {
                txtMessage.MaxLength = 600;
                lblCharCount.Text = CreateSMS.smsCharCount(txtMessage.Text);
            }
            else
                lblCharCount.Text = "*";
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which owns the custom buttons, text boxes and grid
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        /// <summary>
        /// Sets up the designer layout. The All, Productive and Unproductive options are hidden and
        /// not read by the handlers. Send and Print start disabled and are enabled by cmdShow_Click
        /// once rows are found.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbunproductive = new System.Windows.Forms.RadioButton();
            this.rdbProductive = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.dtEnquiryFrom = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.dtEnquiryTo = new System.Windows.Forms.DateTimePicker();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.gbSendOption = new System.Windows.Forms.GroupBox();
            this.txtSubject = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.rdbBySms = new System.Windows.Forms.RadioButton();
            this.rdbByEmail = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSendingStatus = new System.Windows.Forms.Label();
            this.lblCharCount = new System.Windows.Forms.Label();
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.btnSendSms = new SM.UserComponents.ComButton(this.components);
            this.txtMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.grdInterestedStudents = new SM.UserComponents.ClsGridControl(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gbSendOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInterestedStudents)).BeginInit();
            this.SuspendLayout();
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.Checked = true;
            this.rdbAll.Location = new System.Drawing.Point(96, 78);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(36, 17);
            this.rdbAll.TabIndex = 63;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "All";
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.Visible = false;
            // 
            // rdbunproductive
            // 
            this.rdbunproductive.AutoSize = true;
            this.rdbunproductive.Location = new System.Drawing.Point(220, 78);
            this.rdbunproductive.Name = "rdbunproductive";
            this.rdbunproductive.Size = new System.Drawing.Size(89, 17);
            this.rdbunproductive.TabIndex = 61;
            this.rdbunproductive.Text = "Unproductive";
            this.rdbunproductive.UseVisualStyleBackColor = true;
            this.rdbunproductive.Visible = false;
            // 
            // rdbProductive
            // 
            this.rdbProductive.AutoSize = true;
            this.rdbProductive.Location = new System.Drawing.Point(138, 78);
            this.rdbProductive.Name = "rdbProductive";
            this.rdbProductive.Size = new System.Drawing.Size(76, 17);
            this.rdbProductive.TabIndex = 60;
            this.rdbProductive.Text = "Productive";
            this.rdbProductive.UseVisualStyleBackColor = true;
            this.rdbProductive.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.dtEnquiryFrom);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.dtEnquiryTo);
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.rdbProductive);
            this.groupBox1.Controls.Add(this.rdbAll);
            this.groupBox1.Controls.Add(this.rdbunproductive);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Location = new System.Drawing.Point(45, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 138);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(16, 36);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 13);
            this.label39.TabIndex = 67;
            this.label39.Text = "From Date :";
            // 
            // dtEnquiryFrom
            // 
            this.dtEnquiryFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnquiryFrom.Location = new System.Drawing.Point(84, 35);
            this.dtEnquiryFrom.Name = "dtEnquiryFrom";
            this.dtEnquiryFrom.Size = new System.Drawing.Size(110, 20);
            this.dtEnquiryFrom.TabIndex = 65;
            this.dtEnquiryFrom.ValueChanged += new System.EventHandler(this.dtEnquiryFrom_ValueChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(217, 39);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 68;
            this.label38.Text = "To Date :";
            // 
            // dtEnquiryTo
            // 
            this.dtEnquiryTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnquiryTo.Location = new System.Drawing.Point(283, 35);
            this.dtEnquiryTo.Name = "dtEnquiryTo";
            this.dtEnquiryTo.Size = new System.Drawing.Size(110, 20);
            this.dtEnquiryTo.TabIndex = 66;
            this.dtEnquiryTo.ValueChanged += new System.EventHandler(this.dtEnquiryTo_ValueChanged);
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(142, 101);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 25);
            this.cmdShow.TabIndex = 64;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(220, 101);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 25);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(412, 367);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.TabIndex = 73;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // gbSendOption
            // 
            this.gbSendOption.Controls.Add(this.txtSubject);
            this.gbSendOption.Controls.Add(this.label5);
            this.gbSendOption.Controls.Add(this.rdbBySms);
            this.gbSendOption.Controls.Add(this.rdbByEmail);
            this.gbSendOption.Location = new System.Drawing.Point(45, 292);
            this.gbSendOption.Name = "gbSendOption";
            this.gbSendOption.Size = new System.Drawing.Size(350, 72);
            this.gbSendOption.TabIndex = 72;
            this.gbSendOption.TabStop = false;
            this.gbSendOption.Text = "Send Option";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(119, 42);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(225, 20);
            this.txtSubject.TabIndex = 19;
            this.txtSubject.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(68, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Subject :";
            this.label5.Visible = false;
            // 
            // rdbBySms
            // 
            this.rdbBySms.AutoSize = true;
            this.rdbBySms.Checked = true;
            this.rdbBySms.Location = new System.Drawing.Point(17, 19);
            this.rdbBySms.Name = "rdbBySms";
            this.rdbBySms.Size = new System.Drawing.Size(48, 17);
            this.rdbBySms.TabIndex = 16;
            this.rdbBySms.TabStop = true;
            this.rdbBySms.Text = "SMS";
            this.rdbBySms.UseVisualStyleBackColor = true;
            this.rdbBySms.CheckedChanged += new System.EventHandler(this.rdbBySms_CheckedChanged);
            // 
            // rdbByEmail
            // 
            this.rdbByEmail.AutoSize = true;
            this.rdbByEmail.Location = new System.Drawing.Point(17, 42);
            this.rdbByEmail.Name = "rdbByEmail";
            this.rdbByEmail.Size = new System.Drawing.Size(50, 17);
            this.rdbByEmail.TabIndex = 17;
            this.rdbByEmail.Text = "eMail";
            this.rdbByEmail.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(42, 367);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "Message :";
            // 
            // lblSendingStatus
            // 
            this.lblSendingStatus.AutoSize = true;
            this.lblSendingStatus.ForeColor = System.Drawing.Color.Red;
            this.lblSendingStatus.Location = new System.Drawing.Point(42, 434);
            this.lblSendingStatus.Name = "lblSendingStatus";
            this.lblSendingStatus.Size = new System.Drawing.Size(0, 13);
            this.lblSendingStatus.TabIndex = 75;
            // 
            // lblCharCount
            // 
            this.lblCharCount.AutoSize = true;
            this.lblCharCount.Location = new System.Drawing.Point(397, 413);
            this.lblCharCount.Name = "lblCharCount";
            this.lblCharCount.Size = new System.Drawing.Size(11, 13);
            this.lblCharCount.TabIndex = 76;
            this.lblCharCount.Text = "*";
            // 
            // comButton1
            // 
            this.comButton1.Location = new System.Drawing.Point(279, 432);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(114, 20);
            this.comButton1.TabIndex = 74;
            this.comButton1.Text = "Use default message";
            this.comButton1.UseVisualStyleBackColor = true;
            this.comButton1.Click += new System.EventHandler(this.comButton1_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSms.Enabled = false;
            this.btnSendSms.Location = new System.Drawing.Point(141, 462);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(58, 23);
            this.btnSendSms.TabIndex = 71;
            this.btnSendSms.Text = "Send";
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(45, 383);
            this.txtMessage.MaxLength = 250;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(350, 47);
            this.txtMessage.TabIndex = 70;
            this.txtMessage.Text = "Classes starting soon. Please contact [School]";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Location = new System.Drawing.Point(265, 460);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(49, 25);
            this.comButton2.TabIndex = 67;
            this.comButton2.Text = "Close";
            this.comButton2.UseVisualStyleBackColor = false;
            this.comButton2.Click += new System.EventHandler(this.comButton2_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(207, 462);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 23);
            this.btnPrint.TabIndex = 68;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grdInterestedStudents
            // 
            this.grdInterestedStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInterestedStudents.Location = new System.Drawing.Point(45, 189);
            this.grdInterestedStudents.Location1 = new System.Drawing.Point(0, 0);
            this.grdInterestedStudents.Name = "grdInterestedStudents";
            this.grdInterestedStudents.Size = new System.Drawing.Size(405, 95);
            this.grdInterestedStudents.Size1 = new System.Drawing.Size(0, 0);
            this.grdInterestedStudents.TabIndex = 66;
            this.grdInterestedStudents.TabIndex1 = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptInterestedStudentsFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblCharCount);
            this.Controls.Add(this.lblSendingStatus);
            this.Controls.Add(this.comButton1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.gbSendOption);
            this.Controls.Add(this.btnSendSms);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comButton2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.grdInterestedStudents);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptInterestedStudentsFollowup";
            this.Text = "InterestedStudentsFollowup";
            this.Load += new System.EventHandler(this.InterestedStudentsFollowup_Load);
            this.Resize += new System.EventHandler(this.InterestedStudentsFollowup_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSendOption.ResumeLayout(false);
            this.gbSendOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInterestedStudents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
