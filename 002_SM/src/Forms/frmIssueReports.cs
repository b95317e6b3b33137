/*
 * Offers a menu of item-issue reports. The Go button opens the report form that matches the
 * checked radio button, inside this form's MDI container. Close dismisses the menu. The five radio
 * buttons share one group box, so at most one is checked at a time.
 */
using System;
using System.Windows.Forms;

namespace SM.Forms
{
	/// <summary>
	/// Summary description for IssueReports.
	/// </summary>
	public class frmIssueReports : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbStudentWiseItemsIssuedReport;
        private System.Windows.Forms.RadioButton rdbDateWiseItemIssuedReport;
        private System.Windows.Forms.RadioButton rdItemWiseIssuedReport;
		private SM.UserComponents.ComButton btnClose;
		private SM.UserComponents.ComButton btnShow;
		/// <summary>
		/// Shared helper, used only to re-fit the form on resize.
		/// </summary>
		private SM.Class .Validation val = new SM.Class .Validation();

		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.RadioButton rdbSectionwiseIssue;
        private System.Windows.Forms.RadioButton rdbStaffWiseItemsIssuedReport;
        public Label lblHeading;

		public frmIssueReports()
		{
			InitializeComponent();
		}

		private void IssueReports_Resize(object sender, System.EventArgs e)
		{
			val.SetFrmSize(this);		
		}

		
		
