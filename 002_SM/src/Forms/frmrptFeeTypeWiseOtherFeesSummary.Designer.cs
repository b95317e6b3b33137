using System;

namespace SM.Forms
{
    public class frmrptFeeTypeWiseOtherFeesSummary : System.Windows.Forms.Form
    {
        private System.ComponentModel.BackgroundWorker worker;
        private processing process;
        private System.Windows.Forms.GroupBox gbOFeesSummary;
        private UserComponents.ClsComboBox cboOtherFees;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private UserComponents.ComButton cmdShow;
        private UserComponents.ComButton btnCancel;
        private Class.Validation val = new Class.Validation();
        private Class.clsGetData GetData = new Class.clsGetData();
        private ObjectClass obj = new ObjectClass();
        private System.Data.DataSet ds = new System.Data.DataSet();
        private System.Data.DataSet ds2 = new System.Data.DataSet();
        private System.Data.DataSet repds = new System.Data.DataSet();
        private bool paymentfound = false;
        private string sCond = "";
        private string sReportHeader = "";
        public System.Windows.Forms.Label lblHeading;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmrptFeeTypeWiseOtherFeesSummary()
        {
            InitializeComponent();
        }
        private void frmrptOtherFeesSummary_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            GetData.Fillcombo_Distinct(cboOtherFees, "SELECT FeesID,Discription FROM OptionalFees ORDER BY Discription", "Discription", "FeesID", true);
        }
        private void frmrptOtherFeesSummary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void cmdShow_Click(object sender, EventArgs e)
        {
            sCond = "";
            sReportHeader = "<Center><h3>Fee Type Wise Other Fees Summary</h3></Center><br>";
            if (cboOtherFees.SelectedIndex > 0)
            {
                sCond = " AND sof.OtherFeesID=" + cboOtherFees.SelectedValue;
            }
            if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
            {
                Class.getSettings.Message_Warning("\'From\' date should not be greater than \'To\' date.", "School Magica");
                return;
            }

            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;

            process = new global::SM.Forms.processing();
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string sSQL = "", sDateCond = "";
            sDateCond = "sof.PayDate BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "#  AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
            sReportHeader += "<p align=right><b> From : </b>" + dtpFromDt.Text + "     <b> To : </b> " + dtpToDt.Text + "</p>";

            sCond = sDateCond + sCond;

            sSQL = "SELECT opfees.Discription AS StringCol4,SUM(sof.Amount) AS Int32Col1, SUM(sof.Discount) AS Int32Col2,\r\n                 SUM(sof.TaxAmount) AS Int32Col3, SUM(((sof.Amount-sof.Discount)+sof.taxAmount)) AS Int32Col4 FROM StudentsOtherFees sof INNER JOIN OptionalFees opfees ON sof.OtherFeesID = opfees.FeesID WHERE " + sCond + " AND ((sof.Amount-sof.Discount)+sof.taxAmount)>0 GROUP BY opfees.Discription ORDER BY opfees.Discription";


            ds = GetData.getInfo(sSQL, "CommonDt");
            paymentfound = ds.Tables[0].Rows.Count > 0;


            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;

            ds2 = GetData.GetDataAsOut("Configuration");
            Reports.RptReports.rptFeeTypeWiseOtherFeesSummary crpt = new Reports.RptReports.rptFeeTypeWiseOtherFeesSummary();
            crpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            crpt.Database.Tables["CommonDt"].SetDataSource(ds);
            crpt.Database.Tables["Configuration"].SetDataSource(ds2);
            obj.studReceipt.crystalReport = crpt;
        }
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!paymentfound)
            {
                Class.getSettings.Message_Warning("No records for given search criteria.", "School Magica");
                return;
            }
            else
                obj.studReceipt.Show();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbOFeesSummary = new System.Windows.Forms.GroupBox();
            this.cmdShow = new UserComponents.ComButton(this.components);
            this.btnCancel = new UserComponents.ComButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboOtherFees = new UserComponents.ClsComboBox(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbOFeesSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOFeesSummary
            // 
            this.gbOFeesSummary.Controls.Add(this.cmdShow);
            this.gbOFeesSummary.Controls.Add(this.btnCancel);
            this.gbOFeesSummary.Controls.Add(this.label4);
            this.gbOFeesSummary.Controls.Add(this.label3);
            this.gbOFeesSummary.Controls.Add(this.dtpToDt);
            this.gbOFeesSummary.Controls.Add(this.label1);
            this.gbOFeesSummary.Controls.Add(this.dtpFromDt);
            this.gbOFeesSummary.Location = new System.Drawing.Point(19, 49);
            this.gbOFeesSummary.Name = "gbOFeesSummary";
            this.gbOFeesSummary.Size = new System.Drawing.Size(393, 153);
            this.gbOFeesSummary.TabIndex = 0;
            this.gbOFeesSummary.TabStop = false;
            this.gbOFeesSummary.Text = "Search By";
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(108, 88);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 54;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(179, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(240, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 52;
            this.label4.Text = "To :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(106, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "From :";
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(271, 51);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(89, 20);
            this.dtpToDt.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Pay Date :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(146, 51);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDt.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(166, 323);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Other Fees :";
            this.label2.Visible = false;
            // 
            // cboOtherFees
            // 
            this.cboOtherFees.FormattingEnabled = true;
            this.cboOtherFees.Location = new System.Drawing.Point(246, 319);
            this.cboOtherFees.Name = "cboOtherFees";
            this.cboOtherFees.Size = new System.Drawing.Size(125, 21);
            this.cboOtherFees.TabIndex = 45;
            this.cboOtherFees.Visible = false;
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
            // frmrptOtherFeesSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbOFeesSummary);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboOtherFees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptOtherFeesSummary";
            this.Text = "frmrptOtherFeesSummary";
            this.Load += new System.EventHandler(this.frmrptOtherFeesSummary_Load);
            this.Resize += new System.EventHandler(this.frmrptOtherFeesSummary_Resize);
            this.gbOFeesSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
