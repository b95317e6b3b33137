/*
 * Works out what each active student of a class still owes in the current session, for tuition and
 * for other fees, and keeps bank account records. getTotalOutstanding loads the class roster,
 * unpaid installments, recorded months and other fees in a few bulk queries. It then walks each
 * student, summing tuition by installment or by month and other fees by frequency, and emits one
 * row per student per unpaid other fee. getOutstandingForReceipt and
 * getPreviousSession_Outstanding turn that table into text; the latter first steps the shared
 * session id back through setSessionToggle and steps it forward again in finally. BankDetails_IUD
 * queues insert, update or delete statements plus a beneficiary reset and runs them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        #region Methods

        /// <summary>
        /// Returns outstanding rows for students of iClassId in SESSION_ID. sCond is appended
        /// straight to the roster WHERE clause, so it must start with AND (callers pass " AND
        /// sc.StudId=5"). dTotalBalance is added to and never reset, so pass 0 for a fresh total.
        /// Example: tuition 1200 and other fees of 300 and 150 give two rows that both repeat 1200,
        /// and dTotalBalance grows by 1650.
        /// </summary>
        public DataTable getTotalOutstanding(int iClassId,string sCond,ref double dTotalBalance)
        {
            DataTable dtOutStanding = new DataTable("CommonDt");
            // Only students with StudStatus=1 are listed. The name is built as first, middle and
            // last name with the registration number in brackets. Contact falls back to the
            // parent's mobile when the student's own contact is null or empty.
            sSQL = "SELECT sc.StudID, sc.ClassID, (sr.FName&' '&sr.MName&' '&sr.LName&' ('&sr.RegistrationNumber&')') AS StudentName,IIF(ISNULL(sr.Contact) OR sr.Contact='', pd.FMob,sr.Contact) AS Contact"
                    + @" , cs.FeeAmount, cs.FeesType,0 AS UnpaidFees,'' AS UnpaidMonths,'' AS OtherFees, 0 AS UnpaidOtherFees,'' AS UnpaidOFMonths
                   FROM (((StudentClass AS sc LEFT JOIN ClassFees AS cs ON (sc.ClassFeeID = cs.ClassFeeID AND sc.SessionId=cs.SessionId)) LEFT JOIN 
                   StudentReg AS sr ON sc.StudID = sr.StudID)LEFT JOIN StudentSection ss ON (sc.StudId=ss.StudId AND sc.SessionId=ss.SessionId AND ss.Status=0))
                   LEFT JOIN ParentDetails pd ON sr.ParentId=pd.ParentId
                   WHERE  sr.StudStatus=1 AND sc.SessionId=" + SESSION_ID + " AND sc.ClassId=" + iClassId + sCond + "";

            GetData = new clsGetData();
            DataTable dt = GetData.getInfo(sSQL, "StudentClass").Tables[0];
            //Build dtOutStanding 
            dtOutStanding.Columns.Add("StudId", typeof(int));
            // Readable column names are used while the rows are filled and are swapped for generic
            // names just before returning.
            dtOutStanding.Columns.Add("StudentName", typeof(string));
            dtOutStanding.Columns.Add("Contact", typeof(string));
            dtOutStanding.Columns.Add("UnpaidFees", typeof(double));
            dtOutStanding.Columns.Add("UnpaidMonths", typeof(string));
            dtOutStanding.Columns.Add("OtherFees", typeof(string));
            dtOutStanding.Columns.Add("UnpaidOtherFees", typeof(double));
            dtOutStanding.Columns.Add("UnpaidOFMonths", typeof(string));
            DataRow drOut = null;

            // An empty roster skips all work: the method returns the bare schema and leaves
            // dTotalBalance unchanged.
            if (dt.Rows.Count > 0)
            {
                //Get All student id
                string sStudId = "";
                // Builds the list used by the IN clauses; ids 5 and 8 become "5, 8, ", and the
                // trailing separator is trimmed on the next line.
                foreach (DataRow dr in dt.Rows)
                    sStudId += dr["StudId"] + ", ";
                sStudId = sStudId.TrimEnd(',', ' ');

                DataTable dtInstallments = new DataTable();
                DataTable dtMonthly = new DataTable();
                // Only the first student's type is read here; the loop reads each student's own
                // type again before using it.
                int iFeesType = Convert.ToInt16(dt.Rows[0]["FeesType"]);

                    // An installment counts as unpaid when it has no pay date, StudPay is 0 and
                    // its amount is positive.
                    sSQL = @"SELECT StudId ,InstallmentAmount,Discount,TaxAmount,InstallmentDate FROM InstallmentDetails WHERE PayDate is null  AND StudPay=0 AND InstallmentAmount>0 
                            AND SessionId=" + SESSION_ID + " AND StudId IN (" + sStudId + ")";
                    dtInstallments = GetData.getInfo(sSQL, "Installment").Tables[0];

                    // MonthIds recorded in StudentsMonthFees for each student; they are passed to
                    // getMonths, and the count of months it returns drives the monthly tuition.
                    sSQL = @"SELECT StudId, MonthId FROM StudentsMonthFees WHERE SessionId=" + SESSION_ID + " AND StudId IN (" + sStudId + ")";
                    dtMonthly = GetData.getInfo(sSQL, "Monthly").Tables[0];
               
                //Get J1 Fees
                sSQL = @"SELECT of1.FeesID, IIf(IsNull(of1.DisplayName),of1.Discription,of1.DisplayName) AS DisplayName, of1.Amount, of1.FeeCategory, of1.FeeFrequency,
                     ofc.ClassId,0 AS StudId
                     FROM (optionalFees AS of1 LEFT JOIN OptionalFeesClass AS ofc ON of1.FeesID = ofc.FeesId)  
                     WHERE  of1.FeeCategory='1' AND of1.FeeFrequency IN ('2' ,'3') AND ((ofc.ClassId)="+ iClassId + @" Or (ofc.ClassId) Is Null) AND of1.IsRequired=true 
                     UNION ALL
                     SELECT of1.FeesID, IIf(IsNull(of1.DisplayName),of1.Discription,of1.DisplayName) AS DisplayName, of1.Amount, of1.FeeCategory,
                     of1.FeeFrequency, sc.ClassId,ss.StudId
                     FROM (OptionalFees AS of1 INNER JOIN StudentSpecific AS ss ON of1.FeesID = ss.OtherFeeID) 
                     INNER JOIN StudentClass AS sc ON ss.StudId = sc.StudID
                     WHERE  of1.FeeCategory='2' AND  of1.FeeFrequency IN ('2','3') AND sc.SessionId=" + SESSION_ID + " AND sc.ClassId=" + iClassId;
                // The union has two parts. Category 1 required fees apply to this class or to no
                // class, and are tagged StudId 0. Category 2 fees are tied to particular students
                // of this class through StudentSpecific. Both parts keep only frequencies 2 and 3.
                DataTable dtOtherFees = GetData.getInfo(sSQL, "Temp").Tables[0];
                DataTable dtOtherBalFee = new DataTable();

                if (dtOtherFees.Rows.Count > 0)
                {
                    // Existing StudentsOtherFees records for this class and session. They are
                    // loaded only when other fees exist; otherwise dtOtherBalFee stays a table
                    // with no columns, which is never filtered because the other-fee loop then has
                    // no rows.
                    string sBalSQL = @"SELECT sc.StudID, of1.FeesId,  of1.Amount,  MonthId
                                    FROM (StudentClass AS sc INNER JOIN StudentsOtherFees AS sof ON (sc.SessionId = sof.SessionId) AND 
                                    (sc.StudID = sof.StudID)) INNER JOIN OptionalFees AS of1 ON (sof.OtherFeesID = of1.FeesID AND 
                                    (of1.FeeFrequency='2' OR of1.FeeFrequency='3'))
                                    WHERE  sc.SessionId=" + SESSION_ID + " AND  sc.ClassId=" + iClassId;
                    dtOtherBalFee = GetData.getInfo(sBalSQL, "Balance").Tables[0]; //other fees
                }

                foreach (DataRow drRow in dt.Rows)
                {
                    int iStudId = Convert.ToInt32(drRow["StudId"]);
                    // The fee type is taken per student from that student's joined ClassFees row.
                    iFeesType = Convert.ToInt16(drRow["FeesType"]);

                    double dTuitionOutStanding = 0;
                    string sMonth = "";

                    if (iFeesType == (int)ClassType.Installment)
                    {
                        // The unpaid-installment branch runs when any installment rows came back
                        // for the selected students, even if none belong to this student; in that
                        // case this student's tuition stays 0.
                        if (dtInstallments.Rows.Count > 0)
                        {
                            DataRow[] drOutFee = dtInstallments.Select("StudId='" + iStudId + "'");
                            foreach (DataRow dr in drOutFee)
                            {
                                DataRow dspay = dr;
                                double dInsAmt = 0;
                                double dDis = 0;
                                double dTax = 0;
                                if (double.TryParse(dspay["InstallmentAmount"].ToString(), out dInsAmt)) { }
                                if (double.TryParse(dspay["Discount"].ToString(), out dDis)) { }
                                if (double.TryParse(dspay["TaxAmount"].ToString(), out dTax)) { }

                                // Each unpaid installment adds amount minus discount plus tax,
                                // e.g. 1000 - 100 + 18 = 918. A field that fails to parse counts
                                // as 0.
                                dTuitionOutStanding += (dInsAmt - dDis + dTax);
                                // Due dates are listed in the configured date format, separated by
                                // ", ".
                                sMonth += Convert.ToDateTime(dspay["InstallmentDate"]).ToString(getSettings.s_sDateFormat) + ", ";
                            }
                        }
                        else if (dtInstallments.Rows.Count == 0)
                        {
                            // fetch class fees in student is no in dtInstallments
                            string sIStudCond = " AND sc.StudId NOT IN (select studid from installmentdetails where installmentamount>0 AND studpay>0 AND payId>0 AND SessionId=sc.SessionId AND StudId=sc.StudId)";
                            // Used only when no unpaid installment rows exist for any selected
                            // student. The student's class fee becomes the balance unless they
                            // already have a paid installment with a positive PayId; the helper is
                            // given an aggregate, a FROM clause and a WHERE clause.
                            dTuitionOutStanding = GetData.getDoubleValue("Max(cf.FeeAmount)", " StudentClass AS sc INNER JOIN ClassFees AS cf ON ((sc.SessionId = cf.SessionId) AND "
                                     + " (sc.FeeCategoryID = cf.FeeCategoryID) AND (sc.ClassFeeID = cf.ClassFeeID))", " sc.SessionId=" + getSettings.s_iSessionId + " AND sc.StudId=" + iStudId + sIStudCond);

                            // With no installment dates to show, the fiscal start date is used as
                            // the due label.
                            sMonth = Convert.ToDateTime(getSettings.dS_Fiscal).ToString(getSettings.s_sDateFormat) + ", ";
                        }
                        
                        // Rounded to two places with halves away from zero, e.g. 918.125 becomes
                        // 918.13.
                        dTuitionOutStanding = Math.Round(dTuitionOutStanding, 2, MidpointRounding.AwayFromZero);
                        // Removes the trailing ", " left by the loop.
                        sMonth = sMonth.Trim().TrimEnd(',');
                    }
                    else if (iFeesType == (int)ClassType.Monthly)
                    {
                        if (dtMonthly.Rows.Count > 0)
                        {
                            DataRow[] drOutFee = dtMonthly.Select("StudId='" + iStudId + "'");
                            foreach (DataRow dr in drOutFee)
                            {
                                DataRow dspay = dr;
                                sMonth += dspay["MonthId"].ToString() + ", ";
                            }
                        }

                        // getMonths receives the recorded month ids (false selects tuition rather
                        // than an other fee) and returns the comma list of months that are
                        // charged.
                        sMonth = getMonths(sMonth.Trim().Trim(','), iStudId, false);
                        string[] sMonthstring = sMonth.Trim().Trim(',').Split(',');
                        double dAmtotal = 0;
                        int iMonths = sMonthstring.Length;
                        // Splitting an empty string yields one empty element, so that case means
                        // zero months rather than one.
                        if (sMonthstring.Length == 1)
                        {
                            if (string.IsNullOrEmpty(sMonthstring[0]))
                            {
                                iMonths = 0;
                            }
                        }
                        // Monthly fee times the month count, e.g. 500 over three listed months
                        // gives 1500.
                        dAmtotal = Convert.ToDouble(drRow["FeeAmount"]) * iMonths;
                        // A partly paid latest month adds its remaining amount on top of the full
                        // months.
                        DataTable dtPI = getPartialPaymentDueAmountAndMonth(iStudId);
                        if (dtPI.Rows.Count > 0)
                        {
                            string sMonthI = "";
                            // A name containing "Term" is shown as is; otherwise MonthId becomes
                            // the current culture's abbreviated month name, and the call throws
                            // unless MonthId is between 1 and 13.
                            if (dtPI.Rows[0]["MonthName"].ToString().Contains("Term"))
                                sMonthI = dtPI.Rows[0]["MonthName"].ToString();
                            else
                                sMonthI = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName((int)Convert.ToInt16(dtPI.Rows[0]["MonthId"]));

                            // e.g. 1500 plus a remaining 200 gives 1700, with the partial month
                            // placed first in the list.
                            dAmtotal += Convert.ToDouble(dtPI.Rows[0]["Remaining"]);
                            sMonth = sMonthI + ","+ sMonth;
                        }

                        dTuitionOutStanding = Math.Round(dAmtotal, 2, MidpointRounding.AwayFromZero);
                        sMonth = sMonth.Trim().TrimEnd(',');
                    }

                    // Collects this student's unpaid other fees before any output row is written.
                    DataTable dtTempOther = new DataTable();
                    dtTempOther.Columns.Add("OtherFees", typeof(string));
                    dtTempOther.Columns.Add("UnpaidOtherFees", typeof(double));
                    dtTempOther.Columns.Add("UnpaidOFMonths", typeof(string));
                    DataRow drTemp = null;
                    // Holds the filter strings already tried. The key always contains the fee id,
                    // this student and FeeCategory='2', so each FeesId is handled once per student
                    // even when it appears on several rows of the union.
                    ArrayList arDupli = new ArrayList();
                    foreach (DataRow drOtherF in dtOtherFees.Rows)
                    {
                        int iOthFeeId = 0;
                        int iOthType = 0;
                        if (Int32.TryParse(drOtherF["FeesId"].ToString(), out iOthFeeId)) { }
                        if (Int32.TryParse(drOtherF["FeeFrequency"].ToString(), out iOthType)) { }
                        string sFeeCond = "FeesId='" + iOthFeeId + "' AND StudId='" + iStudId + "' AND FeeCategory='2'";

                        if (!arDupli.Contains(sFeeCond))
                        {
                            DataRow[] drTOther = dtOtherFees.Select(sFeeCond);
                            arDupli.Add(sFeeCond);
                            // A category 2 fee counts only if some row ties it to this student; a
                            // category 1 fee counts for every student.
                            if (drTOther.Length > 0 || drOtherF["FeeCategory"].ToString() == "1")
                            {
                                string monthlyOtherFees = "";
                                bool bPaid = false;

                                // For frequency 2 each recorded MonthId is gathered; for frequency
                                // 3 any record at all marks the fee as paid.
                                foreach (DataRow dr in dtOtherBalFee.Select("StudId='" + iStudId + "' AND FeesId='" + iOthFeeId + "'"))
                                {
                                    if (iOthType == 2)
                                        monthlyOtherFees += dr["MonthId"].ToString() + ", ";
                                    else if (iOthType == 3)
                                    {
                                        bPaid = true;
                                    }
                                }
                                double dOAmtotal = 0;
                                if (iOthType == 2)
                                {
                                    // The same month logic as tuition, with true and the fee id
                                    // selecting this other fee.
                                    monthlyOtherFees = getMonths(monthlyOtherFees.Trim().Trim(','), iStudId,true,iOthFeeId);
                                    string[] sMonthstring = monthlyOtherFees.Trim().Trim(',').Split(',');
                                    int iMonths = sMonthstring.Length;
                                    if (sMonthstring.Length == 1)
                                    {
                                        if (string.IsNullOrEmpty(sMonthstring[0]))
                                        {
                                            iMonths = 0;
                                        }
                                    }
                                    // Fee amount times the counted months, e.g. 200 over two
                                    // months gives 400.
                                    dOAmtotal = Convert.ToDouble(drOtherF["Amount"]) * iMonths;

                                    dOAmtotal = Math.Round(dOAmtotal, 2, MidpointRounding.AwayFromZero);
                                    monthlyOtherFees = monthlyOtherFees.Trim().TrimEnd(',');
                                }
                                else if (iOthType == 3 && !bPaid)
                                {
                                    // A one-time fee with no record is owed in full and has no
                                    // month list.
                                    dOAmtotal = Convert.ToDouble(drOtherF["Amount"]);
                                    monthlyOtherFees = "";
                                }

                                // Fees that come to 0, whether paid or of another frequency, add
                                // no row and nothing to the total.
                                if (dOAmtotal > 0)
                                {
                                    drTemp = dtTempOther.NewRow();
                                    // The label is suffixed with "M" for frequency 2 and "OT"
                                    // otherwise.
                                    drTemp["OtherFees"] = drOtherF["DisplayName"].ToString() + " ( " + (iOthType == 2 ? "M" : "OT") + " )";
                                    drTemp["UnpaidOtherFees"] = dOAmtotal;
                                    drTemp["UnpaidOFMonths"] = monthlyOtherFees;
                                    dtTempOther.Rows.Add(drTemp);
                                    dTotalBalance += dOAmtotal;
                                }
                            }
                        }
                    }

                    // A student is listed only when tuition or some other fee is owed; tuition
                    // joins the running total once per student.
                    if (dTuitionOutStanding > 0 || dtTempOther.Rows.Count > 0)
                    {

                        dTotalBalance += dTuitionOutStanding;

                        drOut = dtOutStanding.NewRow();
                        drOut["StudId"] = drRow["StudId"].ToString();
                        drOut["StudentName"] = drRow["StudentName"].ToString();
                        drOut["Contact"] = drRow["Contact"].ToString();
                        drOut["UnpaidFees"] = dTuitionOutStanding;
                        drOut["UnpaidMonths"] = sMonth;
                        // Defaults for a student with no other fees: the fee name becomes "0" and
                        // UnpaidOFMonths stays null.
                        drOut["OtherFees"] = 0;
                        drOut["UnpaidOtherFees"] = 0;

                        // The first other fee fills the row prepared above and later ones get new
                        // rows, so every row repeats the tuition figures. Readers therefore take
                        // tuition from one row and sum the other-fee column.
                        bool IsAdd = true;
                        if (dtTempOther.Rows.Count == 0)
                            dtOutStanding.Rows.Add(drOut);

                        foreach (DataRow dr in dtTempOther.Rows)
                        {

                            if (!IsAdd)
                                drOut = dtOutStanding.NewRow();

                            drOut["StudId"] = drRow["StudId"].ToString();
                            drOut["StudentName"] = drRow["StudentName"].ToString();
                            drOut["Contact"] = drRow["Contact"].ToString();
                            drOut["UnpaidFees"] = dTuitionOutStanding;
                            drOut["UnpaidMonths"] = sMonth;
                            drOut["OtherFees"] = dr["OtherFees"].ToString();
                            drOut["UnpaidOtherFees"] = dr["UnpaidOtherFees"].ToString();
                            drOut["UnpaidOFMonths"] = dr["UnpaidOFMonths"].ToString();
                            dtOutStanding.Rows.Add(drOut);
                            IsAdd = false;
                        }
                    }
                }
            }

            // Callers read the generic names, for example DoubleCol1 for tuition and DoubleCol3
            // for other fees; no DoubleCol2 is produced.
            dtOutStanding.Columns["StudId"].ColumnName = "Int32Col1";
            dtOutStanding.Columns["StudentName"].ColumnName = "StringCol1";
            dtOutStanding.Columns["Contact"].ColumnName = "StringCol2";
            dtOutStanding.Columns["UnpaidFees"].ColumnName = "DoubleCol1";
            dtOutStanding.Columns["UnpaidMonths"].ColumnName = "StringCol3";
            dtOutStanding.Columns["OtherFees"].ColumnName = "StringCol4";
            dtOutStanding.Columns["UnpaidOtherFees"].ColumnName = "DoubleCol3";
            dtOutStanding.Columns["UnpaidOFMonths"].ColumnName = "StringCol5";
           
            return dtOutStanding;
        }

        /// <summary>
        /// Takes the StudentsMonthFees rows with the student's highest ID in SESSION_ID and returns
        /// them only when their remaining amount, with null read as 0, is positive. An empty table
        /// means no partial balance.
        /// </summary>
        public DataTable getPartialPaymentDueAmountAndMonth(int iStudId)
        {            
            //fetch Partial Payment due     
            GetData = new clsGetData();
            string sPartialSQL = @"SELECT smf.MonthId,smf.MonthName,IIF(ISNULL(smf.Remaining),0,smf.Remaining) AS Remaining FROM StudentsMonthFees smf 
                                       WHERE smf.Id= (SELECT Max(ID)  FROM StudentsMonthFees WHERE StudId=" + iStudId + @"  AND SessionId=" + SESSION_ID + @") AND IIF(ISNULL(smf.Remaining),0,smf.Remaining) >0";

            return GetData.getInfo(sPartialSQL, "PartialPayment").Tables[0]; 
            
        }

        /// <summary>
        /// Builds the two-line balance text for one student. Tuition comes from the first row
        /// because each row repeats it; other fees are summed over all rows. A student who owes
        /// nothing gets 0.00 for both.
        /// </summary>
        public string getOutstandingForReceipt(int iClassId,int iStudId)
        {
            double dOStanding = 0;
            string strOutStanding = "";
            DataTable dtOutStaning = getTotalOutstanding(iClassId, " AND sc.StudId=" + iStudId, ref dOStanding);
           
            if (dtOutStaning.Rows.Count > 0)
            {
                double dOther = Convert.ToDouble(dtOutStaning.Compute("SUM(DoubleCol3)", ""));
                strOutStanding = "Tuition Fee Balance =" + Math.Round(Convert.ToDouble(dtOutStaning.Rows[0]["DoubleCol1"]), 2, MidpointRounding.AwayFromZero).ToString("0.00") + Environment.NewLine + "Other Fee Balance =" + dOther.ToString("0.00");
            }
            else
            {
                strOutStanding = "Tuition Fee Balance =" + 0.ToString("0.00") + Environment.NewLine + "Other Fee Balance =" + 0.ToString("0.00");
            }

            return strOutStanding;
        }
        /// <summary>
        /// Moves the shared session one step back and finds the student's class there. If anything
        /// is owed, it asks whether to pay now, and Yes opens a reduced payment form as a dialog.
        /// finally steps the session forward and clears OpenTagPageName, even after an exception is
        /// reported, so the session id returns to its value on entry.
        /// </summary>
        public void getPreviousSession_Outstanding(int iStudId, TabPage tpPage)
        {
            // Read before the toggle, so this is the current session's name, which the message
            // shows as the new receipt format.
            string s_Session = getSettings.s_Session;
            setSessionToggle(true);
            GetData = new clsGetData();
            try
            {
                int iClassId = 0;
                // MAX picks a single class if the student has several in that session.
                iClassId = GetData.getIntergerValue("MAX(ClassId)", "StudentClass", "StudId=" + iStudId + " AND SessionId=" + SESSION_ID);

                double dOStanding = 0;
                string strOutStanding = "";
                // Runs against the previous session because the toggle already changed SESSION_ID.
                DataTable dtOutStaning = getTotalOutstanding(iClassId, " AND sc.StudId=" + iStudId, ref dOStanding);
               
                if (dtOutStaning.Rows.Count > 0)
                {
                    // Now the previous session's name, as reloaded by setSessionToggle.
                    string Session = getSettings.s_Session;
                    double dOther = Convert.ToDouble(dtOutStaning.Compute("SUM(DoubleCol3)", ""));
                    strOutStanding = "Tuition Fee Balance =" + Math.Round(Convert.ToDouble(dtOutStaning.Rows[0]["DoubleCol1"]), 2, MidpointRounding.AwayFromZero).ToString("0.00") + Environment.NewLine + "Other Fee Balance =" + dOther.ToString("0.00");
                    // The message shows the session total from dOStanding, then the tuition and
                    // other-fee split, then the question.
                    strOutStanding = Session + " Total Outstanding =" + dOStanding.ToString("0.00") + Environment.NewLine + Environment.NewLine + strOutStanding + Environment.NewLine + Environment.NewLine + "Do you want to pay previous sesssion (" + Session + ") outstanding now ?" + Environment.NewLine + Environment.NewLine + "Note:-Receipt no. will be generate with new receipt format (" + s_Session + ").";
                    if (MessageBox.Show(strOutStanding, Session + " Session Outstanding", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Set before the form opens and cleared in finally.
                        frmMainMDI.OpenTagPageName = tpPage.Name;
                        
                        SM.Forms.frmPayment frmPayment = new Forms.frmPayment();
                        frmPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                        // Four tabs are removed and three grids disabled before the form is shown.
                        frmPayment.tabControl1.TabPages.Remove(frmPayment.tabRefund);
                        frmPayment.tabControl1.TabPages.Remove(frmPayment.tabFeeDeposits);
                        frmPayment.tabControl1.TabPages.Remove(frmPayment.tabPaymentProcessing);
                        frmPayment.tabControl1.TabPages.Remove(frmPayment.tabBouncedCheque);
                        frmPayment.dgvMonthlyDetails.Enabled = false;
                        frmPayment.dgvOtherFeesDetails.Enabled = false;
                        frmPayment.dgvPIPaymentDetails.Enabled = false;
                        frmPayment.lvFeesMonths.Scrollable = true;
                        frmPayment.MaximizeBox = false;
                        frmPayment.MinimizeBox = false;
                        int iWidth = Screen.PrimaryScreen.Bounds.Width; 
			  		    int iHeight = Screen.PrimaryScreen.Bounds.Height; 
                        // The dialog is sized to 70% of the screen width and 90% of its height,
                        // e.g. 1920x1080 gives 1344x972.
                        frmPayment.Width = iWidth - ((30 * iWidth) / 100);
                        frmPayment.Height = iHeight - ((10 * iHeight) / 100);
                        // Blocks until closed, so the previous session stays active for the whole
                        // payment.
                        frmPayment.ShowDialog();
                        frmPayment.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
            }
            finally
            {
                setSessionToggle(false);
                frmMainMDI.OpenTagPageName = "";
            }
        }

        /// <summary>
        /// true moves to the session id one lower and false to the one higher. This assumes
        /// consecutive ids, and calls must come in pairs to restore the original. Both the global
        /// setting and SESSION_ID are updated, and the session name is reloaded.
        /// </summary>
        private void setSessionToggle(bool IsPre)
        {
            if (IsPre)
            {
                getSettings.s_iSessionId--;
            }
            else
            {
                getSettings.s_iSessionId++;
            }
            SESSION_ID = getSettings.s_iSessionId;
            GetData = new clsGetData();
            // The single-argument getInfo returns the Sessions text used in messages.
            getSettings.s_Session = GetData.getInfo("SELECT Sessions FROM Sessions WHERE SessionId=" + SESSION_ID);
            getSettings objSettings = new getSettings();
        }

        #region Bank Detail
        public string IFSCCode
        {
            get
            {
                return _ifsccode;
            }
            set
            {
                _ifsccode = value;
            }
        }

        public string AccountName
        {
            get
            {
                return _accountname;
            }
            set
            {
                _accountname = value;
            }
        }
        public int AccountType
        {
            get
            {
                return _accounttype;
            }
            set
            {
                _accounttype = value;
            }
        }
        /// <summary>
        /// BankDetails_IUD may force this to true when no bank is marked beneficiary yet.
        /// </summary>
        public bool IsBeneficiary
        {
            get
            {
                return _isbeneficiary;
            }
            set
            {
                _isbeneficiary = value;
            }
        }

        /// <summary>
        /// iOType 1 inserts with a new BankId from maxID, 2 updates and 3 deletes the row with the
        /// current BankId. Statements are queued in dtQuery and run together, and a message box
        /// reports success or failure. Any other value queues at most the beneficiary reset.
        /// </summary>
        public Boolean BankDetails_IUD(int iOType)
        {
            //method to insert ,udpate and delete into bank detail
            GetData = new clsGetData();
            Boolean IsIUD = false;
            string strMessage = "Saved";
            string strMSG = "Saving";

            if (iOType == 1)
                BankId = maxID.MaxID("BankDetail", "BankId");

            if (iOType == 2)
            {
                strMessage = "Updated";
                strMSG = "Updating";
            }
            if (iOType == 3)
            {
                strMessage = "Deleted";
                strMSG = "Deleting";
            }

            // When no bank is beneficiary, this one becomes it, so the first saved bank gets the
            // flag.
            int i = GetData.getIntergerValue("Count(BankId)", "BankDetail", "IsBeneficiary=true");
            if (i == 0)
                IsBeneficiary = true;

            if (iOType == 1)
            {
                // Text fields pass through EscapeSql; numbers and the boolean are concatenated as
                // their string forms.
                sSQL = @"INSERT INTO BankDetail(BankId,BankName, Address,AccountNo, IFSCCode, StartBalance, Remark, AccountName, AccountType,IsBeneficiary) 
                       VALUES(" + BankId + ",'" + EscapeSql(BankName) + @"','" + EscapeSql(BankAddress) + @"','" + EscapeSql(AccountNo) + @"','" + EscapeSql(IFSCCode) + @"'," + Amount + @",'" + EscapeSql(Remarks) + @"','" + EscapeSql(AccountName) +@"'," + AccountType + "," + IsBeneficiary + ")";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }

            if (iOType == 2)
            {
                // The update also stamps DOLU and sets DataSync=1.
                sSQL = @"UPDATE BankDetail SET  BankName='" + EscapeSql(BankName) + "',Address='" + EscapeSql(BankAddress) + "', AccountNo='" + EscapeSql(AccountNo) + "',IFSCCode='" + EscapeSql(IFSCCode) + "',StartBalance=" + Amount + ",Remark='" + EscapeSql(Remarks) + @"', AccountName='"+EscapeSql(AccountName)+"',AccountType='"+AccountType+ "',IsBeneficiary=" + IsBeneficiary + ",DOLU=NOW(),DataSync=1 WHERE BankId=" + BankId + "";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

            }

            if (iOType == 3)
            {
                sSQL = "DELETE FROM BankDetail WHERE BankId=" + BankId + "";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                // The deletion is recorded in DeleteDetails with the current session id.
                sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + BankId + ",'BankDetail',1,now()," + getSettings.s_iSessionId + ")";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

            }

            // When this bank is beneficiary, every other bank loses the flag, and this runs for
            // deletes as well.
            if (IsBeneficiary)
            {
                sSQL = "UPDATE BankDetail SET IsBeneficiary=false,DOLU=now(),DataSync=1 WHERE BankId <> " + BankId + "";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }

            // Runs every queued statement; its result decides which message is shown.
            IsIUD = ExecuteBulkQueries(dtQuery);

            if (IsIUD)
                getSettings.Message_Success_Info("Bank Detail " + strMessage + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + strMSG + " Bank Detail.", "School Magica");

            return IsIUD;
        }

        /// <summary>
        /// True when another bank with a different BankId has the same name, so an edited record
        /// does not match itself.
        /// </summary>
        public bool IsBankAlreadyExists()
        {
            GetData = new clsGetData();
            sSQL = @"SELECT * FROM BankDetail WHERE BankId<>" + BankId + " AND BankName='" + EscapeSql(BankName) + @"'";

            if (GetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else return false;
        }
        #endregion

        #endregion
    }
}
