/*
 * Lets the user pick a test report with radio buttons and, when Go is pressed, opens the matching
 * report form inside the same MDI parent with its heading text set. InitializeComponent builds the
 * controls and wires the Click, Load and Resize handlers, so the constructor must call it before
 * any handler can fire. Resizing is handed to the shared Validation helper.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;
namespace SM.Forms
{
	public class frmTestReport : Form
	{
		private SM.Class.clsGetData GetData = new SM.Class.clsGetData();
		private SM.Class.Validation val = new SM.Class.Validation();
		private ObjectClass obj = new ObjectClass();
		
		private GroupBox groupBox4;
		private RadioButton rdBatchTestRecord;
		private RadioButton rdbTestReportList;
		private RadioButton rptTestResult;
		private SM.UserComponents.ComButton btnGo;
		private SM.UserComponents.ComButton comButton3;
		private RadioButton rdbMaxMinMarks;
		private RadioButton rdbStudReport;
		public Label lblHeading;
		private System.ComponentModel.IContainer components = null;
		
		public frmTestReport()
		{
			InitializeComponent();
		}
		void TestReport_Load(object sender, EventArgs e)
		{
		}
		void TestReport_Resize(object sender, EventArgs e)
		{
			val.SetFrmSize(this);
		}
		void btnGo_Click(object sender, EventArgs e)
		{
			// The radio buttons share groupBox4, so they are mutually exclusive and at most one
			// branch below opens a form. If nothing is checked, no form opens.
			if(rptTestResult.Checked==true)
			{
				Forms.frmrptTestResult frm =  new Forms.frmrptTestResult();
				frm.lblHeading.Text = "Test Result";
				// Using this form's MdiParent places the report in the same MDI container as this
				// borderless menu, not inside it.
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			if(rdbMaxMinMarks.Checked==true)
			{
				Forms.frmrptTestMaxMinMarks frmRel =  new Forms.frmrptTestMaxMinMarks();
				frmRel.lblHeading.Text = "Max And Min Marks Obtained By Student";
				frmRel.MdiParent = this.MdiParent;
				frmRel.Show();
			}
			if(rdbStudReport.Checked==true)
			{
				Forms.frmrptStudentReportCard frm =  new Forms.frmrptStudentReportCard();
				frm.lblHeading.Text = "Student Report Card";
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			else if(rdbTestReportList.Checked==true)
			{
				Forms.frmrptTestReportList frm =  new Forms.frmrptTestReportList();
				frm.lblHeading.Text = "Test Report List";
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
		}
		void comButton3_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rdbStudReport = new System.Windows.Forms.RadioButton();
			this.rdbMaxMinMarks = new System.Windows.Forms.RadioButton();
			this.comButton3 = new SM.UserComponents.ComButton(components);
			this.btnGo = new SM.UserComponents.ComButton(components);
			this.rdBatchTestRecord = new System.Windows.Forms.RadioButton();
			this.rdbTestReportList = new System.Windows.Forms.RadioButton();
			this.rptTestResult = new System.Windows.Forms.RadioButton();
			this.lblHeading = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.rdbStudReport);
			this.groupBox4.Controls.Add(this.rdbMaxMinMarks);
			this.groupBox4.Controls.Add(this.comButton3);
			this.groupBox4.Controls.Add(this.btnGo);
			this.groupBox4.Controls.Add(this.rdBatchTestRecord);
			this.groupBox4.Controls.Add(this.rdbTestReportList);
			this.groupBox4.Controls.Add(this.rptTestResult);
			this.groupBox4.Location = new System.Drawing.Point(45, 60);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(308, 182);
			this.groupBox4.TabIndex = 17;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Test Reports";
			// 
			// rdbStudReport
			// 
			this.rdbStudReport.AutoSize = true;
			this.rdbStudReport.Location = new System.Drawing.Point(75, 77);
			this.rdbStudReport.Name = "rdbStudReport";
			this.rdbStudReport.Size = new System.Drawing.Size(122, 17);
			this.rdbStudReport.TabIndex = 6;
			this.rdbStudReport.TabStop = true;
			this.rdbStudReport.Text = "Student Report Card";
			this.rdbStudReport.UseVisualStyleBackColor = true;
			// 
			// rdbMaxMinMarks
			// 
			this.rdbMaxMinMarks.AutoSize = true;
			this.rdbMaxMinMarks.Location = new System.Drawing.Point(75, 52);
			this.rdbMaxMinMarks.Name = "rdbMaxMinMarks";
			this.rdbMaxMinMarks.Size = new System.Drawing.Size(224, 17);
			this.rdbMaxMinMarks.TabIndex = 5;
			this.rdbMaxMinMarks.TabStop = true;
			this.rdbMaxMinMarks.Text = "Max and Min Marks Obtained By Students";
			this.rdbMaxMinMarks.UseVisualStyleBackColor = true;
			// 
			// comButton3
			// 
			this.comButton3.BackColor = System.Drawing.Color.Transparent;
			this.comButton3.Location = new System.Drawing.Point(139, 132);
			this.comButton3.Name = "comButton3";
			this.comButton3.Size = new System.Drawing.Size(58, 23);
			this.comButton3.TabIndex = 4;
			this.comButton3.Text = "Close";
			this.comButton3.UseVisualStyleBackColor = false;
			this.comButton3.Click += new System.EventHandler(this.comButton3_Click);
			// 
			// btnGo
			// 
			this.btnGo.BackColor = System.Drawing.Color.Transparent;
			this.btnGo.Location = new System.Drawing.Point(66, 132);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(53, 24);
			this.btnGo.TabIndex = 3;
			this.btnGo.Text = "Go";
			this.btnGo.UseVisualStyleBackColor = false;
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// rdBatchTestRecord
			// 
			this.rdBatchTestRecord.AutoSize = true;
			this.rdBatchTestRecord.Location = new System.Drawing.Point(75, 186);
			this.rdBatchTestRecord.Name = "rdBatchTestRecord";
			this.rdBatchTestRecord.Size = new System.Drawing.Size(148, 17);
			this.rdBatchTestRecord.TabIndex = 2;
			this.rdBatchTestRecord.TabStop = true;
			this.rdBatchTestRecord.Text = "Batch wise all tests record";
			this.rdBatchTestRecord.UseVisualStyleBackColor = true;
			this.rdBatchTestRecord.Visible = false;
			// 
			// rdbTestReportList
			// 
			this.rdbTestReportList.AutoSize = true;
			this.rdbTestReportList.Location = new System.Drawing.Point(75, 102);
			this.rdbTestReportList.Name = "rdbTestReportList";
			this.rdbTestReportList.Size = new System.Drawing.Size(135, 17);
			this.rdbTestReportList.TabIndex = 1;
			this.rdbTestReportList.TabStop = true;
			this.rdbTestReportList.Text = "Test Report List (Excel)";
			this.rdbTestReportList.UseVisualStyleBackColor = true;
			// 
			// rptTestResult
			// 
			this.rptTestResult.AutoSize = true;
			this.rptTestResult.Location = new System.Drawing.Point(75, 27);
			this.rptTestResult.Name = "rptTestResult";
			this.rptTestResult.Size = new System.Drawing.Size(82, 17);
			this.rptTestResult.TabIndex = 0;
			this.rptTestResult.TabStop = true;
			this.rptTestResult.Text = "Test Result ";
			this.rptTestResult.UseVisualStyleBackColor = true;
			// 
			// lblHeading
			// 
			this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeading.Location = new System.Drawing.Point(0, 0);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(630, 37);
			this.lblHeading.TabIndex = 110;
			this.lblHeading.Text = "Test Reports";
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmTestReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(630, 540);
			this.Controls.Add(this.lblHeading);
			this.Controls.Add(this.groupBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmTestReport";
			this.Text = "Test Report";
			this.Load += new System.EventHandler(this.TestReport_Load);
			this.Resize += new System.EventHandler(this.TestReport_Resize);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
