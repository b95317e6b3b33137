/*
 * Lists the students of one section who still owe one chosen optional fee, filling in the fee
 * list, the check and the rows for the frmrptMonthlyOutstandingMSG base form. OnLoad fills
 * cboOtherFees. readSearch checks that a fee is picked and stores its id in iOtherFeesId.
 * getOutstanding reads that id to load the fee, its classes, the student specific amounts, this
 * session's payments and the section's active students. It then adds a row for each student whose
 * due count is above zero, and getFeeName hands the chosen fee's text to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Other fees outstanding of one section: the students who owe one other fee (a monthly fee for its months due up to now, an adhoc fee for this month, a one time fee once), with the amount; the list is printed or sent to the students or parents by SMS.
    /// </summary>
    public class frmrptOtherFeesOutstandingMSG : frmrptMonthlyOutstandingMSG
    {
        /// <summary>
        /// Set only by readSearch and read by getOutstanding, so it stays 0 until a fee choice
        /// passes the check.
        /// </summary>
        private int iOtherFeesId = 0;
        private Label lblOtherFees;
        private UserComponents.ClsComboBox cboOtherFees;

        public frmrptOtherFeesOutstandingMSG()
        {
            this.Name = "frmrptOtherFeesOutstandingMSG";
            this.Text = "Other Fees Outstanding";
            sDefaultMessage = "Dear parent, [Fee] of [Student Name] for [Months] ([Amount]) is due at [School].";
        }

        protected override void addSearchRows()
        {
            this.lblOtherFees = new System.Windows.Forms.Label();
            this.cboOtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.grpbSearch.Controls.Add(this.lblOtherFees);
            this.grpbSearch.Controls.Add(this.cboOtherFees);
            // 
            // lblOtherFees
            // 
            this.lblOtherFees.Location = new System.Drawing.Point(15, 56);
            this.lblOtherFees.Name = "lblOtherFees";
            this.lblOtherFees.Size = new System.Drawing.Size(80, 13);
            this.lblOtherFees.Text = "Other Fee :";
            // 
            // cboOtherFees
            // 
            this.cboOtherFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOtherFees.FormattingEnabled = true;
            this.cboOtherFees.Location = new System.Drawing.Point(100, 52);
            this.cboOtherFees.Name = "cboOtherFees";
            this.cboOtherFees.Size = new System.Drawing.Size(220, 21);
            this.cboOtherFees.TabIndex = 2;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // readSearch treats index 0 of the filled list as no choice, so the real fee entries
            // start at index 1.
            GetData.FillCombo_FromDataTable(cboOtherFees, GetData.getInfo("SELECT FeesId,Discription FROM OptionalFees ORDER BY Discription", "FeesId").Tables[0], "Discription", "FeesId", true);
        }

        protected override bool readSearch()
        {
            // Covers both -1 (nothing selected) and 0 (the entry treated as no choice).
            if (cboOtherFees.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select other fee.", "School Magica");
                cboOtherFees.Focus();
                return false;
            }
            iOtherFeesId = Convert.ToInt32(cboOtherFees.SelectedValue);
            return true;
        }

        /// <summary>
        /// One row per student of the section who owes the fee: general fees bind the classes they are set for (all classes when none is set), student specific fees the students given them.
        /// </summary>
        protected override DataTable getOutstanding()
        {
            DataTable dt = newOutstanding();
            DataTable dtFee = GetData.getInfo("SELECT Amount, FeeCategory, FeeFrequency FROM OptionalFees WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            // An unknown fee id gives an empty outstanding table rather than an error.
            if (dtFee.Rows.Count == 0)
                return dt;
            // A null Amount counts as 0, so liable students can still be listed with a zero
            // amount.
            double dFee = dtFee.Rows[0]["Amount"] == DBNull.Value ? 0 : Convert.ToDouble(dtFee.Rows[0]["Amount"]);
            string sCategory = dtFee.Rows[0]["FeeCategory"].ToString();
            string sFrequency = dtFee.Rows[0]["FeeFrequency"].ToString();
            // When this query returns no rows, a general fee binds every class.
            DataTable dtClasses = GetData.getInfo("SELECT ClassId FROM OptionalFeesClass WHERE FeesId=?", "Temp", iOtherFeesId).Tables[0];
            DataTable dtSpecific = GetData.getInfo("SELECT StudId, OtherFees FROM StudentSpecific WHERE OtherFeeID=?", "Temp", iOtherFeesId).Tables[0];
            // Only payments of the current session count toward what is paid.
            DataTable dtPaid = GetData.getInfo("SELECT StudId, MonthId, PayDate FROM StudentsOtherFees WHERE OtherFeesId=? AND SessionId=?", "Temp", iOtherFeesId, getSettings.s_iSessionId).Tables[0];
            // Takes only students with Status 0 in this section and Reg 1. The three name parts
            // are joined with spaces, and the name ordering sets the row order of the result.
            DataTable dtStud = GetData.getInfo("SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, ss.RollNo, cs.ClassId FROM (StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudId) " +
                "INNER JOIN Class_Section cs ON ss.SectionId=cs.SectionID WHERE ss.SectionId=? AND ss.SessionId=? AND ss.Status=0 AND sr.Reg=1 ORDER BY sr.FName, sr.MName, sr.LName", "Temp", iSectionId, getSettings.s_iSessionId).Tables[0];
            foreach (DataRow drStud in dtStud.Rows)
            {
                int iStudId = Convert.ToInt32(drStud["StudId"]);
                DataRow[] drSpecific = dtSpecific.Select("StudId=" + iStudId);
                // A student specific row makes the student liable whatever the category. Otherwise
                // only category "1" binds, through the class check. Example: category "1", classes
                // {3}, a student in class 5 with no specific row is skipped.
                bool bLiable = drSpecific.Length > 0 || (sCategory == "1" && (dtClasses.Rows.Count == 0 || dtClasses.Select("ClassId=" + drStud["ClassId"]).Length > 0));
                if (!bLiable)
                    continue;
                double dAmount = dFee;
                // The specific amount replaces the fee amount only when it is present and above 0;
                // a 0 or null keeps dFee.
                if (drSpecific.Length > 0 && drSpecific[0]["OtherFees"] != DBNull.Value && Convert.ToDouble(drSpecific[0]["OtherFees"]) > 0)
                    dAmount = Convert.ToDouble(drSpecific[0]["OtherFees"]);
                DataRow[] drPaid = dtPaid.Select("StudId=" + iStudId);
                string sMonths = "";
                int iDue = 0;
                // For frequency "2" the paid month ids are joined as, for example, "4,5" and
                // passed to cEntity.getMonths. Its comma separated result gives the due months
                // shown in the row.
                if (sFrequency == "2")
                {
                    string sPaidIds = "";
                    foreach (DataRow dr in drPaid)
                        if (dr["MonthId"] != DBNull.Value)
                            sPaidIds += dr["MonthId"] + ",";
                    sMonths = cEntity.getMonths(sPaidIds.TrimEnd(','), iStudId, true, iOtherFeesId);
                    // An empty result means nothing is due. Otherwise each entry is one month, so
                    // "6,7,8" gives 3.
                    iDue = sMonths == "" ? 0 : sMonths.Split(',').Length;
                }
                else if (sFrequency == "1")
                {
                    // An adhoc fee is due once a month: unpaid when nothing was paid for it this month.
                    iDue = 1;
                    // Any payment dated in the current calendar month and year clears the due;
                    // payments with no date are ignored.
                    foreach (DataRow dr in drPaid)
                        if (dr["PayDate"] != DBNull.Value && Convert.ToDateTime(dr["PayDate"]).Year == DateTime.Now.Year && Convert.ToDateTime(dr["PayDate"]).Month == DateTime.Now.Month)
                            iDue = 0;
                    sMonths = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(DateTime.Now.Month);
                }
                else
                {
                    // Any other frequency is charged once per session: any payment row for the
                    // student clears it.
                    iDue = drPaid.Length > 0 ? 0 : 1;
                    sMonths = "One Time";
                }
                // The row amount is the per period amount times the count, for example 500 × 3 =
                // 1500.
                if (iDue > 0)
                    dt.Rows.Add(iStudId, drStud["StudentName"], drStud["RollNo"], sMonths, dAmount * iDue);
            }
            return dt;
        }

        protected override string getFeeName()
        {
            return cboOtherFees.Text;
        }
    }
}
