using System;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
   /// <summary>
    /// this is a alphanumeric textbox
   /// </summary>
    public class clsAlphaNumTbx : System.Windows.Forms.TextBox
    {
        #region Default Instance

        /// <summary>
        /// Focus formatting comes from Validation. This box keeps no other state.
        /// </summary>
        Class.Validation val = new Class.Validation();
        #endregion
        #region Constructor

        public clsAlphaNumTbx()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        /// <summary>
        /// container.Add ties this box's disposal to the form's component container. A null
        /// container throws before InitializeComponent runs.
        /// </summary>
        public clsAlphaNumTbx(System.ComponentModel.IContainer container)
            : base()
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call

        }

        #endregion

        #region Overridden Methods
        /// <summary>
        /// The base handler runs first, so GotFocus subscribers see the box before Validation
        /// changes its look. OnLostFocus keeps the same order.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            val.FunSetFormat(this);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            val.FunUnsetFormat(this); ;
        }

        /// <summary>
        /// Keystrokes are not filtered here. Every character reaches the text, unlike the sibling
        /// boxes that set Handled.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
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
