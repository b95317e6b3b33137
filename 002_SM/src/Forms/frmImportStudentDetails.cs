/*
 * Lets the user choose an Excel file and the date layout it uses, then passes both to
 * cClass.StudentDetails_ImportInsert. The Browse button fills the path box, and the Import button
 * reads that box when clicked.
 */
namespace SM.Forms
{
    using SM.Class;
    using SM.UserComponents;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Imports admitted students from the "enrollment" sheet of an Excel workbook
    /// (cClass.StudentDetails_ImportInsert); opened from the admission screen.
    /// </summary>
    public class frmImportStudentDetails : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblHeading;
        private Label label1;
        private TextBox txtFilePath;
        private ComButton btnBrowse;
        private GroupBox gbDateFormat;
        private RadioButton rdbDDMMYYYY;
        private RadioButton rdbMMDDYYYY;
        private ComButton btnImport;
        private ComButton btnClose;
        private OpenFileDialog ofdStudent;

        public frmImportStudentDetails()
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Clearing FileName stops the dialog from preselecting the last file; Cancel leaves
            // the path box unchanged.
            this.ofdStudent.FileName = "";
            if (this.ofdStudent.ShowDialog(this) == DialogResult.OK)
            {
                this.txtFilePath.Text = this.ofdStudent.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Without add permission, the import is skipped after a message.
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            // an empty path is refused by the import itself
            cClass oClass = new cClass();
            // The date code is 1 for dd/MM/yyyy, which is checked by default, and 2 for
            // MM/dd/yyyy. Both radio buttons share one group box, so exactly one is checked.
            oClass.StudentDetails_ImportInsert(this.txtFilePath.Text.Trim(), this.rdbDDMMYYYY.Checked ? 1 : 2);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the ComButtons, which were built with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeading = new Label();
            this.label1 = new Label();
            this.txtFilePath = new TextBox();
            this.btnBrowse = new ComButton(this.components);
            this.gbDateFormat = new GroupBox();
            this.rdbDDMMYYYY = new RadioButton();
            this.rdbMMDDYYYY = new RadioButton();
            this.btnImport = new ComButton(this.components);
            this.btnClose = new ComButton(this.components);
            this.ofdStudent = new OpenFileDialog();
            this.gbDateFormat.SuspendLayout();
            base.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = getSettings.colBackColor;
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(520, 30);
            this.lblHeading.Text = "Import Student Details";
            this.lblHeading.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 48);
            this.label1.Name = "label1";
            this.label1.Text = "Excel File :";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new Point(80, 44);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(330, 20);
            this.txtFilePath.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(416, 40);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(94, 28);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // gbDateFormat
            // 
            this.gbDateFormat.Controls.Add(this.rdbDDMMYYYY);
            this.gbDateFormat.Controls.Add(this.rdbMMDDYYYY);
            this.gbDateFormat.Location = new Point(10, 76);
            this.gbDateFormat.Name = "gbDateFormat";
            this.gbDateFormat.Size = new Size(500, 48);
            this.gbDateFormat.TabStop = false;
            this.gbDateFormat.Text = "Date format in the file";
            // 
            // rdbDDMMYYYY
            // 
            this.rdbDDMMYYYY.AutoSize = true;
            this.rdbDDMMYYYY.Checked = true;
            this.rdbDDMMYYYY.Location = new Point(16, 20);
            this.rdbDDMMYYYY.Name = "rdbDDMMYYYY";
            this.rdbDDMMYYYY.TabIndex = 2;
            this.rdbDDMMYYYY.Text = "dd/MM/yyyy";
            // 
            // rdbMMDDYYYY
            // 
            this.rdbMMDDYYYY.AutoSize = true;
            this.rdbMMDDYYYY.Location = new Point(160, 20);
            this.rdbMMDDYYYY.Name = "rdbMMDDYYYY";
            this.rdbMMDDYYYY.TabIndex = 3;
            this.rdbMMDDYYYY.Text = "MM/dd/yyyy";
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(316, 134);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(94, 30);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(416, 134);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(94, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ofdStudent
            // 
            this.ofdStudent.Filter = "Excel Files|*.xls;*.xlsx";
            this.ofdStudent.Title = "Select the file containing student data";
            // 
            // frmImportStudentDetails
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(520, 174);
            base.Controls.Add(this.lblHeading);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtFilePath);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.gbDateFormat);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmImportStudentDetails";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Student Details";
            this.gbDateFormat.ResumeLayout(false);
            this.gbDateFormat.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
