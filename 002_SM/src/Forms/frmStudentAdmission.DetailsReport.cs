/*
 * Builds and shows a student details report from the admission form. btnDetails_Click checks print
 * permission, clears the shared repds DataSet and creates a fresh report window, then runs
 * worker_DoWork_SD on a BackgroundWorker while a modal progress dialog blocks the form. The worker
 * fills repds with the configuration, profile, test marks and attendance tables, totals the fee
 * rows into nine named report parameters, and binds the report. worker_RunWorkerCompleted_SD
 * closes the dialog and then shows an error, a no-student warning based on the shared nostudent
 * flag, or the finished report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        //Opening repot Student detail
        private void worker_DoWork_SD(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and fills repds in a fixed order: configuration,
            // CCE_StudentProfile, V_Test, then V_StudentAttendance. It then sets the fee
            // parameters and the report on obj.studReceipt. Any exception thrown here reaches the
            // completed handler as e.Error.
            DataSet dsInfo = new DataSet();
            DataSet dsOutPut1 = new DataSet();
            dsOutPut1 = GetData.GetDataAsOut("Configuration");
            // Copy() is needed because a DataTable cannot belong to two DataSets at once.
            repds.Tables.Add(dsOutPut1.Tables[0].Copy());
            // Looks up the student's active section for the current session (ss.Status=0). In
            // Address, the separator after Address, City and Pincode is added only when that part
            // is neither null nor empty.
            sSQL = "SELECT sr.StudID, sr.RegistrationNumber AS AdmNo, " +
            " cs.SectionName AS [Section], ss.RollNo, ss.BoardRegNo AS RegNo, " +
            " (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, " +
            " (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, " +
            " (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, " +
            " (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State)  AS [Address], " +
            " sr.Contact AS TelephoneNo, " +
            " [Sessions].[Sessions],c.Name AS [Class]" +
            " FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) " +
            " INNER JOIN (Class_Section AS cs INNER JOIN [Class] AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID)" +
            " INNER JOIN [Sessions]  ON ss.SessionId = [Sessions].SessionId" +
            " WHERE sr.StudId=" + ID + " AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + ""; 
            dsInfo = GetData.getInfo(sSQL, "CCE_StudentProfile");
            // With no active section row for this session, the query falls back to the
            // StudentClass assignment. It fills Section and RegNo with blanks and RollNo with '0',
            // so the report still gets the same columns.
            if (dsInfo.Tables[0].Rows.Count == 0)
            {
                sSQL = "SELECT  sr.StudID, sr.RegistrationNumber AS AdmNo, '' AS [Section], '0' AS RollNo, '' AS RegNo, " +
                "(sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, " +
                "(sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State) AS [Address]," +
                " sr.Contact AS TelephoneNo, s.[Sessions],c.Name AS [Class]" +
                " FROM ((StudentReg AS sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID) INNER JOIN Class c ON sc.ClassID = c.ClassID)" +
                "  INNER JOIN [Sessions] s ON sc.SessionId = s.SessionId WHERE sr.StudId=" + ID + " AND sc.SessionId=" + SM.Class.getSettings.s_iSessionId + "";
                dsInfo = GetData.getInfo(sSQL, "CCE_StudentProfile");
            }
            // nostudent is read by the completed handler after this thread ends, and there it
            // decides whether the report is shown.
            if (dsInfo.Tables[0].Rows.Count == 0)
                nostudent = true;
            else
                nostudent = false;
            repds.Tables.Add(dsInfo.Tables[0].Copy());
            // Gets every test mark for the student, leaving out optional subjects, ordered by
            // subject and then exam. Grade subjects show 'Grade' as MaxMarks and the grade as
            // MarksObtained, and absent students show 'Absent'. The _D columns keep numeric copies
            // of the marks.
            sSQL = "SELECT sr.StudId," +

            "(sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, " +
            " t.TestDate, et.ExamId,et.ExamType, s.SubjectId, " +
            " s.Name AS Subject, s.SubCode,CDBL(t.MaxMarks) AS [MaxMarks_D],CDBL(st.MarksObtained) AS [MarksObtained_D],IIF(s.IsGradeSubject=true,'Grade',t.MaxMarks) AS [MaxMarks],IIF(st.StudAbsent=true,'Absent',IIF(s.IsGradeSubject=true,st.Grade,st.MarksObtained)) AS [MarksObtained],st.Grade,IIF(st.StudAbsent=true,'Absent',s.IsAbsentStudent) AS [Absent] FROM(((StudentTest AS st INNER JOIN Tests AS t ON st.TestId = t.TestID) INNER JOIN ExamType AS et ON t.ExamId = et.ExamId) INNER JOIN Subject AS s ON (t.SubjectId = s.SubjectID AND s.IsOptional=0)) INNER JOIN " +
            " StudentReg AS sr ON st.StudID = sr.StudID" + 

            " WHERE (((sr.StudId)=" + ID + "))" +

            "Order by s.SubjectId,et.ExamId ";

            DataSet dsInfoT = new DataSet();
            dsInfoT = GetData.getInfo(sSQL, "V_Test");
            repds.Tables.Add(dsInfoT.Tables[0].Copy());
            // Adds up Present and Absent across the student's attendance rows for the current
            // session, giving one summary row.
            sSQL = "SELECT StudId,StudentName, RegistrationNumber, RollNo,SectionName, SUM(Present) AS Present,SUM(Absent) AS Absent" +
           " FROM V_StudentAttendance " +
           " WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + " AND StudId=" + ID + " GROUP BY StudId,StudentName, RegistrationNumber, RollNo,SectionName";
            
            DataSet dsInfoA = new DataSet();
            dsInfoA = GetData.getInfo(sSQL, "V_StudentAttendance");
            repds.Tables.Add(dsInfoA.Tables[0].Copy());

            int session_Id = SM.Class.getSettings.s_iSessionId;
            // Returns one row per PayId for the current session, excluding PaymentMode 3. For
            // PaymentMode 2, Fees is the sum of that payment's studentsmonthfees amounts, or 0 if
            // there are none; otherwise it is ClassFee. Discount adds installment discounts to
            // other-fee discounts that have PayId=0.
            sSQL = "SELECT sr.StudId,sr.FName,sr.MName,sr.LName," +
                   "SUM(IIF( pd.PaymentMode<>2, pd.ClassFee,(select iif(sum(amount) IS NULL,0,SUM(Amount))  from studentsmonthfees where payid=pd.payid and sessionId=" + session_Id + ")))AS Fees," +
                   "SUM(pd.RemainingAmount) AS RemainingAmount," +
                   "(SELECT SUM(swd.PaidAmount-swd.Discount) FROM ClassWisePaymentDistrinbution swd INNER JOIN InstallmentDetails id ON id.InstId=swd.InstId WHERE id.studid=sr.studid AND id.payid=pd.payid) as StudPay," +
                   " (SELECT SUM(RefundAmount) FROM Refund WHERE studid=sr.studid AND SessionId=" + session_Id + ") AS Refund," +
                   "(SELECT SUM(sof.Amount) FROM StudentsOtherFees sof INNER JOIN InstallmentDetails ids ON ids.instid=sof.instid WHERE ids.studid=sr.studid and sof.sessionid=" + session_Id + ") AS OtherFee, " +
                   " (SELECT sum((sof.Amount-sof.Discount)) FROM StudentsOtherFees sof INNER JOIN InstallmentDetails ids ON  (ids.instid=sof.instid AND  sof.SessionId=" + session_Id + ") WHERE ids.studid=sr.studid) AS PaidOtherFees," +
                   "(SELECT SUM(idt.TaxAmount) FROM InstallmentDetails idt  WHERE idt.studid=sr.studid AND idt.payid=pd.payid) AS TaxAmount," +
                   " (SELECT IIF(SUM(idd.Discount) Is NUll,0,SUM(idd.Discount))FROM  InstallmentDetails idd " +
                   " WHERE idd.studid=sr.studid AND idd.payid IN (SELECT pdd.PayId FROM PaymentDetails pdd WHERE pdd.studid=sr.studid AND pdd.SessionId=" + session_Id + " AND pdd.PaymentMode<>3))+(Select IIF(SUM(Sof.Discount) Is NUll,0,SUM(Sof.Discount)) from StudentsOtherFees sof inner Join StudentReg sr on (sr.studid=sof.studid and sof.sessionid=" + session_Id + ")" +
                   "Where PayId=0 and sof.studId=" + ID + ") AS Discount, " +

                   "(SELECT SUM(iid.TaxAmount) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS TAXX," +

                   "(SELECT SUM(iid.LateFee) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS LateFee, " +
                   " (SELECT SUM(iid.Remaining-iid.OutstandingPaid) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS PartialRemaining," +
                   "(SELECT SUM(iid.RoundOff) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS RoundOff" +
                   " FROM  StudentReg sr INNER JOIN PaymentDetails pd ON pd.studid=sr.studid WHERE sr.StudId=" + ID + " AND pd.SessionId=" + session_Id + " AND pd.PaymentMode<>3 GROUP BY pd.PayId,sr.StudId,sr.FName,sr.MName,sr.LName,pd.ClassFee,pd.Fees,pd.RemainingAmount";

            DataSet dsInfoP = new DataSet();
            dsInfoP = GetData.getInfo(sSQL, "Payment");
            // With no payment rows, the fallback reads installments that have PayId=0 and
            // StudPay>0. It returns a single grouped row with Fees, RemainingAmount and StudPay
            // fixed at 0.
            if(dsInfoP.Tables[0].Rows.Count==0)
            {

                sSQL = "SELECT sr.StudId,sr.FName,sr.MName,sr.LName,0 AS Fees,0 AS RemainingAmount," +
            "0 AS StudPay," +
            "(SELECT SUM(RefundAmount) FROM Refund WHERE studid=sr.studid AND SessionId=" + session_Id + ") AS Refund," +
            "(SELECT SUM(sof.Amount) FROM StudentsOtherFees sof INNER JOIN InstallmentDetails ids ON ids.instid=sof.InstId WHERE ids.studid=sr.studid AND sof.SessionId=" + session_Id + ") AS OtherFee, " +
            " (SELECT sum((sof.Amount-sof.Discount)) FROM StudentsOtherFees sof INNER JOIN InstallmentDetails ids ON  (ids.instid=sof.instid AND  sof.SessionId=" + session_Id + ") WHERE ids.studid=sr.studid) AS PaidOtherFees," +
            "(SELECT SUM(idt.TaxAmount) FROM  InstallmentDetails idt  WHERE idt.studid=sr.studid AND idt.SessionId=" + session_Id + ") AS TaxAmount," +
            "(SELECT SUM(idd.Discount)FROM  InstallmentDetails idd  WHERE idd.studid=sr.studid AND idd.PayId=0 AND idd.SessionId=" + session_Id + ") AS Discount, " +

            "(SELECT SUM(iid.TaxAmount) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.PayId=0 AND iid.SessionId=" + session_Id + ") AS TAXX ," +

            "(SELECT SUM(iid.LateFee) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS LateFee , " +
            " (SELECT SUM(iid.Remaining-iid.OutstandingPaid) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS PartialRemaining," +
            "(SELECT SUM(iid.RoundOff) FROM InstallmentDetails iid WHERE iid.studid=sr.studid AND iid.SessionId=" + session_Id + ") AS RoundOff" +
            " FROM  StudentReg sr INNER JOIN InstallmentDetails id ON id.studid=sr.studid WHERE  sr.StudId=" + ID + " AND id.SessionId=" + SM.Class.getSettings.s_iSessionId + " AND id.PayId=0 AND id.StudPay>0 GROUP BY sr.StudId,sr.FName,sr.MName,sr.LName ";
                dsInfoP = GetData.getInfo(sSQL, "Payment");

            }
            // Fees, Paid and Remaining come from per-payment columns, so they are added up over
            // the rows. The other values come from subqueries that depend only on the student and
            // session, so each row holds the same figure and plain assignment is enough.
            double Fees=0, OtherFees= 0, Paid = 0, Remaining= 0,Refund= 0,tax = 0, Paid_OtherFees=0,Discount=0,LateFee=0,PartialRemaining=0,RoundOff=0;
            for(int i=0;i<dsInfoP.Tables[0].Rows.Count;i++)
            {
                // A DBNull field converts to an empty string, so this check skips the nulls that
                // SUM returns when no rows match.
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["Fees"].ToString()))
                    Fees += Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["Fees"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["OtherFee"].ToString()))
                    OtherFees = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["OtherFee"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["StudPay"].ToString()))
                    Paid += Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["StudPay"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["RemainingAmount"].ToString()))
                    Remaining += Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["RemainingAmount"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["Refund"].ToString()))
                    Refund = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["Refund"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["Taxx"].ToString()))
                    tax = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["Taxx"]);
                // These guards skip the field when the result has no column of that name.
                if (dsInfoP.Tables[0].Columns.Contains("PaidOtherFees")) 
                    if(!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["PaidOtherFees"].ToString()))
                    Paid_OtherFees = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["PaidOtherFees"]);
                if (dsInfoP.Tables[0].Columns.Contains("Discount")) 
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["Discount"].ToString()))
                    Discount = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["Discount"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["LateFee"].ToString()))
                    LateFee = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["LateFee"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["PartialRemaining"].ToString()))
                    PartialRemaining = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["PartialRemaining"]);
                if (!string.IsNullOrEmpty(dsInfoP.Tables[0].Rows[i]["RoundOff"].ToString()))
                    RoundOff = Convert.ToDouble(dsInfoP.Tables[0].Rows[i]["RoundOff"]);
            }
            // paramNames and paramValues are parallel arrays. The value at index i is passed to
            // the report parameter named at index i, so the two arrays must keep the same length
            // and order.
            obj.studReceipt.paramNames = new object[9];
            obj.studReceipt.paramValues = new object[9];
            obj.studReceipt.paramNames[0] = "totalpay";
            obj.studReceipt.paramNames[1] = "paid";
            obj.studReceipt.paramNames[2] = "remaining";
            obj.studReceipt.paramNames[3] = "other";
            obj.studReceipt.paramNames[4] = "refund";
            obj.studReceipt.paramNames[5] = "discount";
            obj.studReceipt.paramNames[6] = "tax";
            obj.studReceipt.paramNames[7] = "latefee";
            obj.studReceipt.paramNames[8] = "round";
            obj.studReceipt.paramValues[0] = Fees;
            // Only late fee above the remaining amount counts as paid. For example, LateFee 50 and
            // Remaining 20 give 30, while LateFee 10 and Remaining 20 give 0.
            double LateFeeAmount = 0;
            if (LateFee - Remaining > 0)
                LateFeeAmount = LateFee-Remaining;
            // For example, Paid 1000, Paid_OtherFees 200, LateFeeAmount 30, RoundOff 0.5,
            // PartialRemaining 100 and tax 50 give 1000+200+30+0.5-100+50 = 1180.5.
            obj.studReceipt.paramValues[1] = Paid + Paid_OtherFees + LateFeeAmount + RoundOff - PartialRemaining + tax;
            obj.studReceipt.paramValues[2] = Remaining;
            obj.studReceipt.paramValues[3] = OtherFees;
            obj.studReceipt.paramValues[4] = Refund;
            obj.studReceipt.paramValues[5] = Discount;
            obj.studReceipt.paramValues[6] = tax;
            obj.studReceipt.paramValues[7] = LateFee;
            obj.studReceipt.paramValues[8] = RoundOff;
            SM.Reports.RptReports.rptStudentDetails rpt = new SM.Reports.RptReports.rptStudentDetails();
            // The Images table is bound to the logo and photo data for this student ID, separately
            // from the tables that come from repds.
            rpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.getLogoPhotos(ID.ToString(), false));
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        /// <summary>
        /// Runs only when the user has print permission. It resets the shared state that the worker
        /// fills and then starts the worker.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (!SM.Class.getSettings.bIsPrint_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Print");
                return;
            }
            // Clearing is required: each run adds tables under the same names, and adding a
            // duplicate table name to a DataSet throws.
            this.repds.Tables.Clear();

            // A new ObjectClass, progress dialog and report window are created on each click, so
            // no parameters or report carry over from an earlier run.
            obj = new ObjectClass();
            this.process = new processing();
            this.obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            this.obj.studReceipt.MdiParent = MdiParent;

            this.worker = new BackgroundWorker();
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork_SD);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted_SD);
            // The worker is started before ShowDialog because ShowDialog blocks this method until
            // the completed handler closes the dialog.
            this.worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Runs on the UI thread after worker_DoWork_SD ends, whether it succeeded or threw.
        /// </summary>
        private void worker_RunWorkerCompleted_SD(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed first so that it never stays open over a warning message.
            this.process.Close();
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            // nostudent was set by the worker after both profile queries came back empty, and in
            // that case the report window stays hidden.
            if (nostudent)
            {
                SM.Class.getSettings.Message_Warning("There are no students found.", "School Magica");
                return;
            }
            this.obj.studReceipt.Show();
        }
    }
}
