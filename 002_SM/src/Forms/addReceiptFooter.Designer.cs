namespace SM.Forms
{
    partial class addReceiptFooter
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
            this.components = new System.ComponentModel.Container();
            this.lblFootNote = new System.Windows.Forms.Label();
            this.txtFootNote = new System.Windows.Forms.TextBox();
            this.chkDisplayHeader = new System.Windows.Forms.CheckBox();
            this.btnOK = new SM.UserComponents.ComButton(this.components);
            this.btnSkip = new SM.UserComponents.ComButton(this.components);
            this.SuspendLayout();
            // 
            // lblFootNote
            // 
            this.lblFootNote.AutoSize = true;
            this.lblFootNote.Location = new System.Drawing.Point(12, 15);
            this.lblFootNote.Name = "lblFootNote";
            this.lblFootNote.Size = new System.Drawing.Size(56, 13);
            this.lblFootNote.TabIndex = 0;
            this.lblFootNote.Text = "Foot Note";
            // 
            // txtFootNote
            // 
            this.txtFootNote.Location = new System.Drawing.Point(12, 35);
            this.txtFootNote.MaxLength = 250;
            this.txtFootNote.Multiline = true;
            this.txtFootNote.Name = "txtFootNote";
            this.txtFootNote.Size = new System.Drawing.Size(330, 60);
            this.txtFootNote.TabIndex = 1;
            // 
            // chkDisplayHeader
            // 
            this.chkDisplayHeader.AutoSize = true;
            this.chkDisplayHeader.Checked = true;
            this.chkDisplayHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayHeader.Location = new System.Drawing.Point(12, 105);
            this.chkDisplayHeader.Name = "chkDisplayHeader";
            this.chkDisplayHeader.Size = new System.Drawing.Size(150, 17);
            this.chkDisplayHeader.TabIndex = 2;
            this.chkDisplayHeader.Text = "Print Institute Header";
            this.chkDisplayHeader.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 132);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.Location = new System.Drawing.Point(267, 132);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(75, 30);
            this.btnSkip.TabIndex = 4;
            this.btnSkip.Text = "Skip";
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // addReceiptFooter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnSkip;
            this.ClientSize = new System.Drawing.Size(354, 172);
            this.Controls.Add(this.lblFootNote);
            this.Controls.Add(this.txtFootNote);
            this.Controls.Add(this.chkDisplayHeader);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSkip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addReceiptFooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receipt Foot Note";
            this.Load += new System.EventHandler(this.addReceiptFooter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFootNote;
        private System.Windows.Forms.TextBox txtFootNote;
        private System.Windows.Forms.CheckBox chkDisplayHeader;
        private SM.UserComponents.ComButton btnOK;
        private SM.UserComponents.ComButton btnSkip;
    }
}
