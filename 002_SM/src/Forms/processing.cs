using System;
using System.Windows.Forms;

namespace SM.Forms
{
    /// <summary>
    /// "Please wait" box shown while a report or a long task runs. The caller closes it, or it closes
    /// itself once GlobalClass.showProcess, seen true, turns false again.
    /// </summary>
    public partial class processing : Form
    {
        bool bSeenShowProcess = false;

        public processing()
        {
            InitializeComponent();
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.showProcess)
            {
                bSeenShowProcess = true;
            }
            else if (bSeenShowProcess)
            {
                tmrProcess.Stop();
                this.Close();
            }
        }

        /// <summary>
        /// The same box may be shown again after it was closed; each showing watches the flag afresh.
        /// </summary>
        private void processing_VisibleChanged(object sender, EventArgs e)
        {
            bSeenShowProcess = false;
            tmrProcess.Enabled = this.Visible;
        }
    }
}
