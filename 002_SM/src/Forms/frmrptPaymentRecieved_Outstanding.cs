/*
 * Builds payment reports for the current session. The form turns its filters (class, section,
 * student, date range, sort order) into SQL fragments and header HTML kept in shared fields. A
 * BackgroundWorker then queries V_Payment, fills in month labels and binds a Crystal Reports
 * document. The View click must finish setting sCond, sOrderBy, sReportHeader and sGroupName
 * before RunWorkerAsync, because DoWork reads them. A modal processing dialog blocks the form
 * until RunWorkerCompleted closes it and then either shows the report window or warns. The class,
 * section and student combos cascade, and each refill narrows the next list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmrptPaymentRecieved_Outstanding : Form
    {
        private SM.Class.Validation val = new SM.Class.Validation();
        private SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        private ObjectClass obj = new ObjectClass();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Dataset handed to the report. It is cleared on every View click, then DoWork adds the
        /// Configuration table and the payment table in that order.
        /// </summary>
        private DataSet repds = new DataSet();
        /// <summary>
        /// Set by DoWork from the payment row count and read in RunWorkerCompleted; noStudent is
        /// always set to the opposite value.
        /// </summary>
        private bool paymentfound = false;
        private bool noStudent = false;
        private string sReportHeader = "";
        private string sGroupName = "";
        private string sSQL = "";
        /// <summary>
        /// Each sCond piece starts with AND, so the whole string can follow the SessionId= filter
        /// in DoWork's query, with sOrderBy after it.
        /// </summary>
        private string sOrderBy = "",sCond="";
        /// <summary>
        /// 1 selects the total-payments-received report. Any other value lets the
        /// Received/Outstanding radio buttons pick an installment summary.
        /// </summary>
        public int iReport = 1;
        public frmrptPaymentRecieved_Outstanding()
        {
            InitializeComponent();
        }

        private void btnPaymentReceicedView_Click(object sender, EventArgs e)
        {
            repds.Tables.Clear();
            string sType = "";
            // A new dialog and report window are created on each click; DoWork later assigns the
            // finished report document to obj.studReceipt.
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            this.obj.studReceipt.MdiParent = this.MdiParent;
            sReportHeader = "Test<br>Class<br>Section<br>";
            if (iReport == 1)
            {
                sReportHeader = "<Center><h3>Total Payment Received</h3></Center><br>";
                sCond = " AND StudPay>0 ";
            }
            else
            {
                if (rdbOutstanding.Checked)
                {
                    sReportHeader = "<Center><h3>Summary (Installlment Payment) Outstanding</h3></Center><br>";
                    sCond = " AND PayDate Is Null AND StudPay=0 AND StudStatus=1 ";
                }
                else
                {
                    sReportHeader = "<Center><h3>Summary (Installlment Payment) Received</h3></Center><br>";
                    sCond = " AND PaymentType='Installment' AND StudPay>0 ";
                }
                
            }
            // Filters go from most to least specific, and index 0 means nothing chosen. A chosen
            // student replaces the section and class filters, and a chosen section replaces the
            // class filter.
            if (cboStudentName.SelectedIndex > 0)
            {
                sCond += " AND StudId=" + cboStudentName.SelectedValue;
                sReportHeader = sReportHeader + "<b>Student Name :</b>  " + cboStudentName.Text + "<br>";
            }
            else if (cboSection.SelectedIndex > 0)
                sCond += " AND SectionId=" + cboSection.SelectedValue ;
            else if (cboClass.SelectedIndex > 0)
                sCond += " AND ClassId=" + cboClass.SelectedValue ;
             
            // The header still names the section or class even when a student filter replaced it
            // in sCond.
            if (cboSection.SelectedIndex > 0)
                sReportHeader = sReportHeader + "<b>Section :</b>  " + cboSection.Text + "<br>";
            else if (cboClass.SelectedIndex>0)
                sReportHeader = sReportHeader + "<b>Class :</b>  " + cboClass.Text + "<br>";

            if (chkDate.Checked)
            {
                // Only the date parts are compared. An inverted range warns and returns before the
                // worker starts, so no report is built.
                if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                {
                    getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                    dtpFromDt.Focus();
                    return;
                }
                // Outstanding rows have no PayDate, so their range is applied to the installment
                // date; received rows use the payment date.
                if(rdbOutstanding.Checked)
                    sCond += " AND InstDate ";
                else
                    sCond += " AND PayDate ";

                // The # signs delimit date literals in this SQL dialect, and the dates are
                // formatted by get_set_Date_MMddyyyy. The header shows the pickers' own dd/MM/yyyy
                // text instead.
                this.sCond = this.sCond + "BETWEEN #" + getSettings.get_set_Date_MMddyyyy(this.dtpFromDt.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(this.dtpToDt.Value.Date) + "# ";
                this.sReportHeader = this.sReportHeader + "<p Align='Right'><b>From  :</b>  " + this.dtpFromDt.Text + "    <b> To  :</b>  " + this.dtpToDt.Text + "</p>";
            }
            // The trimmed sort choice is also passed to the report as its groupName parameter.
            sGroupName = cboSortBy.Text.Trim();
            // The same direction goes on every ORDER BY key. An empty sType leaves the database's
            // default ascending order.
            if (rdbDes.Checked)
                sType = "DESC";
            else
                sType = "";
            // For example, RollNo with Descending gives " ORDER BY RollNo DESC,StudName
            // DESC,InstId DESC". Date sorting uses InstDate for outstanding rows and PayDate
            // otherwise.
            if (sGroupName == "Date")
            {
                if (rdbOutstanding.Checked)
                {
                    this.sOrderBy = " ORDER BY InstDate " + sType + ",StudName " + sType + ",InstId " + sType + "";
                }
                else
                {
                    this.sOrderBy = " ORDER BY PayDate " + sType + ",StudName " + sType + ",InstId " + sType + "";
                }
            }
            else if (sGroupName == "RollNo")
            {
                this.sOrderBy = " ORDER BY RollNo " + sType + ",StudName " + sType + ",InstId " + sType + "";
            }
            else
            {
                this.sOrderBy = " ORDER BY StudName " + sType + ",PayDate " + sType + ",InstId " + sType + "";
            }
            
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // ShowDialog blocks here until worker_RunWorkerCompleted calls process.Close().
            process.ShowDialog();
        }

        /// <summary>
        /// Runs on a worker thread. Any exception thrown here reaches RunWorkerCompleted as e.Error
        /// instead of crashing the form.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            dsConfig = this.GetData.GetDataAsOut("Configuration");
            // A copy is added because a DataTable can belong to only one DataSet.
            repds.Tables.Add(dsConfig.Tables[0].Copy());

            // StudName is rebuilt as the name followed by the registration number in brackets, in
            // the form "NAME (REGNO)".
            this.sSQL = "SELECT p.StudID, p.PayID, (p.StudName &' ('&p.RegNo&')') AS StudName, p.RegNo, p.Contact, p.StudPay, p.InstNo, p.InstAmt, p.InstDate, p.ReceiptNo, " +
                   "p.provReceipt, p.PayDate, p.SectionID, p.SectionName, p.taxAmount, p.Discount, p.ByCheque, p.ChequeNo, p.BankName, p.ChequeDate, p.PaymentType, " +
                   "p.RemainingAmount, p.Remark, p.RollNo, p.SessionId, p.StudStatus, p.Months, p.InstId, p.ClassId, p.PayMode, p.Remark_Inst FROM V_Payment p WHERE " +
                   "SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;

            DataSet dsPayment = new DataSet();
            dsPayment = GetData.getInfo(sSQL, "V_Payment");
            if (dsPayment.Tables[0].Rows.Count > 0)
            {
                paymentfound = true;
                noStudent = false;
            }
            else
            {
                paymentfound = false;
                noStudent = true;
            }
            // Month rows from both fee tables come back in one result. Each row is tagged with the
            // Type it came from, so it can be matched against a payment's PaymentType.
            this.sSQL = " SELECT InstId,MonthId,MonthName,'Monthly' AS Type FROM StudentsMonthFees WHERE SessionId=" + SM.Class.getSettings.s_iSessionId +
                " UNION ALL " +
                " SELECT InstId,MonthId,MonthName,'OtherFee' AS Type FROM StudentsOtherFees WHERE SessionId=" + SM.Class.getSettings.s_iSessionId;
                
            DataSet ds = GetData.getInfo(sSQL, "Temp");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsPayment.Tables[0].Rows.Count; i++)
                {
                    string type = dsPayment.Tables[0].Rows[i]["PaymentType"].ToString();
                    // Only Monthly and OtherFee payments get a rebuilt Months label; other rows
                    // keep the value from the view.
                    if (type == "Monthly" || type == "OtherFee")
                    {
                        int instId = Convert.ToInt32(dsPayment.Tables[0].Rows[i]["InstId"]);
                        DataRow[] dr1 = ds.Tables[0].Select("InstId=" + instId + " AND Type='" + type + "'");
                        if (dr1.Length > 0)
                        {
                            string x = "";
                            System.Collections.ArrayList arr = new System.Collections.ArrayList();
                            // Builds the label from every month row for this installment and type;
                            // arr records the months already written.
                            for (int j = 0; j < dr1.Length; j++)
                            {
                                int m = 0;
                                // A non-numeric MonthId leaves m at 0, and the row is skipped.
                                if (int.TryParse(dr1[j]["MonthId"].ToString(), out m))
                                { }
                                if (m > 0)
                                {
                                    if (!arr.Contains(m))
                                    {
                                        // Names containing "Term" are added as written, followed
                                        // by a bare comma. Other months use the current culture's
                                        // abbreviated name followed by ", ".
                                        if (dr1[j]["MonthName"].ToString().Contains("Term"))
                                            x = x + dr1[j]["MonthName"].ToString() + ",";
                                        else
                                            x = x + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m) + ", ";
                                        arr.Add(m);
                                    }
                                    else
                                    {
                                        // A repeated month adds one asterisk to whichever label is
                                        // currently last, and only once for that month. For
                                        // example, MonthIds 4,5,5,5 give "Apr, May*, ". The marker
                                        // is stored as the string m+"*", so it never matches the
                                        // integer entry.
                                        if (!arr.Contains(m+"*"))
                                        {
                                            x = x.Trim().TrimEnd(',') + "*, ";
                                            arr.Add(m + "*");
                                        }
                                    }
                                }
                            }
                            // Trimming spaces and then commas removes the trailing separator, so
                            // "Apr, May*, " becomes "Apr, May*".
                            dsPayment.Tables[0].Rows[i]["Months"] = x.Trim().Trim(',');
                        }
                    }
                }
            }
            repds.Tables.Add(dsPayment.Tables[0].Copy());
            // The report gets two parameters, matched by position: reportHeader and groupName.
            obj.studReceipt.paramNames = new Object[2];
            obj.studReceipt.paramValues = new Object[2];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramNames[1] = "groupName";
            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramValues[1] = sGroupName;
            CrystalDecisions.CrystalReports.Engine.ReportDocument doc = null;
            // The report choice follows the same iReport and radio button logic that set the
            // header and the filters.
            if (iReport == 1)
                doc = new SM.Reports.RptReports.rptTotalPaymentReceived();
            else
            {
                if (rdbOutstanding.Checked)
                    doc = new SM.Reports.RptReports.rptSummaryInstallmentPayment_Outstanding();
                else
                    doc = new SM.Reports.RptReports.rptSummaryInstallmentPayment_Received();
            }
            // The Images table is bound on its own. Configuration is bound again after
            // SetDataSource(repds), using the original dsConfig.
            doc.Database.Tables["Images"].SetDataSource((DataTable)SM.Class.GetLogo.ImageTable());

            doc.SetDataSource(repds);
            doc.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = doc;
        }
        /// <summary>
        /// The dialog is closed first, which unblocks the View click. An error takes priority over
        /// the empty-result warnings, and the report is shown only when rows were found.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!paymentfound)
            {
                getSettings.Message_Warning("No payments details found matching the specified criteria.", "School Magica");
            }
            else if (noStudent)
            {
                getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// The sort combo starts on its first item, StudentName. Received is checked on every load.
        /// </summary>
        private void DateWisePaymentRecieved_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            cboSortBy.SelectedIndex = 0;
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassId", true, "SortingOrder");
            rdbReceived.Checked = true;
        }
        private void DateWisePaymentRecieved_Resize(object sender, System.EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves the From date back to today whenever it is set to a future day.
        /// </summary>
        private void dtFromDate1_ValueChanged(object sender, EventArgs e)
        {
            if (dtpFromDt.Value.Date > System.DateTime.Now.Date)
            {
                dtpFromDt.Value = DateTime.Now.Date;
                dtpFromDt.Focus();
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }
        
        /// <summary>
        /// With a class chosen, only its sections are listed; otherwise all sections of the session
        /// are listed in class sorting order. The student list is then refreshed to match.
        /// </summary>
        private void getSectionName()
        {
            string sCond = "";
            if(cboClass.SelectedIndex>0)
                sCond = " AND cs.ClassId=" + cboClass.SelectedValue;
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionName,cs.SectionId FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId="+SM.Class.getSettings.s_iSessionId+
                sCond+" ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            getStudentName();
        }
        private void getStudentName()
        {
            string sCond = ""; string sSQL = "";
            // A class without a section lists students from any section of that class, and a
            // chosen section replaces that. With neither chosen, every matching student in the
            // session is listed.
            if ((cboClass.SelectedIndex > 0) & (cboSection.SelectedIndex == 0))
            {
                sCond = "AND ss.Status=0 AND ss.SectionId IN (SELECT SectionId FROM Class_Section WHERE ClassId=" + this.cboClass.SelectedValue + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + ")";
            }
            if (cboSection.SelectedIndex > 0)
            {
                sCond =" AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue;
            }
            // Only students with StudStatus 1 and RTE false are listed, and section Status 0 is
            // also required when a filter applies. The full name joins the first, middle and last
            // names.
            sSQL = "SELECT Sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg AS sr " +
                    "INNER JOIN StudentSection ss ON sr.StudID = ss.StudID " +
                    " WHERE sr.StudStatus=1 AND Sr.RTE=False AND ss.SessionId=" + getSettings.s_iSessionId +sCond +
                    " Order By Fname ";
            GetData.Fillcombo_Distinct(cboStudentName, sSQL, "StudentName", "StudId", true);
        }

        /// <summary>
        /// Changing the class rebuilds the section list, which in turn rebuilds the student list.
        /// </summary>
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getSectionName();
        }

        /// <summary>
        /// Changing the section narrows the student list to that section, or to the class when
        /// index 0 is chosen.
        /// </summary>
        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }
    }
}
