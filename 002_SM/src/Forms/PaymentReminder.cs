/*
 * Lists students with unpaid installments due on one day and lets the user step from day to day. A
 * hidden DateTimePicker holds the current day. Previous, Next and Today move it and rerun the
 * query, which rebinds the grid and rewrites the heading. Load runs the query once for the
 * picker's starting value, and Print hands the grid to cPrintGrid only when it has rows.
 */
namespace SM.Forms
{
    using SM;
    using SM.Class;
    using SM.UserComponents;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class PaymentReminder : Form
    {
        private ComButton btnBack;
        private ComButton btnNext;
        private ComButton btnPrint;
        private ComButton btnToday;
        private ComButton comButton1;
        private IContainer components = null;
        private DataSet ds = new DataSet();
        /// <summary>
        /// Not visible on the form; it only stores the day being shown.
        /// </summary>
        private DateTimePicker dtpDate;
        private ClsGridControl grdPaymentReminder;
        private System.Windows.Forms.Label lblHeading;
        private cPrintGrid oPrint = null;
        private clsGetData GetData = new clsGetData();

        public PaymentReminder(DataSet ds1)
        {
            this.ds = ds1;
            this.InitializeComponent();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Taking .Date first drops any time of day, so the picker holds midnight of the
            // previous day.
            this.dtpDate.Value = this.dtpDate.Value.Date.AddDays(-1.0);
            this.getPaymentDueDetails();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.dtpDate.Value = this.dtpDate.Value.Date.AddDays(1.0);
            this.getPaymentDueDetails();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With an empty grid nothing is printed and the click does nothing.
            if (this.grdPaymentReminder.Rows.Count > 0)
            {
                this.oPrint = new cPrintGrid();
                this.oPrint.Print_Click(sender, e, "DuePayment_Reminder", this.grdPaymentReminder, this.dtpDate.Value.Date.ToString("dd MMMM") + "'s  Due Payments Reminder");
            }
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            this.dtpDate.Value = DateTime.Now.Date;
            this.getPaymentDueDetails();
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void getPaymentDueDetails()
        {
            DataSet set = new DataSet();
            // Joins the three name parts with spaces into one unnamed column and keeps only
            // installments due on exactly that day with StudPay 0 and a positive amount, giving
            // the columns name, Contact and InstallmentAmount.
            set = this.GetData.getInfo("SELECT sr.FName +\"" + " " + "\"+sr.MName +\"" + " " + "\"+ sr.LName, sr.Contact, id.InstallmentAmount FROM InstallmentDetails id inner join StudentReg sr on sr.StudID=id.StudID WHERE InstallmentDate= #" + getSettings.get_set_Date_MMddyyyy(this.dtpDate.Value.Date) + "#  AND StudPay=0 and InstallmentAmount>0", "PaymentReminder");
            this.grdPaymentReminder.DataSource = set.Tables[0];
            // The headers are set by position, so they depend on the column order of the SELECT
            // above.
            this.grdPaymentReminder.Columns[0].HeaderText = "Student Name";
            this.grdPaymentReminder.Columns[2].HeaderText = "Due";
            // Only the date parts are compared, so any time of day on the picker does not matter;
            // other days show the day number and full month name.
            if (this.dtpDate.Value.Date == DateTime.Now.Date)
            {
                this.lblHeading.Text = "Today's Due Payments";
            }
            else
            {
                this.lblHeading.Text = this.dtpDate.Value.Date.ToString("dd MMMM") + "'s Due Payments";
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PaymentReminder));
            this.lblHeading = new System.Windows.Forms.Label();
            this.comButton1 = new ComButton(this.components);
            this.grdPaymentReminder = new ClsGridControl(this.components);
            this.dtpDate = new DateTimePicker();
            this.btnNext = new ComButton(this.components);
            this.btnBack = new ComButton(this.components);
            this.btnToday = new ComButton(this.components);
            this.btnPrint = new ComButton(this.components);
            ((ISupportInitialize) this.grdPaymentReminder).BeginInit();
            base.SuspendLayout();
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeading.Location = new Point(1, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(0xbb, 20);
            this.lblHeading.TabIndex = 4;
            this.lblHeading.Text = "Today's due payments";
            this.comButton1.Location = new Point(0x11c, 0xcf);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new Size(0x24, 0x17);
            this.comButton1.TabIndex = 0;
            this.comButton1.Text = "OK";
            this.comButton1.UseVisualStyleBackColor = true;
            this.comButton1.Click += new EventHandler(this.comButton1_Click);
            this.grdPaymentReminder.AllowUserToAddRows = false;
            this.grdPaymentReminder.AllowUserToDeleteRows = false;
            this.grdPaymentReminder.BackgroundColor = Color.White;
            this.grdPaymentReminder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdPaymentReminder.Location1 = new Point(0, 0);
            this.grdPaymentReminder.Location = new Point(5, 0x26);
            this.grdPaymentReminder.Name = "grdPaymentReminder";
            this.grdPaymentReminder.ReadOnly = true;
            this.grdPaymentReminder.Size1 = new Size(0, 0);
            this.grdPaymentReminder.Size = new Size(0x18a, 0xa3);
            this.grdPaymentReminder.TabIndex1 = 0;
            this.grdPaymentReminder.TabIndex = 1;
            this.dtpDate.Location = new Point(0x169, 0x10);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(0x23, 20);
            this.dtpDate.TabIndex = 7;
            this.dtpDate.Visible = false;
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.Location = new Point(0x9b, 0xcf);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x4e, 0x17);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next >>";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnBack.BackColor = Color.Transparent;
            this.btnBack.Location = new Point(6, 0xcf);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x4e, 0x17);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "<< Previous";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnToday.BackColor = Color.Transparent;
            this.btnToday.Location = new Point(0x5b, 0xcf);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new Size(0x39, 0x17);
            this.btnToday.TabIndex = 2;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new EventHandler(this.btnToday_Click);
            this.btnPrint.Location = new Point(0x151, 0xd0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x24, 0x17);
            this.btnPrint.TabIndex = 0x1d;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = ContentAlignment.TopCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            base.AcceptButton = this.comButton1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x194, 0xef);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.btnToday);
            base.Controls.Add(this.btnNext);
            base.Controls.Add(this.btnBack);
            base.Controls.Add(this.dtpDate);
            base.Controls.Add(this.lblHeading);
            base.Controls.Add(this.comButton1);
            base.Controls.Add(this.grdPaymentReminder);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PaymentReminder";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Payment Reminder";
            base.Load += new EventHandler(this.PaymentReminder_Load);
            ((ISupportInitialize) this.grdPaymentReminder).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void PaymentReminder_Load(object sender, EventArgs e)
        {
            this.getPaymentDueDetails();
        }
    }
}
