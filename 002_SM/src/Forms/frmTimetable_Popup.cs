/*
 * Builds a read-only grid that fills a fixed dialog, and callers fill the public grid after
 * construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    /// <summary>
    /// The week of one staff member, opened by a double click on the generated timetable of
    /// frmCreateTimeTable, which fills dgvTrainerDetails_Popup. Esc closes it.
    /// </summary>
    public partial class frmTimetable_Popup : Form
    {
        public DataGridView dgvTrainerDetails_Popup;

        public frmTimetable_Popup()
        {
            InitializeComponent();
        }

        private void frmTimetable_Popup_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Esc before the focused
            // grid does.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvTrainerDetails_Popup = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerDetails_Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTrainerDetails_Popup
            // 
            this.dgvTrainerDetails_Popup.AllowUserToAddRows = false;
            this.dgvTrainerDetails_Popup.AllowUserToDeleteRows = false;
            this.dgvTrainerDetails_Popup.BackgroundColor = System.Drawing.Color.White;
            this.dgvTrainerDetails_Popup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrainerDetails_Popup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrainerDetails_Popup.Location = new System.Drawing.Point(0, 0);
            this.dgvTrainerDetails_Popup.Name = "dgvTrainerDetails_Popup";
            this.dgvTrainerDetails_Popup.ReadOnly = true;
            this.dgvTrainerDetails_Popup.RowHeadersVisible = false;
            this.dgvTrainerDetails_Popup.Size = new System.Drawing.Size(784, 361);
            this.dgvTrainerDetails_Popup.TabIndex = 0;
            // 
            // frmTimetable_Popup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.dgvTrainerDetails_Popup);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimetable_Popup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Staff Timetable";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTimetable_Popup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerDetails_Popup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
