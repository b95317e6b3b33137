using System;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;

namespace SM.UserComponents
{
    /// <summary>
    /// this is character textbox
    /// </summary>
    public class clsChar : System.Windows.Forms.TextBox
    {
        #region Default Instance

        private Class.Validation val = new Class.Validation();
        /// <summary>
        /// OnKeyDown sets this flag for each keystroke, and the OnKeyPress that follows reads it.
        /// True means the physical key was not a digit key.
        /// </summary>
        private bool nonNumPressed = false;
        private string singleqt = "\'";
        private string doubleqt = "\"";
        #endregion
        #region Constructor

        public clsChar()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public clsChar(System.ComponentModel.IContainer container)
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
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            nonNumPressed = false;

            // Both the numeric keypad and the top-row digit keys count as digits. So Shift+1 (key
            // D1) also leaves the flag false, and its '!' is refused.
            if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
            {
                if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
                {
                    nonNumPressed = true;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Refuses any character produced by a digit key, including shifted symbols typed on
            // those keys.
            if (nonNumPressed == false)
            {
                e.Handled = true;
            }
            // Convert.ToChar on a string needs exactly one character, which these fields hold.
            char singlechar = Convert.ToChar(singleqt);
            char doublechar = Convert.ToChar(doubleqt);
            char backupslash = Convert.ToChar(@"\");
            // Also refuses Unicode symbol characters such as '+', '$', '=' and the listed
            // punctuation. Letters, space, '.' and control keys like Backspace still pass.
            if ((Char.IsSymbol(e.KeyChar) == true) || (e.KeyChar == ',') || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == ';') || (e.KeyChar == singlechar) || (e.KeyChar == doublechar) || (e.KeyChar == backupslash) || (e.KeyChar == ']') || (e.KeyChar == '[') || (e.KeyChar == '{') || (e.KeyChar == '}') || (e.KeyChar == '?') || (e.KeyChar == '_') || (e.KeyChar == '-'))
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
