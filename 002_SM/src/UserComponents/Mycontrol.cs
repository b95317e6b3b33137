/*
 * Shows a two-level menu of buttons in a narrow, screen-tall strip. panel2 holds the main buttons
 * and panel1 the buttons of the chosen main entry, and ControlClass.ShowButton builds both from a
 * count and an array of names. A caller sets MainMenu and MainMenuName, then calls abc to build
 * the main buttons. ClickMainButton rebuilds the sub buttons from SubMenu and SubMenuName through
 * button1_Click and records the clicked text, which GetMainMenuName and GetSubMenuName then
 * return.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SM.Class;

namespace SM.UserComponents
{
	/// <summary>
	/// Summary description for Mycontrol.
	/// </summary>
    public class Mycontrol : System.Windows.Forms.UserControl
    {
        #region classes
        /// <summary>
        /// Both arrays are handed to ShowButton and replaced by the array it returns, so they stay
        /// null until abc or button1_Click has run.
        /// </summary>
        Button[] MainbtnArray;
        Button[] btnArray;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel2;
        ControlClass cont = new ControlClass();
        #endregion

        #region Attributes

        /// <summary>
        /// Button counts passed to ShowButton, with MainMenuName and SubMenuName giving the
        /// matching names.
        /// </summary>
        private int g_mainMenu;
        private int g_subMenu;
        private Object[] g_MainMenuName;
        private Object[] g_SubMenuName;

        /// <summary>
        /// Text of the last clicked main and sub button, null until a click happens.
        /// </summary>
        private string g_GetMainMenuName;
        private string g_GetsubMenuName;

        #endregion 

        #region Properties
        public Button[] GetMainbtnArray
        {
            get { return MainbtnArray; }
        }

        public Button[] GetSubbtnArray
        {
            get { return btnArray; }

        }

        public string GetMainMenuName
        {
            get { return g_GetMainMenuName; }

        }

        public string GetSubMenuName
        {
            get { return g_GetsubMenuName; }

        }


        public int MainMenu
        {
            set { g_mainMenu = value; }
            get { return g_mainMenu; }

        }

        public int SubMenu
        {
            set { g_subMenu = value; }
            get { return g_subMenu; }
        }

        public Object[] SubMenuName
        {
            set { g_SubMenuName = value; }
            get { return g_SubMenuName; }

        }

        public Object[] MainMenuName
        {
            set { g_MainMenuName = value; }
            get { return g_MainMenuName; }

        }

        #endregion
        #region Constructor

        public Mycontrol()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        #endregion

        private void Mycontrol_Load(object sender, System.EventArgs e)
        {
        }

        public void abc()
        {
            frmMainMDI f = new frmMainMDI();

            MainbtnArray = cont.ShowButton(panel2, g_mainMenu, MainbtnArray, g_MainMenuName);
        }

        public void ClickMainButton(object sender, System.EventArgs e)
        {
            // sender must be a Button whose Tag holds a value convertible to an integer, and that
            // Tag is also shown in the message.
            int indexNo = Convert.ToInt32(((Button)sender).Tag);
            getSettings.Message_Success_Info("You have clicked button " + ((Button)sender).Tag.ToString(), "MeltaTec");

            // The sub menu is rebuilt from the current SubMenu and SubMenuName, so both must be
            // set before a main button is clicked.
            button1_Click(sender, e);

            g_GetMainMenuName = ((Button)sender).Text.ToString();
            getSettings.Message_Success_Info(GetMainMenuName, "MeltaTec");
        }

        public void ClickButton(object sender, System.EventArgs e)
        {
            int indexNo = Convert.ToInt32(((Button)sender).Tag);
            getSettings.Message_Success_Info("You have clicked button " + ((Button)sender).Tag.ToString(), "MeltaTec");

            g_GetsubMenuName = ((Button)sender).Text.ToString();
            getSettings.Message_Success_Info(g_GetsubMenuName, "MeltaTec");
            

        }
        public void button1_Click(object sender, System.EventArgs e)
        {
            panel1.Refresh();
            // Removes the previous sub buttons before ShowButton adds the new set.
            panel1.Controls.Clear();
            btnArray = cont.ShowButton(panel1, g_subMenu, btnArray, g_SubMenuName);
            panel1.Refresh();
        }


        #region "FUNCTIONS"

        public void SetMainMenu()
        {
        }

        #endregion

        private void Mycontrol_Resize(object sender, EventArgs e)
        {
            
            // Every resize is forced back to a width of 161 and the primary screen's working-area
            // height less 40, so a size set in the designer or by a parent does not stay.
            this.Width = 161;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - 40;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 348);
            this.panel1.TabIndex = 2;
            this.panel1.Tag = "2";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(0, 316);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(158, 348);
            this.panel2.TabIndex = 3;
            this.panel2.Tag = "1";
            // 
            // Mycontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Mycontrol";
            this.Size = new System.Drawing.Size(160, 735);
            this.Load += new System.EventHandler(this.Mycontrol_Load);
            this.Resize += new System.EventHandler(this.Mycontrol_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
