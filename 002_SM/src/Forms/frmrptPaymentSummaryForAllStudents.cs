/*
 * Collects report filters (all students or one section, student status, sort field and direction),
 * builds a per-student payment summary from the database on a background worker, and passes the
 * result to a report viewer form. btnView_Click copies the control values into the shared fields
 * sStudIds, strStatus, sReportFor and the two sort fields, then creates the viewer in
 * obj.studReceipt. It starts the worker and blocks on a modal processing dialog. worker_DoWork
 * reads only those fields, runs the query and either clears bIsRecord or attaches the report.
 * worker_RunWorkerCompleted closes the dialog and shows the viewer or a warning, so the fields
 * must be set before RunWorkerAsync.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public class frmrptPaymentSummaryForAllStudents : Form
    {
        private BackgroundWorker worker;
        private processing process;

        private GroupBox groupBox1;
        private Label label4;
        private UserComponents.ClsComboBox cboSortBy;
        private CheckBox chkArchive;
        private CheckBox chkInactive;
        private CheckBox chkActive;
        private UserComponents.ComButton btnClose;
        private UserComponents.ComButton btnView;
        private UserComponents.ClsComboBox cboSection;
        private Label label1;
        private CheckBox chkAllStudent;
        private RadioButton rdbDes;
        private RadioButton rdbAsc;
        public Label lblHeading;
        private Class.Validation val = new Class.Validation();
        private Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        string pAscSortField = "", pDesSortField = "";
        string sReportFor = "";
        string sStudIds = "";
        String sCond = "";
        string strStatus = "";
        /// <summary>
        /// Reset to true on each View click and set to false by the worker when the query returns
        /// no rows; the completion handler reads it to choose the warning.
        /// </summary>
        bool bIsRecord = true; //if no records found
        private System.ComponentModel.IContainer components = null;

        public frmrptPaymentSummaryForAllStudents()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Checking All Students disables the section combo and clears its source, so no section
        /// filter can apply; unchecking reloads the sections.
        /// </summary>
        private void chkAllStudent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllStudent.Checked)
            {
                cboSection.Enabled = false;
                cboSection.DataSource = null;
            }
            else
            {
                cboSection.Enabled = true;
                FillCombo();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Lists the current session's sections ordered by class sorting order, then section name,
        /// showing SectionName with SectionId as the value.
        /// </summary>
        private void FillCombo()
        {
            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + Class.getSettings.s_iSessionId + @" ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
        }
        /// <summary>
        /// Sections are loaded here even though the combo starts disabled, and the sort combo
        /// defaults to its first item, StudentName.
        /// </summary>
        private void frmrptPaymentSummary_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            FillCombo();
            cboSortBy.SelectedIndex = 0;
        }
        private void frmrptPaymentSummary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            bIsRecord = true;
            process = new processing();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            // Clears values left by an earlier click so a previous section or sort choice cannot
            // carry into this report.
            pAscSortField = pDesSortField = sStudIds = "";
            sReportFor = "Payment Summary For All Students";
            System.Data.DataSet dsStudIds;
            // The section filter applies only when All Students is unchecked and a section is
            // selected. StudIds with Status=0 are joined into a list: rows 5, 9, 12 give "5,9,12,"
            // and then "5,9,12" after the trim.
            if (!chkAllStudent.Checked && cboSection.SelectedIndex >= 0)
            {
                dsStudIds = GetData.getInfo(@"SELECT StudId FROM StudentSection WHERE Status=0 AND  SectionId=" + Convert.ToInt32(cboSection.SelectedValue), "StudentSection");
                for (int i = 0; i < dsStudIds.Tables[0].Rows.Count; i++)
                {
                    sStudIds = sStudIds + dsStudIds.Tables[0].Rows[i]["StudId"].ToString() + ",";
                }
                sStudIds = sStudIds.TrimEnd(',');
                // Only a positive section value aborts on an empty list and changes the heading;
                // otherwise an empty list just means no student filter.
                if (Convert.ToInt32(cboSection.SelectedValue) > 0)
                {
                    if (string.IsNullOrEmpty(sStudIds))
                    {
                        Class.getSettings.Message_Warning("No payment found for this section.", "School Magica");
                        return;
                    }
                    sReportFor = "Payment Summary For Section : " + cboSection.Text;
                }
            }
            // Status codes are Active 1, Inactive 2 and Archive 3, so Active plus Archive gives
            // "1,3"; with none checked the string stays empty and no status filter is added.
            strStatus = "";
            if (chkActive.Checked)
                strStatus = 1 + ",";
            if (chkInactive.Checked)
                strStatus = strStatus + 2 + ",";
            if (chkArchive.Checked)
                strStatus = strStatus + 3 + ",";
            strStatus = strStatus.TrimEnd(',');
            // The chosen sort field goes into exactly one of the two report parameters depending
            // on direction; the other stays empty.
            if (cboSortBy.SelectedIndex >= 0)
            {
                if (rdbAsc.Checked)
                    pAscSortField = cboSortBy.Text;
                else
                    pDesSortField = cboSortBy.Text;
            }
            // A new worker is created per click. RunWorkerAsync must come before ShowDialog, which
            // blocks this handler until the completion handler closes the dialog.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The configuration table is copied in first, so the summary becomes the second table
            // of the report's dataset.
            DataSet dsConfigSetting = new System.Data.DataSet();
            DataSet dsAllStudents = new System.Data.DataSet();
            string query = "";
            dsConfigSetting = GetData.getInfo(@"select InstituteName,Phone,logo,address,logoimg,Tax from Configuration", "Configuration");
            dsAllStudents.Tables.Add(dsConfigSetting.Tables[0].Copy());
            int iSessionId = Class.getSettings.s_iSessionId;
            // Always excludes StudId values of zero or below, then appends the status and student
            // id lists when they are non-empty.
            sCond = " AND sr.StudId>0 ";
            // strStatus is a plain list, e.g. "1,2,3" (its trailing comma was trimmed).
            if (!String.IsNullOrEmpty((strStatus)))
                sCond += " AND sr.StudStatus IN (" + strStatus + ") ";
            if (!String.IsNullOrEmpty(sStudIds))
                sCond += " AND sr.StudId IN (" + sStudIds + ") ";
            query = "";
            
            // The first SELECT covers students with PaymentDetails in the session. Fees adds other
            // fees not tied to mode 2 payments, and Outstanding sums RemainingAmount. Discount is
            // fees + late fee + round-off + tax − paid + other fees − outstanding:
            // 1000+50+0+100−900+0−200 = 50. The UNION part adds students with no PaymentDetails at
            // all, using other fees only and zero refund, outstanding, late fee and round-off.
            query = @"SELECT sr.StudId,(sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS Name,sr.RegistrationNumber AS RegNo,(SELECT RollNo FROM StudentSection WHERE SessionId=" + iSessionId + @" AND StudId=sr.StudId AND Status=0) AS RollNo,(IIF(ISNULL(SUM(pd.fees)),0,SUM(pd.fees))+(SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) FROM StudentsOtherFees WHERE studid=sr.studid  AND SessionId=" + iSessionId + " AND PayId NOT IN (select payid from paymentdetails where studid=sr.studid and paymentmode=2 ))) AS Fees, (SELECT IIF(ISNULL(SUM(id.TaxAmount)),0,SUM(id.TaxAmount)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + @") AS Tax,((( IIF(ISNULL(SUM(pd.fees)),0,SUM(pd.fees))+(SELECT IIF(ISNULL(SUM(id.LateFee)),0,SUM(id.LateFee)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + ")+(SELECT IIF(ISNULL(SUM(id.RoundOff)),0,SUM(id.RoundOff)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + ")+(SELECT IIF(ISNULL(SUM(id.TaxAmount)),0,SUM(id.TaxAmount)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + @"))-(SELECT IIF(ISNULL(SUM(id.StudPay)),0,SUM(id.StudPay)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.SessionId=" + iSessionId + ")+(SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) FROM StudentsOtherFees WHERE studid=sr.studid AND SessionId=" + iSessionId + " AND PayId NOT IN (select payid from paymentdetails where studid=sr.studid and paymentmode=2)))- IIF(ISNULL(SUM(pd.RemainingAmount)),0,SUM(pd.RemainingAmount))) AS Discount, (SELECT IIF(ISNULL(SUM(id.StudPay)),0,SUM(id.StudPay)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.SessionId=" + iSessionId + ") AS PayAmount, (SELECT IIF(ISNULL(SUM(RefundAmount)),0,SUM(RefundAmount)) FROM Refund WHERE studid=sr.studid AND SessionId=" + iSessionId + ") AS Refund, IIF(ISNULL(SUM(pd.RemainingAmount)),0,SUM(pd.RemainingAmount)) AS Outstanding, (SELECT IIF(ISNULL(SUM(id.LateFee)),0,SUM(id.LateFee)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + ") AS LateFee, (SELECT IIF(ISNULL(SUM(id.RoundOff)),0,SUM(id.RoundOff)) FROM InstallmentDetails id WHERE id.studid=sr.studid AND id.StudPay>0 AND id.SessionId=" + iSessionId + @") AS RoundOff FROM StudentReg AS sr INNER JOIN PaymentDetails AS pd ON sr.StudId = pd.StudId WHERE pd.SessionId=" + iSessionId + sCond + " GROUP BY sr.RegistrationNumber, sr.FName, sr.MName, sr.LName, sr.studid"
                + " Union "
                + " Select sr.StudId,(sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS Name,sr.RegistrationNumber AS RegNo,(SELECT RollNo FROM StudentSection WHERE SessionId=" + Class.getSettings.s_iSessionId + " AND StudId=sr.StudId AND Status=0) AS RollNo, "
               + "Sum(sof.Amount) as Fees,  sum(round(Sof.Taxamount)) as Tax, Sum(sof.Discount) as Discount,  sum ((sof.amount-sof.Discount)+Round(sof.Taxamount)) as Payamount,0 as Refund,0 as Outstanding, 0 AS LateFee,0 AS RoundOff from  studentsotherFees sof inner join studentreg sr on sr.sessionid=sof.sessionid and sr.studid=sof.studid WHERE sof.StudId NOT IN (SELECT studid from paymentdetails ) And sof.SessionId=" + iSessionId + sCond + " Group by sr.RegistrationNumber, sr.FName, sr.MName, sr.LName, sr.studid ORDER BY RegNo, Name";

            // dsConfigSetting is reused here to hold the summary result.
            dsConfigSetting = GetData.getInfo(query, "OutstandingSummary");
            // With no rows nothing is attached to the viewer, and the completion handler reports
            // no records instead.
            if (dsConfigSetting.Tables[0].Rows.Count < 1)
            {
                bIsRecord = false;
            }
            else
            {
                dsAllStudents.Tables.Add(dsConfigSetting.Tables[0].Copy());
                // Names and values are paired by index, so both arrays must keep the same order.
                obj.studReceipt.paramNames = new object[3];
                obj.studReceipt.paramValues = new object[3];
                obj.studReceipt.paramNames[0] = "reportfor";
                obj.studReceipt.paramNames[1] = "AscSortField";
                obj.studReceipt.paramNames[2] = "DesSortField";

                obj.studReceipt.paramValues[0] = sReportFor;
                obj.studReceipt.paramValues[1] = pAscSortField;
                obj.studReceipt.paramValues[2] = pDesSortField;

                Reports.RptReports.rptPaymentSummaryForAllStudents cryRpt = new Reports.RptReports.rptPaymentSummaryForAllStudents();
                // The Images table gets the logo data before the main dataset is bound.
                cryRpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
                cryRpt.SetDataSource(dsAllStudents);
                obj.studReceipt.crystalReport = cryRpt;
            }
        }

        /// <summary>
        /// Closing the dialog first lets ShowDialog in btnView_Click return. An error is reported
        /// before the no-records case, and the viewer is shown only when a report was attached.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();

            if (e.Error != null)
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!bIsRecord)
            {
                Class.getSettings.Message_Warning("No Records Found", "School Magica");
            }
            else
                obj.studReceipt.Show();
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
        /// Designer setup. The defaults are all three statuses checked, All Students checked with
        /// the section combo disabled, ascending order selected, and sort items StudentName and
        /// RollNo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.chkAllStudent = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbDes);
            this.groupBox1.Controls.Add(this.rdbAsc);
            this.groupBox1.Controls.Add(this.chkAllStudent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboSortBy);
            this.groupBox1.Controls.Add(this.chkArchive);
            this.groupBox1.Controls.Add(this.chkInactive);
            this.groupBox1.Controls.Add(this.chkActive);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.cboSection);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(16, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 166);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(304, 82);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 69;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(200, 82);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 68;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            // 
            // chkAllStudent
            // 
            this.chkAllStudent.AutoSize = true;
            this.chkAllStudent.Checked = true;
            this.chkAllStudent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllStudent.Location = new System.Drawing.Point(22, 29);
            this.chkAllStudent.Name = "chkAllStudent";
            this.chkAllStudent.Size = new System.Drawing.Size(82, 17);
            this.chkAllStudent.TabIndex = 61;
            this.chkAllStudent.Text = "All Students";
            this.chkAllStudent.UseVisualStyleBackColor = true;
            this.chkAllStudent.CheckedChanged += new System.EventHandler(this.chkAllStudent_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Sort By :";
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "RollNo"});
            this.cboSortBy.Location = new System.Drawing.Point(81, 83);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(116, 21);
            this.cboSortBy.TabIndex = 57;
            // 
            // chkArchive
            // 
            this.chkArchive.AutoSize = true;
            this.chkArchive.Checked = true;
            this.chkArchive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkArchive.Location = new System.Drawing.Point(146, 56);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(62, 17);
            this.chkArchive.TabIndex = 19;
            this.chkArchive.Text = "Archive";
            this.chkArchive.UseVisualStyleBackColor = true;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Checked = true;
            this.chkInactive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInactive.Location = new System.Drawing.Point(78, 56);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 18;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(21, 56);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 17;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(243, 122);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(143, 124);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboSection
            // 
            this.cboSection.Enabled = false;
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(156, 29);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(140, 21);
            this.cboSection.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Section :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptPaymentSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptPaymentSummary";
            this.Text = "frmrptPaymentSummary";
            this.Load += new System.EventHandler(this.frmrptPaymentSummary_Load);
            this.Resize += new System.EventHandler(this.frmrptPaymentSummary_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
