namespace SM.Forms
{
    partial class processing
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
            this.lblProcessing = new System.Windows.Forms.Label();
            this.pbProcessing = new System.Windows.Forms.ProgressBar();
            this.tmrProcess = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblProcessing
            // 
            this.lblProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessing.Location = new System.Drawing.Point(12, 12);
            this.lblProcessing.Name = "lblProcessing";
            this.lblProcessing.Size = new System.Drawing.Size(276, 20);
            this.lblProcessing.TabIndex = 0;
            this.lblProcessing.Text = "Processing, please wait...";
            this.lblProcessing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbProcessing
            // 
            this.pbProcessing.Location = new System.Drawing.Point(12, 40);
            this.pbProcessing.MarqueeAnimationSpeed = 30;
            this.pbProcessing.Name = "pbProcessing";
            this.pbProcessing.Size = new System.Drawing.Size(276, 18);
            this.pbProcessing.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbProcessing.TabIndex = 1;
            // 
            // tmrProcess
            // 
            this.tmrProcess.Interval = 200;
            this.tmrProcess.Tick += new System.EventHandler(this.tmrProcess_Tick);
            // 
            // processing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.ControlBox = false;
            this.Controls.Add(this.pbProcessing);
            this.Controls.Add(this.lblProcessing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "processing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processing";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.processing_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProcessing;
        private System.Windows.Forms.ProgressBar pbProcessing;
        private System.Windows.Forms.Timer tmrProcess;
    }
}