		/// <summary>
		/// Tests the radio buttons in a fixed order and opens only the first checked report. If
		/// none is checked, the click does nothing; this is the case on first display, because the
		/// designer checks none. Each branch sets the report's public heading label and reuses this
		/// form's MdiParent. The report therefore opens in the same MDI container rather than as a
		/// child of this menu.
		/// </summary>
		private void btnShow_Click(object sender, System.EventArgs e)
		{
		    if (rdbDateWiseItemIssuedReport.Checked == true)	
			{
                frmrptDateWiseItemsIssued frm = new frmrptDateWiseItemsIssued();
                frm.lblHeading.Text = "Date Wise Items Issued Report";
                frm.MdiParent = this.MdiParent;
                frm.Show();
			}
            else if (rdItemWiseIssuedReport.Checked == true)
			{
                frmrptItemWiseIssues frm = new frmrptItemWiseIssues();
                frm.lblHeading.Text = "Item Wise Issued Report";
                frm.MdiParent = this.MdiParent;
                frm.Show();
			}
            else if (rdbStudentWiseItemsIssuedReport.Checked == true)
            {
                frmrptStudentWiseItemsIssued frm = new frmrptStudentWiseItemsIssued();
                frm.lblHeading.Text = "Student Wise Item Issued Report";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else if (rdbSectionwiseIssue.Checked==true)
            {
                frmrptSectionwiseIssueItem frm = new frmrptSectionwiseIssueItem();
                frm.lblHeading.Text = "Section Wise Item Issued Report";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else if (rdbStaffWiseItemsIssuedReport.Checked == true)
            {
                frmrptStaffWiseItemsIssuedReport frm = new frmrptStaffWiseItemsIssuedReport();
                frm.lblHeading.Text = "Staff Wise Item Issue";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
		}

		private void IssueReports_Load(object sender, System.EventArgs e)
		{
		
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Disposing components also disposes both ComButtons, which were constructed with that
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
        /// <summary>
        /// No radio button starts checked here, which is why Go does nothing until the user picks
        /// one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbStaffWiseItemsIssuedReport = new System.Windows.Forms.RadioButton();
            this.rdbSectionwiseIssue = new System.Windows.Forms.RadioButton();
            this.rdbStudentWiseItemsIssuedReport = new System.Windows.Forms.RadioButton();
            this.rdbDateWiseItemIssuedReport = new System.Windows.Forms.RadioButton();
            this.rdItemWiseIssuedReport = new System.Windows.Forms.RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbStaffWiseItemsIssuedReport);
            this.groupBox1.Controls.Add(this.rdbSectionwiseIssue);
            this.groupBox1.Controls.Add(this.rdbStudentWiseItemsIssuedReport);
            this.groupBox1.Controls.Add(this.rdbDateWiseItemIssuedReport);
            this.groupBox1.Controls.Add(this.rdItemWiseIssuedReport);
            this.groupBox1.Location = new System.Drawing.Point(8, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 165);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item Issue Reports";
            // 
            // rdbStaffWiseItemsIssuedReport
            // 
            this.rdbStaffWiseItemsIssuedReport.AutoSize = true;
            this.rdbStaffWiseItemsIssuedReport.Location = new System.Drawing.Point(19, 136);
            this.rdbStaffWiseItemsIssuedReport.Name = "rdbStaffWiseItemsIssuedReport";
            this.rdbStaffWiseItemsIssuedReport.Size = new System.Drawing.Size(161, 17);
            this.rdbStaffWiseItemsIssuedReport.TabIndex = 6;
            this.rdbStaffWiseItemsIssuedReport.TabStop = true;
            this.rdbStaffWiseItemsIssuedReport.Text = "Staff wise items issued report";
            this.rdbStaffWiseItemsIssuedReport.UseVisualStyleBackColor = true;
            // 
            // rdbSectionwiseIssue
            // 
            this.rdbSectionwiseIssue.AutoSize = true;
            this.rdbSectionwiseIssue.Location = new System.Drawing.Point(19, 110);
            this.rdbSectionwiseIssue.Name = "rdbSectionwiseIssue";
            this.rdbSectionwiseIssue.Size = new System.Drawing.Size(175, 17);
            this.rdbSectionwiseIssue.TabIndex = 4;
            this.rdbSectionwiseIssue.TabStop = true;
            this.rdbSectionwiseIssue.Text = "Section wise items issued report";
            this.rdbSectionwiseIssue.UseVisualStyleBackColor = true;
            // 
            // rdbStudentWiseItemsIssuedReport
            // 
            this.rdbStudentWiseItemsIssuedReport.AutoSize = true;
            this.rdbStudentWiseItemsIssuedReport.Location = new System.Drawing.Point(19, 84);
            this.rdbStudentWiseItemsIssuedReport.Name = "rdbStudentWiseItemsIssuedReport";
            this.rdbStudentWiseItemsIssuedReport.Size = new System.Drawing.Size(176, 17);
            this.rdbStudentWiseItemsIssuedReport.TabIndex = 3;
            this.rdbStudentWiseItemsIssuedReport.TabStop = true;
            this.rdbStudentWiseItemsIssuedReport.Text = "Student wise items issued report";
            this.rdbStudentWiseItemsIssuedReport.UseVisualStyleBackColor = true;
            // 
            // rdbDateWiseItemIssuedReport
            // 
            this.rdbDateWiseItemIssuedReport.AutoSize = true;
            this.rdbDateWiseItemIssuedReport.Location = new System.Drawing.Point(19, 32);
            this.rdbDateWiseItemIssuedReport.Name = "rdbDateWiseItemIssuedReport";
            this.rdbDateWiseItemIssuedReport.Size = new System.Drawing.Size(162, 17);
            this.rdbDateWiseItemIssuedReport.TabIndex = 0;
            this.rdbDateWiseItemIssuedReport.TabStop = true;
            this.rdbDateWiseItemIssuedReport.Text = "Date wise items issued report";
            this.rdbDateWiseItemIssuedReport.UseVisualStyleBackColor = true;
            // 
            // rdItemWiseIssuedReport
            // 
            this.rdItemWiseIssuedReport.AutoSize = true;
            this.rdItemWiseIssuedReport.Location = new System.Drawing.Point(19, 58);
            this.rdItemWiseIssuedReport.Name = "rdItemWiseIssuedReport";
            this.rdItemWiseIssuedReport.Size = new System.Drawing.Size(132, 17);
            this.rdItemWiseIssuedReport.TabIndex = 1;
            this.rdItemWiseIssuedReport.TabStop = true;
            this.rdItemWiseIssuedReport.Text = "Item wise issued report";
            this.rdItemWiseIssuedReport.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(165, 239);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(85, 239);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(62, 23);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Go";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 110;
            this.lblHeading.Text = "Issue Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmIssueReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIssueReports";
            this.Text = "IssueReports";
            this.Load += new System.EventHandler(this.IssueReports_Load);
            this.Resize += new System.EventHandler(this.IssueReports_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
