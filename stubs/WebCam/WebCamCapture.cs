// Stand-in for the webcam capture dialog (WebCamCapture), which the tree uses but does not hold.
// No camera is attached here: the "camera" is a picture file, named by the environment variable
// SM_WEBCAM_IMAGE, else webcam.png in the program's folder. Capture takes that picture as the
// frame (WebCamImage); with no such file the dialog says so and WebCamImage stays null.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SM.Forms
{
    public class WebCamCapture : Form
    {
        public Image WebCamImage;
        private PictureBox pbFrame = new PictureBox();
        private Label lblStatus = new Label();
        private Button btnCapture = new Button();
        private Button btnCancel = new Button();
        private Image frame;

        public static string DeviceFile()
        {
            string file = Environment.GetEnvironmentVariable("SM_WEBCAM_IMAGE");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "webcam.png");
            return file;
        }

        public WebCamCapture()
        {
            Text = "WebCam";
            ClientSize = new Size(340, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            pbFrame.SetBounds(10, 10, 320, 240);
            pbFrame.SizeMode = PictureBoxSizeMode.Zoom;
            pbFrame.BorderStyle = BorderStyle.FixedSingle;
            lblStatus.SetBounds(10, 255, 320, 20);
            btnCapture.SetBounds(10, 285, 100, 30);
            btnCapture.Text = "Capture";
            btnCapture.Click += delegate { Capture(); Close(); };
            btnCancel.SetBounds(230, 285, 100, 30);
            btnCancel.Text = "Cancel";
            btnCancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { pbFrame, lblStatus, btnCapture, btnCancel });

            if (File.Exists(DeviceFile()))
            {
                using (FileStream fs = File.OpenRead(DeviceFile()))
                    frame = new Bitmap(Image.FromStream(fs));
                pbFrame.Image = frame;
                lblStatus.Text = "Camera ready.";
            }
            else
            {
                lblStatus.Text = "No camera found.";
                btnCapture.Enabled = false;
            }
        }

        /// <summary>
        /// Takes the current frame as WebCamImage; false when there is no camera.
        /// </summary>
        public bool Capture()
        {
            if (frame == null) return false;
            WebCamImage = new Bitmap(frame);
            return true;
        }
    }
}
