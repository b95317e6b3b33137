/*
 * Lets the user pick a student (narrowed by class and section) or a bank, then builds a Crystal
 * Reports ledger for it on a background thread and shows it in a report window under the same MDI
 * parent. The public iLedger field picks the mode and must be set before the form loads, since
 * Load reads it to fill and show one panel. The View click builds an HTML header and starts a
 * BackgroundWorker. DoWork loads configuration and ledger rows and prepares the report, while a
 * modal processing dialog blocks until RunWorkerCompleted closes it and shows either the report or
 * a warning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptStudentLedger : Form
    {
        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        System.ComponentModel.BackgroundWorker worker;
        processing process;
        /// <summary>
        /// 1 selects the student ledger and 2 the bank ledger; any other value leaves both panels
        /// hidden at load.
        /// </summary>
        public int iLedger=1;
        /// <summary>
        /// Written by DoWork on the worker thread and read in RunWorkerCompleted, which runs only
        /// after DoWork has finished.
        /// </summary>
        private bool paymentfound = false;
        /// <summary>
        /// Set by the View click and, in student mode, possibly replaced in DoWork by a fuller
        /// header from the student's profile.
        /// </summary>
        string sReportHeader = "";
        string sSQL = "";
        int iStudId = 0;
        int iBankId = 0;

        public frmrptStudentLedger()
        {
            InitializeComponent();
        }
        private void frmrptStudentLedger_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            pnlStudentLedger.Visible = false;
            pnlBankLedger.Visible = false;
            if (iLedger == 1)
            {
                GetData.Fillcombo(cboClass, "Class", "Name", "ClassId", true, "SortingOrder");
                pnlStudentLedger.Visible = true;
            }
            else if (iLedger == 2)
            {
                GetData.Fillcombo(cboBankName, "BankDetail", "BankName", "BankId", true, "BankName");
                pnlBankLedger.Visible = true;
                // In the designer the bank panel sits lower in the group box (y 218 against 19),
                // so it is moved to the student panel's spot.
                pnlBankLedger.Location = pnlStudentLedger.Location;
            }
        }
        private void frmrptStudentLedger_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void btnPaymentReceicedView_Click(object sender, EventArgs e)
        {
            // Cleared so that a repeated View does not add a second configuration table to repds.
            repds.Tables.Clear();
            process = new processing();
            // Each View creates a fresh report window, so earlier report windows stay open and
            // independent.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            if (iLedger == 1)
            {
                // Index 0 or -1 counts as no choice, and the click then returns without starting
                // the worker.
                if (cboStudentName.SelectedIndex <= 0) return;
                iStudId = Convert.ToInt32(cboStudentName.SelectedValue);
                sReportHeader = "<Center><h3>Student Ledger</h3></Center><br><br>";
                sReportHeader += "<b>Student Name :</b>  " + cboStudentName.Text + "<br>";

            }
            else if (iLedger == 2)
            {
                if (cboBankName.SelectedIndex <= 0) return;
                iBankId = Convert.ToInt32(cboBankName.SelectedValue);
                sReportHeader = "<Center><h3>Bank Ledger</h3></Center><br><br>";
                sReportHeader += "<b>Bank Name :</b>  " + cboBankName.Text + "<br>";
            }
            
            // Both modes end the header with the current session, aligned right.
            sReportHeader += "<div align=right><b>Session :</b>  " + SM.Class.getSettings.s_Session + "</div>";

            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The worker is started before ShowDialog because ShowDialog blocks this handler until
            // RunWorkerCompleted closes the dialog.
            worker.RunWorkerAsync();
            process.ShowDialog();
        }
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet configurationDs=new DataSet();
            configurationDs = GetData.GetDataAsOut("Configuration");
            // A copy is added because a DataTable can belong to only one DataSet, and
            // configurationDs keeps its own table for the report.
            repds.Tables.Add(configurationDs.Tables[0].Copy());
            SM.Class.cPayment payment = new SM.Class.cPayment();
            DataTable dtLedger = null;
            
            if (iLedger == 1)
            {
                // Reads the student's profile for the current session where the StudentSection
                // status is 0. In the address, each separator follows a part only when that part
                // is non-empty: Address "A", City "B", empty Pincode and State "C" give "A,B-C".
                sSQL = "SELECT sr.StudID, sr.RegistrationNumber AS AdmNo, cs.SectionName AS [Section], ss.RollNo, ss.BoardRegNo AS RegNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State) AS [Address], sr.Contact AS TelephoneNo, [Sessions].[Sessions],c.Name AS [Class] FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) INNER JOIN (Class_Section AS cs INNER JOIN [Class] AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID) INNER JOIN [Sessions]  ON ss.SessionId = [Sessions].SessionId WHERE sr.StudId=" + iStudId + " AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId;
                DataTable dtStudInfo = GetData.getInfo(sSQL, "CCE_StudentProfile").Tables[0];
                if (dtStudInfo.Rows.Count > 0)
                {
                    // With a profile row, the header is rebuilt with admission number, roll number
                    // and section; with none, the header from the click is kept.
                    sReportHeader = "<Center><h3>Student Ledger</h3></Center><br><br>";
                    sReportHeader += "<b>Student Name :</b>  " + dtStudInfo.Rows[0]["StudName"] + "<br>";
                    sReportHeader += "<b>Admission No. :</b> " + dtStudInfo.Rows[0]["AdmNo"] + "      <b>Roll No. : </b>" + dtStudInfo.Rows[0]["RollNo"] + "<br>";
                    sReportHeader += "<b>Section : </b> " + dtStudInfo.Rows[0]["Section"] + "<div align=right><b>Session :</b>  " + SM.Class.getSettings.s_Session + "</div>";
                }

                dtLedger = payment.getStudentLedger(iStudId);
            }
            else if (iLedger == 2)
            {
                dtLedger = payment.getBankLedger(iBankId);
            }

            // An empty ledger table leaves the report unshown, and RunWorkerCompleted warns
            // instead.
            if (dtLedger.Rows.Count > 0)
            {
                paymentfound = true;
            }
            else
            {
                paymentfound = false;
            }
            // The report window receives one parameter, reportHeader, holding the HTML header
            // text.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            CrystalDecisions.CrystalReports.Engine.ReportDocument myreport=null;

            if (iLedger == 1)
            {
                myreport = new SM.Reports.RptReports.rptStudentLedger();
            }
            else if (iLedger == 2)
            {
                myreport = new SM.Reports.RptReports.rptBankLedger();
            }

            // The report's Images table gets the logo and its CommonDt table gets the ledger rows;
            // the Configuration table is then bound from configurationDs.
            myreport.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            myreport.Database.Tables["CommonDt"].SetDataSource(dtLedger);
            myreport.SetDataSource(repds);
            myreport.Database.Tables["Configuration"].SetDataSource(configurationDs);
            obj.studReceipt.crystalReport = myreport;
        }
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first lets the View handler's ShowDialog return before any
            // message or report appears.
            process.Close();
            // An exception thrown in DoWork arrives here as e.Error and is shown as a warning, so
            // nothing is displayed.
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (paymentfound == false)
            {
                SM.Class.getSettings.Message_Warning("No payments details found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }
        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void getSectionName()
        {
            string grp = "";

            // With no class chosen, grp stays empty and every section of the current session is
            // listed.
            if (cboClass.SelectedIndex > 0)
                grp = " AND cs.ClassId=" + cboClass.SelectedValue;
            
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n                                      WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + grp + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            // The student list is refreshed each time the section list is refilled.
            getStudentName();
        }
        private void getStudentName()
        {
            string subSQL = "";
            string SQL = "";
            // A class with no section chosen lists the students of every section of that class; a
            // chosen section replaces this filter in the next step.
            if (cboClass.SelectedIndex > 0 & cboSection.SelectedIndex == 0)
            {
                subSQL = " AND ss.Status=0 AND ss.SectionId IN (SELECT SectionId FROM Class_Section WHERE ClassId=" + cboClass.SelectedValue + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + ")";
            }

            if (cboSection.SelectedIndex > 0)
                subSQL = " AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue;

            // Lists only students with StudStatus 1 and RTE false in the current session, ordered
            // by first name, and with no class or section filter includes every such student.
            SQL = "SELECT Sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg AS sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID  WHERE sr.StudStatus=1 AND Sr.RTE=False AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + subSQL + " Order By Fname ";
            GetData.Fillcombo_Distinct(cboStudentName, SQL, "StudentName", "StudId", true);
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getSectionName();
        }
        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }

    }
}
