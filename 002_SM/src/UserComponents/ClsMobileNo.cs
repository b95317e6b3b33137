using System;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    public class ClsMobileNo : System.Windows.Forms.TextBox
    {
        #region Default Instance
        
        private Class.Validation val = new Class.Validation();
        #endregion
        #region Constructor

        public ClsMobileNo()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public ClsMobileNo(System.ComponentModel.IContainer container)
            : base()
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        #endregion
        #region Overridden Methods

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            val.FunSetFormat(this);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            val.FunUnsetFormat(this);
            // On leaving, spaces, '(', ')' and '-' are removed, so the box keeps digits only:
            // '0123 456' and '(012)345' become '0123456' and '012345'. Any other non-digit clears
            // the whole box; an empty box is kept.
            string digits = System.Text.RegularExpressions.Regex.Replace(this.Text, @"[\s()\-]", "");
            if (!IsDigitsOnly(digits)) this.Text = "";
            else if (digits != this.Text) this.Text = digits;
        }

        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                // Only ASCII '0' to '9' count here. Char.IsDigit in OnKeyPress also admits other
                // Unicode digits, which this then clears.
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Typing accepts digits, separators such as space, control keys like Backspace, and
            // '(', ')', '-'.
            e.Handled = !(Char.IsDigit(e.KeyChar) | Char.IsSeparator(e.KeyChar) | Char.IsControl(e.KeyChar) | e.KeyChar == '(' | e.KeyChar == ')' | e.KeyChar == '-');
        }

        #endregion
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
            this.SuspendLayout();
            // 
            // ClsMobileNo
            // 
            this.MaxLength = 20;
            this.ResumeLayout(false);

        }
        #endregion
    
    
    }
}
