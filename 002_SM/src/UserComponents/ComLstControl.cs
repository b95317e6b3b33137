using System;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    /// <summary>
    /// privatel binding properties of listview
    /// </summary>
    public class ComLstControl : System.Windows.Forms.ListView
    {
        #region Default Instance

        private Class.Validation val = new Class.Validation();
        #endregion
        #region Constructor

        public ComLstControl()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public ComLstControl(System.ComponentModel.IContainer container)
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
        /// Unlike the text boxes, the list highlights on mouse hover rather than on focus.
        /// OnMouseLeave restores white, black and regular weight.
        /// </summary>
        protected override void OnMouseHover(System.EventArgs e)
        {
            base.OnMouseHover(e);
            this.BackColor = System.Drawing.Color.LavenderBlush;
            this.ForeColor = System.Drawing.Color.Navy;
            // The bold Font is built only when the font is not already bold, so repeated hover
            // events do not rebuild it.
            if (!this.Font.Bold)
            {
                this.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.Black;
            if (this.Font.Bold)
            {
                // Regular also drops any other style the font had, such as italic or underline.
                this.Font = new Font(this.Font, FontStyle.Regular);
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
