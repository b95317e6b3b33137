/*
 * Shows fees for one selected class in one of two modes chosen by the public iReport field. With
 * iReport set to 2, the grid, Print and Export are hidden, and View builds a filter and a header
 * on the UI thread, then runs a BackgroundWorker behind a modal processing dialog to fill a
 * Crystal report shown in a separate form. Any other value builds an in-form grid instead: one row
 * per student, a column per fee type holding amounts paid, a TotalFees column, and computed
 * Balance_Fee and Balance_OtherFee columns. Changing the class clears results and refills the
 * section and student combos, and changing the section refills the students. Fields such as
 * iClassId, sCond, sReportHeader, dTotalBalance and paymentfound carry state between the click
 * handler, the worker and its completion handler.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using CrystalDecisions.CrystalReports.Engine;
using SM.Reports.RptReports;

#endregion
namespace SM.Forms
{
    public partial class frmrptTotalOutstandingFees : Form
    {
        #region Object Decalration
        clsGetData GetData = new clsGetData();
        Validation val = new Validation();
        BackgroundWorker worker;
        processing process;
        /// <summary>
        /// Read in Load and in View, so a caller must set it before the form loads. The value 2
        /// selects the Crystal report path; every other value selects the grid path.
        /// </summary>
        public int iReport = 1;
        /// <summary>
        /// Snapshot of the last grid table that had rows. clear() resets it to null on a class
        /// change, and Export does nothing while it is null.
        /// </summary>
        DataTable dtExport = null;
        /// <summary>
        /// Filter and ORDER BY suffix built by getTotalOutstandingReport and read by the worker.
        /// getSectionName declares a local variable of the same name, which hides this field there.
        /// </summary>
        string sCond = "";
        /// <summary>
        /// Taken from the settings once, when the form is constructed. btnShow_Click declares a
        /// local variable with the same name and reads the setting again.
        /// </summary>
        int iSessionId = getSettings.s_iSessionId;
        /// <summary>
        /// Reset by the worker and then filled by reference from getTotalOutstanding. It becomes
        /// the rounded ptotalbalance report parameter.
        /// </summary>
        double dTotalBalance = 0;
        cPayment oPayment = null;
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        /// <summary>
        /// Cleared at the start of each report run so tables from an earlier run are not carried
        /// into the next report.
        /// </summary>
        DataSet repds = new DataSet();
        public int iLedger = 1;
        /// <summary>
        /// Set in btnShow_Click before either path runs. The worker reads it on its own thread.
        /// </summary>
        int iClassId = 0;
        /// <summary>
        /// Written by the worker and read by the completion handler. It decides whether the report
        /// form is shown or a warning appears.
        /// </summary>
        bool paymentfound = false;
        /// <summary>
        /// Markup text passed to the report as its reportHeader parameter. It is rebuilt on every
        /// report run.
        /// </summary>
        string sReportHeader = "";
        #endregion
        #region Functions
        public frmrptTotalOutstandingFees()
        {
            InitializeComponent();
        }

        private void frmClassWiseFeePaidBalance_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            getSettings.AvoidOverWriteOnGrid(dgvListOfStudents);
            // The final argument gives the combo a leading entry at index 0, which btnShow_Click
            // treats as no class selected.
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassId", true, "SortingOrder");
            // In report mode the results open in a separate report form, so the grid and its Print
            // and Export buttons are hidden here.
            if (iReport == 2)
            {
                dgvListOfStudents.Visible = false;
                btnPrint.Visible = false;
                btnExport.Visible = false;
            }
            getSettings.UserPermission(4);
        }

        private void frmClassWiseFeePaidBalance_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Show, Print and Export all require the same print permission flag.
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print"); return;
            }
            // An index of -1 (nothing selected) or 0 (the leading entry) both stop the run here.
            if (cboClass.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select Class", "School Magica");
                cboClass.Focus();
                return;
            }
            // Stored in a field because the report worker reads the class id after this handler
            // has returned.
            iClassId = Convert.ToInt32(cboClass.SelectedValue);

            if (iReport == 2)
            {
                getTotalOutstandingReport();
            }
            else
            {
                // Reads the fee plan of the class for the current session. When the value does not
                // parse as an integer, TryParse leaves 0 and the warning below is shown.
                object obj = GetData.getInfo("SELECT FeesType FROM ClassFees WHERE SessionId=" + getSettings.s_iSessionId + " AND ClassId=" + cboClass.SelectedValue);
                int iFeesType = 0;
                int.TryParse(obj.ToString(), out iFeesType);
                if (iFeesType == 0)
                {
                    getSettings.Message_Warning("No Students Found In Selected Class.", "School Magica");
                    return;
                }
                else
                {
                    DataTable dt = null, dtStudent = null;
                    string sQuery = "";
                    // Lists the active students of the class in this session, each labelled with
                    // its registration number. The grid rows are reordered to follow this list,
                    // and it also adds students who have no payments.
                    dtStudent = GetData.getInfo(@"SELECT sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName 
                           from StudentClass sc INNER JOIN StudentReg sr ON sc.StudId=sr.StudId where sc.classid=" + cboClass.SelectedValue + " AND sr.StudStatus=1 AND sc.SessionId="
                                    + getSettings.s_iSessionId, "StudentClass").Tables[0];
                    // With no students the method returns without a message and leaves the grid as
                    // it was.
                    if (dtStudent.Rows.Count == 0)
                        return;

                    if (iFeesType == (int)cPayment.ClassType.Monthly)
                    {
                        // Gives one row per student and remaining amount: FeeAmount times (12
                        // minus the months paid) plus the remaining amount. For example, a fee of
                        // 500 with 3 months paid and 100 remaining gives 500*9+100 = 4600.
                        sQuery = @"SELECT sc.StudID, ((cf.FeeAmount*(12-IIf(IsNull(Count(MonthId)),0,Count(MonthId)))) +IIF(ISNULL( pd.RemainingAmount),0,pd.RemainingAmount)) AS FeeBalance, Sum(IIf(smf.MonthId>0,1,0)) AS CountOfMonthId
                         ,IIF(ISNULL( pd.RemainingAmount),0,pd.RemainingAmount), cf.FeeAmount
                        FROM ((StudentClass AS sc LEFT JOIN StudentsMonthFees AS smf ON (sc.SessionId = smf.SessionId) AND (sc.StudID = smf.StudID)) INNER JOIN ClassFees AS cf ON (sc.SessionId = cf.SessionId) AND (sc.ClassID = cf.ClassID) AND (sc.ClassFeeID = cf.ClassFeeID)) LEFT JOIN PaymentDetails AS pd ON smf.PAyID = pd.PayID
                        WHERE  sc.SessionId=" + getSettings.s_iSessionId + @" AND cf.FeesType='2'  AND sc.ClassId=" + cboClass.SelectedValue + " GROUP BY sc.StudID,cf.FeesType,cf.FeeAmount,pd.RemainingAmount ";
                    }
                    else
                    {
                        // For any plan other than monthly, each payment row contributes its
                        // remaining amount to the balance. A student with no payment row still
                        // gets a row here, with a balance of 0.
                        sQuery = @"SELECT sc.StudID, IIF(ISNULL( pd.RemainingAmount),0,pd.RemainingAmount) AS FeeBalance 
                      FROM (StudentClass AS sc INNER JOIN ClassFees AS cf ON (sc.SessionId = cf.SessionId) AND (sc.ClassID = cf.ClassID) AND 
                     (sc.ClassFeeID = cf.ClassFeeID)) LEFT JOIN PaymentDetails AS pd ON (sc.SessionId = pd.SessionId) AND (sc.ClassID = pd.ClassID) 
                     AND (sc.StudID = pd.StudID) WHERE sc.SessionId=" + getSettings.s_iSessionId + "  AND cf.FeesType='1' AND sc.ClassId=" + cboClass.SelectedValue;
                    }
                    // dt holds the per-student balances used for Balance_Fee. It is replaced later
                    // by the optional-fee month counts, so Balance_Fee must be filled before that
                    // happens.
                    dt = GetData.getInfo(sQuery, "Balance").Tables[0];
                    DataTable dtFees = new DataTable();
                    int iSessionId = getSettings.s_iSessionId;
                    string stmCondition = " AND c.ClassId=" + cboClass.SelectedValue;
                    string sStmQuery = "";
                    // The UNION ALL branches each give StudId, StudentName, Amount and FeesType,
                    // and they must keep the same column order and count. For PaymentMode 2, paid
                    // tuition is the month fee minus its remaining amount, plus tax. Otherwise it
                    // is the distributed installment amount minus its remaining amount, plus tax.
                    // The Discount branches are negated so that summing all rows gives the net
                    // amount paid. StudId is named, as SQLite may otherwise call it StudId:2 here.
                    sStmQuery = @"SELECT  sr.StudId AS StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName, IIF(pd.PaymentMode=2,  
                 ((smf.Amount- IIF(ISNULL(smf.Remaining),0,smf.Remaining))+ IIF(ISNULL(smf.TaxAmount),0,smf.TaxAmount))
                 , ((cwpd.paidAmount-IIF(ISNULL(id.Remaining),0, id.Remaining))+ IIF(ISNULL(id.TaxAmount),0,id.TaxAmount))) AS Amount, 

                IIf(pd.PaymentMode=2,'TuitionFee','Installment') AS FeesType FROM ((((Class AS c LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID) INNER JOIN 
                (((InstallmentDetails AS id LEFT JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN ClassWisePaymentDistrinbution AS cwpd ON id.InstID = cwpd.InstID) 
                ON c.ClassID = cwpd.ClassID) LEFT JOIN StudentSection AS ss ON (id.StudID = ss.StudID AND ss.Status=0 AND id.SessionId=ss.SessionId)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN 
                StudentsMonthFees AS smf ON id.InstID = smf.InstID WHERE id.PayId<>0 AND sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  id.SessionId="
                        + iSessionId + stmCondition + @" UNION ALL
                SELECT   sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName,smf.LateFee AS Amount, IIf(pd.PaymentMode=2,'LateFee','Installment') AS FeesType FROM ((((Class AS c LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID) INNER JOIN (((InstallmentDetails AS id LEFT JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) 
                INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN ClassWisePaymentDistrinbution AS cwpd ON id.InstID = cwpd.InstID) ON c.ClassID = cwpd.ClassID) LEFT JOIN StudentSection AS ss ON (id.StudID = ss.StudID AND ss.Status=0 
                AND id.SessionId=ss.SessionId)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN StudentsMonthFees AS smf ON id.InstID = smf.InstID WHERE id.PayId<>0 AND sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  id.SessionId="
                        + iSessionId + stmCondition + @" UNION ALL
                SELECT sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName, id.OutstandingPaid AS Amount, IIf(pd.PaymentMode=2,'OutstandingPaid','Installment') AS FeesType FROM ((((Class AS c LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID) INNER JOIN (((InstallmentDetails AS id LEFT JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) 
                INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN ClassWisePaymentDistrinbution AS cwpd ON id.InstID = cwpd.InstID) ON c.ClassID = cwpd.ClassID) LEFT JOIN StudentSection AS ss ON (id.StudID = ss.StudID AND ss.Status=0 
                AND id.SessionId=ss.SessionId)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) WHERE id.PayId<>0 AND sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  id.SessionId="
                        + iSessionId + stmCondition + @" UNION ALL
                  SELECT  sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName, (0-IIF(pd.PaymentMode=2,  
                  IIF(ISNULL(smf.Discount),0,smf.Discount)
                 ,  IIF(ISNULL(id.Discount),0,id.Discount))) AS Amount, 

                'Discount_Fees' AS FeesType FROM ((((Class AS c LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID) INNER JOIN 
                (((InstallmentDetails AS id LEFT JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN ClassWisePaymentDistrinbution AS cwpd ON id.InstID = cwpd.InstID) 
                ON c.ClassID = cwpd.ClassID) LEFT JOIN StudentSection AS ss ON (id.StudID = ss.StudID AND ss.Status=0 AND id.SessionId=ss.SessionId)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN 
                StudentsMonthFees AS smf ON id.InstID = smf.InstID WHERE id.PayId<>0 AND sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  id.SessionId="
                        + iSessionId + stmCondition + @" UNION ALL  
               SELECT  sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName,((sof.Amount+IIf(IsNull(sof.TaxAmount),0,sof.TaxAmount))) AS Amount, 
               opf.Discription AS FeesType
               FROM (((((((InstallmentDetails AS id INNER JOIN StudentsOtherFees AS sof ON id.InstID = sof.InstID) INNER JOIN OptionalFees AS opf ON sof.OtherFeesID = opf.FeesID) INNER JOIN StudentClass AS sc ON id.StudID = sc.StudID) INNER JOIN Class AS c ON sc.ClassID = c.ClassID) LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID  AND ss.Status=0)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN StudentReg AS sr ON id.StudID = sr.StudID) LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID
               WHERE sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  sof.SessionId=" + iSessionId + stmCondition + @" UNION ALL  
               SELECT  sr.StudId,(sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName,(0-IIf(IsNull(sof.Discount),0,sof.Discount)) AS Amount, 
               'Discount_OtherFees' AS FeesType
               FROM (((((((InstallmentDetails AS id INNER JOIN StudentsOtherFees AS sof ON id.InstID = sof.InstID) INNER JOIN OptionalFees AS opf ON sof.OtherFeesID = opf.FeesID) INNER JOIN StudentClass AS sc ON id.StudID = sc.StudID) INNER JOIN Class AS c ON sc.ClassID = c.ClassID) LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID  AND ss.Status=0)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN StudentReg AS sr ON id.StudID = sr.StudID) LEFT JOIN ClassGroup AS cg ON c.ClassGroupId = cg.ClassGroupID
               WHERE sr.RTE=False AND sr.Reg=1 AND sr.StudStatus IN(1) AND  sof.SessionId=" + iSessionId + stmCondition;
                    DataTable dtPayment = GetData.getInfo(sStmQuery, "Payment").Tables[0];

                    // The distinct StudId and StudentName pairs become the rows of the pivot
                    // table.
                    dtFees = dtPayment.DefaultView.ToTable(true, new string[] { "StudId", "StudentName" });
                    // The distinct FeesType values, which include optional fee descriptions,
                    // become one double column each.
                    DataTable dtFeesType = dtPayment.DefaultView.ToTable(true, new string[] { "FeesType" });
                    if (dtFeesType.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtFeesType.Rows)
                            dtFees.Columns.Add(Convert.ToString(dr[0]), typeof(double));

                        dtFees.Columns.Add("TotalFees", typeof(double));

                        int iStudId = 0;
                        string sFeesType = "";
                        double dTotalFees = 0;
                        // Pivot step: for each student and each fee type, the matching payment
                        // rows are summed into that fee type's column. TotalFees adds up the
                        // unrounded subtotals, so negative discount rows lower it.
                        if (dtPayment.Rows.Count > 0)
                        {
                            foreach (DataRow drFees in dtFees.Rows)
                            {
                                iStudId = 0;
                                sFeesType = "";
                                dTotalFees = 0;
                                iStudId = Convert.ToInt32(drFees["StudId"]);
                                foreach (DataRow drFeesType in dtFeesType.Rows)
                                {
                                    sFeesType = drFeesType["FeesType"].ToString();
                                    // Single quotes in the fee type are doubled so the value stays
                                    // inside the quotes of this Select filter.
                                    DataRow[] dr = dtPayment.Select("StudId='" + iStudId + "' AND FeesType='" + sFeesType.Replace("'", "''") + "'");
                                    double dSubTotalFees = 0;

                                    foreach (DataRow dr1 in dr)
                                    {
                                        double dAmout = 0;
                                        // When TryParse fails, for example on DBNull, dAmout stays
                                        // 0 and the row adds nothing.
                                        if (double.TryParse(dr1["Amount"].ToString(), out dAmout))
                                        {
                                        }
                                        dSubTotalFees += dAmout;
                                    }
                                   
                                    dTotalFees += dSubTotalFees;
                                    // Rounds half away from zero, so a subtotal of 0.125 is stored
                                    // as 0.13.
                                    drFees[sFeesType] = Math.Round(dSubTotalFees, 2, MidpointRounding.AwayFromZero);
                                }
                                drFees["TotalFees"] = Math.Round(dTotalFees, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Rows are copied out and then re-added in dtStudent order. A student with no
                    // payments is imported from dtStudent, and ImportRow fills only the columns
                    // whose names match, StudId and StudentName, leaving the fee columns empty.
                    // Copied rows whose StudId is not in dtStudent are not carried over.
                    DataTable dtfeesTemp = dtFees.Copy();

                    dtFees.Rows.Clear();

                    foreach (DataRow dr in dtStudent.Rows)
                    {
                        DataRow[] drTemp = dtfeesTemp.Select("StudId='" + dr["StudId"].ToString() + "'");

                        if (drTemp.Length > 0)
                        {

                            foreach (DataRow dr1 in drTemp)
                            {
                                DataRow dr2 = dr1;
                                dtFees.ImportRow(dr2);
                            }
                        }
                        else
                            dtFees.ImportRow(dr);
                    }
                    // Added without a type, so the column uses the string default. When a student
                    // has no balance rows, Compute returns DBNull and that is stored unchanged.
                    dtFees.Columns.Add("Balance_Fee");

                    foreach (DataRow dr in dtFees.Rows)
                    {
                        object objBalance = dt.Compute("SUM(FeeBalance)", " StudId='" + dr["StudId"] + "'");
                        // On the monthly plan each row charges 12 minus its own months, so the
                        // 12-month charge is taken back for every row after the first.
                        if (iFeesType == (int)cPayment.ClassType.Monthly && objBalance != DBNull.Value)
                            objBalance = Convert.ToDouble(objBalance) - Convert.ToDouble(dt.Compute("MAX(FeeAmount)", " StudId='" + dr["StudId"] + "'")) * 12 * (Convert.ToInt32(dt.Compute("COUNT(StudID)", " StudId='" + dr["StudId"] + "'")) - 1);
                        dr["Balance_Fee"] = objBalance;
                    }

                    // Loads optional fees with frequency '2' that are linked to the selected class
                    // or to no class. The left join to StudentSpecific repeats a fee once for each
                    // student listed against it.
                    DataTable dtOtherFees = GetData.getInfo(@"SELECT of1.FeesID, of1.Discription, of1.Amount, of1.FeeCategory, of1.FeeFrequency, ofc.ClassId, ss.StudId 
                                           FROM (optionalFees AS of1 LEFT JOIN OptionalFeesClass AS ofc ON of1.FeesID = ofc.FeesId) LEFT JOIN 
                                           StudentSpecific AS ss ON of1.FeesID = ss.OtherFeeID
                                           WHERE of1.FeeFrequency='2' AND (ofc.ClassId=" + cboClass.SelectedValue + " Or ofc.ClassId Is Null)", "OtherFees").Tables[0];

                    if (dtOtherFees.Rows.Count > 0)
                    {
                        // Counts the months paid for each student and each such optional fee. This
                        // reuses dt, so the main balance table is no longer available after this
                        // point.
                        sQuery = @"SELECT sc.StudID, of1.FeesId, ((of1.Amount*(12-IIf(IsNull(Count(MonthId)),0,Count(MonthId))))) AS FeeBalance,IIf(IsNull(Count(MonthId)),0,Count(MonthId)) AS CountOfMonthId
                         FROM (StudentClass AS sc INNER JOIN StudentsOtherFees AS sof ON (sc.SessionId = sof.SessionId) AND (sc.StudID = sof.StudID)) INNER JOIN OptionalFees AS of1 ON (sof.OtherFeesID = of1.FeesID AND of1.FeeFrequency='2')
                         WHERE  sc.SessionId=" + getSettings.s_iSessionId + " AND  sc.ClassId=" + cboClass.SelectedValue + " GROUP BY sc.StudID, of1.FeesId, of1.Amount";
                        dt = GetData.getInfo(sQuery, "Balance").Tables[0];

                        dtFees.Columns.Add("Balance_OtherFee");
                        foreach (DataRow dr1 in dtFees.Rows)
                        {
                            double BalAmount = 0;
                            // A fee counts toward a student when its FeeCategory is '1', or when
                            // it is category '2' and that student appears in StudentSpecific for
                            // it. Each counted fee adds Amount times (12 minus months paid); for
                            // example, 200 with 4 months paid adds 1600.
                            foreach (DataRow dr in dtOtherFees.Rows)
                            {
                                DataRow[] drOtherCheck = dtOtherFees.Select("FeesId='" + dr["FeesId"].ToString() + "' AND StudId='" + dr1["StudId"].ToString() + "' AND FeeCategory='2'");
                                if ((drOtherCheck.Length > 0 && dr["StudId"].ToString() == dr1["StudId"].ToString()) || dr["FeeCategory"].ToString() == "1")
                                {
                                    // With no paid months the sum is DBNull, which converts to an
                                    // empty string. TryParse then fails and leaves 0, so the full
                                    // 12 months are charged.
                                    object objAmount = dt.Compute("SUM(CountOfMonthId)", "FeesId='" + dr["FeesId"].ToString() + "' AND StudId='" + dr1["StudId"].ToString() + "'");
                                    int iMonthCount = 0;
                                    int.TryParse(Convert.ToString(objAmount), out iMonthCount);
                                    BalAmount += Convert.ToDouble(dr["Amount"]) * (12 - iMonthCount);
                                }
                            }
                            dr1["Balance_OtherFee"] = BalAmount;
                        }
                    }

                    // Dropped only after every StudId lookup above, so the grid and the export
                    // show the student name without the id.
                    dtFees.Columns.Remove("StudId");


                    // The buttons are only enabled here. Disabling them happens in clear() when
                    // the class changes.
                    if (dtFees.Rows.Count > 0)
                    {
                        btnExport.Enabled = btnPrint.Enabled = true;
                        // A separate copy from the table bound to the grid, used as the data for
                        // Export.
                        dtExport = dtFees.Copy();

                    }
                    BindingSource BndSrc = new BindingSource();
                    BndSrc.DataSource = dtFees;
                    dgvListOfStudents.DataSource = BndSrc;
                }
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print"); return;
            }
            if (dtExport != null)
            {
                // The subheading is the class text followed by a newline, and the sheet is titled
                // the same way Print titles its output.
                if (dtExport.Rows.Count == 0) return;

                oPayment = new cPayment();
                String SubHeading = cboClass.Text + Environment.NewLine;
                oPayment.ExportToExcel(dtExport, true, false, "Class Wise Fee Paid Balance", SubHeading, true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print"); return;
            }
            // Prints whatever the grid currently shows, so it needs a prior View run that produced
            // rows.
            if (dgvListOfStudents.Rows.Count > 0)
            {
                cPrintGrid oPrintGrid = new cPrintGrid();
                String SubHeading = cboClass.Text + Environment.NewLine;
                oPrintGrid.Print_Click(null, null, "Class Wise Fee Paid Balance", dgvListOfStudents, SubHeading);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Results are cleared first so the grid and Export never show data from another class.
            // Refilling the sections then refills the students as well.
            clear();
            getSectionName();

        }
        private void clear()
        {
            // Resets only the result state; the selections in the combos are kept.
            dtExport = null;
            dgvListOfStudents.DataSource = null;
            btnExport.Enabled = btnPrint.Enabled = false;
        }

        private void getTotalOutstandingReport()
        {
            // Rebuilds the report state for each run. A new report form is created every time,
            // with the same MDI parent as this form.
            repds.Tables.Clear();
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            sCond = "";

            sReportHeader = @"<Center><h3>Total Outstanding Fees</h3></Center><br><br>";
            sReportHeader = sReportHeader + "<b>Class :</b>  " + cboClass.Text + "<br>";
            // Section and student filters are added only when an entry after the leading one is
            // selected. They refer to the aliases ss and sc, and the matching lines go into the
            // header.
            if (cboSection.SelectedIndex > 0)
            {
                sReportHeader = sReportHeader + "<b>Section :</b>  " + cboSection.Text + "<br>";
                sCond = sCond + " AND ss.SectionId=" + cboSection.SelectedValue;
            }
            if (cboStudentName.SelectedIndex > 0)
            {
                sReportHeader = sReportHeader + "<b>Student Name :</b>  " + cboStudentName.Text + "<br>";
                sCond = sCond + " AND sc.StudId=" + cboStudentName.SelectedValue;
            }
            sReportHeader = sReportHeader + "<div align=right><b>Session :</b>  " + getSettings.s_Session + "</div>";
            // The ORDER BY is appended last, so every filter has to be added to sCond before this
            // line.
            sCond += " ORDER BY RegistrationNumber";
            // The handlers are attached before RunWorkerAsync. ShowDialog then blocks this method
            // until the completion handler closes the processing dialog.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }



        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This local ds hides the form's ds field. The worker writes dTotalBalance,
            // paymentfound and the report form's parameters, which the completion handler reads
            // afterwards.
            DataSet ds = new DataSet();

            dTotalBalance = 0;

            ds = GetData.GetDataAsOut("Configuration");
            // A copy of the Configuration table is added to repds, which then becomes the report's
            // main data source.
            repds.Tables.Add(ds.Tables[0].Copy());
            cPayment oPayment = new cPayment();
            DataTable dtReport = new DataTable();
            dtReport = oPayment.getTotalOutstanding(iClassId, sCond, ref dTotalBalance);
            if (dtReport.Rows.Count > 0)
            {
                paymentfound = true;

            }
            else
            {
                paymentfound = false;
            }

            // Names and values are matched by index: names[0] goes with values[0], and names[1]
            // goes with values[1].
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramNames[1] = "ptotalbalance";
            obj.studReceipt.paramValues[1] = Math.Round(dTotalBalance, 2, MidpointRounding.AwayFromZero);

            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalTotalOutstanding = null;
            crystalTotalOutstanding = new rptTotalOutstanding();
            crystalTotalOutstanding.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            crystalTotalOutstanding.Database.Tables["CommonDt"].SetDataSource(dtReport);
            crystalTotalOutstanding.SetDataSource(repds);
            crystalTotalOutstanding.Database.Tables["Configuration"].SetDataSource(ds);
            obj.studReceipt.crystalReport = crystalTotalOutstanding;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed before any checks so it is not left open on an error or an
            // empty result. An exception thrown in DoWork arrives here as e.Error.
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            // When there are no report rows, the report form is created but never shown.
            if (!paymentfound)
            {
                getSettings.Message_Warning("No payments details found matching the specified criteria.", "School Magica");
                return;
            }

            obj.studReceipt.Show();
        }

        #endregion

        /// <summary>
        /// This local sCond hides the field of the same name. With no class chosen, every section
        /// of the session is loaded, and the student list is refreshed afterwards because it
        /// depends on the section.
        /// </summary>
        private void getSectionName()
        {
            string sCond = "";
            if (cboClass.SelectedIndex > 0)
                sCond = " AND cs.ClassId=" + cboClass.SelectedValue;

            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + sCond + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            getStudentName();
        }
        private void getStudentName()
        {
            string condition = "";
            // Class chosen with the section left on its leading entry: students in any section of
            // the class. A chosen section narrows the list to that section. With neither, the list
            // holds all active students of the session who are not RTE.
            if ((cboClass.SelectedIndex > 0) & (cboSection.SelectedIndex == 0))
            {
                condition = "AND ss.Status=0 AND ss.SectionId IN (SELECT SectionId FROM Class_Section WHERE ClassId=" + cboClass.SelectedValue + " AND SessionId=" + getSettings.s_iSessionId + ")";
            }
            if (cboSection.SelectedIndex > 0)
                condition = " AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue;

            string sQuery = "SELECT Sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg AS sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID "
                + " WHERE sr.StudStatus=1 AND Sr.RTE=False AND ss.SessionId=" + getSettings.s_iSessionId + " " + condition + " Order By Fname ";
            GetData.Fillcombo_Distinct(cboStudentName, sQuery, "StudentName", "StudId", true);
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the section only refreshes the students; the grid is not cleared here.
            getStudentName();
        }
    }
}
