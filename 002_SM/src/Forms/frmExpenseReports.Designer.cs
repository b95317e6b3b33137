using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SM.Class;
using System;
using System.Resources;
namespace SM.Forms
{
    partial class frmExpenseReports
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdbDateWiseExpensesReport = new System.Windows.Forms.RadioButton();
            this.rdbCategoryWiseExpenseReport = new System.Windows.Forms.RadioButton();
            this.rdbMonthlyExpenseSummary = new System.Windows.Forms.RadioButton();
            this.rdbMonthWiseCategoryExpenseReport = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbExpenseStatement = new System.Windows.Forms.RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbDateWiseExpensesReport
            // 
            this.rdbDateWiseExpensesReport.AutoSize = true;
            this.rdbDateWiseExpensesReport.Location = new System.Drawing.Point(19, 32);
            this.rdbDateWiseExpensesReport.Name = "rdbDateWiseExpensesReport";
            this.rdbDateWiseExpensesReport.Size = new System.Drawing.Size(150, 17);
            this.rdbDateWiseExpensesReport.TabIndex = 0;
            this.rdbDateWiseExpensesReport.TabStop = true;
            this.rdbDateWiseExpensesReport.Text = "Date wise expenses report";
            this.rdbDateWiseExpensesReport.UseVisualStyleBackColor = true;
            // 
            // rdbCategoryWiseExpenseReport
            // 
            this.rdbCategoryWiseExpenseReport.AutoSize = true;
            this.rdbCategoryWiseExpenseReport.Location = new System.Drawing.Point(19, 60);
            this.rdbCategoryWiseExpenseReport.Name = "rdbCategoryWiseExpenseReport";
            this.rdbCategoryWiseExpenseReport.Size = new System.Drawing.Size(234, 17);
            this.rdbCategoryWiseExpenseReport.TabIndex = 1;
            this.rdbCategoryWiseExpenseReport.TabStop = true;
            this.rdbCategoryWiseExpenseReport.Text = "Category(Expense type) wise expense report";
            this.rdbCategoryWiseExpenseReport.UseVisualStyleBackColor = true;
            // 
            // rdbMonthlyExpenseSummary
            // 
            this.rdbMonthlyExpenseSummary.AutoSize = true;
            this.rdbMonthlyExpenseSummary.Location = new System.Drawing.Point(19, 112);
            this.rdbMonthlyExpenseSummary.Name = "rdbMonthlyExpenseSummary";
            this.rdbMonthlyExpenseSummary.Size = new System.Drawing.Size(179, 17);
            this.rdbMonthlyExpenseSummary.TabIndex = 2;
            this.rdbMonthlyExpenseSummary.TabStop = true;
            this.rdbMonthlyExpenseSummary.Text = "Monthly expense summary report";
            this.rdbMonthlyExpenseSummary.UseVisualStyleBackColor = true;
            // 
            // rdbMonthWiseCategoryExpenseReport
            // 
            this.rdbMonthWiseCategoryExpenseReport.AutoSize = true;
            this.rdbMonthWiseCategoryExpenseReport.Location = new System.Drawing.Point(19, 86);
            this.rdbMonthWiseCategoryExpenseReport.Name = "rdbMonthWiseCategoryExpenseReport";
            this.rdbMonthWiseCategoryExpenseReport.Size = new System.Drawing.Size(240, 17);
            this.rdbMonthWiseCategoryExpenseReport.TabIndex = 3;
            this.rdbMonthWiseCategoryExpenseReport.TabStop = true;
            this.rdbMonthWiseCategoryExpenseReport.Text = "Month wise category expense summary report";
            this.rdbMonthWiseCategoryExpenseReport.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbExpenseStatement);
            this.groupBox1.Controls.Add(this.rdbMonthWiseCategoryExpenseReport);
            this.groupBox1.Controls.Add(this.rdbDateWiseExpensesReport);
            this.groupBox1.Controls.Add(this.rdbCategoryWiseExpenseReport);
            this.groupBox1.Controls.Add(this.rdbMonthlyExpenseSummary);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 197);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Expense Reports";
            // 
            // rdbExpenseStatement
            // 
            this.rdbExpenseStatement.AutoSize = true;
            this.rdbExpenseStatement.Location = new System.Drawing.Point(19, 138);
            this.rdbExpenseStatement.Name = "rdbExpenseStatement";
            this.rdbExpenseStatement.Size = new System.Drawing.Size(102, 17);
            this.rdbExpenseStatement.TabIndex = 4;
            this.rdbExpenseStatement.TabStop = true;
            this.rdbExpenseStatement.Text = "Expense Ledger";
            this.rdbExpenseStatement.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(188, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(108, 278);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(62, 23);
            this.btnShow.TabIndex = 1;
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
            this.lblHeading.TabIndex = 109;
            this.lblHeading.Text = "Expense Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmExpenseReports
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
            this.Name = "frmExpenseReports";
            this.Text = "ExpenseReports";
            this.Resize += new System.EventHandler(this.ExpenseReports_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.RadioButton rdbDateWiseExpensesReport;
        private System.Windows.Forms.RadioButton rdbCategoryWiseExpenseReport;
        private System.Windows.Forms.RadioButton rdbMonthlyExpenseSummary;
        private System.Windows.Forms.RadioButton rdbMonthWiseCategoryExpenseReport;
        private SM.UserComponents.ComButton btnShow;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        public Label lblHeading;
        private System.Windows.Forms.RadioButton rdbExpenseStatement;

    }
}
