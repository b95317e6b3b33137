/*
 * Adds a required Class Group list to the date-range form. It reports the other-fee payments of
 * the current session made between the dates by students of that group's classes. readSearch
 * stores the chosen group, and the worker then runs one query whose four ? values are the group,
 * the session and the two dates, in that order.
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
    /// Class group wise other fees payment: other fees paid between two dates by the students of the classes of one class group (rptClassGroupWiseOtherFees).
    /// </summary>
    public class frmrptClassGroupWise : frmrptDateRange
    {
        private int iClassGroupId = 0;
        private UserComponents.ClsComboBox cboClassGroup;

        public frmrptClassGroupWise()
            : base("frmrptClassGroupWise", "Class Group Wise Other Fees Payment", "No other fees paid in selected class group and date range.", new Filter("ClassGroup", "Class Group", "Please select class group."))
        {
            // filters[0] is the one Filter passed to the base; its warning stops View while no
            // group is chosen.
            cboClassGroup = filters[0].cbo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetData.FillCombo_FromDataTable(cboClassGroup, GetData.getInfo("SELECT ClassGroupID,ClassGroupType FROM ClassGroup ORDER BY ClassGroupType", "ClassGroupID").Tables[0], "ClassGroupType", "ClassGroupID", true);
        }

        protected override void readSearch()
        {
            base.readSearch();
            iClassGroupId = filterValue(cboClassGroup);
        }

        /// <summary>
        /// The other fee payments of the range in the classes of the group, by class.
        /// </summary>
        protected override DataTable getReportRows()
        {
            // Inner joins drop payments whose class, student or fee row is missing. FeeName falls
            // back to Discription when DisplayName is empty. NetAmount is Amount less Discount
            // plus TaxAmount, e.g. 500 − 50 + 18 = 468.
            return GetData.getInfo("SELECT c.Name AS ClassName, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, IIF(ISNULL(opf.DisplayName) OR opf.DisplayName='', opf.Discription, opf.DisplayName) AS FeeName, sof.MonthName, sof.PayDate, " +
                "sof.Amount, sof.Discount, sof.TaxAmount, ((sof.Amount-sof.Discount)+sof.TaxAmount) AS NetAmount " +
                "FROM ((StudentsOtherFees sof INNER JOIN Class c ON sof.ClassId=c.ClassId) INNER JOIN StudentReg sr ON sof.StudId=sr.StudId) INNER JOIN OptionalFees opf ON sof.OtherFeesId=opf.FeesId " +
                "WHERE c.ClassGroupId=? AND sof.SessionId=? AND sof.PayDate BETWEEN ? AND ? ORDER BY c.SortingOrder, sof.PayDate, sr.FName, sr.MName, sr.LName", "CommonDt", iClassGroupId, getSettings.s_iSessionId, FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptClassGroupWiseOtherFees();
        }
    }
}
