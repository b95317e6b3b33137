/*
 * Turns a DataGridView into a read-only list grid. The constructor that takes a container applies
 * all the styling and behaviour; the parameterless one leaves the DataGridView defaults. Header
 * colours come from getSettings, and cell colours are fixed white, black and beige. Location1,
 * Size1 and TabIndex1 are read only inside that constructor, before anything can set them, so the
 * grid starts at the default point, size and tab index whatever they are set to later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using System.Drawing.Drawing2D;
namespace SM.UserComponents
{
    /// <summary>
    /// private containing all props for data grid view
    /// </summary>
    public class ClsGridControl : System.Windows.Forms.DataGridView
    {
        #region Attributes

        /// <summary>
        /// Backing value for Location1, which is separate from the inherited Location, so setting
        /// Location1 alone does not move the grid.
        /// </summary>
        private System.Drawing.Point grdLocation = new System.Drawing.Point();
        public System.Drawing.Point Location1
        {
            get { return grdLocation; }
            set { grdLocation = value; }

        }


        private System.Drawing.Size grdSize = new System.Drawing.Size();
        public System.Drawing.Size Size1
        {
            get { return grdSize; }
            set { grdSize = value; }

        }

        /// <summary>
        /// Stored as a short and widened to int when copied into TabIndex.
        /// </summary>
        private short grdTabIndex;
        public short TabIndex1
        {
            get { return grdTabIndex; }
            set { grdTabIndex = value; }

        }

        #endregion

        #region Constructor

        public ClsGridControl()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
           
        }

        public ClsGridControl(System.ComponentModel.IContainer container)
            : base()
        {
            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // InitializeComponent only creates the components container, so every setting below
            // applies on top of the DataGridView defaults.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
            // Style 1 is left empty, so alternating rows look like the default rows; style 2
            // becomes the header style and style 3 the cell style.
            DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();


            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = getSettings.colBackColor;
            // Turned off so that the header colours and font of style 2 are drawn instead of the
            // system visual style.
            this.EnableHeadersVisualStyles = false;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, (System.Byte)(0));
            DataGridViewCellStyle2.ForeColor = getSettings.colForeColor;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.ColumnHeadersHeight = 25;
            this.Cursor = Cursors.Arrow;
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            DataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Beige;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.DefaultCellStyle = DataGridViewCellStyle3;
            // Together with ReadOnly, this keeps users from starting an edit, so cells change only
            // through code.
            this.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.Location = Location1;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MultiSelect = false;
            this.Name = "Me.";
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 5;
            this.RowTemplate.DividerHeight = 0;
            this.RowTemplate.ReadOnly = true;
            this.RowTemplate.Resizable = DataGridViewTriState.False;
            // Whole rows are selected, and MultiSelect false limits the selection to one row.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = Size1;
            this.StandardTab = true;
            this.TabIndex = TabIndex1;

           
          // The settings from here on override earlier ones: this header font replaces the 9.75
          // point bold one, DisplayedCells replaces Fill for column sizing, and only the last
          // ScrollBars value, Both, remains.
          this. ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Shrief", 10, FontStyle.Bold);
         this.  ScrollBars = ScrollBars.Horizontal;
         this.  ScrollBars = ScrollBars.Vertical;
         this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
         // Lets the user drag the header height, so the 25 set above is only the starting height.
         this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
         this.ScrollBars = ScrollBars.Both;

        }


        #endregion

        #region "Windows Form Designer generated code "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true.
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
