using System;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    public class ClsNumbers : System.Windows.Forms.TextBox
    {
        #region Constructor

        public ClsNumbers()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public ClsNumbers(System.ComponentModel.IContainer container)
            : base()
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        #endregion


        private Class.Validation val = new Class.Validation();

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            val.FunSetFormat(this);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            val.FunUnsetFormat(this);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            TextBox txt = this;
            // Control keys such as Backspace are always allowed.
            if (!char.IsControl(e.KeyChar))
            {
                int index = txt.Text.IndexOf('.');
                if (char.IsDigit(e.KeyChar))
                {
                    if (index != -1)
                    {
                        // At most two digits after the point. With '12.34', a digit typed after
                        // the point is refused, but one typed before it is accepted.
                        if ((index < txt.SelectionStart) && (txt.Text.Substring(index + 1).Length >= 2))
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // '.' is accepted only when there is no point yet, the box is not empty, and
                    // the caret is at most two places from the end. Every other non-digit is
                    // refused. Example: '12345' with the caret at 3 accepts it, giving '123.45';
                    // with the caret at 1 it is refused.
                    e.Handled = !((e.KeyChar == '.') && (index == -1) && (txt.Text.Length != 0)) || ((txt.SelectionStart + 2) < txt.Text.Length);
                }
            }
        }

        #region "Windows Form Designer generated code "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required by the Windows Form Designer
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

        }
        #endregion
    }
}
