namespace SM.Forms
{
    partial class frmrptClassWiseOtherFees
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lstClasses = new System.Windows.Forms.ListView();
            this.gbClassOthFees = new System.Windows.Forms.GroupBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbClassOthFees.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstClasses
            // 
            this.lstClasses.AutoArrange = false;
            this.lstClasses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstClasses.CheckBoxes = true;
            this.lstClasses.Location = new System.Drawing.Point(24, 82);
            this.lstClasses.Name = "lstClasses";
            this.lstClasses.Scrollable = false;
            this.lstClasses.Size = new System.Drawing.Size(341, 169);
            this.lstClasses.TabIndex = 4;
            this.lstClasses.UseCompatibleStateImageBehavior = false;
            this.lstClasses.View = System.Windows.Forms.View.Details;
            this.lstClasses.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstClasses_ItemCheck);
            this.lstClasses.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstClasses_ItemChecked);
            this.lstClasses.Click += new System.EventHandler(this.lstClasses_Click);
            // 
            // gbClassOthFees
            // 
            this.gbClassOthFees.Controls.Add(this.chkSelectAll);
            this.gbClassOthFees.Controls.Add(this.label4);
            this.gbClassOthFees.Controls.Add(this.label3);
            this.gbClassOthFees.Controls.Add(this.dtpToDt);
            this.gbClassOthFees.Controls.Add(this.label1);
            this.gbClassOthFees.Controls.Add(this.dtpFromDt);
            this.gbClassOthFees.Controls.Add(this.cmdShow);
            this.gbClassOthFees.Controls.Add(this.btnCancel);
            this.gbClassOthFees.Controls.Add(this.lstClasses);
            this.gbClassOthFees.Location = new System.Drawing.Point(26, 50);
            this.gbClassOthFees.Name = "gbClassOthFees";
            this.gbClassOthFees.Size = new System.Drawing.Size(468, 310);
            this.gbClassOthFees.TabIndex = 5;
            this.gbClassOthFees.TabStop = false;
            this.gbClassOthFees.Text = "Search By";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(24, 59);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 16);
            this.chkSelectAll.TabIndex = 62;
            this.chkSelectAll.Text = "Select all ";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(214, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = "To :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(80, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "From :";
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(245, 32);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(89, 20);
            this.dtpToDt.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Pay Date :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(120, 32);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDt.TabIndex = 57;
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(107, 264);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 56;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(178, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // frmrptClassWiseOtherFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbClassOthFees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptClassWiseOtherFees";
            this.Text = "frmrptClassWiseOtherFees";
            this.Load += new System.EventHandler(this.frmrptClassWiseOtherFees_Load);
            this.Resize += new System.EventHandler(this.frmrptClassWiseOtherFees_Resize);
            this.gbClassOthFees.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ListView lstClasses;
        private System.Windows.Forms.GroupBox gbClassOthFees;
        private UserComponents.ComButton cmdShow;
        private UserComponents.ComButton btnCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        public System.Windows.Forms.CheckBox chkSelectAll;
        public System.Windows.Forms.Label lblHeading;
    }
}
