using System;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    public class comDOb : System.Windows.Forms.TextBox
    {
        #region Default Instance

        Class.Validation val = new Class.Validation();
        #endregion
        #region Constructor

        public comDOb()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public comDOb(System.ComponentModel.IContainer container)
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


        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            String slash = "/";
            // Adds the separators as digits are typed: '12' becomes '12/', and '12/03' becomes
            // '12/03/'. KeyUp fires for every key, so Backspace and Delete are skipped to let a
            // separator be removed.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && (this.Text.Trim().Length == 2 || this.Text.Trim().Length == 5))
            {
                // AppendText also moves the caret to the end.
                this.AppendText(slash);
            }

        }
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            val.FunUnsetFormat(this);
            // Date validation runs only when something was typed. An empty box is left as it is.
            if (this.Text.Trim().Length > 0)
            {
                val.DateValid(this);
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            char ch = e.KeyChar;

            // Allows digits, 8 (Backspace), 13 (Enter) and 47 ('/'). Everything else is refused.
            if (!Char.IsDigit(ch) && ch != 8    && ch!=13 && ch!=47)
            {
                e.Handled = true;
            }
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
            components = new System.ComponentModel.Container();

        }
        #endregion
    
    
       
    }
}
