/*
 * Builds the Paid or Unpaid summary report for optional ("other") fees. The user picks fees from a
 * checkbox list, narrows the report by class, section or student, and chooses which student
 * statuses to include. cmdShow_Click checks the input and fills the shared fields sCond,
 * sReportHeader, OtherFeeName, dtOptionFee and iFeeFequency. It then starts a BackgroundWorker and
 * shows a modal processing dialog. The worker queries the database with Access-style SQL (IIF, &
 * and #date# syntax) and attaches the data to a report on a new receipt form. The completed
 * handler closes the dialog and shows that form only when paymentfound says rows came back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;
using System.ComponentModel;
using System.Globalization;
using SM.Reports.RptReports;
using System.Linq;
using SM.Forms;

namespace SM.Forms
{
    public partial class frmrptOtherFees : Form
    {
        /// <summary>
        /// A new worker is created on each View click; DoWork builds the report and
        /// RunWorkerCompleted presents it.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Modal dialog shown while the worker runs; only worker_RunWorkerCompleted closes it,
        /// which lets cmdShow_Click continue past ShowDialog.
        /// </summary>
        processing process;

        public frmrptOtherFees()
        {
            InitializeComponent();
        }

        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Holds every OptionalFees row read in Load; each row becomes one entry in lstOtherFees.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds2 = new DataSet();
        DataSet repds = new DataSet();

        /// <summary>
        /// Reset on each View click and set true by the worker when its query returns any row; the
        /// completed handler reads it to choose between showing the report and a warning.
        /// </summary>
        bool paymentfound = false;
        /// <summary>
        /// Stays false while Load adds items, so lstOtherFees_ItemChecked only syncs the select-all
        /// box once the list is complete.
        /// </summary>
        bool islistpopulated = false;
        /// <summary>
        /// Row index for the Load loop over ds; as a field it starts at 0 from its initialiser and
        /// is never reset.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Extra " AND ..." clauses built in cmdShow_Click and appended to the worker's WHERE
        /// clause; its aliases must match the query of the chosen mode (sof/ss for Paid, sc/ss/ssec
        /// for Unpaid).
        /// </summary>
        string sCond = "";
        /// <summary>
        /// HTML-like header text passed to the report as its single "reportHeader" parameter; the
        /// click handler starts it and the worker appends the date lines.
        /// </summary>
        string sReportHeader = "";
        /// <summary>
        /// Comma-separated FeesID values of the checked list items, e.g. "3,7"; used inside
        /// IN(...), and as a single id after "=" in Unpaid mode.
        /// </summary>
        string OtherFeeName = "";
        /// <summary>
        /// OptionalFees rows for the checked fees, loaded only in Unpaid mode; both the header and
        /// the worker read row 0.
        /// </summary>
        DataTable dtOptionFee = null;
        /// <summary>
        /// FeeFrequency of the first selected fee; the query's IIF maps 1 to Adhoc, 2 to Monthly
        /// and anything else to One Time.
        /// </summary>
        int iFeeFequency = 0;
        string FromMonth = "";
        string ToMonth = "";

      string forMonth = string.Empty;
         string sfromMonth = string.Empty;
    string stoMonth = string.Empty;

        private void frmrptOtherFees_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmrptOtherFees_Load(object sender, EventArgs e)
        {
            // Sets up the date pickers with the same LoadAlldtp call that
            // chkPayDate_CheckedChanged repeats.
            SM.Class.cEntity.LoadAlldtp(this, 0);
            rdbReceived.Checked = true;
            chkSelectAll.Checked = true;
            lstOtherFees.ShowGroups = true;
            lstOtherFees.View = View.Details;
            lstOtherFees.Columns.Add("Discription");
            // The only column spans the client width minus a vertical scrollbar, so the text fits
            // without horizontal scrolling once the list scrolls vertically.
            lstOtherFees.Columns[0].Width = lstOtherFees.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstOtherFees.HeaderStyle = ColumnHeaderStyle.None;

            // Each fee becomes a checked item: Name holds FeesID and Text the description, and
            // cmdShow_Click reads Name to build OtherFeeName.
            ds = GetData.getInfo("SELECT * FROM OptionalFees", "OptionalFees");
            // The rest of the form treats index 0 of the combos filled here as "no selection",
            // which is why every filter tests SelectedIndex > 0.
            GetData.Fillcombo_Distinct(cmbClass, "SELECT ClassID,Name FROM Class", "Name", "ClassID", true);

            ListViewItem li;
            while (j < ds.Tables[0].Rows.Count)
            {
                li = new ListViewItem();
                li.Name = ds.Tables[0].Rows[j]["FeesID"].ToString();
                li.Text = ds.Tables[0].Rows[j]["Discription"].ToString();
                li.Checked = true;
                lstOtherFees.Items.Add(li);
                j++;
            }
            // Set after the loop so that ItemChecked events raised while items are added do not
            // update the select-all box.
            islistpopulated = true;
            // Fills cboOtherFees, which the designer hides.
            getOtherFee();
            getStudName();
        }

        private void getOtherFee()
        {
            GetData.Fillcombo_Distinct(cboOtherFees, "SELECT FeesId,Discription FROM OptionalFees ORDER BY Discription", "Discription", "FeesId", true);
        }

        /// <summary>
        /// Chooses one of three student queries. A class without a section gives that class's
        /// students in the current session. A section gives that section's students in the session,
        /// whatever class is chosen. Otherwise it lists all registered students with no session
        /// filter. Each query lists only StudStatus=1 students, so the combo can differ from the
        /// statuses ticked for the report. Entries read "First Middle Last(RegNo)".
        /// </summary>
        private void getStudName()
        {
            string sQry = "";
            if (cmbClass.SelectedIndex > 0 && cboSection.SelectedIndex == 0)
                sQry = "SELECT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName & '(' & sr.RegistrationNumber & ')') AS StudentName "
                      + " FROM StudentReg AS sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.StudStatus=1 "
                      + " AND sc.ClassId=" + cmbClass.SelectedValue + " AND sc.SessionId=" + getSettings.s_iSessionId + " ORDER BY sr.FName";
            else if (cboSection.SelectedIndex > 0)
                sQry = "SELECT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &'('& sr.RegistrationNumber &')') AS StudentName "
                      + " FROM StudentReg AS sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID " +" WHERE sr.StudStatus=1 AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.SectionId=" + cboSection.SelectedValue + " Order By sr.Fname ";
            else
                sQry = "SELECT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &'('& sr.RegistrationNumber &')') AS StudentName FROM StudentReg sr WHERE sr.Reg=1 AND sr.StudStatus=1 ORDER BY sr.FName,sr.MName,sr.LName";
            GetData.Fillcombo_Distinct(cboStudent, sQry, "StudentName", "StudId", true);
        }

        private void txtIncrementalSearch_TextChanged(object sender, System.EventArgs e)
        {
            int i;
            // FindString returns the first entry that starts with the typed text, or a negative
            // value when none matches; in that case the current selection stays.
            i = cboStudent.FindString(txtIncrementalSearch.Text);
            if (i < 0)
                return;
            else
            {
                cboStudent.SelectedIndex = i;
            }
        }

        private void chkPayDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date range only takes effect while Pay Date is ticked; the panel's Enabled state
            // mirrors the tick.
            if (chkPayDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
            SM.Class.cEntity.LoadAlldtp(this, 0);
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {


            sCond = "";
            paymentfound = false;

            // This value is always replaced by one of the two headings chosen just below.
            sReportHeader = "Test<br>Class<br>Section<br>";
            if (rdbReceived.Checked)
            {
                sReportHeader = "<Center><h3>Summary (Other Fees)  Paid Details</h3></Center><br>";
            }
            else
            {
                sReportHeader = "<Center><h3>Summary (Other Fees) Unpaid Details</h3></Center><br>";
            }

            OtherFeeName = "";
            string sTemp = "";
            // Collects the ids and texts of the checked items; for checked items named 3 and 7,
            // OtherFeeName becomes "3,7" once the trailing comma is trimmed.
            if (lstOtherFees.Items.Count > 0)
            {
                foreach (ListViewItem li in lstOtherFees.Items)
                {
                    if (li.Checked)
                    {
                        OtherFeeName += li.Name + ",";
                        sTemp += li.Text + ",";
                    }
                    else
                    {
                    }
                }
                OtherFeeName = OtherFeeName.TrimEnd(',');
                sTemp = sTemp.Trim().TrimEnd(',');
            }

            // In Paid mode the most specific filter wins: a student overrides a section, and a
            // section overrides a class; only one clause is added.
            if (rdbReceived.Checked)
            {
                if (OtherFeeName != "")
                {
                    sCond = " AND sof.OtherFeesID IN(" + OtherFeeName + ")";
                }
                else
                {
                    getSettings.Message_Warning("Please select any one other fee name to generate report.", "School Magica");
                    return;
                }

                if (cboStudent.SelectedIndex > 0)
                {
                    sCond += " AND sof.StudId=" + cboStudent.SelectedValue;
                    sReportHeader += "<b>Student Name : </b>" + cboStudent.Text + "<br>";
                }
                else if (cboSection.SelectedIndex > 0)
                {
                    sCond += " AND ss.SectionId=" + cboSection.SelectedValue;
                    sReportHeader += "<b>Class Section : </b>" + cboSection.Text + "<br>";
                }
                else if (cmbClass.SelectedIndex > 0)
                {
                    sCond += " AND sof.ClassId=" + cmbClass.SelectedValue;
                    sReportHeader += "<b>Class : </b>" + cmbClass.Text + "<br>";
                }
            }
            else
            {
                // Unpaid mode also needs at least one fee; rdbOutstanding_CheckedChanged unticks
                // every fee, so the user must pick one again after switching.
                if (OtherFeeName == "")
                {
                    getSettings.Message_Warning("Please select any one other fee name to generate report.", "School Magica");
                    return;
                }


                // DisplayName is used when present and Discription otherwise; the two IIF columns
                // give readable category and frequency labels for the report.
                dtOptionFee = GetData.getInfo("SELECT FeesId,IIF(ISNULL(DisplayName),Discription,DisplayName) AS Discription,Amount,FeeCategory,FeeFrequency,IsClassId," +
                    "IIF(FeeCategory='1','General','Student Specific') AS SFeeCategory,IIF(FeeFrequency='1','Adhoc',IIF(FeeFrequency='2','Monthly','One Time'))AS SFeeFrequency FROM " +
                    "OptionalFees WHERE FeesID IN(" + OtherFeeName + ")", "OptionalFees").Tables[0];

                // The header names only the first returned fee and its amount, formatted to two
                // decimals, e.g. 1500 becomes "1500.00".
                sReportHeader += "<b>Other Fees : </b>" + dtOptionFee.Rows[0]["Discription"].ToString() + "<br>";
                sReportHeader += "<b>Amount :</b> " + Convert.ToDouble(dtOptionFee.Rows[0]["Amount"]).ToString("0.00") + "<br>";



                if (dtOptionFee.Rows.Count > 0)
                {
                    // Category 2 is "Student Specific" by the query's IIF; the clause keeps only
                    // students whose StudentSpecific row (alias ss in the Unpaid query) names this
                    // fee.
                    if (Convert.ToInt16(dtOptionFee.Rows[0]["FeeCategory"]) == 2)
                        sCond += " AND ss.OtherFeeId=" + OtherFeeName;
                }

                iFeeFequency = Convert.ToInt16(dtOptionFee.Rows[0]["FeeFrequency"]);


                // Same student, section, class precedence as in Paid mode, but using the sc and
                // ssec aliases of the Unpaid query.
                if (cboStudent.SelectedIndex > 0)
                {

                    sCond += " AND sc.StudId=" + cboStudent.SelectedValue;
                    sReportHeader += "<b>Student Name : </b>" + cboStudent.Text + "<br>";
                }
                else if (cboSection.SelectedIndex > 0)
                {
                    sCond += " AND ssec.SectionId=" + cboSection.SelectedValue;
                    sReportHeader += "<b>Class Section : </b>" + cboSection.Text + "<br>";
                }
                else if (cmbClass.SelectedIndex > 0)
                {
                    sCond += " AND sc.ClassId=" + cmbClass.SelectedValue;
                    sReportHeader += "<b>Class : </b>" + cmbClass.Text + "<br>";
                }
            }


            // The status check runs after sCond is built; if it fails, the warning is shown and no
            // worker starts, and the next click rebuilds sCond from scratch.
            if (!chkActive.Checked && !chkInactive.Checked && !chkArchive.Checked)
            {
                

                getSettings.Message_Warning("Please select at least one status option for report generation.", "School Magica");
            }
            else
            {
                 
                // A fresh receipt form for each run, parented to this form's MDI parent; the
                // worker fills its report and parameters, and the completed handler shows it.
                obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = MdiParent;

                process = new processing();

                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork_Two);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // RunWorkerAsync must come before ShowDialog, because ShowDialog blocks here until
                // the completed handler closes the dialog.
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a worker thread and reads the status, radio and date controls directly, along
        /// with the fields set by cmdShow_Click. It builds the query and data for the chosen mode
        /// and attaches them to obj.studReceipt's report.
        /// </summary>
        private void worker_DoWork_Two(object sender, DoWorkEventArgs e)
        {
            string sQry = "";
            string studstatus = string.Empty;

            // The status codes are 1 active, 2 inactive and 3 archive. The trailing comma is
            // trimmed before the list goes into the query's IN.
            if (chkActive.Checked)
                studstatus += "1,";
            if (chkInactive.Checked)
                studstatus += "2,";
            if (chkArchive.Checked)
                studstatus += "3,";
            // With Active and Archive ticked the list is "1,3"; cmdShow_Click makes sure at least
            // one box is ticked, so the IN list is never empty.
            studstatus = studstatus.TrimEnd(',');


            DataSet dsCommon = new DataSet();
            string sDateCond = "";
            if (rdbReceived.Checked)
            {
                if (chkPayDate.Checked)
                {

                    // Access date literals need # delimiters, and the dates are written month
                    // first by get_set_Date_MMddyyyy.
                    sDateCond = " AND sof.PayDate BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) +
                                       "#  AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
                    sReportHeader += "<p align=right><b> From : </b>" + dtpFromDt.Text +
                                "     <b> To : </b> " + dtpToDt.Text + "</p>";

                }
                // Appending to the field is safe across runs only because cmdShow_Click clears
                // sCond at the start of each click.
                sCond += sDateCond;


                // Columns are aliased to the generic names of the report's CommonDt table.
                // StringCol3 is the provisional receipt number, or ReceiptNo when that is empty.
                // Int32Col4 is the net amount, e.g. 500 - 50 + 18 = 468. Monthly fees (frequency
                // '2') get the month added, such as "Bus (April)". The StudentSection join,
                // limited to Status=0, supplies ss for the section filter.
                sQry = "SELECT sr.studid  as Int32Col1 ,(sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StringCol1,FORMAT([sof.PayDate],'dd/MM/yyyy') AS StringCol2, iif(id.provReceipt='' ,id.ReceiptNo,id.ProvReceipt) as StringCol3,sof.Amount as Int32Col2 ,sof.Discount as Int32COl3,sof.taxamount as DoubleCol1  ,((sof.Amount-sof.Discount)+sof.taxamount ) as Int32Col4,IIF(opf.FeeFrequency='2',[opf.Discription]&' ('&sof.MonthName&')',[opf.Discription]) as StringCol4,c.Name AS StringCol5 "
                        + " from ((((StudentsOtherFees sof inner join studentreg sr on sr.studid=sof.studid) Inner Join  InstallmentDetails id on id.Instid=sof.InstId and id.SessionId=sof.sessionid) " +
                         " inner join OptionalFees opf on sof.OtherFeesId=opf.FeesId) LEFT JOIN Class c ON sof.ClassId=c.ClassId) " +
                         " LEFT JOIN StudentSection ss ON ((id.SessionId = ss.SessionId) AND (id.StudID = ss.StudID) AND ss.Status=0 ) " +
                        " where  sr.Reg=1 And sr.StudStatus IN (" + studstatus + ") AND sof.SessionId=" + getSettings.s_iSessionId + sCond + ""
                        + " ORDER BY c.SortingOrder,sr.FName,sr.MName,sr.LName,id.ReceiptNo,sof.PayDate,sof.MonthId,opf.Discription";

                dsCommon = GetData.getInfo(sQry, "CommonDt");

                if (dsCommon.Tables[0].Rows.Count > 0)
                    paymentfound = true;
           

           
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramValues[0] = sReportHeader;

             
             
                // The report reads three tables, Images, CommonDt and Configuration, and each gets
                // its own data source.
                DataSet dtConfig = GetData.GetDataAsOut("Configuration");
                rptSummaryOtherFees xrp = new rptSummaryOtherFees();
               
                xrp.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                xrp.Database.Tables["CommonDt"].SetDataSource(dsCommon);
                xrp.Database.Tables["Configuration"].SetDataSource(dtConfig);
                obj.studReceipt.crystalReport = xrp;
            }
            else
            {
                DataTable dtUnPaid = null;

                // chkPayDate is disabled in Unpaid mode but keeps any earlier tick, so this branch
                // can still add the From/To line to the header.
                if (chkPayDate.Checked)
                {
                    DateTime dtFrom = new DateTime(dtpFromDt.Value.Year, dtpFromDt.Value.Month, 1);
                    DateTime dtTo = new DateTime(dtpToDt.Value.Year, dtpToDt.Value.Month, DateTime.DaysInMonth(dtpToDt.Value.Year, dtpToDt.Value.Month));

                    string sFromDt = SM.Class.getSettings.get_set_Date_MMddyyyy(dtFrom).ToString();
                    string sToDate = SM.Class.getSettings.get_set_Date_MMddyyyy(dtTo).ToString();

                    FromMonth = dtpFromDt.Value.Month.ToString();
                    ToMonth = dtpToDt.Value.Month.ToString();

                    sReportHeader += "<p align=right><b> From : </b>" + dtpFromDt.Text +
                                "     <b> To : </b> " + dtpToDt.Text + "</p>";
                }
                

                // Leaving here keeps paymentfound false, so the completed handler reports "No
                // records" and does not show the report.
                if (dtOptionFee == null)
                    return;
                if (dtOptionFee.Rows.Count == 0)
                    return;

                string Amountfields = "";

                // Adds the fee's id, description, amount and frequency label as constant columns
                // on every row; apostrophes are doubled so the description stays a valid SQL
                // literal. StringCol5 starts empty and is filled later with the unpaid months of a
                // monthly fee.
                Amountfields = "," + dtOptionFee.Rows[0]["FeesId"] + " AS FeeId, '"+ dtOptionFee.Rows[0]["Discription"].ToString().Replace("'", "''") + "' AS StringCol3, " +
                                   dtOptionFee.Rows[0]["Amount"] + " AS Int32Col2,'"+ dtOptionFee.Rows[0]["SFeeFrequency"] + "' AS StringCol4,'' AS StringCol5 ";

                // DISTINCT collapses the duplicates that the left joins to StudentSpecific and
                // StudentSection can produce for one student.
                sQry = "SELECT DISTINCT sr.StudId AS Int32Col1, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StringCol1, c.Name AS ClassName " + Amountfields +
                                     " FROM (((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID = sc.StudID) INNER JOIN Class AS c ON sc.ClassID=c.ClassID) " +
                                     " LEFT JOIN StudentSpecific AS ss ON sc.StudID = ss.StudId) LEFT JOIN StudentSection AS ssec ON ((sc.SessionId = ssec.SessionId) AND (sc.StudID = ssec.StudID) AND (ssec.Status=0))"+
                                     " WHERE sc.SessionId=" + getSettings.s_iSessionId + " AND sr.StudStatus IN (" + studstatus + ") " + sCond;

                // For Adhoc and One Time fees, any student with a payment row for this fee in the
                // session is excluded. For Adhoc, only payments whose month equals the current
                // calendar month count. Monthly fees are left unfiltered and worked out per month
                // below; any other frequency value adds no filter.
                if (iFeeFequency == 3 || iFeeFequency == 1)
                {
                    string sDateCond2 = "";
                    if (iFeeFequency == 1)
                    {
                        sDateCond2 = " AND MONTH(PayDate)=" + DateTime.Now.Month;

                        sReportHeader += "<p align=right><b> For Month : </b>" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(System.DateTime.Now.Month);
                    }
                    
                    // The Adhoc month condition built above goes inside this subquery, so it
                    // narrows which payments count rather than which students are listed.
                    sDateCond2 = " AND sc.StudId NOT IN(SELECT StudId FROM StudentsOtherFees sof WHERE SessionId=" + getSettings.s_iSessionId +
                                            " AND  OtherFeesId=" + OtherFeeName + sDateCond2 + ")";
                    
                    sQry += sDateCond2;
                }

                dtUnPaid = GetData.getInfo(sQry, "CommonDt").Tables[0];


                if (dtUnPaid.Rows.Count > 0)
                {
                    DataTable dtStudPaid = null;
                    if (iFeeFequency == 1)
                    {
                    }
                    else if (iFeeFequency == 2)
                    {
                        // Every payment row of this fee in the session, one row per paid month,
                        // looked up per student in the loop below.
                        sQry = "SELECT StudId,MonthId,MonthName,PayYear FROM StudentsOtherFees sof WHERE SessionId=" +
                                              getSettings.s_iSessionId + " AND  OtherFeesId=" + OtherFeeName + "";
                        dtStudPaid = GetData.getInfo(sQry, "Temp").Tables[0];

                        // For each student, the months due (from SelectedMonth) are checked
                        // against the months already paid. For a fee of 200 due April to June with
                        // May paid, StringCol5 becomes "Apr, Jun" and Int32Col2 becomes 400. A
                        // student who has paid every month stays in the list with an empty month
                        // list and amount 0.
                        foreach (DataRow dr in dtUnPaid.Rows)
                        {
                            int studentid = 0;
                            int feeid = 0;
                            if (int.TryParse(dr["Int32Col1"].ToString(), out studentid))
                            {
                            }
                            if (int.TryParse(dr["FeeId"].ToString(), out feeid))
                            {
                            }

                            List<int> iunpaidMonth = this.SelectedMonth(studentid, feeid);

                            DataRow[] fees = dtStudPaid.Select("StudId='" + studentid + "'");

                            List<string> SelectedMonth = new List<string>();
                            foreach (int item in iunpaidMonth)
                            {
                                bool found = false;

                                if (fees.Length > 0)
                                {
                                    foreach (DataRow row in fees)
                                    {
                                        if (item == Convert.ToInt16(row["MonthId"]))
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                }

                                if (!found)
                                    SelectedMonth.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(item));
                            }

                             
                            string result = string.Join(", ", SelectedMonth.ToArray()).TrimStart(',');
                            dr["StringCol5"] = result;
                            dr["Int32Col2"] = Convert.ToDouble(dr["Int32Col2"]) * SelectedMonth.Count;
                           
                        }
                    }
                    else if (iFeeFequency == 3)
                    {
                    }

                }
                // Wraps the table in a new DataSet for the report. Any row sets paymentfound,
                // including rows whose remaining amount is 0.
                DataSet ds = new DataSet();
                ds.Merge(dtUnPaid);
                if (ds.Tables[0].Rows.Count > 0)
                    paymentfound = true;
              

                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramValues[0] = sReportHeader;

                DataSet dtConfig = GetData.GetDataAsOut("Configuration");
                rptSummaryOtherFees_OutStanding xrp = new rptSummaryOtherFees_OutStanding();
                
                xrp.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                xrp.Database.Tables["CommonDt"].SetDataSource(ds);
                xrp.Database.Tables["Configuration"].SetDataSource(dtConfig);
                obj.studReceipt.crystalReport = xrp;
            }
        }


        /// <summary>
        /// Returns the month numbers from the fiscal start month to the fiscal end month, skipping
        /// months that getStudentExcludedMonths lists for this student and fee. The walk wraps from
        /// 12 to 1: for April (4) to March (3) it visits 4 to 12, then 1 and 2, and adds 3 after
        /// the loop, giving 12 months if none are excluded. When start and end months are equal,
        /// only that one month is checked. A month counts as excluded only if one of the
        /// comma-separated items equals its number exactly as text.
        /// </summary>
        private List<int> SelectedMonth(int iStudId, int iOtherFeesId)
        {
            DateTime dtFrom = new DateTime(dtpFromDt.Value.Year, dtpFromDt.Value.Month, 1);
            DateTime dtTo = new DateTime(dtpToDt.Value.Year, dtpToDt.Value.Month, DateTime.DaysInMonth(dtpToDt.Value.Year, dtpToDt.Value.Month));

            int frMonth = SM.Class.getSettings.dS_Fiscal.Month;
            int toMonth = SM.Class.getSettings.dE_Fiscal.Month;

            List<int> iExcMonth = new List<int>();

            string ExcludedMonths = SM.Class.cEntity.getStudentExcludedMonths("", iStudId, iOtherFeesId, false);

            if (frMonth == toMonth)
            {
                forMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(frMonth);
                sfromMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(frMonth);
                stoMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(toMonth);
                if (!ExcludedMonths.Split(',').ToArray().Contains(frMonth.ToString()))
                    iExcMonth.Add(frMonth);
            }
            else
            {
                forMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(frMonth) + "-" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(toMonth);
                sfromMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(frMonth);
                stoMonth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(toMonth);
                while (frMonth != toMonth)
                {
                    if (!ExcludedMonths.Split(',').ToArray().Contains(frMonth.ToString()))
                        iExcMonth.Add(frMonth);
                    frMonth++;
                    if (frMonth == 13)
                        frMonth = 1;
                }

                if (!ExcludedMonths.Split(',').ToArray().Contains(toMonth.ToString()))
                    iExcMonth.Add(toMonth);
            }

            return iExcMonth;
        }

      
        /// <summary>
        /// Runs on the UI thread. Closing the dialog first lets ShowDialog in cmdShow_Click return.
        /// An exception thrown in DoWork arrives as e.Error and is shown as a warning instead of
        /// the report.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!paymentfound)
            {
                getSettings.Message_Warning("No records for given search criteria.", "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on both check and uncheck. Every fee is unticked so Unpaid mode starts with no fee
        /// chosen; select-all and Pay Date are disabled in Unpaid mode and enabled again in Paid
        /// mode.
        /// </summary>
        private void rdbOutstanding_CheckedChanged(object sender, EventArgs e)
        {
            chkSelectAll.Checked = false;
            if (rdbOutstanding.Checked)
                chkSelectAll.Enabled = chkPayDate.Enabled = false;
            else
                chkSelectAll.Enabled = chkPayDate.Enabled = true;

            foreach (ListViewItem li in lstOtherFees.Items)
            {
                li.Checked = false;
            }
        }

        private void chkSelectAll_Click(object sender, EventArgs e)
        {


            // Click fires after the box has toggled its own state, so Checked already holds the
            // new value; every item is set to match it.
            if (chkSelectAll.Checked)
            {
                chkSelectAll.Checked = true;
                foreach (ListViewItem li in lstOtherFees.Items)
                {
                    li.Checked = true;
                }
            }
            else
            {
                chkSelectAll.Checked = false;
                foreach (ListViewItem li in lstOtherFees.Items)
                {
                    li.Checked = false;
                }
            }
        }

        /// <summary>
        /// In Paid mode, select-all is ticked only while every item is checked. In Unpaid mode the
        /// list allows one choice: every other checked item is unticked. The handler detaches
        /// itself during that loop so those changes do not re-enter it, and reattaches afterwards.
        /// </summary>
        private void lstOtherFees_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            bool flag = false;
            if (rdbReceived.Checked)
            {
                if (islistpopulated)
                {
                    foreach (ListViewItem li in lstOtherFees.Items)
                    {
                        if (!li.Checked)
                            {
                            flag = false;
                            break;
                        }                             
                        else
                        flag = true;

                    }
                    if (flag == true)
                    {
                        chkSelectAll.Checked = true;
                    }
                    else
                        chkSelectAll.Checked = false;
                }

            }

            if (rdbOutstanding.Checked)
            {
                lstOtherFees.ItemChecked -= new ItemCheckedEventHandler(lstOtherFees_ItemChecked);
                foreach (ListViewItem item in lstOtherFees.CheckedItems)
                {
                    if (e.Item != item)
                    {
                        item.Checked = false;
                    }
                }
                lstOtherFees.ItemChecked += new ItemCheckedEventHandler(lstOtherFees_ItemChecked);
            }
        }

        private void rdbReceived_CheckedChanged(object sender, EventArgs e)
        {
            // Fires whenever this radio button changes, and ticks every fee.
            chkSelectAll.Checked = true;
            foreach (ListViewItem li in lstOtherFees.Items)
            {
                li.Checked = true;
            }
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getSectionName();
        }

        private void getSectionName()
        {
            string sQry = "";

            // With no class chosen, sections of every class in the current session are listed,
            // sorted by class order and then name.
            if (cmbClass.SelectedIndex > 0)
                sQry = " AND cs.ClassId=" + cmbClass.SelectedValue;

            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionName,cs.SectionId FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + sQry + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            // Students are reloaded to match the new class after the section list is refilled.
            getStudName();
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudName();
        }
    }
}
