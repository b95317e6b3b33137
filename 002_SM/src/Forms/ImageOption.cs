/*
 * A fixed dialog in which each button only records its choice in the public imgSource field and
 * then closes the form. A caller reads imgSource once the dialog returns, and only these two click
 * handlers ever change it.
 */
using System;
using System.Windows.Forms;

namespace SM.Forms
{
    /// <summary>
    /// Asks where a photo comes from: imgSource is "Browse" (a file) or "WebCam"; "" when closed.
    /// </summary>
    public class ImageOption : Form
    {
        public string imgSource = "";
        private Button btnBrowse;
        private Button btnWebCam;

        public ImageOption()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnBrowse = new Button();
            this.btnWebCam = new Button();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(20, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(110, 30);
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnWebCam
            // 
            this.btnWebCam.Location = new System.Drawing.Point(145, 20);
            this.btnWebCam.Name = "btnWebCam";
            this.btnWebCam.Size = new System.Drawing.Size(110, 30);
            this.btnWebCam.Text = "WebCam";
            this.btnWebCam.Click += new EventHandler(this.btnWebCam_Click);
            // 
            // ImageOption
            // 
            this.ClientSize = new System.Drawing.Size(275, 70);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnWebCam);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageOption";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Photo";
            this.ResumeLayout(false);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            imgSource = "Browse";
            this.Close();
        }

        private void btnWebCam_Click(object sender, EventArgs e)
        {
            imgSource = "WebCam";
            this.Close();
        }
    }
}
