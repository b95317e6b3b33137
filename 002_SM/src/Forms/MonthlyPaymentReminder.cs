/*
 * Lists students in the current session whose monthly class fee is due from the academic start
 * month up to the current month, with the months and amount each owes. On load, one query fetches
 * each registered student's monthly fee, then SelectedMonth builds that student's unpaid months
 * and leaves their names in the shared sUnpaidMonths field, which the caller reads straight away.
 * A partly paid month is charged only its remainder. Students owing nothing are dropped, and the
 * rest fill a read-only grid. OK stamps Configuration.LastMDRDate, and Print needs the print
 * permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public class MonthlyPaymentReminder : Form
    {
        private SM.UserComponents.ClsGridControl grdPaymentReminder;
        private SM.UserComponents.ComButton btnOK;
        private SM.UserComponents.ComButton btnPrint;
        private System.Windows.Forms.Label lblHeading;

        DataSet ds = new DataSet();
        /// <summary>
        /// Data access helper used for the student query and the paid-month lookups.
        /// </summary>
        SM.Class.clsGetData GetData = new Class.clsGetData();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the grid is filled in the Load handler.
        /// </summary>
        public MonthlyPaymentReminder(DataSet ds1)
        {
            InitializeComponent();
        }

        private void MonthlyPaymentReminder_Load(object sender, EventArgs e)
        {
            getMonthlyPaymentDueDetails();
        }

        /// <summary>
        /// Stores now() in Configuration.LastMDRDate before closing, so the time this reminder was
        /// dismissed is recorded.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SM.Class.DataSync obj = new Class.DataSync();
            obj.Myquery("UPDATE Configuration SET LastMDRDate=now() ");
            this.Close();
        }

        SM.Class.cPrintGrid oPrint = null;

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Without the print permission flag, a message is shown and nothing prints.
            if (!Class.getSettings.bIsPrint_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Print");
                return;
            }
            if (this.grdPaymentReminder.Rows.Count > 0)
            {
                oPrint = new SM.Class.cPrintGrid();
                oPrint.Print_Click(sender, e, "DuePayment_Reminder", this.grdPaymentReminder, "Monthly Due Payment Reminder");
            }
        }

        private void getMonthlyPaymentDueDetails()
        {
            // Only registered students (Reg=1) in the current session with a class fee of FeesType
            // '2' are read. DueAmount and DueMonths start as 0 and '' and are filled per row
            // below.
            DataSet dsStudentReg = GetData.getInfo(@"SELECT DISTINCT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name],IIF(ISNULL(sr.Contact) OR sr.Contact='', pd.FMob,sr.Contact) AS [Contact No], c.Name AS Class, ClassFees.FeeAmount,0 AS DueAmount,'' AS DueMonths FROM (((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudId = sc.StudID) INNER JOIN Class AS c ON sc.ClassID=c.ClassID) INNER JOIN ClassFees ON (sc.ClassFeeID = ClassFees.ClassFeeID) AND (c.ClassID=ClassFees.ClassID)) LEFT JOIN ParentDetails pd ON sr.ParentId=pd.ParentId WHERE sr.Reg=1 AND sc.SessionID=" + SM.Class.getSettings.s_iSessionId + " AND ClassFees.FeesType='2' ORDER BY sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName)", "StudentReg");

            SM.Class.cPayment oPayment = new Class.cPayment();
            foreach (DataRow r in dsStudentReg.Tables[0].Rows)
            {
                int iStudId = 0;
                // A StudId that does not parse leaves iStudId at 0.
                if (Int32.TryParse(r["StudId"].ToString(), out iStudId))
                { }

                List<int> monthIds1 = null, monthIds2 = null;
                monthIds1 = SelectedMonth(iStudId);
                // monthIds2 is a separate copy of the month list, used for the partly paid month
                // check.
                monthIds2 = monthIds1.ToList();
                // SelectedMonth has just set sUnpaidMonths, so "Apr, May, Jun, " becomes "Apr,
                // May, Jun" here.
                sUnpaidMonths = sUnpaidMonths.Trim().Trim(',');
                if (!string.IsNullOrEmpty(sUnpaidMonths))
                {
                    r["DueMonths"] = sUnpaidMonths;
                    // Each counted month is charged the full fee, so a fee of 500 over 3 months
                    // gives 1500.
                    r["DueAmount"] = (Convert.ToDouble(r["FeeAmount"]) * monthIds1.Count()).ToString();
                }

                DataTable dt = oPayment.getPartialPaymentDueAmountAndMonth(iStudId);
                if (dt.Rows.Count > 0)
                {
                    // Only the first row of the partial payment table is looked at.
                    short iMonthId = Convert.ToInt16(dt.Rows[0]["MonthId"]);
                    if (monthIds2.Contains(iMonthId))
                    {
                        string sMonth = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iMonthId);
                        double dFee = 0;
                        double dDue = 0;
                        // The partly paid month is one of the months counted above, so it is
                        // charged its remainder instead of a full fee, for example 3 months of 500
                        // with 200 left on one gives 2 x 500 + 200 = 1200.
                        if (double.TryParse(r["FeeAmount"].ToString(), out dFee)) { if (string.IsNullOrEmpty(r["DueMonths"].ToString().Trim())) dFee = 0; } else { }
                        // A Remaining value that does not parse leaves dDue at 0.
                        if (double.TryParse(dt.Rows[0]["Remaining"].ToString(), out dDue)) { } else { }
                        r["DueAmount"] = dFee * (monthIds1.Count - 1) + dDue;
                        // The partly paid month is put in front of the list, taken out of where it
                        // stood, and the trailing comma left when the list was empty is trimmed.
                        r["DueMonths"] = (sMonth + ", " + string.Join(", ", r["DueMonths"].ToString().Split(',').Select(s => s.Trim()).Where(s => s != sMonth).ToArray())).Trim().TrimEnd(',');
                    }
                }

                // A student with no due month left is deleted, and the AcceptChanges call below
                // drops the deleted rows before the table is copied.
                if (string.IsNullOrEmpty(r["DueMonths"].ToString().Trim()))
                    r.Delete();
            }

            dsStudentReg.AcceptChanges();
            DataSet printds = new DataSet();
            // The rows are merged into a new DataSet so that StudId is taken out of the displayed
            // table only.
            printds.Merge(dsStudentReg);
            printds.Tables[0].Columns.Remove("StudId");
            // With no student due, the form closes, but the lines after Close still run.
            if (printds.Tables[0].Rows.Count == 0)
                Close();
            this.grdPaymentReminder.DataSource = printds.Tables[0];

            // Builds the covered range from abbreviated month names, such as "Apr - Jul".
            formonth = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Class.getSettings.s_iAS_StartMonth) + " - " + CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(DateTime.Now.Month);
        }

        /// <summary>
        /// Written by SelectedMonth and read by the caller right after each call, so it holds only
        /// the last student's months.
        /// </summary>
        string sUnpaidMonths = "";

        string formonth = "";

        /// <summary>
        /// Walks from the academic start month to the current month, wrapping from December to
        /// January, and keeps each month not found in the excluded list. For start 11 and current
        /// month 2, the loop visits 11, 12 and 1, and month 2 is checked after it, giving [11, 12,
        /// 1, 2] when none is excluded.
        /// </summary>
        private List<int> SelectedMonth(int iStudId)
        {
            sUnpaidMonths = "";

            int m_iFromMonth = Class.getSettings.s_iAS_StartMonth;
            int m_iToMonth = DateTime.Now.Month;
            List<int> selectedMonthIds = new List<int>();
            // The months the student has paid in full are not due; a partly paid one stays.
            string sPaidMonthIds = "";
            // A month counts as paid only when its Remaining is 0 or null. The ids are joined as
            // "4,5," for the exclusion lookup.
            foreach (DataRow drPaid in GetData.getInfo("SELECT MonthId FROM StudentsMonthFees WHERE StudId=? AND SessionId=? AND IIF(ISNULL(Remaining),0,Remaining)=0", "Paid", iStudId, Class.getSettings.s_iSessionId).Tables[0].Rows)
                sPaidMonthIds += drPaid["MonthId"] + ",";
            // The result is a comma-separated id list, and months are matched against it as whole
            // strings after splitting, so "1" does not match "11".
            string studExcludedIds = Class.cEntity.getStudentExcludedMonths(sPaidMonthIds, iStudId, 0, true);

            // When the session starts in the current month, only that one month is checked.
            if (m_iFromMonth == m_iToMonth)
            {
                if (!studExcludedIds.Split(',').ToArray().Contains(m_iFromMonth.ToString()))
                {
                    selectedMonthIds.Add(m_iFromMonth);
                    sUnpaidMonths += CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m_iFromMonth) + ", ";
                }
            }
            else
            {
                while (m_iFromMonth != m_iToMonth)
                {
                    if (!studExcludedIds.Split(',').ToArray().Contains(m_iFromMonth.ToString()))
                    {
                        selectedMonthIds.Add(m_iFromMonth);
                        sUnpaidMonths += CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m_iFromMonth) + ", ";
                    }

                    m_iFromMonth = m_iFromMonth + 1;
                    // After December, the walk goes on with January.
                    if (m_iFromMonth == 13)
                        m_iFromMonth = 1;
                }

                // The loop stops before the current month, so that month is checked here.
                if (!studExcludedIds.Split(',').ToArray().Contains(m_iToMonth.ToString()))
                {
                    selectedMonthIds.Add(m_iToMonth);
                    sUnpaidMonths += CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m_iToMonth) + ", ";
                }
            }

            return selectedMonthIds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the heading, grid and buttons, and hooks up the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyPaymentReminder));
            this.lblHeading = new System.Windows.Forms.Label();
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.btnOK = new SM.UserComponents.ComButton(this.components);
            this.grdPaymentReminder = new SM.UserComponents.ClsGridControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentReminder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(1, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(188, 20);
            this.lblHeading.TabIndex = 31;
            this.lblHeading.Text = "Monthly due payments";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(332, 425);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 23);
            this.btnPrint.TabIndex = 30;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 425);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(36, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grdPaymentReminder
            // 
            this.grdPaymentReminder.AllowUserToAddRows = false;
            this.grdPaymentReminder.AllowUserToDeleteRows = false;
            this.grdPaymentReminder.BackgroundColor = System.Drawing.Color.White;
            this.grdPaymentReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdPaymentReminder.Location = new System.Drawing.Point(5, 38);
            this.grdPaymentReminder.Location1 = new System.Drawing.Point(0, 0);
            this.grdPaymentReminder.Name = "grdPaymentReminder";
            this.grdPaymentReminder.ReadOnly = true;
            this.grdPaymentReminder.Size = new System.Drawing.Size(650, 381);
            this.grdPaymentReminder.Size1 = new System.Drawing.Size(0, 0);
            this.grdPaymentReminder.TabIndex = 2;
            this.grdPaymentReminder.TabIndex1 = 0;
            // 
            // MonthlyPaymentReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(659, 460);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdPaymentReminder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonthlyPaymentReminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MonthlyPaymentReminder";
            this.Load += new System.EventHandler(this.MonthlyPaymentReminder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentReminder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
