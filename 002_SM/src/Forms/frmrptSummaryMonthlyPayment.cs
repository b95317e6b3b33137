/*
 * Builds and shows a Crystal report that sums, for each student, the monthly or term fees paid and
 * still owed in the current session. Loading the form fills the month and section lists, and
 * choosing a section loads that section's fee-paying students into the student list. It also
 * caches their ids and fee amounts in studIds and dsStudId_Fees. The View button turns the
 * selections into a SQL filter and an HTML header, then runs worker_DoWork_Details on a
 * BackgroundWorker while a modal progress dialog is open. worker_RunWorkerCompleted closes that
 * dialog and either warns or shows the report form built in the background.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public class frmrptSummaryMonthlyPayment : Form
    {
        /// <summary>
        /// Created anew on each View click, so every report run gets its own worker and handlers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Progress dialog shown modally by btnView_Click; worker_RunWorkerCompleted closes it,
        /// which ends the blocking ShowDialog call.
        /// </summary>
        private processing process;
        public System.Windows.Forms.GroupBox gbSummary;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.RadioButton rdbAsc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private ClsComboBox cboSortBy;
        public ClsComboBox cboStudentName;
        private System.Windows.Forms.Label label5;
        private ComButton cboClose;
        private ComButton btnView;
        private System.Windows.Forms.Label label6;
        private ClsComboBox cboSection;
        private System.Windows.Forms.Label label1;
        private ClsComboBox cboMonth;
        public System.Windows.Forms.Label lblHeading;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Comma list of student ids, always beginning with "0", so the IN (...) clauses built from
        /// it are never empty even when a section has no students.
        /// </summary>
        string studIds = "0";
        string sSectionName = "";
        /// <summary>
        /// Student rows from getStudentName, each holding the class FeeAmount. The background
        /// worker reads it to price unpaid installments.
        /// </summary>
        DataSet dsStudId_Fees = new DataSet();
        /// <summary>
        /// A value of 3 makes the section choice mandatory in btnView_Click.
        /// </summary>
        public int iReportNo = 1;
        string pAscSortField = "";
        string pDesSortField = "";
        /// <summary>
        /// Set by the worker when the query returns no rows; it is read on completion to warn the
        /// user instead of opening the report.
        /// </summary>
        bool bNoStudent = false;
        bool bSnglStudent = false;
        int iSectionId = 0;
        int iStudId = 0;
        string sReportHeader = "";
        /// <summary>
        /// SQL fragment, each part starting with " AND", that btnView_Click builds and the worker
        /// appends to its payment query.
        /// </summary>
        string sCond = "";
        string sOrderBy = " ";
        cPayment oPayment = new cPayment();
        private System.ComponentModel.IContainer components = null;

        public frmrptSummaryMonthlyPayment()
        {
            InitializeComponent();
        }
        private void frmrptSummaryMonthlyPayment_Resize(object sender, EventArgs e)
        {
           val.SetFrmSize(this);
        }

        /// <summary>
        /// Fills the month list so that each entry's index equals its month number, with "Select"
        /// at 0.
        /// </summary>
        private void setMonths()
        {
            string[] Months = CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            string[] Months12 = new string[13];
            Months12[0] = "Select";
            // MonthGenitiveNames has 13 entries, so the loop copies the first 12 into slots 1..12;
            // January lands at index 1.
            for (int i = 1; i <= Months.Count() - 1; i++)
                Months12[i] = Months[i - 1];

            cboMonth.DataSource = Months12.ToArray();
        }

        private void frmrptSummaryMonthlyPayment_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            setMonths();
            // Sections of the current session, ordered by class sorting order and then by section
            // name.
            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
        }
        /// <summary>
        /// Loads registered non-RTE students of the session whose class fee has FeesType '2',
        /// narrowed to the chosen section when index &gt; 0. The results refill studIds,
        /// dsStudId_Fees and the student combo.
        /// </summary>
        private void getStudentName()
        {
            string strCond = "";
            if (cboSection.SelectedIndex > 0)
                strCond = "AND ss.SectionId=" + Convert.ToInt32(cboSection.SelectedValue);

            string sQ = @"SELECT sr.StudID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName, cf.FeeAmount, cf.FeeCategoryID
                        FROM ((StudentClass AS sc INNER JOIN StudentReg AS sr ON sc.StudID = sr.StudID) INNER JOIN ClassFees AS cf ON 
                        sc.ClassFeeID = cf.ClassFeeID) LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId 
                        AND ss.Status=0)
                        WHERE sr.RTE=False  AND sc.SessionId=" + getSettings.s_iSessionId + " AND sr.Reg=1 AND cf.FeesType='2'" + strCond + " ORDER BY sr.FName, sr.MName, sr.LName";
            dsStudId_Fees = GetData.getInfo(sQ, "StudentPayment");

            // Reset so ids from an earlier section do not carry over; e.g. students 7 and 9 give
            // "0,7,9".
            studIds = "0";
            if (dsStudId_Fees.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsStudId_Fees.Tables[0].Rows.Count; i++)
                {
                    studIds += "," + dsStudId_Fees.Tables[0].Rows[i]["StudId"].ToString();
                }
            }

            GetData.Fillcombo_Distinct(cboStudentName, sQ, "StudentName", "StudId", true);

        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }
        #region Summary Report

        /// <summary>
        /// Gathers every filter on the UI thread before the worker starts, since the worker only
        /// reads these fields.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;
            // Clears the values from a previous click so an unselected filter does not keep an
            // older choice.
            iSectionId = 0;
            iStudId = 0;
            sReportHeader = "";
            sCond = "";
            string strSection = "";
            string strstudName = "";
            string strMonth = "";

            bNoStudent = false;
            bSnglStudent = false;

            ds = new DataSet();
            sReportHeader = @"<Center><h3>Summary (Monthly / Term Payment)</h3></Center><br>";

            if (cboSection.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection.SelectedValue);
                strSection = "<b>Section :</b>&nbsp;&nbsp;" + cboSection.Text;
            }
            else
            {
                if (iReportNo == 3)
                {
                    getSettings.Message_Warning("Please Select Section Name.", "School Magica");
                    cboSection.Focus();
                    return;
                }
            }

            if (cboStudentName.SelectedIndex > 0)
            {
                iStudId = Convert.ToInt32(cboStudentName.SelectedValue);
                strstudName = "<b>Student Name :</b>&nbsp;&nbsp;" + cboStudentName.Text;
                // A chosen student narrows the filter to one id; otherwise every student listed
                // for the section is used.
                sCond += " AND sr.StudId IN (" + iStudId + ")";
                bSnglStudent = true;
            }
            else
            {
                sCond += " AND sr.StudId IN (" + studIds + ")";
            }

            if (cboMonth.SelectedIndex > 0)
            {
                strMonth = "<b>Month :</b>&nbsp;&nbsp;" + cboMonth.Text;
                // The month's index is its month number because of how setMonths fills the list.
                sCond += " AND smf.MonthId=" + Convert.ToInt16(cboMonth.SelectedIndex);
            }

            sReportHeader += strSection + "<br>" + strstudName + "<br>" + strMonth;

            repds.Tables.Clear();


            
            sOrderBy = " ";
            if (cboSortBy.SelectedIndex >= 0)
            {
                sOrderBy = " ORDER BY ";

                // "AddNo" in the list maps to the RegistrationNumber column.
                if (cboSortBy.Text == "AddNo")
                    sOrderBy += "RegistrationNumber";
                else
                    sOrderBy += cboSortBy.Text;

                pAscSortField = "";
                pDesSortField = "";
                if (rdbDes.Checked)
                {
                    sOrderBy += " DESC";
                    pDesSortField = cboSortBy.Text;
                }
                else
                    pAscSortField = cboSortBy.Text;
            }
           
            sSectionName = cboSection.Text;

            //***** Threading Implemented *******//
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork_Details);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // ShowDialog below blocks this handler until the completion handler closes the dialog.
            worker.RunWorkerAsync(); //'Starts the background worker
            process.ShowDialog(); //'Starts the progress bar         

           
        }

        /// <summary>
        /// Runs on the worker thread. It builds a Configuration table and a per-student
        /// MonthlyPayment table, then binds both to a new report.
        /// </summary>
        private void worker_DoWork_Details(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            DataSet ds_new = new DataSet();
            dsConfig = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            // Copied because a DataTable can belong to only one DataSet, and this one already sits
            // in dsConfig.
            ds_new.Tables.Add(dsConfig.Tables[0].Copy());

            string sQ = "";

            // One row per fee payment, with InstId, amount and month, for students matching sCond
            // in the session.
            sQ = @"SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, smf.InstId, smf.Amount AS StudPay, smf.MonthID, smf.MonthName FROM StudentReg AS sr LEFT JOIN StudentsMonthFees AS smf ON sr.StudID = smf.StudID WHERE sr.Reg=1  AND smf.SessionId=" + getSettings.s_iSessionId + sCond + " GROUP BY sr.StudID, smf.InstId, smf.Amount, smf.MonthID, smf.MonthName, sr.FName, sr.MName, sr.LName";
            dsConfig = GetData.getInfo(sQ, "MonthlyPayment");

            string sStudIds = studIds;
            if (bSnglStudent)
                sStudIds = iStudId.ToString();

            sQ = @"SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName FROM StudentReg AS sr LEFT JOIN InstallmentDetails AS id ON (sr.StudId = id.StudId AND id.StudId  NOT IN (" + sStudIds + @")) WHERE  sr.StudId  IN (" + sStudIds + ")";
            DataSet dsInst = GetData.getInfo(sQ, "MonthlyPayment");
            // Both result tables are named "MonthlyPayment", so Merge appends these name-only rows
            // to the payment rows. Students with no payment therefore still appear, with an empty
            // InstId.
            dsConfig.Merge(dsInst);
            
          
            if (!(dsConfig.Tables[0].Rows.Count > 0))
            {
                bNoStudent = true;
            }


            DataTable dt = new DataTable("MonthlyPayment");
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("StudName", typeof(string));
            dt.Columns.Add("PaidMonth", typeof(string));
            dt.Columns.Add("PaidAmount", typeof(double));
            dt.Columns.Add("UnPaidMonth", typeof(string));
            dt.Columns.Add("UnPaidAmount", typeof(double));

            System.Collections.ArrayList ar = new System.Collections.ArrayList();


            // The merged table may hold several rows per student; ar records the ids already
            // handled so each student gets exactly one output row.
            for (int i = 0; i < dsConfig.Tables[0].Rows.Count; i++)
            {

                var drNew = dt.NewRow();
                int iStudId = Convert.ToInt32(dsConfig.Tables[0].Rows[i]["StudId"]);
                if (!ar.Contains(iStudId))
                {
                    drNew["StudId"] = iStudId;
                    drNew["StudName"] = dsConfig.Tables[0].Rows[i]["StudName"].ToString();

                    // All of this student's rows, so paid months and amounts are summed in one
                    // pass.
                    DataRow[] rStuds = dsConfig.Tables[0].Select("StudId=" + iStudId);

                    if (rStuds.Length > 0)
                    {
                        System.Collections.ArrayList arInst = new System.Collections.ArrayList();
                        string strMonthId = "";
                        string strMonthName = "";
                        double Paid = 0.0;
                        for (int j = 0; j < rStuds.Length; j++)
                        {
                            // Name-only rows from the merge have no InstId and add nothing to
                            // Paid.
                            if (!string.IsNullOrEmpty(rStuds[j]["InstId"].ToString()))
                            {
                                long instId = Convert.ToInt64(rStuds[j]["InstId"]);
                                Paid += Convert.ToDouble(rStuds[j]["StudPay"]);
                                arInst.Add(instId);
                                if (!string.IsNullOrEmpty(rStuds[j]["MonthId"].ToString()))
                                {
                                    strMonthId += rStuds[j]["MonthId"].ToString() + ",";
                                    // Term entries keep their stored name; month entries are shown
                                    // by the culture's short month name, e.g. MonthId 4 gives
                                    // "Apr".
                                    if (rStuds[j]["MonthName"].ToString().Contains("Term"))
                                        strMonthName += rStuds[j]["MonthName"].ToString() + ",";
                                    else
                                        strMonthName += CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt16(rStuds[j]["MonthId"])) + ", ";
                                }

                            }

                        }
                        drNew["PaidMonth"] = strMonthName.Trim().Trim(',');
                        drNew["UnPaidMonth"] =
                            cEntity.getMonths(strMonthId.Trim().Trim(','), iStudId, false, 0);

                        // The unpaid list is split on commas to count outstanding installments.
                        string[] sArrUnPaidInst = drNew["UnPaidMonth"].ToString().Trim().Trim(',').Split(',');

                        DataRow[] rStudFees = dsStudId_Fees.Tables[0].Select("StudId=" + iStudId);
                        double UnPaid = 0.0;
                        if (rStudFees.Length > 0)

                        {
                            int CountOfInst = sArrUnPaidInst.Length;

                            // Splitting an empty string yields one empty element, so that case
                            // counts as zero installments, not one.
                            if (sArrUnPaidInst.Length == 1)
                                if (string.IsNullOrEmpty(sArrUnPaidInst[0]))
                                    CountOfInst = 0;

                            // Uses the first fee row for the student. For example, FeeAmount 500
                            // with unpaid "May,Jun,Jul" gives 500 × 3 = 1500.
                            UnPaid = Convert.ToDouble(rStudFees[0]["FeeAmount"]) * CountOfInst;
                        }

                        //Partial Payment Payment Fee
                      DataTable   dtDueAmountAndMonth = oPayment.getPartialPaymentDueAmountAndMonth(iStudId);
                      // Only the first row of the partial-payment result is used. Its Remaining
                      // moves from paid to unpaid: Paid 1000 with Remaining 200 becomes Paid 800,
                      // and UnPaid rises by 200.
                      if (dtDueAmountAndMonth.Rows.Count > 0)
                      {
                          string MonthName = "";
                          if (dtDueAmountAndMonth.Rows[0]["MonthName"].ToString().Contains("Term"))
                              MonthName = dtDueAmountAndMonth.Rows[0]["MonthName"].ToString();
                          else
                              MonthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt16(dtDueAmountAndMonth.Rows[0]["MonthId"]));

                          UnPaid += Convert.ToDouble(dtDueAmountAndMonth.Rows[0]["Remaining"]);
                          Paid -= Convert.ToDouble(dtDueAmountAndMonth.Rows[0]["Remaining"]);
                          // The partly paid month or term is put ahead of the fully unpaid ones.
                          drNew["UnPaidMonth"] = MonthName + "," + drNew["UnPaidMonth"].ToString();
                      }
                      //End Partial Payment Payment Fee


                        drNew["PaidAmount"] = Paid;
                        drNew["UnPaidAmount"] = UnPaid;

                    }

                    dt.Rows.Add(drNew);
                    ar.Add(iStudId);
                }
            }
            ds_new.Tables.Add(dt);
            // The report takes one parameter, the HTML header assembled in btnView_Click.
            obj.studReceipt.paramNames = new System.Object[1];
            obj.studReceipt.paramValues = new System.Object[1];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            ReportDocument rpt = null;
            
                rpt = new SM.Reports.RptReports.rptSummaryMonthlyPayment();
                // The report's Images table is fed separately from the main data set.
                rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());

            // ds_new holds the Configuration table and the MonthlyPayment table built above.
            rpt.SetDataSource(ds_new);
            obj.studReceipt.crystalReport = rpt;
        }

        /// <summary>
        /// Runs after DoWork ends, whether or not it threw. Closing the dialog first frees the UI,
        /// and a worker exception is shown as a warning instead of opening the report.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (bNoStudent)
            {
                getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// Returns a comma-separated list of the month or term names whose numbers are absent from
        /// sMonthsId. It uses TermConfig to choose terms over months.
        /// </summary>
        private string getMonths(string sMonthsId)
        {
            // Empty input becomes "0", which matches no month, so every month or term is listed;
            // non-numeric parts make int.Parse throw.
            if (string.IsNullOrEmpty(sMonthsId)) sMonthsId = "0";
            string MonthId = sMonthsId;
            string[] AryMonthId = MonthId.Split(',');
            int[] arrayMonthId = Array.ConvertAll(AryMonthId, s => int.Parse(s));
            string strMonth = "";
            string[] Months = CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            int CountOfMonths = 12;
            DataTable dtTermConfig = GetData.getInfo("SELECT IsTerm,NoOfTerms FROM TermConfig WHERE SessionId=" + getSettings.s_iSessionId, "TermConfig").Tables[0];
            if (dtTermConfig.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dtTermConfig.Rows[0]["IsTerm"]))
                {
                    // With terms enabled, names become "Term - 1" … "Term - N", and N replaces 12
                    // as the range.
                    CountOfMonths = Convert.ToInt16(dtTermConfig.Rows[0]["NoOfTerms"]);
                    Months = new string[CountOfMonths];
                    for (int i = 0; i < CountOfMonths; i++)
                    {
                        Months[i] = "Term - " + (i + 1);
                    }
                }
            }

            // Example: 12 months with input "1,3" leaves 2 and 4–12, so January and March are
            // omitted.
            var result = Enumerable.Range(1, CountOfMonths).Except(arrayMonthId);
            foreach (int i in result)
                strMonth += Months.GetValue(i - 1).ToString() + ", ";

            // Trim removes the final space and Trim(',') the final comma left by the loop.
            string sResult = strMonth.Trim().Trim(',');
            return sResult;
        }

        private void cboClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container and the components registered with it, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The month, sort and order controls are created hidden, and only
        /// Section, Student Name, View and Close are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbSummary = new System.Windows.Forms.GroupBox();
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cboMonth = new SM.UserComponents.ClsComboBox(this.components);
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cboClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSummary
            // 
            this.gbSummary.Controls.Add(this.cboStudentName);
            this.gbSummary.Controls.Add(this.label1);
            this.gbSummary.Controls.Add(this.cboMonth);
            this.gbSummary.Controls.Add(this.rdbDes);
            this.gbSummary.Controls.Add(this.rdbAsc);
            this.gbSummary.Controls.Add(this.label4);
            this.gbSummary.Controls.Add(this.label8);
            this.gbSummary.Controls.Add(this.cboSortBy);
            this.gbSummary.Controls.Add(this.label5);
            this.gbSummary.Controls.Add(this.cboClose);
            this.gbSummary.Controls.Add(this.btnView);
            this.gbSummary.Controls.Add(this.label6);
            this.gbSummary.Controls.Add(this.cboSection);
            this.gbSummary.Location = new System.Drawing.Point(31, 49);
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.Size = new System.Drawing.Size(459, 193);
            this.gbSummary.TabIndex = 9;
            this.gbSummary.TabStop = false;
            this.gbSummary.Text = "Search By";
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(261, 38);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(186, 21);
            this.cboStudentName.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 72;
            this.label1.Tag = "NOT WORKING";
            this.label1.Text = "Month :";
            this.label1.Visible = false;
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(77, 71);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(101, 21);
            this.cboMonth.TabIndex = 73;
            this.cboMonth.Tag = "NOT WORKING";
            this.cboMonth.Visible = false;
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(316, 111);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 69;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            this.rdbDes.Visible = false;
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(212, 111);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 68;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            this.rdbAsc.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(22, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Sort By :";
            this.label4.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(182, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Student Name :";
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "AddNo",
            "RollNo",
            "AttendDate"});
            this.cboSortBy.Location = new System.Drawing.Point(71, 113);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(137, 21);
            this.cboSortBy.TabIndex = 61;
            this.cboSortBy.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(218, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 18;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboClose
            // 
            this.cboClose.BackColor = System.Drawing.Color.Transparent;
            this.cboClose.Location = new System.Drawing.Point(218, 152);
            this.cboClose.Name = "cboClose";
            this.cboClose.Size = new System.Drawing.Size(49, 21);
            this.cboClose.TabIndex = 7;
            this.cboClose.Text = "Close";
            this.cboClose.UseVisualStyleBackColor = false;
            this.cboClose.Click += new System.EventHandler(this.cboClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(158, 152);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(47, 21);
            this.btnView.TabIndex = 6;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(77, 37);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(101, 21);
            this.cboSection.TabIndex = 3;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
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
            // frmrptSummaryMonthlyPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbSummary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptSummaryMonthlyPayment";
            this.Text = "frmrptSummaryMonthlyPayment";
            this.Load += new System.EventHandler(this.frmrptSummaryMonthlyPayment_Load);
            this.Resize += new System.EventHandler(this.frmrptSummaryMonthlyPayment_Resize);
            this.gbSummary.ResumeLayout(false);
            this.gbSummary.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
