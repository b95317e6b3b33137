namespace SM
{
    partial class frmMainMDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.mnuStudents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFees = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTests = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStaff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCampus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMessaging = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStudentCount = new System.Windows.Forms.Label();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudents,
            this.mnuFees,
            this.mnuClasses,
            this.mnuTests,
            this.mnuStaff,
            this.mnuCampus,
            this.mnuAdministration,
            this.mnuReports,
            this.mnuMessaging});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1024, 24);
            this.msMain.TabIndex = 0;
            // 
            // mnuStudents
            // 
            this.mnuStudents.Name = "mnuStudents";
            this.mnuStudents.Text = "Students";
            // 
            // mnuFees
            // 
            this.mnuFees.Name = "mnuFees";
            this.mnuFees.Text = "Fees";
            // 
            // mnuClasses
            // 
            this.mnuClasses.Name = "mnuClasses";
            this.mnuClasses.Text = "Classes and timetable";
            // 
            // mnuTests
            // 
            this.mnuTests.Name = "mnuTests";
            this.mnuTests.Text = "Tests and report cards";
            // 
            // mnuStaff
            // 
            this.mnuStaff.Name = "mnuStaff";
            this.mnuStaff.Text = "Staff";
            // 
            // mnuCampus
            // 
            this.mnuCampus.Name = "mnuCampus";
            this.mnuCampus.Text = "Campus services";
            // 
            // mnuAdministration
            // 
            this.mnuAdministration.Name = "mnuAdministration";
            this.mnuAdministration.Text = "Administration";
            // 
            // mnuReports
            // 
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Text = "Reports";
            // 
            // mnuMessaging
            // 
            this.mnuMessaging.Name = "mnuMessaging";
            this.mnuMessaging.Text = "Messaging and integrations";
            // 
            // lblStudentCount
            // 
            this.lblStudentCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStudentCount.Location = new System.Drawing.Point(0, 722);
            this.lblStudentCount.Name = "lblStudentCount";
            this.lblStudentCount.Size = new System.Drawing.Size(1024, 18);
            this.lblStudentCount.TabIndex = 1;
            this.lblStudentCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMainMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.lblStudentCount);
            this.Controls.Add(this.msMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMain;
            this.Name = "frmMainMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "School Magica";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainMDI_FormClosing);
            this.Load += new System.EventHandler(this.frmMainMDI_Load);
            this.Shown += new System.EventHandler(this.frmMainMDI_Shown);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        public System.Windows.Forms.ToolStripMenuItem mnuStudents;
        public System.Windows.Forms.ToolStripMenuItem mnuFees;
        public System.Windows.Forms.ToolStripMenuItem mnuClasses;
        public System.Windows.Forms.ToolStripMenuItem mnuTests;
        public System.Windows.Forms.ToolStripMenuItem mnuStaff;
        public System.Windows.Forms.ToolStripMenuItem mnuCampus;
        public System.Windows.Forms.ToolStripMenuItem mnuAdministration;
        public System.Windows.Forms.ToolStripMenuItem mnuReports;
        public System.Windows.Forms.ToolStripMenuItem mnuMessaging;
        private System.Windows.Forms.Label lblStudentCount;
    }
}
