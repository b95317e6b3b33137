/*
 * Runs a report between two dates for the forms derived from it. The constructor stores the
 * filters before InitializeComponent, whose addFilters adds a label and list for each one above
 * the dates. View checks the dates and required filters, calls readSearch and builds the HTML
 * header on the UI thread, then starts a BackgroundWorker while the processing dialog is shown
 * modally. The worker calls getReportRows, addReportParameters and newReport and fills
 * frmStdRecipt. On completion the dialog closes and the viewer, a no-rows warning or the error is
 * shown; repds, bFound, sReportHeader and obj.studReceipt carry the state between the threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// A report between two dates: From, To and View, under any drop-down lists (Filter) the
    /// report form asks for; the rows are read on a worker thread and the report is shown through
    /// frmStdRecipt. Each report form gives its rows, its report and the warning shown when there
    /// are none.
    /// </summary>
    public abstract class frmrptDateRange : Form
    {
        private BackgroundWorker worker;
        private processing process;
        protected ObjectClass obj = new ObjectClass();
        private Validation val = new Validation();
        protected clsGetData GetData = new clsGetData();
        /// <summary>
        /// Cleared at each View; it then holds the Configuration table followed by the report rows.
        /// </summary>
        private DataSet repds = new DataSet();
        /// <summary>
        /// Written by the worker and read by worker_RunWorkerCompleted after the worker ends.
        /// </summary>
        private bool bFound = false;
        private string sReportHeader = "";
        private string sNoRowsMessage = "";
        /// <summary>
        /// In constructor order; derived forms take their lists as filters[i].cbo.
        /// </summary>
        protected Filter[] filters;
        protected DateTime FromDate = new DateTime();
        protected DateTime ToDate = new DateTime();
        /// <summary>
        /// Created first in InitializeComponent, because addFilters builds each list with it.
        /// </summary>
        private IContainer components = null;
        private GroupBox grpbSearch;
        protected Label lblFromDate;
        protected DateTimePicker dtFromDate;
        protected Label lblToDate;
        protected DateTimePicker dtToDate;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnClose;
        public Label lblHeading;

        protected frmrptDateRange(string sName, string sText, string sNoRowsMessage, params Filter[] filters)
        {
            // Must come before InitializeComponent: addFilters reads filters.Length and would
            // throw on null.
            this.filters = filters;
            InitializeComponent();
            this.Name = sName;
            this.Text = sText;
            this.sNoRowsMessage = sNoRowsMessage;
        }

        /// <summary>Runs on the worker thread: the report's rows between FromDate and ToDate.</summary>
        protected abstract DataTable getReportRows();

        protected abstract ReportDocument newReport();

        /// <summary>Parameters the report takes beside reportHeader.</summary>
        protected virtual void addReportParameters(List<object> names, List<object> values)
        {
        }

        /// <summary>
        /// Runs on the UI thread before the worker starts: what the report reads, here the range
        /// from the pickers.
        /// </summary>
        protected virtual void readSearch()
        {
            // .Date drops the time of day, so both ends are midnight of the picked days.
            FromDate = dtFromDate.Value.Date;
            ToDate = dtToDate.Value.Date;
        }

        /// <summary>
        /// A drop-down list above the dates with its label (the caption and a colon), the name it has
        /// in the report header, and the warning shown when the report needs a choice in it and
        /// none is made.
        /// </summary>
        protected class Filter
        {
            public Label lbl = new Label();
            public UserComponents.ClsComboBox cbo;
            public string sName;
            public string sCaption;
            /// <summary>
            /// Null makes the filter optional.
            /// </summary>
            public string sRequired;

            public Filter(string sName, string sCaption, string sRequired = null)
            {
                this.sName = sName;
                this.sCaption = sCaption;
                this.sRequired = sRequired;
            }
        }

        /// <summary>
        /// Lays the filters out in rows above the dates, which move down with the buttons; called
        /// from InitializeComponent so that the rows are scaled with the rest of the form.
        /// </summary>
        private void addFilters()
        {
            foreach (Control c in grpbSearch.Controls)
            {
                // Everything already in the group moves down one 35-pixel row per filter and comes
                // after the filters in tab order. With two filters, the date row moves from 35 to
                // 105, the buttons from 91 to 161, and the group grows from 140 to 210 high.
                c.Top += 35 * filters.Length;
                c.TabIndex += filters.Length;
            }
            grpbSearch.Height += 35 * filters.Length;
            for (int i = 0; i < filters.Length; i++)
            {
                Filter oFilter = filters[i];
                // Row i sits 35 * i below the old date row, with the label 4 pixels lower than its
                // list as the date labels are. The lists take tab indices 1 to n.
                oFilter.lbl.Location = new System.Drawing.Point(20, 39 + 35 * i);
                oFilter.lbl.Name = "lbl" + oFilter.sName;
                oFilter.lbl.Size = new System.Drawing.Size(90, 13);
                oFilter.lbl.Text = oFilter.sCaption + " :";
                oFilter.cbo = new UserComponents.ClsComboBox(this.components);
                oFilter.cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                oFilter.cbo.FormattingEnabled = true;
                oFilter.cbo.Location = new System.Drawing.Point(116, 35 + 35 * i);
                oFilter.cbo.Name = "cbo" + oFilter.sName;
                oFilter.cbo.Size = new System.Drawing.Size(244, 21);
                oFilter.cbo.TabIndex = i + 1;
                grpbSearch.Controls.Add(oFilter.lbl);
                grpbSearch.Controls.Add(oFilter.cbo);
            }
        }

        /// <summary>The value chosen in a drop-down list, 0 when none is.</summary>
        protected static int filterValue(ComboBox cbo)
        {
            // Index 0 counts as no choice: index 0 gives 0, while index 3 with SelectedValue 7
            // gives 7.
            return cbo.SelectedIndex > 0 ? Convert.ToInt32(cbo.SelectedValue) : 0;
        }

        private void frmrptDateRange_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
        }

        private void frmrptDateRange_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                dtFromDate.Focus();
                return;
            }
            foreach (Filter oFilter in filters)
            {
                // Filters are checked in order; the first required one still at index 0 gets the
                // warning and the focus.
                if (oFilter.sRequired != null && oFilter.cbo.SelectedIndex <= 0)
                {
                    getSettings.Message_Warning(oFilter.sRequired, "School Magica");
                    oFilter.cbo.Focus();
                    return;
                }
            }
            // The worker reads only these fields, copied here on the UI thread.
            readSearch();
            // Built here because it reads lblHeading and the lists. Only filters with a choice add
            // a line, so an unset optional filter adds none.
            sReportHeader = "<Center><h3>" + lblHeading.Text + "</h3></Center><br>";
            sReportHeader += "<p align=right><b> From : </b>" + FromDate.ToString(getSettings.s_sDateFormat) + "     <b> To : </b> " + ToDate.ToString(getSettings.s_sDateFormat) + "</p>";
            foreach (Filter oFilter in filters)
            {
                if (oFilter.cbo.SelectedIndex > 0)
                    sReportHeader += "<b>" + oFilter.sCaption + " :</b>&nbsp;&nbsp;" + oFilter.cbo.Text + "<br>";
            }
            // Empties the previous run's tables so that a second View starts from an empty set.
            repds.Tables.Clear();
            bFound = false;
            // A new viewer for each View, made on the UI thread; the worker only sets its
            // parameters and report.
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // Blocks until worker_RunWorkerCompleted closes the dialog; that handler runs on the
            // UI thread because the worker was started from it.
            process.ShowDialog();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception here reaches worker_RunWorkerCompleted as e.Error.
            DataTable dt = getReportRows();
            bFound = dt.Rows.Count > 0;
            if (!bFound)
                return;
            // Copies are added because each table already belongs to the DataSet that getInfo
            // returned, and a DataTable can belong to only one DataSet.
            repds.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            repds.Tables.Add(dt.Copy());
            List<object> names = new List<object> { "reportHeader" };
            List<object> values = new List<object> { sReportHeader };
            // Derived forms append after reportHeader, keeping names and values the same length
            // and in step.
            addReportParameters(names, values);
            obj.studReceipt.paramNames = names.ToArray();
            obj.studReceipt.paramValues = values.ToArray();
            ReportDocument rpt = newReport();
            // The report must have an Images table; it gets the logo table, and
            // SetDataSource(repds) fills the rest.
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed before any message so that it does not stay over it; an error wins over the
            // no-rows warning.
            process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!bFound)
                getSettings.Message_Warning(sNoRowsMessage, "School Magica");
            else
                obj.studReceipt.Show();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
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
            this.grpbSearch.Controls.Add(this.lblFromDate);
            this.grpbSearch.Controls.Add(this.dtFromDate);
            this.grpbSearch.Controls.Add(this.lblToDate);
            this.grpbSearch.Controls.Add(this.dtToDate);
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 50);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(403, 140);
            this.grpbSearch.TabIndex = 0;
            this.grpbSearch.TabStop = false;
            this.grpbSearch.Text = "Search By";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(20, 39);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(70, 13);
            this.lblFromDate.Text = "From Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(93, 35);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(204, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 13);
            this.lblToDate.Text = "To Date :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(262, 35);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 2;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 91);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 91);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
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
            // frmrptDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Load += new System.EventHandler(this.frmrptDateRange_Load);
            this.Resize += new System.EventHandler(this.frmrptDateRange_Resize);
            addFilters();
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
