/*
 * Builds and shows one of three hostel reports, picked by the public iReport field (1 room
 * allocation, 2 room vacancies, 3 discontinuation, default 1). On load the form fills the hostel
 * list, resets the person-type list and shows only the filter panels that suit the report. The
 * View click turns the filter choices into a SQL condition string, an order clause and an HTML
 * header, then starts a BackgroundWorker and shows a modal processing dialog. The worker runs the
 * query, binds the results to a Crystal report and stores it on a receipt form. The completion
 * handler then shows that form, or a warning when nothing matched. The string fields and noStudent
 * carry state from the click handler to the worker and on to the completion handler, so that order
 * of steps matters.
 */
using SM.Class;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    public partial class frmrptHostel : Form
    {
        #region object and variable declaration
        /// <summary>
        /// A new worker is created on each View click, so handlers from earlier runs are not
        /// attached to it.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Modal wait dialog shown on the UI thread while the worker runs; only the completion
        /// handler closes it.
        /// </summary>
        private processing process;
        private Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private ObjectClass obj = new ObjectClass();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Data set given to the report: the Configuration table first, then the query result. It
        /// is cleared on every View click, because adding tables that are already there would throw
        /// on their duplicate names.
        /// </summary>
        private DataSet repds = new DataSet();
        /// <summary>
        /// 1 = allocation, 2 = vacancies, 3 = discontinuation; it selects the panels, heading, SQL,
        /// header text and report class.
        /// </summary>
        public int iReport = 1;//By Default         
        /// <summary>
        /// Set by the worker to true when the query returns zero rows; the completion handler reads
        /// it to choose a warning instead of showing the report.
        /// </summary>
        private bool noStudent = false;
        private string sReportHeader = "";
        private string sGroupName = "";
        private string sSQL = "";
        /// <summary>
        /// Assigned only when the sort text is "Book Name"; otherwise it keeps its earlier value,
        /// which starts empty.
        /// </summary>
        private string sOrderBy = "";
        /// <summary>
        /// Each fragment begins with " AND " so it can be appended directly after "WHERE 1=1".
        /// </summary>
        private string sCond = "";
        /// <summary>
        /// Passed to the report as the groupName parameter; it stays empty unless "Book Name" is
        /// chosen.
        /// </summary>
        private string sOrderView = "";
        /// <summary>
        /// 0 = no type chosen, 1 = student, 2 = staff; set by PartyName and used to pick the
        /// RegType and RegId filters.
        /// </summary>
        private int iType = 0;
        /// <summary>
        /// Re-entrancy guard: when one date checkbox handler unchecks the other, the other handler
        /// sees this flag and does not echo the change back.
        /// </summary>
        bool bBySystem = false;
        #endregion

        #region Constructor

        public frmrptHostel()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events
        private void frmrptHostel_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Hides all three panels and then shows the ones the current report uses. Reports 1 and 3
        /// reload the name list, report 2 keeps only the hostel and room filters, and the group-by
        /// panel stays hidden for every report.
        /// </summary>
        private void ShowReportsPanel()
        {
            pnlRoomAllocation.Visible = false;
            pnlStatus.Visible = false;
            pnlGroupBy.Visible = false;
            if (iReport == 1)
            {
                getName_IB();
                pnlRoomAllocation.Visible = true;
                pnlStatus.Visible = true;
                lblHeading.Text = "Hostel Room Allocation";
            }
            else if (iReport == 2)
            {
                lblHeading.Text = "Hostel Room Vanancies";
            }
            else if (iReport == 3)
            {
                getName_IB();
                pnlRoomAllocation.Visible = true;
                lblHeading.Text = "Hostel Room Discontinuation";
            }
        }

        /// <summary>
        /// Setting cboType to index 0 can raise SelectedIndexChanged, which clears the name list
        /// and resets iType before the panels are shown.
        /// </summary>
        private void frmrptHostel_Load(object sender, EventArgs e)
        {
            fillHostel(cboHostel);
            cboType.SelectedIndex = 0;
            cEntity.LoadAlldtp(this, 0);
            ShowReportsPanel();
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Builds sCond, sOrderBy and sReportHeader from the visible filters. Example: allocation
        /// with Student and Active gives " AND hr.RegType=1  AND hr.Status=1 ".
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Empties the report data set before the worker adds its tables again.
            repds.Tables.Clear();

            string sOrder = "";

            sCond = "";
            sOrderView = "";
            process = new processing();
            // A new receipt form is made on each click and opened as a child of this form's MDI
            // parent.
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;
            sReportHeader = "Test<br>Class<br>Section<br>";
            if (iReport == 1 || iReport == 3)//Allocation / Discontinuation
            {
                if (iReport == 1)
                    sReportHeader = "<Center><h3>Hostel Room Allocation</h3></Center><br>";
                else if (iReport == 3)
                {
                    sReportHeader = "<Center><h3>Hostel Room Discontinuation</h3></Center><br>";
                    sCond += " AND hr.Status=0 ";
                }
                if (iType == 1)//Student
                    sCond += " AND hr.RegType=1 ";
                else if (iType == 2)//staff
                    sCond += " AND hr.RegType=2 ";

                // Index 0 is skipped, and the RegId filter applies only when a person type is
                // chosen.
                if (cboStudentName.SelectedIndex > 0)//Student/Staff Name
                {
                    if (iType > 0)
                    {
                        sCond += " AND hr.RegId=" + cboStudentName.SelectedValue;
                        sReportHeader += "<b>" + lblType.Text + "</b>  " + cboStudentName.Text + "<br>";
                    }
                }
                if (cboType.SelectedIndex > 0)
                    sReportHeader += "<b>Type :</b>  " + cboType.Text + "<br>";
                if (iReport == 1)
                {                    
                    if (rdbActive.Checked)//active
                    {
                        sCond += " AND hr.Status=1 ";
                    }
                    else if (rdbDiscontinue.Checked)
                    {
                        sCond += " AND hr.Status=0 ";
                    }

                    if (rdbDiscontinue.Checked)
                    {
                        sReportHeader += "<b>Status :</b> Discontinue <br>";
                    }
                    else if (rdbActive.Checked)
                        sReportHeader += "<b>Status :</b> Active <br>";
                    
                }
                // An invalid range returns before the worker starts, so the processing dialog is
                // never shown.
                if (chkDate.Checked)//if date is checked
                {
                    if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                    {
                        getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Belrerex");
                        return;
                    }

                    // Allocation filters on StartDate and discontinuation on DiscontinueDate.
                    // Dates are written month first inside # delimiters, so day 5 of month 3
                    // becomes 03/05 in the literal.
                    if (iReport == 1)
                        sCond += " AND  hr.StartDate ";
                    else if (iReport == 3)
                        sCond += " AND hr.DiscontinueDate ";
                    sCond += "BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
                    sReportHeader += "<P align=right><b>" + cboDate.Text + " From  :</b>  " + dtpFromDt.Text + "    <b> To  :</b>  " + dtpToDt.Text + "</p>";
                }
            }
            else if (iReport == 2)//room vacancies
            {
                sReportHeader = "<Center><h3>Hostel Room Vacancies</h3></Center><br>";
            }
            // These filters use the hr alias; for the vacancy report the worker rewrites it to rd.
            if (cboHostel.SelectedIndex > 0)
                sCond += " AND hr.HostelId=" + cboHostel.SelectedValue;
            if (cboRoom.SelectedIndex > 0)
                sCond += " AND hr.RoomId=" + cboRoom.SelectedValue;
            if (cboHostel.SelectedIndex > 0)
                sReportHeader += "<b>Hostel Name :</b>  " + cboHostel.Text + "<br>";
            if (cboRoom.SelectedIndex > 0)
                sReportHeader += "<b>Room No :</b>  " + cboRoom.Text + "<br>";
            sGroupName = cboSortBy.Text.Trim();
            if (rdbDes.Checked) //sorting
                sOrder = "DESC";
            else
                sOrder = "";
            if (sGroupName == "Book Name")
            {
                sOrderView = "B_Title";
                sOrderBy = " ORDER BY b.B_Title " + sOrder + ", t.Issue_Id " + sOrder;
            }

            // RunWorkerAsync comes before ShowDialog, which blocks this handler until the
            // completion handler closes the dialog.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Runs off the UI thread and reads the fields the click handler set, so those fields must
        /// not change while it runs.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            dsConfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfig.Tables[0].Copy());

            // For reports 1 and 3, IIf takes the name from StudentReg or TrainerDetails by
            // RegType, and columns are aliased to the generic names the report expects. For
            // vacancies, the RIGHT JOIN keeps rooms with no active registration, so Count gives 0
            // for them; capacity 4 with 3 active rows gives 1 in Int32Col3.
            if (iReport == 1 || iReport == 3)
            {
                    sSQL = "SELECT 0 AS SrNo,hr.RegisterId, IIf(hr.RegType=1,(SELECT FName&' '&MName&' '&LName&' ('&RegistrationNumber&') ' FROM StudentReg WHERE StudId=hr.RegId),\r\n                  (SELECT F_Name&' '&M_Name&' '&L_Name&' ('&RegistrationNo&') ' FROM TrainerDetails WHERE TrainerId=hr.RegId)) AS stringCol3, hr.RegistrationNo AS StringCol4, \r\n                  hd.HostelName AS StringCol1, rd.RoomNo AS StringCol2, hr.HostelId, hr.RoomId, hr.RegType, IIF(hr.Status=1,'Active','Discontinue') AS StringCol5,\r\n                  hr.RegId, hr.StartDate AS DateCol1, hr.EndDate AS DateCol2, hr.ChargePerMonth, hr.ChargePerSession, hr.DiscontinueDate AS DateCol3, hr.DiscontinueReason AS StringCol6, hr.Status, hr.UserId FROM\r\n                  (Hostel_Register AS hr LEFT JOIN Hostel_Details AS hd ON hr.HostelId = hd.HostelId) LEFT JOIN Hostel_RoomDetails AS rd ON hr.RoomId = rd.RoomId \r\n                  WHERE 1=1 " + sCond + sOrderBy;                
            }
            else if (iReport == 2)
                sSQL = "SELECT hd.HostelName AS StringCol1,rd.RoomNo AS StringCol2, rd.Capacity AS Int32Col1,Count(hr.RegisterId) AS Int32Col2,\r\n                        (rd.Capacity - Count(hr.RegisterId)) AS Int32Col3 FROM (Hostel_Register AS hr RIGHT JOIN Hostel_RoomDetails AS rd ON (hr.RoomId = rd.RoomId AND \r\n                        hr.Status=1)) INNER JOIN Hostel_Details AS hd ON rd.HostelId = hd.HostelId WHERE 1=1 " + sCond.Replace("hr.", "rd.") + " GROUP BY rd.Capacity,hd.HostelName,rd.RoomNo " + sOrderBy;

            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSQL, "CommonDt");
            if (ds.Tables[0].Rows.Count > 0)
                noStudent = false;
            else
                noStudent = true;
            repds.Tables.Add(ds.Tables[0].Copy());

            // Two report parameters: the HTML header and the group name.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramNames[1] = "groupName";
            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramValues[1] = sOrderView;
            ReportDocument RDoc = null;
            // The report class is chosen by iReport to match the SQL built above.
            if (iReport == 1)
                RDoc = new rptHostelRoomAllocation();
            else if (iReport == 2)
                RDoc = new rptHostelVacancies();
            else if (iReport == 3)
                RDoc = new rptHostelDiscontinuation();  
            // The logo feeds the Images table, repds feeds the whole report, and then the
            // Configuration table is given its own source.
            RDoc.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            RDoc.SetDataSource(repds);
            RDoc.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = RDoc;
        }

        /// <summary>
        /// Runs on the UI thread; closing the dialog first lets ShowDialog in the click handler
        /// return. Exceptions thrown in DoWork arrive here in e.Error.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Belrerex");
            else if (noStudent == true)
            {
                if (iReport == 2)
                    getSettings.Message_Warning("No Records Found.", "School Belrerex");
                else
                    getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Belrerex");
            }
            else
                obj.studReceipt.Show();
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Functions
        /// <summary>
        /// Clears the combo, label and iType, then for Student or Staff loads only people who have
        /// a Hostel_Register row of that RegType. "Select" at index 0 leaves the list empty and
        /// iType 0.
        /// </summary>
        private void PartyName(Label lblType, ComboBox cbo)
        {
            cbo.DataSource = null;
            lblType.Text = "Type :";
            iType = 0;
            if (cboType.SelectedIndex > 0)
            {
                if (cboType.Text == "Student")
                {
                    sSQL = "SELECT (sr.FName&' '&sr.MName&' '&sr.LName) AS Name ,sr.StudID AS ID FROM StudentReg sr INNER JOIN Hostel_Register hr ON (sr.StudID = hr.RegId AND hr.RegType=1) WHERE  1=1 ";
                    lblType.Text = "Student :";
                    iType = 1;
                }
                else if (cboType.Text == "Staff")
                {
                    sSQL = "SELECT (t.F_Name&' '&t.M_Name&' '&t.L_Name) AS Name,TrainerId AS ID FROM TrainerDetails t INNER JOIN Hostel_Register hr ON (t.TrainerId = hr.RegId AND hr.RegType=2) WHERE  1=1 ";
                    lblType.Text = "Staff :";
                    iType = 2;
                }
                GetData.Fillcombo_Distinct(cbo, sSQL, "Name", "ID", true);
            }

        }

        private void getName_IB()
        {
            PartyName(lblType, cboStudentName);
        }

        private void fillHostel(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT HostelId,HostelName FROM Hostel_Details WHERE 1=1", "HostelName", "HostelId", true);
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            getName_IB();
        }

        /// <summary>
        /// Unchecks Till Today under the guard, then enables the date range panel only while this
        /// box is ticked.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)//Date Selection
        {
            if (!bBySystem)
            {
                bBySystem = true;
                chkTillToday.Checked = false;
                bBySystem = false;
            }
            if (chkDate.Checked)
                pnlDate.Enabled = true;//if checked enable the panel
            else
                pnlDate.Enabled = false;//if not checked then disable the panel
        }

        /// <summary>
        /// Mirror of the date handler: ticking Till Today clears the date checkbox under the same
        /// guard.
        /// </summary>
        private void chkTillToday_CheckedChanged(object sender, EventArgs e)
        {
            if (!bBySystem)
            {
                bBySystem = true;
                chkDate.Checked = false;
                bBySystem = false;
            }
        }

        /// <summary>
        /// Till Today is enabled only while Discontinue is selected.
        /// </summary>
        private void rdbNotReturned_CheckedChanged(object sender, EventArgs e)
        {
            chkTillToday.Enabled = false;
            if (rdbDiscontinue.Checked)
                chkTillToday.Enabled = true;
        }
        private int iHostelId = 0;
        /// <summary>
        /// With no hostel chosen it queries HostelId=0, then refreshes the book list from the new
        /// selections.
        /// </summary>
        private void FillRoomNo()
        {
            if (cboHostel.SelectedIndex > 0)
                iHostelId = Convert.ToInt32(cboHostel.SelectedValue);
            else
                iHostelId = 0;
            GetData.Fillcombo_Distinct(cboRoom, "SELECT RoomNo,RoomId FROM Hostel_RoomDetails WHERE  1=1 AND HostelId=" + iHostelId, "RoomNo", "RoomId", true);
            FillBook_RB();
        }

        /// <summary>
        /// A selected room takes priority over a selected hostel when filtering the book list.
        /// </summary>
        private void FillBook_RB()
        {
            string sCat = "";
            if (cboRoom.SelectedIndex > 0)
                sCat = "AND SubCat_Id=" + Convert.ToInt32(cboRoom.SelectedValue);
            else if (cboHostel.SelectedIndex > 0)
                sCat = "AND Cat_Id=" + Convert.ToInt32(cboHostel.SelectedValue);
            GetData.Fillcombo_Distinct(cboBook, "SELECT B_Title,Book_Id FROM L_Books WHERE  Status=0 " + sCat, "B_Title", "Book_Id", true);
        }

        private void cboSubCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillBook_RB();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearIssueReturnBook();
        }
        /// <summary>
        /// Indexes are reset only when above 0, so the change events (room reload, name reset) fire
        /// only when a selection existed. Unticking chkDate also disables the date panel through
        /// its handler.
        /// </summary>
        private void clearIssueReturnBook()
        {
            if (cboHostel.SelectedIndex > 0)
                cboHostel.SelectedIndex = 0;
            if (cboBook.SelectedIndex > 0)
                cboBook.SelectedIndex = 0;
            chkDate.Checked = false;

            chkTillToday.Checked = false;
            rdbAll.Checked = true;
            if (cboType.SelectedIndex > 0)
                cboType.SelectedIndex = 0;
            txtCode_RB.Clear();
            txtISBN_RB.Clear();
            dtpFromDt.Value = DateTime.Now;
            dtpToDt.Value = DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Each hostel change reloads the room list for that hostel.
        /// </summary>
        private void cboHostel_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillRoomNo();
        }
    }
}
