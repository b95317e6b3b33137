/*
 * Lists a section's unpaid installments due by an as-of date, then sends each listed student a
 * reminder by SMS, email or Android message, or prints the list as a report. The View click builds
 * the query from the section, status and sort choices, keeps the result in payment and binds a
 * copy to the grid. Send first merges payment into one row per student holding the total amount
 * and latest due date, then fills the message placeholders for each student. SMS goes out on the
 * UI thread, while email, Android and printing run on a BackgroundWorker behind a modal progress
 * dialog. The task field tells worker_DoWork and its completion handler whether to send email or
 * build the report, so it is set before each worker starts. Send and Print check that the grid has
 * rows and then reuse payment and dsConfig from the last View click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using System.Collections;
using SM.Reports.RptReports;

namespace SM.Forms
{
    public partial class frmrptSectionWiseOutstandingMSG : Form
    {
        /// <summary>
        /// Holds the copy of the query result that the grid is bound to; it is replaced on every
        /// View click that finds rows.
        /// </summary>
        DataSet dcet;
        /// <summary>
        /// Installment rows from the last View click, shared by getSumOfOutstanding and the printed
        /// report.
        /// </summary>
        DataTable payment;
        /// <summary>
        /// Configuration data loaded on View and handed to the report as its main data source when
        /// printing.
        /// </summary>
        DataSet dsConfig;

        ArrayList alSendsmsto = new ArrayList();//contains send message to e.g Contact,FMob and MMob

        /// <summary>
        /// Set by the email loop and read by the completion handler to choose between the summary
        /// and the error message.
        /// </summary>
        bool sentemail = false;
        /// <summary>
        /// Result code of the last sendEmail call: 1 counts as sent, 2 as unsent, anything else
        /// stops the loop.
        /// </summary>
        int status = 0;
        string studID = "0";
        string strSmsString = "";
        string strmessage = "";
        /// <summary>
        /// Filled by GetConfiguration and substituted for [School]; it stays empty if the
        /// Configuration table has no rows.
        /// </summary>
        string instituteName = "";


        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        SM.Class.CreateSMS clssms = new SM.Class.CreateSMS();
        SM.Class.SendEmails clsemails = new SM.Class.SendEmails();

        private ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet repds = new System.Data.DataSet();

        BackgroundWorker worker;
        /// <summary>
        /// Chooses the branch in worker_DoWork and worker_RunWorkerCompleted: "send" for email,
        /// "print" for the report.
        /// </summary>
        string task = "send";

        string sSectionName = "";
        string strStatus = "";
        string sEmailMessage = "";

        /// <summary>
        /// Per-student summary built by the Send click before any worker starts; the worker loops
        /// read it from the background thread.
        /// </summary>
        DataTable dtOutstanding = null;
        bool NoParentDetails = false;

        public frmrptSectionWiseOutstandingMSG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the outstanding query and fills the grid; payment, dsConfig and sSectionName are
        /// refreshed here and later read by Send and Print.
        /// </summary>
        private void viewOutStandingBath_Click(object sender, System.EventArgs e)
        {
            // The click handlers treat index 0 of the section list as no section chosen.
            if (cboSection.SelectedIndex > 0)
            {
                // At least one status box is needed, otherwise the IN list below would be empty.
                if (!chkActive.Checked && !chkInactive.Checked && !chkArchive.Checked)
                {
                    getSettings.Message_Warning("Please select at least one option to view the student.", "School Magica");
                    return;
                }

                payment = new DataTable();
                sSectionName = cboSection.Text;
                this.dcet = new DataSet();
                DataSet ParTemp = new DataSet();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataTable dt3 = new DataTable("lastPayInfo");
                string sSection = "";
                // Loaded on each View so the report printed afterwards uses current configuration
                // values.
                dsConfig = GetData.GetDataAsOut("Configuration");
                DataSet dspayment = new DataSet();

                // StudentName is the default sort; RollNo and InstallmentDate each fall back to a
                // second key so that rows with equal values stay grouped.
                String sSortBy = " ORDER BY StudName,InstDate";
                if (cboSortBy.Text.Trim() == "RollNo")
                    sSortBy = " ORDER BY RollNo,InstDate ";
                else if (cboSortBy.Text.Trim() == "InstallmentDate")
                    sSortBy = " ORDER BY InstDate,StudName ";

                // For RollNo or InstallmentDate, DESC is appended to the end of the clause built
                // above; for StudentName the clause is rebuilt with DESC on both keys.
                if (rdbDes.Checked & (cboSortBy.Text.Trim() == "RollNo" | cboSortBy.Text.Trim() == "InstallmentDate"))
                    sSortBy += " DESC";
                else if (rdbDes.Checked)
                    sSortBy = " ORDER BY StudName DESC,InstDate DESC";
                
                strStatus = "";

                // Status codes 1, 2 and 3 are collected as a comma list, e.g. Active and Archive
                // checked give "1,3,"... which the trailing TrimEnd reduces to "1,3".
                if (chkActive.Checked)
                    strStatus = "1" + ",";

                if (chkInactive.Checked)
                    strStatus = strStatus + "2" + ",";

                if (chkArchive.Checked)
                    strStatus = strStatus + "3";
                strStatus = strStatus.TrimEnd(',');

                // The section id and the status list are inserted directly into the SQL text;
                // StudStatus IN (1,3) keeps active and archived students only.
                sSection = " AND SectionId=" + Convert.ToInt32(cboSection.SelectedValue) + " AND StudStatus IN (" + strStatus + ")";
                   
                // Quotes are stripped from the configured format so it can sit inside
                // FORMAT('...') in the query.
                String sDateFormat = getSettings.s_sDateFormat.Replace("'", "");
                // Only unpaid installments (StudPay=0) with a positive amount due on or before the
                // as-of date are listed. The date literal uses # delimiters and month-first order.
                // InstDate comes back as text in the configured date format; getSumOfOutstanding
                // reads it back in that format.
                string sQuery1 = "SELECT StudId,StudName ,RollNo , Contact,InstAmt,FORMAT(InstDate,'" + sDateFormat + "')  AS InstDate,SectionName  ,IIF(StudStatus=2,'Inactive',IIF(studStatus=3,'Archive','Active')) AS Status FROM V_Payment WHERE InstDate<=#" + getSettings.get_set_Date_MMddyyyy(dtAsOfDate.Value.Date) + "# AND StudPay=0 AND InstAmt>0 AND SessionId=" + getSettings.s_iSessionId + sSection + sSortBy;

                //get all the installments queue
                ds1 = GetData.getInfo(sQuery1, "V_Payment");
                ds.Tables.Add(ds1.Tables[0].Copy());

                // Kept as a separate copy because the send summary and the report read payment,
                // not the grid's table.
                payment = ds1.Tables[0].Copy();

                DataView dv = new DataView(payment);
                // With no rows the grid's columns are removed and payment stays as an empty table.
                if (payment.Rows.Count == 0)
                {
                    dgvOutstanding.Columns.Clear();
                    getSettings.Message_Warning("No outstanding installments found in selected Section.", "School Magica");
                }
                else
                {                    
                    // dcet is new on each click, so Tables[0] below is always this query's result.
                    dcet.Tables.Add(dv.Table.Copy());
                    
                    dgvOutstanding.DataSource = dcet.Tables[0];
                    foreach (DataGridViewColumn dgvcol in dgvOutstanding.Columns)
                    {
                        // Header clicks can't reorder rows, so the grid keeps the order from the
                        // SQL ORDER BY.
                        dgvcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }

                    // V_Payment names the column StudID; Mono's column lookup is case-sensitive.
                    dgvOutstanding.Columns["StudID"].Visible = false;

                    dgvOutstanding.Columns["StudName"].HeaderText = "Student Name";

                    dgvOutstanding.Columns["RollNo"].HeaderText = "Roll No.";
                    dgvOutstanding.Columns["InstAmt"].HeaderText = "Installment Amount";
                    dgvOutstanding.Columns["InstDate"].HeaderText = "Installment Date";
                    dgvOutstanding.Columns["SectionName"].HeaderText = "Section";
                }
            }
            else
            {
                getSettings.Message_Warning("Please select Section.", "School Magica");
                cboSection.Focus();
            }
            
        }

        /// <summary>
        /// Prepares the recipient list, date format, section list, default sort and SMS template
        /// before the user interacts.
        /// </summary>
        private void BatchWiseOutstanding_Load(object sender, EventArgs e)
        {

            SM.Class.cEntity.LoadAlldtp(this, 0);
            // Seeds the list; the chkTo_CheckedChanged call below then matches it to the checkbox
            // defaults.
            alSendsmsto.Add("Contact");

            // The recipient handlers are attached here, so changes made before Load don't touch
            // alSendsmsto.
            chkFather.CheckedChanged += new EventHandler(chkTo_CheckedChanged);
            chkMother.CheckedChanged += new EventHandler(chkTo_CheckedChanged);
            chkStudent.CheckedChanged += new System.EventHandler(chkTo_CheckedChanged);

            // With the designer defaults (Father checked, Student and Mother not), this removes
            // "Contact" and adds "FMob", leaving the list as FMob only.
            chkTo_CheckedChanged(null, null);

            //set Date control format
            this.dtAsOfDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            this.dtAsOfDate.Format = DateTimePickerFormat.Custom;

            // Only sections of the current session whose class has a ClassFees row with FeesType
            // '1' are offered.
            String sqry = @"SELECT DISTINCT cs.SectionID, cs.SectionName 
                           FROM Class_Section AS cs INNER JOIN (StudentClass AS sc INNER JOIN ClassFees AS cf ON sc.ClassFeeId = cf.ClassFeeId) ON 
                          (cs.SessionId = sc.SessionId AND cs.ClassID = sc.ClassID)
                           WHERE (((cf.FeesType)='1')) AND sc.SessionId= " + SM.Class.getSettings.s_iSessionId;
            GetData.Fillcombo_Distinct(cboSection, sqry, "SectionName", "SectionId", true);

            // Index 0 is "StudentName", the default sort key.
            cboSortBy.SelectedIndex = 0;
            
            SM.Class.getSettings.AvoidOverWriteOnGrid(dgvOutstanding);

            obj.process = new processing();

            // SMS is the radio button checked by default, so its template is loaded first.
            getMessageTemplate("SMS");
            // The Android option stays disabled unless online messaging is turned on in the
            // settings.
            if (!getSettings.s_IsSendOnlineMessages)
                rdbByAndroid.Enabled = false;
        }
        void getMessageTemplate(string sTemplateType)
        {
            // Loads the InstallmentOutstanding template of the given type into the message box and
            // the subject box.
            getSettings.getMsgFromMessageTemplate(sTemplateType, "InstallmentOutstanding", txtMessage, txtSubject);
        }
        private void BatchWiseOutstanding_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report on a worker thread; the modal progress dialog blocks the form until
        /// worker_RunWorkerCompleted closes it and shows the report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cboSection.Focus();
            }
            else if (dgvOutstanding.RowCount == 0)
            {
                getSettings.Message_Warning("Records Not Found.", "School Magica");
                dgvOutstanding.Focus();
            }
            else
            {
                obj.process = new processing();
                obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = MdiParent;
                // Must be set before RunWorkerAsync so worker_DoWork takes the report branch.
                task = "print";
                worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                // ShowDialog returns only when the completion handler calls obj.process.Close().
                obj.process.ShowDialog();
            }
        }
        private void gdvOutstandings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
       
        }

        /// <summary>
        /// Shared by all three send-option radio buttons, so one switch raises it twice (for the
        /// button losing the check and for the one gaining it); the handler reads the current
        /// state, so the second call settles the final view.
        /// </summary>
        private void rdbBySms_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbBySms.Checked)
            {
                label5.Visible = false;
                txtSubject.Visible = false;
                grpSendTo.Visible = true;

                getMessageTemplate("SMS");
            }
            else
            {
                // Email and Android hide the SMS recipient boxes and show the subject field
                // instead.
                grpSendTo.Visible = false;

                label5.Visible = true;
                txtSubject.Visible = true;

                if (rdbByEmail.Checked)
                    getMessageTemplate("Email");
                else
                    getMessageTemplate("Android");
            }
        }
        private void GetConfiguration()
        {
            // Only the first column of the first Configuration row is read, as the institute name
            // for [School].
            DataSet ds = new DataSet();
            //fetch data from configuration table
            ds = GetData.GetDataAsOut("Configuration");

            if (ds.Tables[0].Rows.Count > 0)
            {
                instituteName = ds.Tables[0].Rows[0][0].ToString();
            }
        }
        #region send via email process
        /// <summary>
        /// Runs on the background thread: for "send" it emails every student in dtOutstanding,
        /// otherwise it builds the section-wise outstanding report.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (task == "send")
            {
                DateTime date= new DateTime();
                sentemail = false;
                status = 0;

                // An empty subject ends the run with sentemail still false, so the completion
                // handler shows the send error.
                if (txtSubject.Text.Trim() == "")
                {
                    return;
                }
                int emailsend = 0;
                int emailunsend = 0;
                int recipient = 0;

                for (int i = 0; i < dtOutstanding.Rows.Count; i++)//loop for total number of outstanding installments type
                {

                    // getSumOfOutstanding keeps each Date as dd/MM/yyyy text.
                    date = System.DateTime.ParseExact(dtOutstanding.Rows[i]["Date"].ToString(), "dd/MM/yyyy", null);
                    strmessage = txtMessage.Text.Trim();

                    // Placeholders are replaced per student, e.g. [Amount] becomes the summed
                    // Outstanding value such as 1200 and [Date] the latest due date in the
                    // configured format.
                    strmessage = strmessage.Replace("[School]", instituteName);
                    strmessage = strmessage.Replace("[Date]", date.ToString(getSettings.s_sDateFormat));
                    strmessage = strmessage.Replace("[Amount]", dtOutstanding.Rows[i]["Outstanding"].ToString());
                    strmessage = strmessage.Replace("[Student Name]", dtOutstanding.Rows[i]["StudentName"].ToString());

                    System.String EmailId = dtOutstanding.Rows[i]["StudId"].ToString();

                    // The student id is passed as the first argument to sendEmail.
                    status = clsemails.sendEmail(EmailId, strmessage, txtSubject.Text.Trim(), "", false);
                    recipient++;
                    // Status 2 is counted as unsent and the loop carries on; any other value
                    // except 1 stops the loop and clears sentemail.
                    if (status == 1)
                    {
                        sentemail = true;
                        emailsend++;
                    }
                    else if (status == 2)
                    {
                        emailunsend++;
                    }
                    else
                    {
                        sentemail = false;
                        break;
                    }

                }
              

                // With results 1, 2, 1 this reads "Total Recipents 3 , Sent Emails 2, Unsent
                // Emails 1".
                sEmailMessage = "Total Recipents " + recipient + " , Sent Emails " + emailsend + ", Unsent Emails " + emailunsend;
            }
            else
            {
                // The report's single parameter dt receives the as-of date chosen on the form.
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = @"dt";
                obj.studReceipt.paramValues[0] = dtAsOfDate.Value;
                SM.Reports.RptReports.rptSectionWiseOutstandings_EmailSMS objRpt = new rptSectionWiseOutstandings_EmailSMS();
                // The Images table gets the logo, V_Payment gets the rows from the last View
                // click, and dsConfig becomes the main data source.
                objRpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                objRpt.Database.Tables["V_Payment"].SetDataSource(payment);
                objRpt.SetDataSource(dsConfig);
                obj.studReceipt.crystalReport = objRpt;
            }
        }

  
        #endregion
        /// <summary>
        /// Closes the progress dialog first so the ShowDialog call that started the worker can
        /// return.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            obj.process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (task == "send")
            {
                // Only email results are reported here; SMS sending does not go through this
                // worker.
                if (rdbByEmail.Checked)
                {
                    if (sentemail)
                    {
                        getSettings.Message_Success_Info(sEmailMessage, "School Magica");
                    }
                    else
                    {
                        getSettings.Message_Error("Could not send emails. Please check your internet connection or verify that you are using valid smtp settings or Invalid Email Id.", "School Magica");
                    }
                }
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// Merges payment into one row per student: the id, the sum of InstAmt, the latest
        /// installment date and the name.
        /// </summary>
        private System.Data.DataTable getSumOfOutstanding()
        {
            System.Data.DataTable dt = new DataTable();

            // Date is stored as dd/MM/yyyy text, which the send loops parse back with that exact
            // pattern.
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Outstanding", typeof(int));
            dt.Columns.Add("StudentName", typeof(string));

            ArrayList sid = new ArrayList();

            // Before any View click there is no data, so an empty table with only the columns is
            // returned.
            if (payment == null)
                return dt;

            int samt = 0;

            // Rows are ordered by StudId. The first row seen for a student supplies the name; the
            // Date kept is the latest of the student's installment dates, as dd/MM/yyyy text.
            DataRow[] ro = payment.Select("", "StudId,StudName");

            DataRow row = null;

            for (int i = 0; i < ro.Length; i++)
            {
                // sid holds the ids already merged, so every later row of the same student is
                // skipped.
                if (!sid.Contains(ro[i]["StudId"].ToString()))
                {
                    row = dt.NewRow();
                    // Compute sums InstAmt over all of the student's rows, e.g. installments of
                    // 500 and 700 give 1200, which is then converted to int.
                    var result = payment.Compute("SUM([InstAmt])", "[StudId]=" + Convert.ToInt32(ro[i]["StudId"].ToString()));
                    samt = Convert.ToInt32(result);                    

                    row["StudId"] = Convert.ToInt32(ro[i]["StudId"].ToString());
                    DateTime dLast = DateTime.MinValue;
                    foreach (DataRow drInst in payment.Select("[StudId]=" + Convert.ToInt32(ro[i]["StudId"].ToString())))
                    {
                        // The format must match the one the View query used in FORMAT(InstDate,
                        // ...), or ParseExact throws.
                        DateTime dInst = DateTime.ParseExact(drInst["InstDate"].ToString(), getSettings.s_sDateFormat.Replace("'", ""), null);
                        if (dInst > dLast)
                            dLast = dInst;
                    }
                    row["Date"] = dLast.ToString("dd/MM/yyyy");
                    row["Outstanding"] = samt;
                    row["StudentName"] = ro[i]["StudName"].ToString();
                    dt.Rows.Add(row);
                    sid.Add(ro[i]["StudId"].ToString());
                }
            }

            return dt;
        }

        /// <summary>
        /// Validates the selection, builds the per-student summary, then sends by the chosen
        /// channel: SMS directly, email and Android through a BackgroundWorker.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            dtOutstanding = null;
            int i = 0;
            int iret = 0;
            string _smsRet = "";
            //send SMS and Email to Selected students
            #region
            GetConfiguration();
            studID = "0";
            strSmsString = "";
            strmessage = "";
            task = "send";

            // The same guards as Print: a section must be chosen and the grid must show rows from
            // a View click.
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cboSection.Focus();
            }
            else if (dgvOutstanding.RowCount == 0)
            {
                getSettings.Message_Warning("Records Not Found.", "School Magica");
                dgvOutstanding.Focus();
            }
            else
            {
                // Built before branching so both the SMS loop and the worker threads read the same
                // summary.
                dtOutstanding = getSumOfOutstanding();

                for (int j = 0; j < dtOutstanding.Rows.Count; j++)
                {
                    studID = studID + dtOutstanding.Rows[j]["StudId"].ToString() + ",";
                }

                ArrayList sids = new ArrayList();

                if (rdbBySms.Checked)
                {
                    int noOfrec = 0;
                    string[] stud = new string[dtOutstanding.Rows.Count];
                    // At least one of Student, Father or Mother must be ticked, or no contact
                    // field would be chosen.
                    if (!chkMother.Checked && !chkFather.Checked && !chkStudent.Checked)
                    {
                        getSettings.Message_Warning("Please select at least one sms 'send to' option.", "School Magica");
                        chkStudent.Focus();
                        return;
                    }
                    else
                    {
                        DateTime sdate = new DateTime();
                        // For Payment SMS   
                        for (i = 0; i < dtOutstanding.Rows.Count; i++)
                        {
                            sdate = System.DateTime.ParseExact(dtOutstanding.Rows[i]["Date"].ToString(), "dd/MM/yyyy", null);
                            // Points the SMS class at the list kept by chkTo_CheckedChanged, which
                            // names the contact fields (Contact, FMob, MMob) to send to.
                            clssms.alSendTo = alSendsmsto;
                            strmessage = txtMessage.Text.Trim();

                            strmessage = strmessage.Replace("[School]", instituteName);
                            strmessage = strmessage.Replace("[Date]", sdate.ToString(getSettings.s_sDateFormat));
                            strmessage = strmessage.Replace("[Amount]", dtOutstanding.Rows[i]["Outstanding"].ToString());
                            strmessage = strmessage.Replace("[Student Name]", dtOutstanding.Rows[i]["StudentName"].ToString());

                            // Each log entry is id&contacts&message; ampersands in the message
                            // become spaces so the separators stay unambiguous.
                            string stID = dtOutstanding.Rows[i]["StudId"].ToString();
                            //getting selected students to send sms
                            String stItem = stID + "&" + clssms.getContacts(stID, false) + "&" + strmessage.Trim().Replace('&', ' ');
                            // In ServerString mode an empty request string means no number for
                            // this student, so the student is skipped; an "ERROR" reply aborts the
                            // whole run.
                            if (clssms.smsmode == "ServerString")
                            {
                                strSmsString = clssms.sendsms(stID, strmessage, ref iret, false);
                                if (string.IsNullOrEmpty(strSmsString))
                                {
                                    continue;
                                }
                                string sret = clssms.SendSMSBulk(strSmsString, false);
                                if (sret == "ERROR")
                                {
                                    getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                                    lblSendingStatus.Text = "";
                                    return;
                                }
                                stud[i] = stItem;

                            }
                            else if (clssms.smsmode == "GSM")
                            {
                                // In GSM mode a student without numbers is skipped, and a failed
                                // send aborts the remaining students.
                                String sNumbers = clssms.getContacts(stID.Trim(','), false);
                                if (string.IsNullOrEmpty(sNumbers))
                                {
                                    continue;
                                }
                                bool isSend = clssms.sendGsmSms(strmessage, stID, false);
                                if (!isSend)
                                {
                                    getSettings.Message_Error("Could not connect to the phone", "School Magica");
                                    return;
                                }
                                stud[i] = stItem;
                            }
                            // Counts students reached in this pass; a student skipped by continue
                            // is not counted.
                            noOfrec++;
                        }

                        // The success message appears only when at least one student was reached
                        // and Insert_SMSDetails returns true.
                        if (noOfrec > 0)
                        {
                            if (clssms.Insert_SMSDetails(stud, clssms.smsmode, "Payment", false))
                                getSettings.Message_Success_Info("Message sent successfully", "School Magica");
                        }
                        else
                        {
                            getSettings.Message_Warning("Message Not Sent", "School Magica");
                            return;
                        }
                    }
                }
                else if (rdbByEmail.Checked)
                {
                    // Runs with task still "send", so worker_DoWork takes the email branch; the
                    // subject check happens inside the worker.
                    obj.process = new processing();
                    GlobalClass.showProcess = true;
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                    obj.process.ShowDialog();
                }
                else if (rdbByAndroid.Checked)
                {
                    // Android messages need a subject, checked here before the worker starts.
                    if (txtSubject.Text.Trim() == "")
                    {
                        getSettings.Message_Warning("Please enter subject.", "School Magica");
                        txtSubject.Focus();
                        return;
                    }
                    obj.process = new processing();
                    GlobalClass.showProcess = true;
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWorkAndroid);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompletedAndroid);
                    worker.RunWorkerAsync();
                    obj.process.ShowDialog();
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds one row per student with StudId, subject and filled-in message and hands the
        /// table to sendingAndroidMessages; Attachment and Extension are left empty.
        /// </summary>
        private void worker_DoWorkAndroid(object sender, DoWorkEventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Attachment", typeof(byte[]));
            dt.Columns.Add("Extension", typeof(string));

            DateTime date = new DateTime();            

            for (int i = 0; i < dtOutstanding.Rows.Count; i++)//loop for total number of students
            {
                date = System.DateTime.ParseExact(dtOutstanding.Rows[i]["Date"].ToString(), "dd/MM/yyyy", null);
                strmessage = txtMessage.Text.Trim();

                strmessage = strmessage.Replace("[School]", instituteName);
                strmessage = strmessage.Replace("[Date]", date.ToString(getSettings.s_sDateFormat));
                strmessage = strmessage.Replace("[Amount]", dtOutstanding.Rows[i]["Outstanding"].ToString());
                strmessage = strmessage.Replace("[Student Name]", dtOutstanding.Rows[i]["StudentName"].ToString());

                System.String EmailId = dtOutstanding.Rows[i]["StudId"].ToString();

                DataRow dr = null;
                // Rows whose StudId is "0" are left out of the table.
                if (EmailId != "0")
                {
                    dr = dt.NewRow();
                    dr["StudId"] = EmailId;
                    // Single quotes are doubled in the subject and message before they go into the
                    // table.
                    dr["Subject"] = txtSubject.Text.Trim().Replace("'", "''");
                    dr["Message"] = strmessage.Replace("'", "''");
                    dt.Rows.Add(dr);
                }
            }

            // Nothing is passed on when no student produced a row.
            if (dt.Rows.Count > 0)
            {
                SM.Class.cAutoDataSync objAndroidMessage = new SM.Class.cAutoDataSync();
                objAndroidMessage.sendingAndroidMessages(dt, 1);
            }
        }

        /// <summary>
        /// Closes the progress dialog and shows any error thrown by worker_DoWorkAndroid.
        /// </summary>
        private void worker_RunWorkerCompletedAndroid(object sender, RunWorkerCompletedEventArgs e)
        {
            obj.process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (NoParentDetails)
            {
                getSettings.Message_Warning("No Parent Details Found.", "School Magica");
            }
        }

        /// <summary>
        /// Shows the HTML body of the page loaded in the hidden browser as the SMS provider's
        /// reply.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string response = webBrowser1.Document.Body.InnerHtml; // getting html content of website after getting response after sending url string
            getSettings.Message_Success_Info("Response from SMS service provider. \n" + response, "School Magica");
        }

        /// <summary>
        /// Restores the same default template text that the designer sets.
        /// </summary>
        private void comButton1_Click(object sender, EventArgs e)
        {
            txtMessage.Text = "Your installment of [Amount] is due on [Date] at [School].";
        }

        /// <summary>
        /// Keeps alSendsmsto in step with the three recipient boxes: Student maps to Contact,
        /// Father to FMob and Mother to MMob.
        /// </summary>
        private void chkTo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkStudent.Checked)
            {
                // The Contains checks keep each field name in the list once, however often the
                // handler runs.
                if (!alSendsmsto.Contains("Contact")) 
                    alSendsmsto.Add("Contact");
            }
            else
            {
                if (alSendsmsto.Contains("Contact"))
                    alSendsmsto.Remove("Contact");
            }

            if (chkFather.Checked)
            {
                if (!alSendsmsto.Contains("FMob"))
                    alSendsmsto.Add("FMob");
            }
            else
            {
                if (alSendsmsto.Contains("FMob"))
                    alSendsmsto.Remove("FMob");
            }

            if (chkMother.Checked)
            {
                if (!alSendsmsto.Contains("MMob"))
                    alSendsmsto.Add("MMob");
            }
            else
            {
                if (alSendsmsto.Contains("MMob"))
                    alSendsmsto.Remove("MMob");
            }
        }

        private delegate void openform();
    }
}
