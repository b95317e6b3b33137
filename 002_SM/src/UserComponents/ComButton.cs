using System;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    public class ComButton : System.Windows.Forms.Button
    {
        #region Constructor

        public ComButton()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        /// <summary>
        /// The flat borderless style and background image are set only in this constructor. The
        /// parameterless one leaves a standard Button.
        /// </summary>
        public ComButton(System.ComponentModel.IContainer container)
            : base()
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = FlatStyle.Flat;
            // Image.FromFile throws if the file is missing under getImagesPath, and construction
            // then fails. The file stays locked while the image is in use.
            this.BackgroundImage = Image.FromFile((ControlClass.getImagesPath + "\\testbutton.png").Replace('\\', '/'));
            this.ForeColor = Color.Black;
            //Add any initialization after the InitializeComponent() call

        }

        #endregion
        protected override void OnMouseHover(System.EventArgs e)
        {
            base.OnMouseHover(e);
            this.ForeColor = Color.Black;
            // Hover and leave swap between two image files, loading a new Image from disk each
            // time.
            this.BackgroundImage = Image.FromFile((ControlClass.getImagesPath + "\\testbuttonup1.png").Replace('\\', '/'));
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackgroundImage = Image.FromFile((ControlClass.getImagesPath + "\\testbutton.png").Replace('\\', '/'));
           
            this.ForeColor = Color.Black;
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
            // Exceptions from base disposal are swallowed here. Those from components.Dispose
            // above are not.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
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
