/*
 * Builds a monthly attendance sheet report for one section. The View button checks the section and
 * sort choice, stores the section id and the month's day count in fields, then starts a background
 * worker and waits behind a modal processing dialog. The worker queries the section's active
 * students, numbers the rows for each day of the month, picks the report layout by sort order and
 * hands it a header and the data. When the worker finishes, the completed handler closes the
 * dialog and shows an error, a no-student warning or the report form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// This class contains attendance of students.
    /// </summary>
    public class frmrptMonthlyAttendanceSheet : Form
    {
        private BackgroundWorker worker;
        private processing process;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private UserComponents.ComButton comButton2;
        private System.Windows.Forms.Label lblSection;
        private UserComponents.ClsComboBox cboSection;
        private UserComponents.ComButton comButton1;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Label label4;
        private UserComponents.ClsComboBox cboSortBy;
        public System.Windows.Forms.Label lblHeading;
        public System.Windows.Forms.Label lblMandatory;

        Class.Validation val = new Class.Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();

        /// <summary>
        /// Both are set on the UI thread before the worker starts and are read by it; iMonthDays is
        /// 28 to 31 and bounds the day numbering.
        /// </summary>
        int iMonthDays = 0,iSectionId = 0;
        string sReportHeader = "";
        /// <summary>
        /// 1 selects the name layout and 2 the roll number layout.
        /// </summary>
        int iSortBy = 1;
        /// <summary>
        /// Written by the worker and read by the completed handler, which shows a warning instead
        /// of the report when it is true.
        /// </summary>
        bool nostudent = false;
        #region Constructor
        public frmrptMonthlyAttendanceSheet()
        {
            InitializeComponent();
        }
        #endregion
        private void comButton2_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no selection, so the first list entry never produces a report.
            if (cboSection.SelectedIndex > 0)
            {
                if (cboSortBy.SelectedIndex >= 0)
                {
                    if (cboSortBy.Text == "RollNo") iSortBy = 2;
                    else iSortBy = 1;
                }
                iSectionId = Convert.ToInt32(cboSection.SelectedValue);
                // For example, February 2024 gives 29 and April gives 30.
                iMonthDays = DateTime.DaysInMonth(dtpMonth.Value.Year, dtpMonth.Value.Month);
                repds.Tables.Clear();
                process = new processing();
                // The report form is created here on the UI thread; the worker only fills in its
                // parameters and report document.
                this.obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
                this.obj.studReceipt.MdiParent = this.MdiParent;
                this.worker = new BackgroundWorker();
                this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork_Details);
                this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted_Details);
                this.worker.RunWorkerAsync();
                // ShowDialog blocks until the completed handler closes the dialog.
                process.ShowDialog();
            }
            else
            {
                Class.getSettings.Message_Warning("Please select Section.", "School Magica");
                cboSection.Focus();
            }
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void worker_DoWork_Details(object sender, DoWorkEventArgs e)
        {
            DataSet std = new DataSet();
            DataSet ndsStud = new DataSet();
            string qry = "";       

            // COL starts at 0 for every student and is filled in below with day numbers.
            qry = "SELECT sr.StudId,(sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName, FORMAT(ss.RollNo,'000') AS RollNo,sr.RegistrationNumber, cs.SectionName, td.TrainerID, (td.F_Name & ' ' & td.M_Name & ' ' &td.L_Name) AS TrainerName,0 AS COL " +
                                "FROM (StudentReg AS sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID) " +
                                "INNER JOIN (Class_Section AS cs LEFT JOIN TrainerDetails AS td ON cs.InstructorID = td.TrainerID) " +
                                "ON ss.SectionID = cs.SectionID  WHERE sr.StudStatus=1 AND ss.Status=0 AND ss.SessionId=" + Class.getSettings.s_iSessionId + " AND cs.SectionId=" + iSectionId;

            std = GetData.getInfo(qry, "AttendanceSheet");            
            
            if (std.Tables[0].Rows.Count > 0)
            {
                sReportHeader = "<Center><h3>Monthly Attendance Sheet</h3></Center><br> <br><b>Section :</b>&nbsp;&nbsp;" + std.Tables[0].Rows[0]["SectionName"].ToString()
                                + "&emsp;&emsp;<b>Class Teacher :</b>&nbsp;&nbsp;" + std.Tables[0].Rows[0]["TrainerName"].ToString() + "&emsp;&emsp;<b>Month/Year :</b>" + dtpMonth.Text;

                // Gives rows 1 to iMonthDays their day number in COL. With 30 days and 35
                // students, rows 1 to 30 get 1 to 30, and the other five still hold 0, which the
                // next loop turns into 1.
                if (std.Tables[0].Rows.Count >= iMonthDays)
                {
                    int i = 0;
                    for (i = 0; i < iMonthDays; i++)
                    {
                        std.Tables[0].Rows[i]["COL"] = (i + 1);
                    }

                    int col;
                    foreach (DataRow dr in std.Tables[0].Rows)
                    {
                        col = 0;
                        if (Int32.TryParse(dr["COL"].ToString(), out col))
                        { }
                        if (col == 0) dr["COL"] = 1;
                    }
                }
                else if (std.Tables[0].Rows.Count < iMonthDays)
                {                    
                    // With 30 days and 25 students, the students get 1 to 25 and five blank rows
                    // are added with 26 to 30, so every day of the month has a row.
                    int i = 0;
                    for (i = 0; i < std.Tables[0].Rows.Count; i++)
                    {
                        std.Tables[0].Rows[i]["COL"] = (i + 1);
                    }
                    DataRow dr;
                    for (; i < iMonthDays; i++)
                    {
                        dr = std.Tables[0].NewRow();
                        dr["COL"] = (i + 1);
                        std.Tables[0].Rows.Add(dr);
                    }
                }
                nostudent = false;
            }
            else
                nostudent = true;

            // The table is copied into a new DataSet, so the report gets a set that holds only
            // this table.
            ndsStud.Tables.Add(std.Tables[0].Copy());            

            // The report form gets exactly one parameter, the HTML-styled header built above,
            // which stays empty when no student was found.
            this.obj.studReceipt.paramNames = new object[1];
            this.obj.studReceipt.paramValues = new object[1];

            this.obj.studReceipt.paramNames[0] = "reportHeader";
            this.obj.studReceipt.paramValues[0] = sReportHeader;

            CrystalDecisions.CrystalReports.Engine.ReportDocument rptdoc=null;
            if (iSortBy == 2)
                rptdoc = new SM.Reports.RptReports.rptAttendanceSheet_RollNo();
            else
                rptdoc = new SM.Reports.RptReports.rptAttendanceSheet_Name();

            rptdoc.SetDataSource(ndsStud);
            this.obj.studReceipt.crystalReport = rptdoc;          
        }
        
        private void worker_RunWorkerCompleted_Details(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog releases the ShowDialog call in the View handler.
            this.process.Close();
            // e.Error holds any exception thrown in the worker, so a query failure ends here as a
            // warning.
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (nostudent)
            {
                Class.getSettings.Message_Warning("No student in selected section.", "School Magica");
            }
            else
              this.obj.studReceipt.Show();
        }
        private void MonthlyAttendanceSheet_Load(object sender, EventArgs e)
        {
            // Moves the value to day 1 so that only month and year matter. The maximum is day 28
            // of the fiscal end month, which still allows that month's first day.
            dtpMonth.Value = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
            dtpMonth.MinDate = getSettings.dS_Fiscal;
            dtpMonth.MaxDate = new DateTime(getSettings.dE_Fiscal.Year, getSettings.dE_Fiscal.Month, 28);
            
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n" +
                                      "WHERE cs.SessionId=" + Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            // Defaults the sort to StudentName, so iSortBy stays 1 unless RollNo is chosen.
            cboSortBy.SelectedIndex = 0;
        }
        private void MonthlyAttendanceSheet_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSortBy = new UserComponents.ClsComboBox(this.components);
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.comButton1 = new UserComponents.ComButton(this.components);
            this.comButton2 = new UserComponents.ComButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.lblSection = new System.Windows.Forms.Label();
            this.cboSection = new UserComponents.ClsComboBox(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblMandatory = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSection);
            this.groupBox3.Controls.Add(this.lblMandatory);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cboSortBy);
            this.groupBox3.Controls.Add(this.dtpMonth);
            this.groupBox3.Controls.Add(this.comButton1);
            this.groupBox3.Controls.Add(this.comButton2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cboSection);
            this.groupBox3.Location = new System.Drawing.Point(12, 51);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(241, 159);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Search By";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Sort By :";
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "RollNo"});
            this.cboSortBy.Location = new System.Drawing.Point(78, 88);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(137, 21);
            this.cboSortBy.TabIndex = 63;
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "MMMM yyyyy";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(78, 58);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(137, 20);
            this.dtpMonth.TabIndex = 27;
            // 
            // comButton1
            // 
            this.comButton1.Location = new System.Drawing.Point(146, 123);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(54, 21);
            this.comButton1.TabIndex = 4;
            this.comButton1.Text = "Close";
            this.comButton1.UseVisualStyleBackColor = true;
            this.comButton1.Click += new System.EventHandler(this.comButton1_Click);
            // 
            // comButton2
            // 
            this.comButton2.Location = new System.Drawing.Point(87, 123);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(53, 21);
            this.comButton2.TabIndex = 3;
            this.comButton2.Text = "View";
            this.comButton2.UseVisualStyleBackColor = true;
            this.comButton2.Click += new System.EventHandler(this.comButton2_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Month :";
            // 
            // lblSection
            // 
            this.lblSection.AutoSize = true;
            this.lblSection.Location = new System.Drawing.Point(27, 30);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(49, 13);
            this.lblSection.TabIndex = 9;
            this.lblSection.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(78, 27);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(137, 21);
            this.cboSection.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 104;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMandatory
            // 
            this.lblMandatory.AutoSize = true;
            this.lblMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(20, 25);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(14, 16);
            this.lblMandatory.TabIndex = 90;
            this.lblMandatory.Text = "*";
            // 
            // frmrptMonthlyAttendanceSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptMonthlyAttendanceSheet";
            this.Text = "MonthlyAttendanceSheet";
            this.Load += new System.EventHandler(this.MonthlyAttendanceSheet_Load);
            this.Resize += new System.EventHandler(this.MonthlyAttendanceSheet_Resize);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Clearing memory
        /// <summary>
        /// Holds the custom combo boxes and buttons created with it in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
