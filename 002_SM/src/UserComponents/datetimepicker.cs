/*
 * Wraps a single short-format DateTimePicker in a user control and highlights it while it has
 * focus. Entering the picker sets a lavender background, navy text and a bold font, and leaving it
 * restores white, black and regular. The designer file wires the picker's Enter and Leave events
 * to the two handlers here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace SM.UserComponents
{
    public partial class datetimepicker : System.Windows.Forms.UserControl
    {
        #region Constructor

        public datetimepicker()
            : base() 
        {
            //This call is required by the Component Designer.
            InitializeComponent();
            this.BackColor = Color.White;
            //Add any initialization after the InitializeComponent() call

        }

        #endregion
        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            // Raises this user control's own GotFocus with the picker's event arguments, so
            // handlers on this control learn that the inner picker got focus.
            base.OnGotFocus(e);
            FunSetFormat(dateTimePicker1);
        }

        private void dateTimePicker1_Leave(object sender, EventArgs e)
        {
            base.OnLostFocus(e);
            FunUnsetFormat(dateTimePicker1);
        }

        #region dateTimePicker1"FUNCTIONS"

        /// <summary>
        /// to set the format - colors, size etc.
        /// </summary>
        public void FunSetFormat(System.Windows.Forms.DateTimePicker cmbo)
        {
            cmbo.BackColor = System.Drawing.Color.LavenderBlush;
            cmbo.ForeColor = System.Drawing.Color.Navy;
            // The check means a new bold Font is created only when the current font is not already
            // bold.
            if (!cmbo.Font.Bold)
            {
                cmbo.Font = new System.Drawing.Font(cmbo.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// to unset the format - colors, size etc.
        /// </summary>
        public void FunUnsetFormat(System.Windows.Forms.DateTimePicker cmbo)
        {
            cmbo.BackColor = System.Drawing.Color.White;
            cmbo.ForeColor = System.Drawing.Color.Black;
            if (cmbo.Font.Bold)
            {
                cmbo.Font = new Font(cmbo.Font, FontStyle.Regular);
            }

        }

        #endregion
    }
}
