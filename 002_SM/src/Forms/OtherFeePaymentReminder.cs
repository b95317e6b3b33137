/*
 * Lists registered, active students in the current session who owe other fees, with the total each
 * owes. On load, each student's fee ids from StudentSpecific go into a query of the optional fees
 * that apply to them. removeOneTimeNMonthlyPaidOtherFee then takes out paid fees and any category
 * 2 fees not given to the student. The remaining category 2 fees and required category 1 fees are
 * summed, with fees of frequency 2 priced through frmOtherFeesPopup. Students whose total is 0 are
 * dropped, and the rest fill a read-only grid. The ds field is reused for each query in turn and
 * ends up holding the grid's table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public class OtherFeePaymentReminder : Form
    {
        private System.Windows.Forms.Label lblHeading;
        private SM.UserComponents.ClsGridControl grdOtherPayReminder;
        private SM.UserComponents.ComButton btnPrint;
        private SM.UserComponents.ComButton btnOK;

        DataSet ds = new DataSet();
        SM.Class.clsGetData GetData = new Class.clsGetData();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the grid is filled in the Load handler.
        /// </summary>
        public OtherFeePaymentReminder(DataSet ds1)
        {
            InitializeComponent();
        }

        private void OtherFeePaymentReminder_Load(object sender, EventArgs e)
        {
            getOtherFeePaymentDueDetails();
        }

        /// <summary>
        /// Stores now() in Configuration.LastOFDRDate before closing, recording when this reminder
        /// was dismissed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SM.Class.DataSync obj = new Class.DataSync();
            obj.Myquery("UPDATE Configuration SET LastOFDRDate=now() ");
            this.Close();
        }

        private void getOtherFeePaymentDueDetails()
        {
            getOtherFeePaymentDueForThisMonth();
        }

        private void getOtherFeePaymentDueForThisMonth()
        {
            int m_iSession = SM.Class.getSettings.s_iSessionId;


            // Fees Type and FeeAmount start blank and are set per student below. ClassId is
            // carried only to pick class fees and is removed before display.
            string sQ1 = "SELECT DISTINCT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name],sr.Contact AS [Contact No],c.Name AS [Class],' ' AS [Fees Type], ' ' AS FeeAmount,sc.ClassId FROM ((StudentReg sr INNER JOIN StudentClass sc ON sc.StudID=sr.StudId) INNER JOIN Class c ON c.ClassID=sc.ClassID) WHERE sr.Reg=1 AND sr.StudStatus=1  AND sc.SessionId=" + m_iSession + " ORDER BY sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName)";

            DataSet dsStudentReg = GetData.getInfo(sQ1, "StudentReg");

            foreach (DataRow r1 in dsStudentReg.Tables[0].Rows)
            {
                int m_studid = 0;
                int m_ClassId = 0;

                // Ids that do not parse stay 0.
                if (Int32.TryParse(r1["StudId"].ToString(), out m_studid)) { } else { }
                if (Int32.TryParse(r1["ClassId"].ToString(), out m_ClassId)) { } else { }

                //get one time and monthly Otho fee id
                string sOneTimeMtothOtherId = "", sMontophl = "";
                int i1;
                // ds here holds the fee ids assigned to this student.
                ds = GetData.getInfo("SELECT OtherFeeID,OtherFees FROM StudentSpecific WHERE StudId=" + m_studid, "StudentSpecific");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The ids are joined with commas, so fees 3 and 7 give "3,7,", which becomes
                    // "3,7" for the IN list once the trailing comma is trimmed.
                    for (i1 = 0; i1 < ds.Tables[0].Rows.Count; i1++)
                    {
                        sOneTimeMtothOtherId = "";
                        sMontophl = sMontophl + Convert.ToInt32(ds.Tables[0].Rows[i1]["OtherFeeID"]).ToString() + ",";
                        sOneTimeMtothOtherId = sMontophl;
                    }
                }
                sOneTimeMtothOtherId = sOneTimeMtothOtherId.TrimEnd(',');
                // With no assigned fee, the IN list becomes a subquery of all category 2 fee ids.
                if (string.IsNullOrEmpty(sOneTimeMtothOtherId.Trim()))
                    sOneTimeMtothOtherId = "SELECT DISTINCT FeesId FROM OptionalFees WHERE FeeCategory='2'";

                // AND binds before OR in SQL, so a fee matches when it is category 1, empty or
                // null and not class-bound, or is linked to the student's class, or is in the id
                // list.
                string sQ = "SELECT  DISTINCT of1.FeesID, of1.Discription, of1.Amount, of1.FeeFrequency,of1.DisplayName,of1.IsRequired,of1.FeeCategory FROM OptionalFees of1 LEFT JOIN OptionalFeesClass ofc ON \r\n                         of1.FeesId=ofc.FeesId WHERE ((of1.FeeCategory='1' OR of1.FeeCategory='' OR of1.FeeCategory IS NULL))  AND of1.IsClassId=0 OR ofc.ClassId=" + m_ClassId + " OR of1.FeesId IN ( " + sOneTimeMtothOtherId + ") ";

                ds = GetData.getInfo(sQ, "OtherFees");

                // Must run after ds holds the fee list and before the sum, since it deletes rows
                // from that same table.
                removeOneTimeNMonthlyPaidOtherFee(this.ds, m_studid);

                string m_OtherFeeType = "";
                double m_FeeAmt = 0;



                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Only category 2 fees and category 1 fees marked IsRequired are added to the
                    // total.
                    if (r["FeeCategory"].ToString().ToLower() == "2" || (r["FeeCategory"].ToString().ToLower() == "1" && Convert.ToBoolean(r["IsRequired"])))
                    {
                        if (r["FeeFrequency"].ToString() == "2")
                        {
                            // Fees of frequency 2 take their amount and month names from the
                            // popup's setDefultMonths instead of the Amount column.
                            frmOtherFeesPopup obj = new frmOtherFeesPopup();
                            obj.m_iOtherFeesId = Convert.ToInt32(r["FeesId"]);
                            obj.m_StudId = m_studid;
                            obj.pnlDiscount.Enabled = false;

                            obj.setDefultMonths();

                            // The fee counts only when both an amount and month ids came back.
                            if (!string.IsNullOrEmpty(obj.m_sAmount) && !string.IsNullOrEmpty(obj.m_sMonthIds))
                            {
                                double dAmount = 0;
                                if (double.TryParse(obj.m_sAmount, out dAmount)) { } else { }
                                m_FeeAmt += dAmount;

                                // Appends the description with its months, such as "Lab (Apr,
                                // May),"; the trailing comma is trimmed once the student's fees
                                // are done.
                                m_OtherFeeType += r["Discription"].ToString() + " (" + obj.m_sMonths + "),";
                            }
                        }
                        else
                        {
                            double dAmount = 0;
                            // An Amount that does not parse adds 0.
                            if (double.TryParse(r["Amount"].ToString(), out dAmount)) { } else { }
                            m_FeeAmt += dAmount;

                            m_OtherFeeType += r["Discription"].ToString() + ",";
                        }
                    }
                }

                r1["Fees Type"] = m_OtherFeeType.Trim().TrimEnd(',');
                // Stored as text, and the later filter converts it back to compare with 0.
                r1["FeeAmount"] = m_FeeAmt.ToString();
            }

            // Runs once every student's total is known. Rows totalling 0 are deleted here and
            // dropped by the AcceptChanges call that follows.
            foreach (DataRow r2 in dsStudentReg.Tables[0].Rows)
            {
                if (Convert.ToDouble(r2["FeeAmount"]).ToString() == "0")
                {
                    r2.Delete();
                }
            }

            dsStudentReg.AcceptChanges();

            // A fresh DataSet receives a copy of the rows so that the id columns can be removed
            // for display.
            ds = new DataSet();
            ds.Merge(dsStudentReg);
            ds.Tables[0].Columns.Remove("StudId");
            ds.Tables[0].Columns.Remove("ClassId");
            // With nothing due, the form closes, but the binding after Close still runs.
            if (ds.Tables[0].Rows.Count == 0)
                Close();
            this.grdOtherPayReminder.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Deletes from the first table of dsTemp, in two passes, each fee the student has paid and
        /// each category 2 fee not assigned to them.
        /// </summary>
        private void removeOneTimeNMonthlyPaidOtherFee(DataSet dsTemp, int m_Studid)
        {
            // A fee counts as paid when it has frequency 3 and any payment this session, or
            // frequency 2 and a payment for the current calendar month. Rows with InstId 0 are not
            // counted.
            DataTable dt111 = GetData.getInfo(@"SELECT DISTINCT sof.OtherFeesID FROM StudentsOtherFees AS sof INNER JOIN OptionalFees AS opf 
                                  ON (sof.OtherFeesID = opf.FeesID AND ((opf.FeeFrequency='3')OR(opf.FeeFrequency='2' AND sof.MonthId=" + DateTime.Now.Month + @")))  WHERE sof.StudId=" + m_Studid + " AND sof.SessionId=" + SM.Class.getSettings.s_iSessionId + " AND sof.InstId<>" + 0, "OtherFeePaid").Tables[0];
            foreach (DataRow r1 in dt111.Rows)
            {
                foreach (DataRow r2 in dsTemp.Tables[0].Rows)
                {
                    // The inner loop stops at the first matching fee, right after the row is
                    // deleted and the table accepted.
                    if (Convert.ToInt32(r1["OtherFeesID"]) == Convert.ToInt32(r2["FeesId"]))
                    {
                        r2.Delete();
                        dsTemp.Tables[0].AcceptChanges();
                        break;
                    }

                }

            }


            // Category 2 fees with no StudentSpecific row for this student are taken out, so they
            // are charged only to the students they are assigned to.
            DataTable dt = GetData.getInfo(@"SELECT DISTINCT  FeesId AS OtherFeesId
            FROM OptionalFees WHERE FeeCategory='2' AND FeesId NOT IN (select DISTINCT ss.OtherFeeId FROM StudentSpecific ss WHERE ss.StudId=" + m_Studid + ")", "StudentSpecific").Tables[0];
            foreach (DataRow r1 in dt.Rows)
            {
                foreach (DataRow r2 in dsTemp.Tables[0].Rows)
                {
                    if (Convert.ToInt32(r1["OtherFeesID"]) == Convert.ToInt32(r2["FeesId"]))
                    {
                        r2.Delete();
                        dsTemp.Tables[0].AcceptChanges();
                        break;
                    }

                }

            }
        }
        SM.Class.cPrintGrid oPrint = null;

        /// <summary>
        /// Prints only when the grid has rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.grdOtherPayReminder.Rows.Count > 0)
            {
                oPrint = new SM.Class.cPrintGrid();
                oPrint.Print_Click(sender, e, "DuePayment_Reminder", this.grdOtherPayReminder, "Other Fee Due Payment Reminder");
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherFeePaymentReminder));
            this.lblHeading = new System.Windows.Forms.Label();
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.btnOK = new SM.UserComponents.ComButton(this.components);
            this.grdOtherPayReminder = new SM.UserComponents.ClsGridControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherPayReminder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(7, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(207, 20);
            this.lblHeading.TabIndex = 32;
            this.lblHeading.Text = "Other Fee due payments";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(327, 432);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 23);
            this.btnPrint.TabIndex = 35;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(285, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(36, 23);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grdOtherPayReminder
            // 
            this.grdOtherPayReminder.AllowUserToAddRows = false;
            this.grdOtherPayReminder.AllowUserToDeleteRows = false;
            this.grdOtherPayReminder.BackgroundColor = System.Drawing.Color.White;
            this.grdOtherPayReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdOtherPayReminder.Location = new System.Drawing.Point(11, 34);
            this.grdOtherPayReminder.Location1 = new System.Drawing.Point(0, 0);
            this.grdOtherPayReminder.Name = "grdOtherPayReminder";
            this.grdOtherPayReminder.ReadOnly = true;
            this.grdOtherPayReminder.Size = new System.Drawing.Size(625, 389);
            this.grdOtherPayReminder.Size1 = new System.Drawing.Size(0, 0);
            this.grdOtherPayReminder.TabIndex = 33;
            this.grdOtherPayReminder.TabIndex1 = 0;
            // 
            // OtherFeePaymentReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(648, 464);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdOtherPayReminder);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtherFeePaymentReminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OtherFeePaymentReminder";
            this.Load += new System.EventHandler(this.OtherFeePaymentReminder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherPayReminder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
