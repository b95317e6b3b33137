/*
 * Adds required Section and Other Fee lists to the date-range form and builds the report rows in
 * memory rather than in one query. getReportRows reads the section's students, every payment of
 * the chosen fee this session and the fee's amount. For each student it lists the months paid with
 * their net total, then asks cEntity.getMonths for the months still due and charges each of them
 * at the fee amount.
 */
using System;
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
    public class frmrptMonthlyOtherFeesPaidUnpaid : frmrptDateRange
    {
        private int iSectionId = 0;
        private int iOtherFeesId = 0;
        private UserComponents.ClsComboBox cboSection;
        private UserComponents.ClsComboBox cboOtherFees;

        public frmrptMonthlyOtherFeesPaidUnpaid()
            : base("frmrptMonthlyOtherFeesPaidUnpaid", "Monthly Other Fees Paid / Unpaid", "No students found in selected section.", new Filter("Section", "Section", "Please select section."), new Filter("OtherFees", "Other Fee", "Please select other fee."))
        {
            // filters[0] is Section and filters[1] Other Fee; both are required, so View stops
            // until each has a choice.
            cboSection = filters[0].cbo;
            cboOtherFees = filters[1].cbo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetData.FillCombo_FromDataTable(cboSection, GetData.getInfo("SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=? ORDER BY c.SortingOrder,cs.SectionName", "SectionID", getSettings.s_iSessionId).Tables[0], "SectionName", "SectionID", true);
            // Only fees whose FeeFrequency is '2' are offered.
            GetData.FillCombo_FromDataTable(cboOtherFees, GetData.getInfo("SELECT FeesId,Discription FROM OptionalFees WHERE FeeFrequency='2' ORDER BY Discription", "FeesId").Tables[0], "Discription", "FeesId", true);
        }

        protected override void readSearch()
        {
            base.readSearch();
            iSectionId = filterValue(cboSection);
            iOtherFeesId = filterValue(cboOtherFees);
        }

        /// <summary>
        /// One row per student of the section: months paid and their amount, months unpaid and what they come to.
        /// </summary>
        protected override DataTable getReportRows()
        {
            // Students of the section in the current session with ss.Status 0 and sr.Reg 1,
            // ordered by name.
            DataTable dtStud = GetData.getInfo("SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, ss.RollNo FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudId " +
                "WHERE ss.SectionId=? AND ss.SessionId=? AND ss.Status=0 AND sr.Reg=1 ORDER BY sr.FName, sr.MName, sr.LName", "Temp", iSectionId, getSettings.s_iSessionId).Tables[0];
            // All payments of the fee this session, read once and filtered per student in memory
            // by Select.
            DataTable dtPaid = GetData.getInfo("SELECT StudId, MonthId, Amount, Discount, TaxAmount FROM StudentsOtherFees WHERE OtherFeesId=? AND SessionId=?", "Temp", iOtherFeesId, getSettings.s_iSessionId).Tables[0];
            DataTable dtFee = GetData.getInfo("SELECT Amount FROM OptionalFees WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            // 0 when the fee row or its Amount is missing, which makes every UnPaidAmount 0.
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
                    // A payment without MonthId is neither listed nor added to the paid total.
                    if (drPaid["MonthId"] == DBNull.Value)
                        continue;
                    sPaidIds += drPaid["MonthId"] + ",";
                    sPaidMonths += System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt32(drPaid["MonthId"])) + ",";
                    // The net of each payment, with a missing Discount or TaxAmount counting as 0:
                    // 500 − 50 + 0 = 450.
                    dPaid += Convert.ToDouble(drPaid["Amount"]) - (drPaid["Discount"] == DBNull.Value ? 0 : Convert.ToDouble(drPaid["Discount"])) + (drPaid["TaxAmount"] == DBNull.Value ? 0 : Convert.ToDouble(drPaid["TaxAmount"]));
                }
                // The months due: from the start of the academic year up to now, less the paid and the excluded ones.
                string sUnPaid = cEntity.getMonths(sPaidIds.TrimEnd(','), iStudId, true, iOtherFeesId);
                // Counted by commas: "Apr,May,Jun" gives 3. The empty string is tested first
                // because splitting it would give 1.
                int iUnPaid = sUnPaid == "" ? 0 : sUnPaid.Split(',').Length;
                // UnPaidAmount is the fee times the count, e.g. 300 × 3 = 900. sPaidIds went to
                // getMonths as e.g. "4,5", after its trailing comma was trimmed.
                dt.Rows.Add(iStudId, drStud["StudentName"], drStud["RollNo"], sPaidMonths.TrimEnd(','), dPaid, sUnPaid, dFee * iUnPaid);
            }
            return dt;
        }

        protected override ReportDocument newReport()
        {
            return new rptMonthlyOtherFeesPaidUnpaid();
        }
    }
}
