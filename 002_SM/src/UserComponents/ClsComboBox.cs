using System;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    /// <summary>
    /// private containing all props for combo box
    /// </summary>
    public class ClsComboBox : System.Windows.Forms.ComboBox
    {
        #region Constructor

        public ClsComboBox()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        /// <summary>
        /// Only this constructor applies the list-only style, the 20-item drop-down limit and the
        /// white background. The parameterless constructor keeps ComboBox defaults.
        /// </summary>
        public ClsComboBox(System.ComponentModel.IContainer container)
            : base()
        {

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            DropDownStyle = ComboBoxStyle.DropDownList;
            MaxDropDownItems = 20;
            this.BackColor = Color.White;
            //Add any initialization after the InitializeComponent() call

        }
        #endregion


        #region Overridden Properties
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            FunSetFormat(this);
        }
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            FunUnsetFormat(this);
        }

        protected override void OnDropDown(System.EventArgs e)
        {
            base.OnDropDown(e);
            AdjustWidthComboBox_DropDown(this);
        }


        protected override void OnMouseHover(System.EventArgs e)
        {
            base.OnMouseHover(e);
            showTooltip_MouseHover(this);
        }
        #endregion

        #region "FUNCTIONS"

        /// <summary>
        /// to set the format - colors, size etc.
        /// </summary>
        public void FunSetFormat(ComboBox cmbo)
        {
            cmbo.BackColor = System.Drawing.Color.LavenderBlush;
            cmbo.ForeColor = System.Drawing.Color.Navy;
            // A new Font is built only when the style differs, so repeated focus events do not
            // rebuild it.
            if (!cmbo.Font.Bold)
            {
                cmbo.Font = new System.Drawing.Font(cmbo.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// to unset the format - colors, size etc.
        /// </summary>
        public void FunUnsetFormat(ComboBox cmbo)
        {
            cmbo.BackColor = System.Drawing.Color.White;
            cmbo.ForeColor = System.Drawing.Color.Black;
            if (cmbo.Font.Bold)
            {
                cmbo.Font = new Font(cmbo.Font, FontStyle.Regular);
            }

        }

        /// <summary>
        /// adjust width
        /// </summary>
        public void AdjustWidthComboBox_DropDown(ComboBox cmbo)
        {
            // Widens the drop-down to fit the longest item text, never narrower than the box.
            // Example: box 100 px, 25 items with MaxDropDownItems 20, widest text 140 px, scroll
            // bar 17 px gives 140+17 = 157, then 17 more because it grew, so 174. An empty list
            // keeps the box width.
            ComboBox comboBox = cmbo;
            int width = comboBox.Width;
            Graphics g = comboBox.CreateGraphics();
            Font font = comboBox.Font;

            int newWidth = width;

            // Scroll bar room is added only when the item count exceeds MaxDropDownItems, which is
            // when the list scrolls.
            int vertScrollBarWidth =
                (comboBox.Items.Count > comboBox.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            int itemsCount = comboBox.Items.Count;
            string[] arr = new string[itemsCount];
            for (int i = 0; i < itemsCount; i++)
            {
                arr[i] = comboBox.GetItemText(comboBox.Items[i]);
            }
            foreach (string s in arr)
            {
                int newWidth0 = (int)(g.MeasureString(s, font).Width)
                    + vertScrollBarWidth;
                if (newWidth < newWidth0)
                {
                    newWidth = newWidth0;
                }
            }

            // The extra 17 pixels are added only when some item was wider than the box. Otherwise
            // the drop-down matches the box exactly.
            int horScrollBarHeight = width == newWidth ? 0 : 17;

            comboBox.DropDownWidth = newWidth + horScrollBarHeight; ;
        }

        public void showTooltip_MouseHover(ComboBox cmbo)
        {
            cboToolTip.UseFading = true;
            cboToolTip.UseAnimation = true;
            cboToolTip.IsBalloon = true;
            cboToolTip.ShowAlways = true;
            // Delays are in milliseconds: the tip appears after one second and stays for five.
            cboToolTip.AutoPopDelay = 5000;
            cboToolTip.InitialDelay = 1000;
            cboToolTip.ReshowDelay = 0;
            // Each hover resets the tip to the text currently shown.
            cboToolTip.SetToolTip(cmbo, cmbo.Text.ToString());
        }
        /// <summary>
        /// One static ToolTip is shared by every ClsComboBox, so these settings apply to all of
        /// them.
        /// </summary>
        static ToolTip cboToolTip = new ToolTip();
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
