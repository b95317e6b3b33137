/*
 * Presents two groups of attendance report choices and opens the chosen report form as a child of
 * this form's MDI parent. The student Go handler and the staff Go handler each test their group's
 * radio buttons in a fixed order and open the first checked one. Each opened form gets its heading
 * text and parent here. The student branches that use frmrptAttendance also set a report number
 * and show or hide its panels. On load, a non-admin user's print permissions decide which groups
 * stay visible, and resizing rescales the form through Validation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public class frmAttendanceReports : Form
    {
        private GroupBox gbStudent;
        private ComButton btnGo;
        private RadioButton rdMonthly;
        private RadioButton rdbDetails;
        private ComButton comButton3;
        private RadioButton rdbSummary;
        private RadioButton rdbStudentList;
        private GroupBox grpbStaffAttRpt;
        private RadioButton rdbStaffAttendanceDatewise;
        private ComButton comButton1;
        private ComButton comButton2;
        private RadioButton rdbStaffDatewise;
        private RadioButton rdbBlankAttendanceSheet;
        private RadioButton rdbMontlyAttReport;
        private RadioButton rdbSummaryMonthwise;
        public Label lblHeading;
        private RadioButton rbdStWiseAttTime;
        private RadioButton rdbStaffAttTime;
        private RadioButton rdbStudAttTime;
        /// <summary>
        /// Used only by the Resize handler to refit the form.
        /// </summary>
        private Validation val = new Validation();
        /// <summary>
        /// Owns the ComButtons built with it in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        public frmAttendanceReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every resize of the form, since InitializeComponent wires this handler to
        /// Resize.
        /// </summary>
        private void AttendanceReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Each click creates a new report form, so pressing Go twice opens two windows. The checks
        /// run in order and the first checked button wins, but the buttons share gbStudent, so
        /// normally only one is checked.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (rdbDetails.Checked)
            {
                // The iReportNo values set in this method (1 details, 2 summary, 3 blank sheet, 4
                // monthwise summary) distinguish the four frmrptAttendance variants opened from
                // here.
                frmrptAttendance attendance = new frmrptAttendance
                {
                    lblHeading = {
                    Text = "Student Attendance Details"
                },
                    MdiParent = MdiParent,
                    iReportNo = 1
                };
                attendance.Show();
            }
            else if (rdMonthly.Checked)
            {
                frmrptMonthlyAttendanceSheet sheet = new frmrptMonthlyAttendanceSheet
                {
                    lblHeading = {
                    Text = "Blank Monthly Attendance Sheet"
                },
                    MdiParent = MdiParent
                };
                sheet.Show();
            }
            else
            {
                // Shared by the summary, blank-sheet and monthwise branches. The other branches
                // create different form types.
                frmrptAttendance attendance2;
                if (rdbSummary.Checked)
                {
                    attendance2 = new frmrptAttendance();
                    attendance2.lblHeading.Text = "Student Attendance Summary";
                    attendance2.MdiParent = MdiParent;
                    attendance2.iReportNo = 2;
                    attendance2.Show();
                }
                else if (rdbMontlyAttReport.Checked)
                {
                    frmrptMonthlyAttendaceReport report = new frmrptMonthlyAttendaceReport
                    {
                        lblHeading = {
                        Text = "Monthly Attendance Report"
                    },
                        MdiParent = MdiParent
                    };
                    report.Show();
                }
                else if (rdbBlankAttendanceSheet.Checked)
                {
                    attendance2 = new frmrptAttendance();
                    attendance2.MdiParent = MdiParent;
                    attendance2.iReportNo = 3;
                    attendance2.lblHeading.Text = "Blank Attendance Sheet (Time In / Time Out)";
                    // Hides the name/date panel and then moves the sort panel to that panel's
                    // location, so the sort panel takes the freed space. The hidden panel's
                    // Location is still readable after Visible is set false.
                    attendance2.pnlNameDate.Visible = false;
                    attendance2.pnlSort.Location = attendance2.pnlNameDate.Location;
                    attendance2.lblMandatory.Visible = true;
                    attendance2.Show();
                }
                else if (rdbSummaryMonthwise.Checked)
                {
                    attendance2 = new frmrptAttendance();
                    attendance2.MdiParent = MdiParent;
                    attendance2.iReportNo = 4;
                    attendance2.lblHeading.Text = "Student Attendance Summary Monthwise";
                    // The monthwise summary hides the date checkbox, the date panel and the sort
                    // panel, and shows the note and mandatory labels instead.
                    attendance2.chkDate.Visible = false;
                    attendance2.pnlDate.Visible = false;
                    attendance2.lblNote.Visible = true;
                    attendance2.lblMandatory.Visible = true;
                    attendance2.pnlSort.Visible = false;
                    attendance2.Show();
                }
                else if (rdbStudAttTime.Checked)
                {
                    frmrptdtWiseStudAttTiming timing = new frmrptdtWiseStudAttTiming
                    {
                        lblHeading = {
                        Text = "Datewise Attendance Timing"
                    },
                        MdiParent = MdiParent
                    };
                    timing.Show();
                }
            }
        }

        /// <summary>
        /// Closes this selector form from the student group. It does not close report forms already
        /// opened.
        /// </summary>
        private void comButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same pattern as btnGo_Click for the staff group. rdbStaffDatewise starts checked, so a
        /// fresh form opens the datewise staff report.
        /// </summary>
        private void comButton2_Click(object sender, EventArgs e)
        {
            if (rdbStaffDatewise.Checked)
            {
                frmrptDateWiseStaffAttRpt rpt = new frmrptDateWiseStaffAttRpt
                {
                    lblHeading = {
                    Text = "Datewise Staff Attendance"
                },
                    MdiParent = MdiParent
                };
                rpt.Show();
            }
            else if (rdbStaffAttendanceDatewise.Checked)
            {
                frmrptStaffWiseAttendanceReport report = new frmrptStaffWiseAttendanceReport
                {
                    lblHeading = {
                    Text = "Staff Attendance"
                },
                    MdiParent = MdiParent
                };
                report.Show();
            }
            else if (rdbStaffAttTime.Checked)
            {
                frmrptDtWiseStaffAttTiming timing = new frmrptDtWiseStaffAttTiming
                {
                    lblHeading = {
                    Text = "Datewise Staff Attendance Timing"
                },
                    MdiParent = MdiParent
                };
                timing.Show();
            }
            else if (rbdStWiseAttTime.Checked)
            {
                frmrptStaffAttTime time = new frmrptStaffAttTime
                {
                    lblHeading = {
                    Text = "Staffwise Attendance Timing"
                },
                    MdiParent = MdiParent
                };
                time.Show();
            }
        }

        /// <summary>
        /// Closes this selector form from the staff group.
        /// </summary>
        private void comButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Admins skip this check, so they keep both groups as laid out in InitializeComponent.
        /// </summary>
        private void AttendanceReports_Load(object sender, EventArgs e)
        {
            if (!getSettings.isAdmin)
            {
                // Non-admins get group visibility from their print permissions. If no row grants
                // print on Attendance, both groups are hidden.
                DataRow[] rowArray = getSettings.dtUserPermission_DML.Select("IsPrint=True AND Name='Attendance'");
                if (rowArray.Length > 0)
                {
                    // bStaffPrint marks a Staff print permission and bStudentPrint marks a Student
                    // one. Duplicate rows for a module just set the same flag again.
                    bool bStaffPrint = false;
                    bool bStudentPrint = false;
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        if (rowArray[i]["Module"].ToString() == "Student")
                        {
                            bStudentPrint = true;
                        }
                        if (rowArray[i]["Module"].ToString() == "Staff")
                        {
                            bStaffPrint = true;
                        }
                    }
                    // Both permissions leave the layout untouched.
                    if ((bStaffPrint && bStudentPrint))
                    {
                        return;
                    }
                    // Both groups are hidden first, and then at most one is shown again. If rows
                    // match but none has Module Student or Staff, both flags stay false and both
                    // groups remain hidden.
                    gbStudent.Visible = false;
                    grpbStaffAttRpt.Visible = false;
                    if ((bStudentPrint && !bStaffPrint))
                    {
                        gbStudent.Visible = true;
                        return;
                    }
                    if ((!bStudentPrint && bStaffPrint))
                    {
                        grpbStaffAttRpt.Visible = true;
                        // Moves the staff group from its layout position (41, 299) up to (44, 30),
                        // into the space left by the hidden student group, which sits at (42, 56).
                        grpbStaffAttRpt.Location = new Point(0x2c, 0x1e);
                    }
                }
                else
                {
                    gbStudent.Visible = false;
                    grpbStaffAttRpt.Visible = false;
                }
            }
        }

        /// <summary>
        /// Disposes the components container, and with it the ComButtons created on it, before the
        /// base Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls with layout suspended until the end. rdbDetails and
        /// rdbStaffDatewise start checked, so each group's Go has a selection from the start.
        /// rdbStudentList is added to the form itself rather than to a group, and it starts hidden.
        /// The Click, Load and Resize handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gbStudent = new GroupBox();
            rdbStudAttTime = new RadioButton();
            rdbSummaryMonthwise = new RadioButton();
            rdbBlankAttendanceSheet = new RadioButton();
            rdbMontlyAttReport = new RadioButton();
            rdMonthly = new RadioButton();
            rdbSummary = new RadioButton();
            comButton3 = new ComButton(components);
            btnGo = new ComButton(components);
            rdbDetails = new RadioButton();
            rdbStudentList = new RadioButton();
            grpbStaffAttRpt = new GroupBox();
            rbdStWiseAttTime = new RadioButton();
            rdbStaffAttTime = new RadioButton();
            rdbStaffAttendanceDatewise = new RadioButton();
            comButton1 = new ComButton(components);
            comButton2 = new ComButton(components);
            rdbStaffDatewise = new RadioButton();
            lblHeading = new Label();
            gbStudent.SuspendLayout();
            grpbStaffAttRpt.SuspendLayout();
            SuspendLayout();
            gbStudent.Controls.Add(rdbStudAttTime);
            gbStudent.Controls.Add(rdbSummaryMonthwise);
            gbStudent.Controls.Add(rdbBlankAttendanceSheet);
            gbStudent.Controls.Add(rdbMontlyAttReport);
            gbStudent.Controls.Add(rdMonthly);
            gbStudent.Controls.Add(rdbSummary);
            gbStudent.Controls.Add(comButton3);
            gbStudent.Controls.Add(btnGo);
            gbStudent.Controls.Add(rdbDetails);
            gbStudent.Location = new Point(0x2a, 0x38);
            gbStudent.Name = "gbStudent";
            gbStudent.Size = new Size(0x133, 0xed);
            gbStudent.TabIndex = 9;
            gbStudent.TabStop = false;
            gbStudent.Text = "Student Attendance Reports";
            rdbStudAttTime.AutoSize = true;
            rdbStudAttTime.Location = new Point(0x2d, 180);
            rdbStudAttTime.Name = "rdbStudAttTime";
            rdbStudAttTime.Size = new Size(0x9a, 0x11);
            rdbStudAttTime.TabIndex = 14;
            rdbStudAttTime.Text = "Student Attendance Timing";
            rdbStudAttTime.UseVisualStyleBackColor = true;
            rdbSummaryMonthwise.AutoSize = true;
            rdbSummaryMonthwise.Location = new Point(0x2d, 0x52);
            rdbSummaryMonthwise.Name = "rdbSummaryMonthwise";
            rdbSummaryMonthwise.Size = new Size(220, 0x11);
            rdbSummaryMonthwise.TabIndex = 11;
            rdbSummaryMonthwise.Text = "Student Attendance Summary Monthwise";
            rdbSummaryMonthwise.UseVisualStyleBackColor = true;
            rdbBlankAttendanceSheet.AutoSize = true;
            rdbBlankAttendanceSheet.Location = new Point(0x2d, 0x84);
            rdbBlankAttendanceSheet.Name = "rdbBlankAttendanceSheet";
            rdbBlankAttendanceSheet.Size = new Size(0xe9, 0x11);
            rdbBlankAttendanceSheet.TabIndex = 10;
            rdbBlankAttendanceSheet.Text = "Blank Attendance Sheet (Time In/Time Out)";
            rdbBlankAttendanceSheet.UseVisualStyleBackColor = true;
            rdbMontlyAttReport.AutoSize = true;
            rdbMontlyAttReport.Location = new Point(0x2d, 0x9d);
            rdbMontlyAttReport.Name = "rdbMontlyAttReport";
            rdbMontlyAttReport.Size = new Size(0x9b, 0x11);
            rdbMontlyAttReport.TabIndex = 9;
            rdbMontlyAttReport.Text = "Monthly Attendance Report";
            rdbMontlyAttReport.UseVisualStyleBackColor = true;
            rdMonthly.AutoSize = true;
            rdMonthly.Location = new Point(0x2d, 0x6b);
            rdMonthly.Name = "rdMonthly";
            rdMonthly.Size = new Size(0xb8, 0x11);
            rdMonthly.TabIndex = 2;
            rdMonthly.Text = "Blank Monthly Attendance Sheet ";
            rdMonthly.UseVisualStyleBackColor = true;
            rdbSummary.AutoSize = true;
            rdbSummary.Location = new Point(0x2d, 0x39);
            rdbSummary.Name = "rdbSummary";
            rdbSummary.Size = new Size(0xc9, 0x11);
            rdbSummary.TabIndex = 5;
            rdbSummary.Text = "Student Attendance Report Summary";
            rdbSummary.UseVisualStyleBackColor = true;
            comButton3.BackColor = Color.Transparent;
            comButton3.Location = new Point(0x75, 0xcf);
            comButton3.Name = "comButton3";
            comButton3.Size = new Size(0x31, 0x14);
            comButton3.TabIndex = 4;
            comButton3.Text = "Close";
            comButton3.UseVisualStyleBackColor = false;
            comButton3.Click += new EventHandler(comButton3_Click);
            btnGo.BackColor = Color.Transparent;
            btnGo.Location = new Point(0x2e, 0xcf);
            btnGo.Name = "btnGo";
            btnGo.Size = new Size(0x2c, 0x14);
            btnGo.TabIndex = 3;
            btnGo.Text = "Go";
            btnGo.UseVisualStyleBackColor = false;
            btnGo.Click += new EventHandler(btnGo_Click);
            rdbDetails.AutoSize = true;
            rdbDetails.Checked = true;
            rdbDetails.Location = new Point(0x2d, 0x20);
            rdbDetails.Name = "rdbDetails";
            rdbDetails.Size = new Size(190, 0x11);
            rdbDetails.TabIndex = 0;
            rdbDetails.TabStop = true;
            rdbDetails.Text = "Student Attendance Report Details";
            rdbDetails.UseVisualStyleBackColor = true;
            rdbStudentList.AutoSize = true;
            rdbStudentList.Location = new Point(0x19c, 0x9c);
            rdbStudentList.Name = "rdbStudentList";
            rdbStudentList.Size = new Size(0x51, 0x11);
            rdbStudentList.TabIndex = 6;
            rdbStudentList.TabStop = true;
            rdbStudentList.Text = "Student List";
            rdbStudentList.UseVisualStyleBackColor = true;
            rdbStudentList.Visible = false;
            grpbStaffAttRpt.Controls.Add(rbdStWiseAttTime);
            grpbStaffAttRpt.Controls.Add(rdbStaffAttTime);
            grpbStaffAttRpt.Controls.Add(rdbStaffAttendanceDatewise);
            grpbStaffAttRpt.Controls.Add(comButton1);
            grpbStaffAttRpt.Controls.Add(comButton2);
            grpbStaffAttRpt.Controls.Add(rdbStaffDatewise);
            grpbStaffAttRpt.Location = new Point(0x29, 0x12b);
            grpbStaffAttRpt.Name = "grpbStaffAttRpt";
            grpbStaffAttRpt.Size = new Size(0x133, 0xa6);
            grpbStaffAttRpt.TabIndex = 10;
            grpbStaffAttRpt.TabStop = false;
            grpbStaffAttRpt.Text = "Staff Attendance Reports";
            rbdStWiseAttTime.AutoSize = true;
            rbdStWiseAttTime.Location = new Point(0x2c, 0x5f);
            rbdStWiseAttTime.Name = "rbdStWiseAttTime";
            rbdStWiseAttTime.Size = new Size(166, 0x11);
            rbdStWiseAttTime.TabIndex = 13;
            rbdStWiseAttTime.Text = "Staff Wise Attendance Timing";
            rbdStWiseAttTime.UseVisualStyleBackColor = true;
            rdbStaffAttTime.AutoSize = true;
            rdbStaffAttTime.Location = new Point(0x2c, 0x48);
            rdbStaffAttTime.Name = "rdbStaffAttTime";
            rdbStaffAttTime.Size = new Size(0xa7, 0x11);
            rdbStaffAttTime.TabIndex = 12;
            rdbStaffAttTime.Text = "Date Wise Attendance Timing";
            rdbStaffAttTime.UseVisualStyleBackColor = true;
            rdbStaffAttendanceDatewise.AutoSize = true;
            rdbStaffAttendanceDatewise.Location = new Point(0x2c, 0x33);
            rdbStaffAttendanceDatewise.Name = "rdbStaffAttendanceDatewise";
            rdbStaffAttendanceDatewise.Size = new Size(140, 0x11);
            rdbStaffAttendanceDatewise.TabIndex = 5;
            rdbStaffAttendanceDatewise.Text = "Staff Attendance Report";
            rdbStaffAttendanceDatewise.UseVisualStyleBackColor = true;
            comButton1.BackColor = Color.Transparent;
            comButton1.Location = new Point(0x75, 0x7e);
            comButton1.Name = "comButton1";
            comButton1.Size = new Size(0x31, 0x14);
            comButton1.TabIndex = 4;
            comButton1.Text = "Close";
            comButton1.UseVisualStyleBackColor = false;
            comButton1.Click += new EventHandler(comButton1_Click);
            comButton2.BackColor = Color.Transparent;
            comButton2.Location = new Point(0x2e, 0x7e);
            comButton2.Name = "comButton2";
            comButton2.Size = new Size(0x2c, 0x14);
            comButton2.TabIndex = 3;
            comButton2.Text = "Go";
            comButton2.UseVisualStyleBackColor = false;
            comButton2.Click += new EventHandler(comButton2_Click);
            rdbStaffDatewise.AutoSize = true;
            rdbStaffDatewise.Checked = true;
            rdbStaffDatewise.Location = new Point(0x2c, 0x1c);
            rdbStaffDatewise.Name = "rdbStaffDatewise";
            rdbStaffDatewise.Size = new Size(0xa8, 0x11);
            rdbStaffDatewise.TabIndex = 1;
            rdbStaffDatewise.TabStop = true;
            rdbStaffDatewise.Text = "Date Wise Attendance Report";
            rdbStaffDatewise.UseVisualStyleBackColor = true;
            lblHeading.Dock = DockStyle.Top;
            lblHeading.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHeading.Location = new Point(0, 0);
            lblHeading.Name = "lblHeading";
            lblHeading.Size = new Size(630, 0x25);
            lblHeading.TabIndex = 110;
            lblHeading.Text = "Attendance Reports";
            lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            base.ClientSize = new Size(630, 0x21c);
            base.Controls.Add(lblHeading);
            base.Controls.Add(grpbStaffAttRpt);
            base.Controls.Add(gbStudent);
            base.Controls.Add(rdbStudentList);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmAttendanceReports";
            Text = "AttendanceReports";
            base.Load += new EventHandler(AttendanceReports_Load);
            base.Resize += new EventHandler(AttendanceReports_Resize);
            gbStudent.ResumeLayout(false);
            gbStudent.PerformLayout();
            grpbStaffAttRpt.ResumeLayout(false);
            grpbStaffAttRpt.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
