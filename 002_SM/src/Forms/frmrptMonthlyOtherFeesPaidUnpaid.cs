using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Monthly other fees paid / unpaid: for each student of a section, the months of one monthly other fee paid this session and the months due up to now (rptMonthlyOtherFeesPaidUnpaid).
    /// </summary>
    public class frmrptMonthlyOtherFeesPaidUnpaid : Form
    {
        private BackgroundWorker worker;
        private processing process;
        private ObjectClass obj = new ObjectClass();
        private Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private DataSet repds = new DataSet();
        private bool bFound = false;
        private string sReportHeader = "";
        private DateTime FromDate = new DateTime();
        private DateTime ToDate = new DateTime();
        private int iSectionId = 0;
        private int iOtherFeesId = 0;
        private IContainer components = null;
        private GroupBox grpbSearch;
        private Label lblFromDate;
        private DateTimePicker dtFromDate;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private Label lblSection;
        private UserComponents.ClsComboBox cboSection;
        private Label lblOtherFees;
        private UserComponents.ClsComboBox cboOtherFees;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnClose;
        public Label lblHeading;

        public frmrptMonthlyOtherFeesPaidUnpaid()
        {
            InitializeComponent();
        }

        private void MonthlyOtherFeesPaidUnpaid_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            GetData.FillCombo_FromDataTable(cboSection, GetData.getInfo("SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=? ORDER BY c.SortingOrder,cs.SectionName", "SectionID", getSettings.s_iSessionId).Tables[0], "SectionName", "SectionID", true);
            GetData.FillCombo_FromDataTable(cboOtherFees, GetData.getInfo("SELECT FeesId,Discription FROM OptionalFees WHERE FeeFrequency='2' ORDER BY Discription", "FeesId").Tables[0], "Discription", "FeesId", true);
        }

        private void MonthlyOtherFeesPaidUnpaid_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                dtFromDate.Focus();
                return;
            }
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cboSection.Focus();
                return;
            }
            if (cboOtherFees.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select other fee.", "School Magica");
                cboOtherFees.Focus();
                return;
            }
            // The worker reads only these fields, copied here on the UI thread.
            FromDate = dtFromDate.Value.Date;
            ToDate = dtToDate.Value.Date;
            sReportHeader = "<Center><h3>" + lblHeading.Text + "</h3></Center><br>";
            iSectionId = 0;
            if (cboSection.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection.SelectedValue);
                sReportHeader += "<b>Section :</b>&nbsp;&nbsp;" + cboSection.Text + "<br>";
            }
            iOtherFeesId = 0;
            if (cboOtherFees.SelectedIndex > 0)
            {
                iOtherFeesId = Convert.ToInt32(cboOtherFees.SelectedValue);
                sReportHeader += "<b>Other Fee :</b>&nbsp;&nbsp;" + cboOtherFees.Text + "<br>";
            }
            sReportHeader += "<p align=right><b> From : </b>" + FromDate.ToString(getSettings.s_sDateFormat) + "     <b> To : </b> " + ToDate.ToString(getSettings.s_sDateFormat) + "</p>";
            repds.Tables.Clear();
            bFound = false;
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Runs on a worker thread: one row per student of the section: months paid and their amount, months unpaid and what they come to.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtStud = GetData.getInfo("SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, ss.RollNo FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudId " +
                "WHERE ss.SectionId=? AND ss.SessionId=? AND ss.Status=0 AND sr.Reg=1 ORDER BY sr.FName, sr.MName, sr.LName", "Temp", iSectionId, getSettings.s_iSessionId).Tables[0];
            DataTable dtPaid = GetData.getInfo("SELECT StudId, MonthId, Amount, Discount, TaxAmount FROM StudentsOtherFees WHERE OtherFeesId=? AND SessionId=?", "Temp", iOtherFeesId, getSettings.s_iSessionId).Tables[0];
            DataTable dtFee = GetData.getInfo("SELECT Amount FROM OptionalFees WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            double dFee = (dtFee.Rows.Count > 0 && dtFee.Rows[0]["Amount"] != DBNull.Value) ? Convert.ToDouble(dtFee.Rows[0]["Amount"]) : 0;
            DataTable dt = new DataTable("CommonDt");
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("StudentName", typeof(string));
            dt.Columns.Add("RollNo", typeof(string));
            dt.Columns.Add("PaidMonths", typeof(string));
            dt.Columns.Add("PaidAmount", typeof(double));
            dt.Columns.Add("UnPaidMonths", typeof(string));
            dt.Columns.Add("UnPaidAmount", typeof(double));
            foreach (DataRow drStud in dtStud.Rows)
            {
                int iStudId = Convert.ToInt32(drStud["StudId"]);
                string sPaidIds = "", sPaidMonths = "";
                double dPaid = 0;
                foreach (DataRow drPaid in dtPaid.Select("StudId=" + iStudId))
                {
                    if (drPaid["MonthId"] == DBNull.Value)
                        continue;
                    sPaidIds += drPaid["MonthId"] + ",";
                    sPaidMonths += System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt32(drPaid["MonthId"])) + ",";
                    dPaid += Convert.ToDouble(drPaid["Amount"]) - (drPaid["Discount"] == DBNull.Value ? 0 : Convert.ToDouble(drPaid["Discount"])) + (drPaid["TaxAmount"] == DBNull.Value ? 0 : Convert.ToDouble(drPaid["TaxAmount"]));
                }
                // The months due: from the start of the academic year up to now, less the paid and the excluded ones.
                string sUnPaid = cEntity.getMonths(sPaidIds.TrimEnd(','), iStudId, true, iOtherFeesId);
                int iUnPaid = sUnPaid == "" ? 0 : sUnPaid.Split(',').Length;
                dt.Rows.Add(iStudId, drStud["StudentName"], drStud["RollNo"], sPaidMonths.TrimEnd(','), dPaid, sUnPaid, dFee * iUnPaid);
            }
            bFound = dt.Rows.Count > 0;
            if (!bFound)
                return;
            repds.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            repds.Tables.Add(dt.Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            ReportDocument rpt = new rptMonthlyOtherFeesPaidUnpaid();
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (!bFound)
                getSettings.Message_Warning("No students found in selected section.", "School Magica");
            else
                obj.studReceipt.Show();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
            this.lblSection = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.lblOtherFees = new System.Windows.Forms.Label();
            this.cboOtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.grpbSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbSearch
            // 
            this.grpbSearch.Controls.Add(this.lblSection);
            this.grpbSearch.Controls.Add(this.cboSection);
            this.grpbSearch.Controls.Add(this.lblOtherFees);
            this.grpbSearch.Controls.Add(this.cboOtherFees);
            this.grpbSearch.Controls.Add(this.lblFromDate);
            this.grpbSearch.Controls.Add(this.dtFromDate);
            this.grpbSearch.Controls.Add(this.lblToDate);
            this.grpbSearch.Controls.Add(this.dtToDate);
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 50);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(403, 210);
            this.grpbSearch.TabIndex = 0;
            this.grpbSearch.TabStop = false;
            this.grpbSearch.Text = "Search By";
            // 
            // lblSection
            // 
            this.lblSection.Location = new System.Drawing.Point(20, 39);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(90, 13);
            this.lblSection.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(116, 35);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(244, 21);
            this.cboSection.TabIndex = 1;
            // 
            // lblOtherFees
            // 
            this.lblOtherFees.Location = new System.Drawing.Point(20, 74);
            this.lblOtherFees.Name = "lblOtherFees";
            this.lblOtherFees.Size = new System.Drawing.Size(90, 13);
            this.lblOtherFees.Text = "Other Fee :";
            // 
            // cboOtherFees
            // 
            this.cboOtherFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOtherFees.FormattingEnabled = true;
            this.cboOtherFees.Location = new System.Drawing.Point(116, 70);
            this.cboOtherFees.Name = "cboOtherFees";
            this.cboOtherFees.Size = new System.Drawing.Size(244, 21);
            this.cboOtherFees.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(20, 109);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(70, 13);
            this.lblFromDate.Text = "From Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(93, 105);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(204, 109);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 13);
            this.lblToDate.Text = "To Date :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(262, 105);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 4;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 161);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 161);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            // frmrptMonthlyOtherFeesPaidUnpaid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptMonthlyOtherFeesPaidUnpaid";
            this.Text = "Monthly Other Fees Paid / Unpaid";
            this.Load += new System.EventHandler(this.MonthlyOtherFeesPaidUnpaid_Load);
            this.Resize += new System.EventHandler(this.MonthlyOtherFeesPaidUnpaid_Resize);
            this.grpbSearch.ResumeLayout(false);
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
