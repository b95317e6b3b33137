namespace SM.Forms
{
    partial class frmIntegratedWithTally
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
            this.btnExport = new SM.UserComponents.ComButton(this.components);
            this.btnExit = new SM.UserComponents.ComButton(this.components);
            this.lblSBExport = new System.Windows.Forms.Label();
            this.btnSelect = new SM.UserComponents.ComButton(this.components);
            this.btnCreateLedger = new SM.UserComponents.ComButton(this.components);
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(181, 282);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(280, 282);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblSBExport
            // 
            this.lblSBExport.AutoSize = true;
            this.lblSBExport.Location = new System.Drawing.Point(86, 242);
            this.lblSBExport.Name = "lblSBExport";
            this.lblSBExport.Size = new System.Drawing.Size(35, 13);
            this.lblSBExport.TabIndex = 2;
            this.lblSBExport.Text = "label1";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(385, 151);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCreateLedger
            // 
            this.btnCreateLedger.Location = new System.Drawing.Point(181, 343);
            this.btnCreateLedger.Name = "btnCreateLedger";
            this.btnCreateLedger.Size = new System.Drawing.Size(104, 23);
            this.btnCreateLedger.TabIndex = 4;
            this.btnCreateLedger.Text = "Create Ledger";
            this.btnCreateLedger.UseVisualStyleBackColor = true;
            this.btnCreateLedger.Click += new System.EventHandler(this.btnCreateLedger_Click);
            // 
            // frmIntegratedWithTally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 407);
            this.Controls.Add(this.btnCreateLedger);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblSBExport);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnExport);
            this.Name = "frmIntegratedWithTally";
            this.Text = "frmIntegratedWithTally";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SM.UserComponents.ComButton btnExport;
        private SM.UserComponents.ComButton btnExit;
        private System.Windows.Forms.Label lblSBExport;
        private SM.UserComponents.ComButton btnSelect;
        private SM.UserComponents.ComButton btnCreateLedger;
    }
}
