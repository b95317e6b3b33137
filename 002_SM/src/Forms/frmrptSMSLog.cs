/*
 * A Windows Forms screen that takes a from/to date range and builds one of two reports, an SMS log
 * or an enquiry-source count, on a BackgroundWorker. cmdShow_Click checks the range, creates a
 * fresh dataset and report viewer, and attaches either the SMS pair of handlers or the
 * enquiry-source pair, depending on bIsFromEnquirySource. It then blocks on a modal processing
 * dialog. The DoWork handler fills repds and sets a found flag, and the completed handler closes
 * the dialog, then warns or shows the viewer. Both date pickers reset any future date to today.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

namespace SM.Forms
{
    public class frmrptSMSLog : Form
    {
        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        BackgroundWorker worker;
        DataSet repds;
        processing process;
        string statusids = "0";
        /// <summary>
        /// These found flags are written in a DoWork handler and read in the matching completed
        /// handler, which runs only after DoWork has finished.
        /// </summary>
        bool smsfound = false;
        bool bEnquirySource = false;
        /// <summary>
        /// The picker's date and a marker are carried into funRestrDt; the marker "todate" is set
        /// by the From picker, not the To picker.
        /// </summary>
        DateTime restrictDt;
        string strRestrictDt = "";
        /// <summary>
        /// This is public and read on each View click, so a caller sets it before use to get the
        /// enquiry-source report instead of the SMS log.
        /// </summary>
        public bool bIsFromEnquirySource = false;

        private Panel pnlTop;
        private SM.UserComponents.ComButton btnClose;
        private Label label39;
        private DateTimePicker dtEnquiryTo;
        private DateTimePicker dtEnquiryFrom;
        private Label label38;
        private SM.UserComponents.ComButton cmdShow;
        public GroupBox gbSmsLog;
        public Label lblHeading;
        private IContainer components = null;

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            // The Configuration table goes into repds first so the report has the institute
            // header, and ds is then replaced for the main query.
            repds.Tables.Add(ds.Tables[0].Copy());
            ds = new DataSet();
            // Name comes from TrainerDetails when RecipientType is 1 and from StudentReg
            // otherwise. DateValue drops the time part, so messages sent at any time on the To day
            // still match. Dates are inserted as #-delimited Access literals in month-day-year
            // order.
            string sql = "SELECT sl.SmsId, sl.StudID, sl.ContactNo, sl.Sms, sl.SmsdateTime, sl.SmsType, sl.SmsMode, IIf(RecipientType=1,(SELECT (F_Name&' '&M_Name&' '&L_Name)\r\n                         FROM TrainerDetails WHERE TrainerId=sl.StudId),(SELECT (FName&' '&MName&' '&LName) FROM StudentReg WHERE StudId=sl.StudId)) AS Name,\r\n                         iif(sl.RecipientType=1,'Staff','Student') AS RecipientType FROM SmsLog AS sl WHERE DateValue(SmsDateTime) BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# ORDER BY SmsdateTime DESC";
            ds = GetData.getInfo(sql, "SmsLog");
            // On an empty result no SmsLog table is added and no report is built, so the completed
            // handler only warns.
            if (ds.Tables[0].Rows.Count == 0)
            {
                smsfound = false;
            }
            else
            {
                smsfound = true;
                repds.Tables.Add(ds.Tables[0].Copy());
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "fromtodate";
                // This is the single report parameter, "fromtodate", holding both dates in the
                // configured display format inside the HTML-like text.
                obj.studReceipt.paramValues[0] = "<div align=right><b> From : </b>" + dtEnquiryFrom.Value.ToString(SM.Class.getSettings.s_sDateFormat) + "<b>  To : </b>" + dtEnquiryTo.Value.ToString(SM.Class.getSettings.s_sDateFormat) + "</div>";
                SM.Reports.RptReports.rptSmsLog crystalrpt = new SM.Reports.RptReports.rptSmsLog();
                // The Images table gets its own logo data before SetDataSource binds the rest of
                // repds.
                crystalrpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                crystalrpt.SetDataSource(repds);
                obj.studReceipt.crystalReport = crystalrpt;
            }
        }
        private void worker_DoWork_EnquirySource(object sender, DoWorkEventArgs e)
        {
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            ds = new DataSet();
            // The clause begins with AND so the same text can be appended to both the outer WHERE
            // and the correlated subquery.
            string strEqJoindate = "AND JoinDate BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# ";
            // Counts is every student with that HearFrom in the range, and RegCounts is the subset
            // with Reg=1. For example, three rows for one source with two registered give Counts 3
            // and RegCounts 2. Null, empty and 'select' sources are left out.
            string sql = "SELECT HearFrom AS EnquirySource,Count(HearFrom) AS Counts, (SELECT Count(a.HearFrom) FROM  StudentReg a WHERE (a.HearFrom=StudentReg.HearFrom AND a.Reg=1 " + strEqJoindate + ")) AS RegCounts FROM StudentReg WHERE HearFrom IS NOT NULL AND HearFrom <>'select' AND HearFrom <>'' " + strEqJoindate + " GROUP BY HearFrom ORDER BY HearFrom";
            ds = GetData.getInfo(sql, "EnquirySource");

            if (ds.Tables[0].Rows.Count == 0)
            {
                bEnquirySource = false;
            }
            else
            {
                bEnquirySource = true;
                repds.Tables.Add(ds.Tables[0].Copy());
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "fromtodate";
                obj.studReceipt.paramValues[0] = "<div align=right><b> From : </b>" + dtEnquiryFrom.Value.ToString(SM.Class.getSettings.s_sDateFormat) + "<b>  To : </b>" + dtEnquiryTo.Value.ToString(SM.Class.getSettings.s_sDateFormat) + "</div>";
                SM.Reports.RptReports.rptEnquirySource crystalrpt = new SM.Reports.RptReports.rptEnquirySource();
                crystalrpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                crystalrpt.SetDataSource(repds);
                obj.studReceipt.crystalReport = crystalrpt;

            }
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first lets process.ShowDialog in cmdShow_Click return, even when
            // DoWork threw.
            process.Close();
            // An exception thrown in DoWork arrives here as e.Error. Its message is shown and the
            // viewer is not opened.
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!smsfound)
            {
                SM.Class.getSettings.Message_Warning("No Sms details found for given criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }
        private void worker_RunWorkerCompleted_EnquirySource(object sender, RunWorkerCompletedEventArgs e)
        {
            // This mirrors worker_RunWorkerCompleted but checks the enquiry-source flag.
            process.Close();
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!bEnquirySource)
            {
                SM.Class.getSettings.Message_Warning("No Enquiry Source found for given criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();


        }
        public frmrptSMSLog()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmdShow_Click(object sender, EventArgs e)
        {
            // The dialog, dataset and viewer are created before the date check, so a rejected
            // range discards them unused.
            process = new processing();
            statusids = "0";
            repds = new DataSet();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            // Only the date parts are compared, so equal From and To dates pass.
            if (dtEnquiryFrom.Value.Date > dtEnquiryTo.Value.Date)
            {
                SM.Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                // A new worker is made on each click, so handlers from an earlier click are never
                // attached twice.
                worker = new BackgroundWorker();
                if (bIsFromEnquirySource)
                {
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_EnquirySource);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted_EnquirySource);
                }
                else
                {
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                }
                worker.RunWorkerAsync();
                // ShowDialog blocks here. The completed event is raised on the UI thread through
                // this dialog's message loop, and that handler closes it.
                process.ShowDialog();
            }
        }
        private void frmrptSmsLog_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void frmrptSmsLog_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
        }
        private void dtEnquiryFrom_ValueChanged(object sender, EventArgs e)
        {
            // Setting the marker to "todate" makes funRestrDt reset the From picker when its date
            // is in the future.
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
        /// A date after today resets the picker that changed to today and focuses it. That reset
        /// raises ValueChanged again, but today is not after today, so the calls stop there.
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
                    dtEnquiryTo.Value = DateTime.Now.Date;
                    dtEnquiryTo.Focus();
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, then the base Form
        /// cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlTop = new Panel();
            this.gbSmsLog = new GroupBox();
            this.dtEnquiryFrom = new DateTimePicker();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.label38 = new Label();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.label39 = new Label();
            this.dtEnquiryTo = new DateTimePicker();
            this.lblHeading = new Label();
            this.pnlTop.SuspendLayout();
            this.gbSmsLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.gbSmsLog);
            this.pnlTop.Location = new Point(0, 44);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(475, 214);
            this.pnlTop.TabIndex = 0;
            // 
            // gbSmsLog
            // 
            this.gbSmsLog.Controls.Add(this.dtEnquiryFrom);
            this.gbSmsLog.Controls.Add(this.cmdShow);
            this.gbSmsLog.Controls.Add(this.label38);
            this.gbSmsLog.Controls.Add(this.btnClose);
            this.gbSmsLog.Controls.Add(this.label39);
            this.gbSmsLog.Controls.Add(this.dtEnquiryTo);
            this.gbSmsLog.Location = new Point(37, 24);
            this.gbSmsLog.Name = "gbSmsLog";
            this.gbSmsLog.Size = new Size(393, 110);
            this.gbSmsLog.TabIndex = 40;
            this.gbSmsLog.TabStop = false;
            this.gbSmsLog.Text = "Search By";
            // 
            // dtEnquiryFrom
            // 
            this.dtEnquiryFrom.Format = DateTimePickerFormat.Short;
            this.dtEnquiryFrom.Location = new Point(74, 25);
            this.dtEnquiryFrom.Name = "dtEnquiryFrom";
            this.dtEnquiryFrom.Size = new Size(110, 20);
            this.dtEnquiryFrom.TabIndex = 35;
            this.dtEnquiryFrom.ValueChanged += new EventHandler(this.dtEnquiryFrom_ValueChanged);
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new Point(118, 63);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new Size(63, 23);
            this.cmdShow.TabIndex = 39;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new EventHandler(this.cmdShow_Click);
            // 
            // label38
            // 
            this.label38.Location = new Point(211, 27);
            this.label38.Name = "label38";
            this.label38.Size = new Size(52, 13);
            this.label38.TabIndex = 38;
            this.label38.Text = "To Date :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Location = new Point(211, 63);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(63, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label39
            // 
            this.label39.Location = new Point(6, 27);
            this.label39.Name = "label39";
            this.label39.Size = new Size(62, 13);
            this.label39.TabIndex = 37;
            this.label39.Text = "From Date :";
            // 
            // dtEnquiryTo
            // 
            this.dtEnquiryTo.Format = DateTimePickerFormat.Short;
            this.dtEnquiryTo.Location = new Point(269, 25);
            this.dtEnquiryTo.Name = "dtEnquiryTo";
            this.dtEnquiryTo.Size = new Size(110, 20);
            this.dtEnquiryTo.TabIndex = 36;
            this.dtEnquiryTo.ValueChanged += new EventHandler(this.dtEnquiryTo_ValueChanged);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.Text = "SMS Log";
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmrptSMSLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmrptSMSLog";
            this.Text = "SMS Log";
            this.Load += new EventHandler(this.frmrptSmsLog_Load);
            this.Resize += new EventHandler(this.frmrptSmsLog_Resize);
            this.pnlTop.ResumeLayout(false);
            this.gbSmsLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
