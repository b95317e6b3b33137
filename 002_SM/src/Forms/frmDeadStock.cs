/*
 * Keeps two lists, rooms and item stock, on separate tabs, each with an entry panel on the left
 * and a searchable grid on the right. Each list follows the same cycle: a clear step resets the
 * panel, a bind step loads every record and filters it by the search text, a double-click loads
 * one record for editing, and Save or Delete writes through a new cDeadStock and then clears and
 * rebinds. m_RoomId and m_ItemId are 0 when nothing is selected. Together with the Save/Update
 * button caption, they decide whether a save adds or edits. Both grids share bindingSource1 and
 * dtTemp, and switching tabs clears and rebinds the page being shown.
 */
using System.Collections.Generic;
using SM.Class;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using SM.UserComponents;

namespace SM.Forms
{
    public class frmDeadStock : Form
    {
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        Validation val = new Validation();
        /// <summary>
        /// Replaced with a new instance at the start of every save, delete, load and bind, so no
        /// values carry over from one operation to the next.
        /// </summary>
        cDeadStock oDeadStock = null;
        BindingSource bindingSource1 = new BindingSource();

        /// <summary>
        /// Key of the room being edited, or 0 for a new room; set only by a grid double-click and
        /// reset to 0 by clearRM.
        /// </summary>
        int m_RoomId = 0;
        int m_ItemId = 0;
        /// <summary>
        /// Holds the table from the most recent bind on either tab, because both bind methods
        /// assign it.
        /// </summary>
        DataTable dtTemp = new DataTable();
        /// <summary>
        /// Search text with single quotes doubled; rebuilt on every bind and emptied by both clear
        /// methods.
        /// </summary>
        private String sName = "";
        public frmDeadStock()
        {
            InitializeComponent();
        }
        private void frmDeadStock_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// The room tab is the page selected at start (SelectedIndex 0), so only its form is reset
        /// and its grid filled here.
        /// </summary>
        private void frmDeadStock_Load(object sender, EventArgs e)
        {
            getSettings.UserPermission(41);
            clearRM();
            bindRoomDetails();
        }

        private void btnSave_RM_Click(object sender, EventArgs e)
        {
            // Adding needs both the "Save" caption and no selected room; any other state, such as
            // a double-clicked record, is treated as an edit and needs edit rights.
            if (btnSave_RM.Text == "Save" && m_RoomId == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            oDeadStock = new cDeadStock();
            // Returns true when input is rejected; in that case the warning has already been
            // shown, so the handler just stops.
            if (ValidationAndSetValues_RM(oDeadStock))
                return;
            // The code passed to RoomDetails_IUD is 1 for a new room, 2 for an update, and 3 in
            // the delete handler.
            int iSave = 1;
            if (oDeadStock.RoomId > 0 && btnSave_RM.Text == "Update")
            {
                iSave = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update room details?", "School Magica (Confirmation)") == System.Windows.Forms.DialogResult.No)
                    return;
            }
            // The form is cleared and reloaded only when the write reports success, so on failure
            // the typed values stay in place for another try.
            if (oDeadStock.RoomDetails_IUD(iSave))
            {
                clearRM();
                bindRoomDetails();
            }
        }

        /// <summary>
        /// Reports only the first problem found, checking floor before room number, and focuses
        /// that field. The duplicate check runs only after the fields and RoomId have been copied
        /// onto oDeadStock.
        /// </summary>
        private bool ValidationAndSetValues_RM(cDeadStock oDeadStock)
        {
            String sMessage = "";
            if (string.IsNullOrEmpty(cboFloor.Text.Trim()))
            {
                sMessage = "Floor Required.";
                cboFloor.Focus();
            }
            else if (string.IsNullOrEmpty(txtRoomNo.Text.Trim()))
            {
                sMessage = "Room No Required.";
                txtRoomNo.Focus();
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }
            oDeadStock.RoomId = m_RoomId;
            // cDeadStock doubles single quotes itself, so the text goes as typed.
            oDeadStock.Floor = cboFloor.Text.Trim();
            oDeadStock.RoomNo = txtRoomNo.Text.Trim();
            oDeadStock.Description = txtDescription.Text.Trim();
            if (oDeadStock.IsAlreadyExists_RoomNo())
            {
                sMessage = "Room No. Already Exist.";
                txtRoomNo.Focus();
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage , "School Magica");
                return true;
            }
            return false;
        }

        private void bindRoomDetails()
        {
            oDeadStock = new cDeadStock();
            StringBuilder val = new StringBuilder();
            // Doubling quotes keeps the text inside the quoted LIKE literal of the DataView
            // filter, so O'Neil becomes O''Neil. Empty text leaves the filter empty, and every row
            // shows.
            sName = txtNameSearch_HR.Text.Trim().Replace("'", "''");
            if (!string.IsNullOrEmpty(sName))
                val.Append("RoomNo Like '%" + sName + "%' OR Floor LIKE '%" + sName + "%' OR Description LIKE '%" + sName + "%'");
            // 0 loads the whole list here, while setValuesForUpdateRM passes a single room's key.
            dtTemp = oDeadStock.getRoomDetails(0);
            DataView view = dtTemp.DefaultView;
            view.RowFilter = val.ToString();

            // Serial numbers follow the filtered view, not the full table: if 5 rooms load and the
            // filter keeps 2, those rows get SrNo 1 and 2.
            for (int count = 0; count < view.Count; count++)
                view[count]["SrNo"] = count + 1;
            bindingSource1.DataSource = view;
            // With auto-generation off, only the designer columns appear, each matched to a table
            // column by its DataPropertyName.
            dgvRoomManagement.AutoGenerateColumns = false;
            dgvRoomManagement.Columns["RoomNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvRoomManagement.DataSource = bindingSource1;
        }

        private void btnClear_RM_Click(object sender, EventArgs e)
        {
            clearRM();
        }

        private void clearRM()
        {
            cEntity.ClearAllText(this.gbRoomManagement);
            // Refilled on every clear, so a floor entered with a newly saved room is offered in
            // the list afterwards.
            GetData.Fillcombo_Distinct(cboFloor, "SELECT DISTINCT Floor FROM DS_RoomManagement", "Floor", "", false);
            m_RoomId = 0;
            btnSave_RM.Text = "Save";
            btnDelete_RM.Enabled = false;
            sName = "";
            // If the search box held text, clearing it fires TextChanged, which rebinds the grid.
            txtNameSearch_HR.Clear();
        }

        private void btnDelete_RM_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // With no room selected, the click does nothing and shows no message.
            if (m_RoomId > 0)
            {
                oDeadStock = new cDeadStock();
                oDeadStock.RoomId = m_RoomId;
                if (getSettings.Message_Confirmation("Are you sure you want to delete room details?", "School Magica (Confirmation)") == System.Windows.Forms.DialogResult.No)
                    return;
                if (oDeadStock.RoomDetails_IUD(3))
                {
                    clearRM();
                    bindRoomDetails();
                }
            }
        }

        private void dgvRoomManagement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The key is read before clearRM, because clearing the search box can rebind the grid
            // and change which row sits at this index. A header click (row -1) only clears the
            // form.
            int iRoomId = e.RowIndex < 0 ? 0 : Convert.ToInt32(dgvRoomManagement.Rows[e.RowIndex].Cells["RoomId"].FormattedValue);
            clearRM();
            if (e.RowIndex < 0)
                return;
            m_RoomId = iRoomId;
            setValuesForUpdateRM();
        }

        /// <summary>
        /// Only the first returned row is used. If none comes back, the caption stays "Save",
        /// Delete stays disabled, and the fields stay empty.
        /// </summary>
        private void setValuesForUpdateRM()
        {
            oDeadStock = new cDeadStock();
            DataTable dt = oDeadStock.getRoomDetails(m_RoomId);
            foreach (DataRow dr in dt.Rows)
            {
                btnSave_RM.Text = "Update";
                btnDelete_RM.Enabled = true;
                cboFloor.Text = dr["Floor"].ToString();
                txtRoomNo.Text = dr["RoomNo"].ToString();
                txtDescription.Text = dr["Description"].ToString();
                break;
            }
        }

        private void txtNameSearch_HR_TextChanged(object sender, EventArgs e)
        {
            bindRoomDetails();
        }

        /// <summary>
        /// The search icon repeats the same bind that typing in the search box already triggers.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            bindRoomDetails();
        }

        private void btnSave_IS_Click(object sender, EventArgs e)
        {
            // Chooses add or edit rights the same way as the room Save button, using m_ItemId and
            // this button's caption.
            if (btnSave_IS.Text == "Save" && m_ItemId == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            oDeadStock = new cDeadStock();
            if (ValidationAndSetValues_IS(oDeadStock))
                return;
            int iSave = 1;
            if (oDeadStock.ItemId > 0 && btnSave_IS.Text == "Update")
            {
                iSave = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update item stock details?", "School Magica (Confirmation)") == System.Windows.Forms.DialogResult.No)
                    return;
            }
            if (oDeadStock.ItemStockDetails_IUD(iSave))
            {
                clearIS();
                bindItemStock();
            }
        }

        /// <summary>
        /// Only the item name is required; quantity and value may be left blank.
        /// </summary>
        private bool ValidationAndSetValues_IS(cDeadStock oDeadStock)
        {
            String sMessage = "";
            if (string.IsNullOrEmpty(txtItemStock.Text.Trim()))
            {
                sMessage = "Item Stock Required.";
                txtItemStock.Focus();
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }
            float TotalQty = 0;
            // float.TryParse leaves its output at 0 when parsing fails, so a blank or unreadable
            // quantity is saved as 0; "12.5" becomes 12.5.
            if(float.TryParse(txtTotalQty.Text, out TotalQty)) ;
            double TotalValue;
            if (double.TryParse(txtTotalValue.Text, out TotalValue)) ;
            oDeadStock.ItemId = m_ItemId;
            oDeadStock.ItemStock = txtItemStock.Text.Trim();
            oDeadStock.TotalQty = TotalQty;
            oDeadStock.TotalValue = TotalValue;
            oDeadStock.Description = txtDescription_IS.Text.Trim();
            // Checked only after every field, including ItemId, has been copied onto oDeadStock.
            if (oDeadStock.IsAlreadyExists_ItemStock())
            {
                sMessage = "Item Stock Already Exist.";
                txtItemStock.Focus();
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }
            return false;
        }

        private void btnClear_IS_Click(object sender, EventArgs e)
        {
            clearIS();
        }

        /// <summary>
        /// Unlike clearRM, this has no list to refill. Clearing txtSearch_IS rebinds the item grid
        /// when the box held text.
        /// </summary>
        private void clearIS()
        {
            cEntity.ClearAllText(this.gbItemStock);
            m_ItemId = 0;
            btnSave_IS.Text = "Save";
            btnDelete_IS.Enabled = false;
            sName = "";
            txtSearch_IS.Clear();
        }

        private void btnDelete_IS_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (m_ItemId > 0)
            {
                oDeadStock = new cDeadStock();
                oDeadStock.ItemId = m_ItemId;
                if (getSettings.Message_Confirmation("Are you sure you want to delete item stock details?", "School Magica (Confirmation)") == System.Windows.Forms.DialogResult.No)
                    return;
                if (oDeadStock.ItemStockDetails_IUD(3))
                {
                    clearIS();
                    bindItemStock();
                }
            }
        }

        private void dgvItemStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // As with rooms, the key is read before clearIS can rebind the grid, and a header
            // click only resets the form.
            int iItemId = e.RowIndex < 0 ? 0 : Convert.ToInt32(dgvItemStock.Rows[e.RowIndex].Cells["ItemId"].FormattedValue);
            clearIS();
            if (e.RowIndex < 0)
                return;
            m_ItemId = iItemId;
            setValuesForUpdateIS();
        }

        private void setValuesForUpdateIS()
        {
            oDeadStock = new cDeadStock();
            DataTable dt = oDeadStock.getItemStockDetails(m_ItemId);
            // Only the first returned row is used; numbers come back as the table's own text forms
            // of TotalQty and TotalValue.
            foreach (DataRow dr in dt.Rows)
            {
                btnSave_IS.Text = "Update";
                btnDelete_IS.Enabled = true;
                txtItemStock.Text = dr["ItemStock"].ToString();
                txtTotalQty.Text = dr["TotalQty"].ToString();
                txtTotalValue.Text = dr["TotalValue"].ToString();
                txtDescription_IS.Text = dr["Description"].ToString();
                break;
            }
        }

        private void bindItemStock()
        {
            oDeadStock = new cDeadStock();
            StringBuilder val = new StringBuilder();
            // Escaped the same way as the room search, and matched against the item name and
            // description only.
            sName = txtSearch_IS.Text.Trim().Replace("'", "''");
            if (!string.IsNullOrEmpty(sName))
                val.Append("ItemStock Like '%" + sName + "%' OR Description LIKE '%" + sName + "%'");
            dtTemp = oDeadStock.getItemStockDetails(0);
            DataView view = dtTemp.DefaultView;
            view.RowFilter = val.ToString();

            // Numbers are 1-based and follow the filtered row order.
            for (int count = 0; count < view.Count; count++)
                view[count]["SrNo"] = count + 1;
            // This is the BindingSource the room grid also uses, so the grid on the current tab
            // reflects whichever bind ran last.
            bindingSource1.DataSource = view;
            dgvItemStock.AutoGenerateColumns = false;
            dgvItemStock.Columns["ItemStock"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvItemStock.DataSource = bindingSource1;
        }

        private void txtSearch_IS_TextChanged(object sender, EventArgs e)
        {
            bindItemStock();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            bindItemStock();
        }

        /// <summary>
        /// Each switch resets and reloads the page being shown. The Stock Status tab has no
        /// handling.
        /// </summary>
        private void tcDeadStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tcDeadStock.SelectedTab.Name == "tpRoomManagement")
            {
                clearRM();
                bindRoomDetails();
            }
            else if (tcDeadStock.SelectedTab.Name == "tpItemStock")
            {
                clearIS();
                bindItemStock();
            }
            else if (tcDeadStock.SelectedTab.Name == "tpStockStatus")
            {
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Frees the designer component container along with the form.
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
        /// Builds the title, the three tabs, and the two matching pages. Each page has an entry
        /// group box, a grid with a hidden key column and a SrNo column, and a search row. The
        /// search box's TextChanged and the grids' CellDoubleClick are the events that drive
        /// filtering and record loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDeadStock));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.lblTitle = new Label();
            this.tcDeadStock = new TabControl();
            this.tpRoomManagement = new TabPage();
            this.pnlMain_HR = new Panel();
            this.scHostelRegister = new SplitContainer();
            this.gbRoomManagement = new GroupBox();
            this.cboFloor = new ComboBox();
            this.txtDescription = new clsAlphaNumTbx(this.components);
            this.txtRoomNo = new clsAlphaNumTbx(this.components);
            this.label53 = new Label();
            this.label21 = new Label();
            this.label23 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.dgvRoomManagement = new DataGridView();
            this.RoomId = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.Floor = new DataGridViewTextBoxColumn();
            this.RoomNo = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.panel6 = new Panel();
            this.txtNameSearch_HR = new clsAlphaNumTbx(this.components);
            this.pictureBox1 = new PictureBox();
            this.label42 = new Label();
            this.panel1 = new Panel();
            this.rbtnInactive_HR = new RadioButton();
            this.rbtnActive_HR = new RadioButton();
            this.panel7 = new Panel();
            this.btnDelete_RM = new ComButton(this.components);
            this.btnClear_RM = new ComButton(this.components);
            this.btnSave_RM = new ComButton(this.components);
            this.tpItemStock = new TabPage();
            this.panel2 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.gbItemStock = new GroupBox();
            this.txtTotalValue = new ClsNumbers(this.components);
            this.txtTotalQty = new ClsNumbers(this.components);
            this.label3 = new Label();
            this.txtDescription_IS = new clsAlphaNumTbx(this.components);
            this.txtItemStock = new clsAlphaNumTbx(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.dgvItemStock = new DataGridView();
            this.ItemId = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.ItemStock = new DataGridViewTextBoxColumn();
            this.TotalQty = new DataGridViewTextBoxColumn();
            this.TotalValue = new DataGridViewTextBoxColumn();
            this.Description_IS = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.txtSearch_IS = new clsAlphaNumTbx(this.components);
            this.pictureBox2 = new PictureBox();
            this.label6 = new Label();
            this.panel4 = new Panel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.panel5 = new Panel();
            this.btnDelete_IS = new ComButton(this.components);
            this.btnClear_IS = new ComButton(this.components);
            this.btnSave_IS = new ComButton(this.components);
            this.tpStockStatus = new TabPage();
            this.tcDeadStock.SuspendLayout();
            this.tpRoomManagement.SuspendLayout();
            this.pnlMain_HR.SuspendLayout();
            ((ISupportInitialize)(this.scHostelRegister)).BeginInit();
            this.scHostelRegister.Panel1.SuspendLayout();
            this.scHostelRegister.Panel2.SuspendLayout();
            this.scHostelRegister.SuspendLayout();
            this.gbRoomManagement.SuspendLayout();
            ((ISupportInitialize)(this.dgvRoomManagement)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tpItemStock.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbItemStock.SuspendLayout();
            ((ISupportInitialize)(this.dgvItemStock)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(626, 20);
            this.lblTitle.TabIndex = 19;
            this.lblTitle.Text = "Dead Stock";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tcDeadStock
            // 
            this.tcDeadStock.Controls.Add(this.tpRoomManagement);
            this.tcDeadStock.Controls.Add(this.tpItemStock);
            this.tcDeadStock.Controls.Add(this.tpStockStatus);
            this.tcDeadStock.Dock = DockStyle.Fill;
            this.tcDeadStock.Location = new Point(0, 20);
            this.tcDeadStock.Name = "tcDeadStock";
            this.tcDeadStock.SelectedIndex = 0;
            this.tcDeadStock.Size = new Size(626, 520);
            this.tcDeadStock.TabIndex = 20;
            this.tcDeadStock.SelectedIndexChanged += new EventHandler(this.tcDeadStock_SelectedIndexChanged);
            // 
            // tpRoomManagement
            // 
            this.tpRoomManagement.Controls.Add(this.pnlMain_HR);
            this.tpRoomManagement.Location = new Point(4, 22);
            this.tpRoomManagement.Name = "tpRoomManagement";
            this.tpRoomManagement.Size = new Size(618, 494);
            this.tpRoomManagement.TabIndex = 2;
            this.tpRoomManagement.Text = "Room Management";
            this.tpRoomManagement.UseVisualStyleBackColor = true;
            // 
            // pnlMain_HR
            // 
            this.pnlMain_HR.Controls.Add(this.scHostelRegister);
            this.pnlMain_HR.Controls.Add(this.panel7);
            this.pnlMain_HR.Dock = DockStyle.Fill;
            this.pnlMain_HR.Location = new Point(0, 0);
            this.pnlMain_HR.Name = "pnlMain_HR";
            this.pnlMain_HR.Size = new Size(618, 494);
            this.pnlMain_HR.TabIndex = 2;
            // 
            // scHostelRegister
            // 
            this.scHostelRegister.BorderStyle = BorderStyle.FixedSingle;
            this.scHostelRegister.Dock = DockStyle.Fill;
            this.scHostelRegister.Location = new Point(0, 0);
            this.scHostelRegister.Name = "scHostelRegister";
            this.scHostelRegister.Panel1.Controls.Add(this.gbRoomManagement);
            this.scHostelRegister.Panel2.Controls.Add(this.dgvRoomManagement);
            this.scHostelRegister.Panel2.Controls.Add(this.panel6);
            this.scHostelRegister.Size = new Size(618, 454);
            this.scHostelRegister.SplitterDistance = 344;
            this.scHostelRegister.TabIndex = 0;
            // 
            // gbRoomManagement
            // 
            this.gbRoomManagement.Controls.Add(this.cboFloor);
            this.gbRoomManagement.Controls.Add(this.txtDescription);
            this.gbRoomManagement.Controls.Add(this.txtRoomNo);
            this.gbRoomManagement.Controls.Add(this.label53);
            this.gbRoomManagement.Controls.Add(this.label21);
            this.gbRoomManagement.Controls.Add(this.label23);
            this.gbRoomManagement.Controls.Add(this.label27);
            this.gbRoomManagement.Controls.Add(this.label28);
            this.gbRoomManagement.Dock = DockStyle.Fill;
            this.gbRoomManagement.Location = new Point(0, 0);
            this.gbRoomManagement.Name = "gbRoomManagement";
            this.gbRoomManagement.Size = new Size(342, 452);
            this.gbRoomManagement.TabIndex = 0;
            this.gbRoomManagement.TabStop = false;
            this.gbRoomManagement.Text = "Room Management";
            // 
            // cboFloor
            // 
            this.cboFloor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboFloor.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboFloor.DropDownHeight = 90;
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.IntegralHeight = false;
            this.cboFloor.Location = new Point(96, 18);
            this.cboFloor.MaxLength = 50;
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new Size(240, 21);
            this.cboFloor.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(96, 75);
            this.txtDescription.MaxLength = 250;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(240, 55);
            this.txtDescription.TabIndex = 3;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Location = new Point(96, 45);
            this.txtRoomNo.MaxLength = 20;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new Size(240, 20);
            this.txtRoomNo.TabIndex = 2;
            // 
            // label53
            // 
            this.label53.Location = new Point(9, 78);
            this.label53.Name = "label53";
            this.label53.Size = new Size(83, 30);
            this.label53.TabIndex = 159;
            this.label53.Text = "Description :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = Color.Red;
            this.label21.Location = new Point(2, 21);
            this.label21.Name = "label21";
            this.label21.Size = new Size(11, 13);
            this.label21.TabIndex = 137;
            this.label21.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = Color.Red;
            this.label23.Location = new Point(2, 44);
            this.label23.Name = "label23";
            this.label23.Size = new Size(11, 13);
            this.label23.TabIndex = 129;
            this.label23.Text = "*";
            // 
            // label27
            // 
            this.label27.Location = new Point(9, 45);
            this.label27.Name = "label27";
            this.label27.Size = new Size(83, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "Room No.  :";
            // 
            // label28
            // 
            this.label28.Location = new Point(9, 22);
            this.label28.Name = "label28";
            this.label28.Size = new Size(83, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Floor :";
            // 
            // dgvRoomManagement
            // 
            this.dgvRoomManagement.AllowUserToAddRows = false;
            this.dgvRoomManagement.AllowUserToResizeRows = false;
            this.dgvRoomManagement.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvRoomManagement.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvRoomManagement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoomManagement.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomManagement.Columns.AddRange(new DataGridViewColumn[] {
            this.RoomId,
            this.dataGridViewTextBoxColumn2,
            this.Floor,
            this.RoomNo,
            this.Description});
            this.dgvRoomManagement.Cursor = Cursors.Default;
            this.dgvRoomManagement.Dock = DockStyle.Fill;
            this.dgvRoomManagement.EnableHeadersVisualStyles = false;
            this.dgvRoomManagement.ImeMode = ImeMode.NoControl;
            this.dgvRoomManagement.Location = new Point(0, 28);
            this.dgvRoomManagement.Name = "dgvRoomManagement";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvRoomManagement.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoomManagement.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.Beige;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.dgvRoomManagement.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomManagement.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvRoomManagement.Size = new Size(268, 424);
            this.dgvRoomManagement.TabIndex = 161;
            this.dgvRoomManagement.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRoomManagement_CellDoubleClick);
            // 
            // RoomId
            // 
            this.RoomId.DataPropertyName = "RoomId";
            dataGridViewCellStyle4.BackColor = Color.White;
            this.RoomId.DefaultCellStyle = dataGridViewCellStyle4;
            this.RoomId.HeaderText = "Room Id";
            this.RoomId.MaxInputLength = 6;
            this.RoomId.Name = "RoomId";
            this.RoomId.ReadOnly = true;
            this.RoomId.Visible = false;
            this.RoomId.Width = 72;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SrNo";
            dataGridViewCellStyle5.BackColor = Color.White;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sr. No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 57;
            // 
            // Floor
            // 
            this.Floor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Floor.DataPropertyName = "Floor";
            this.Floor.HeaderText = "Floor";
            this.Floor.MinimumWidth = 100;
            this.Floor.Name = "Floor";
            this.Floor.ReadOnly = true;
            // 
            // RoomNo
            // 
            this.RoomNo.DataPropertyName = "RoomNo";
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.MinimumWidth = 100;
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 112;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtNameSearch_HR);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(268, 28);
            this.panel6.TabIndex = 0;
            // 
            // txtNameSearch_HR
            // 
            this.txtNameSearch_HR.Dock = DockStyle.Fill;
            this.txtNameSearch_HR.Location = new Point(43, 10);
            this.txtNameSearch_HR.MaxLength = 20;
            this.txtNameSearch_HR.Name = "txtNameSearch_HR";
            this.txtNameSearch_HR.Size = new Size(207, 20);
            this.txtNameSearch_HR.TabIndex = 0;
            this.txtNameSearch_HR.TextChanged += new EventHandler(this.txtNameSearch_HR_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Default;
            this.pictureBox1.Dock = DockStyle.Right;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(250, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(18, 18);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 159;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // label42
            // 
            this.label42.Dock = DockStyle.Left;
            this.label42.Location = new Point(0, 10);
            this.label42.Name = "label42";
            this.label42.Size = new Size(43, 18);
            this.label42.TabIndex = 157;
            this.label42.Text = "Search :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnInactive_HR);
            this.panel1.Controls.Add(this.rbtnActive_HR);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(268, 10);
            this.panel1.TabIndex = 142;
            this.panel1.Visible = false;
            // 
            // rbtnInactive_HR
            // 
            this.rbtnInactive_HR.AutoSize = true;
            this.rbtnInactive_HR.Dock = DockStyle.Left;
            this.rbtnInactive_HR.Location = new Point(55, 0);
            this.rbtnInactive_HR.Name = "rbtnInactive_HR";
            this.rbtnInactive_HR.Size = new Size(63, 10);
            this.rbtnInactive_HR.TabIndex = 1;
            this.rbtnInactive_HR.Text = "Inactive";
            this.rbtnInactive_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnActive_HR
            // 
            this.rbtnActive_HR.AutoSize = true;
            this.rbtnActive_HR.Checked = true;
            this.rbtnActive_HR.Dock = DockStyle.Left;
            this.rbtnActive_HR.Location = new Point(0, 0);
            this.rbtnActive_HR.Name = "rbtnActive_HR";
            this.rbtnActive_HR.Size = new Size(55, 10);
            this.rbtnActive_HR.TabIndex = 0;
            this.rbtnActive_HR.TabStop = true;
            this.rbtnActive_HR.Text = "Active";
            this.rbtnActive_HR.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnDelete_RM);
            this.panel7.Controls.Add(this.btnClear_RM);
            this.panel7.Controls.Add(this.btnSave_RM);
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 454);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(618, 40);
            this.panel7.TabIndex = 0;
            // 
            // btnDelete_RM
            // 
            this.btnDelete_RM.Enabled = false;
            this.btnDelete_RM.Location = new Point(309, 9);
            this.btnDelete_RM.Name = "btnDelete_RM";
            this.btnDelete_RM.Size = new Size(52, 22);
            this.btnDelete_RM.TabIndex = 2;
            this.btnDelete_RM.Text = "Delete";
            this.btnDelete_RM.UseVisualStyleBackColor = true;
            this.btnDelete_RM.Click += new EventHandler(this.btnDelete_RM_Click);
            // 
            // btnClear_RM
            // 
            this.btnClear_RM.Location = new Point(251, 9);
            this.btnClear_RM.Name = "btnClear_RM";
            this.btnClear_RM.Size = new Size(52, 22);
            this.btnClear_RM.TabIndex = 1;
            this.btnClear_RM.Text = "Clear";
            this.btnClear_RM.UseVisualStyleBackColor = true;
            this.btnClear_RM.Click += new EventHandler(this.btnClear_RM_Click);
            // 
            // btnSave_RM
            // 
            this.btnSave_RM.Location = new Point(193, 9);
            this.btnSave_RM.Name = "btnSave_RM";
            this.btnSave_RM.Size = new Size(52, 22);
            this.btnSave_RM.TabIndex = 0;
            this.btnSave_RM.Text = "Save";
            this.btnSave_RM.UseVisualStyleBackColor = true;
            this.btnSave_RM.Click += new EventHandler(this.btnSave_RM_Click);
            // 
            // tpItemStock
            // 
            this.tpItemStock.Controls.Add(this.panel2);
            this.tpItemStock.Location = new Point(4, 22);
            this.tpItemStock.Name = "tpItemStock";
            this.tpItemStock.Size = new Size(618, 494);
            this.tpItemStock.TabIndex = 3;
            this.tpItemStock.Text = "Item Stock";
            this.tpItemStock.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(618, 494);
            this.panel2.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbItemStock);
            this.splitContainer1.Panel2.Controls.Add(this.dgvItemStock);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new Size(618, 454);
            this.splitContainer1.SplitterDistance = 344;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbItemStock
            // 
            this.gbItemStock.Controls.Add(this.txtTotalValue);
            this.gbItemStock.Controls.Add(this.txtTotalQty);
            this.gbItemStock.Controls.Add(this.label3);
            this.gbItemStock.Controls.Add(this.txtDescription_IS);
            this.gbItemStock.Controls.Add(this.txtItemStock);
            this.gbItemStock.Controls.Add(this.label1);
            this.gbItemStock.Controls.Add(this.label2);
            this.gbItemStock.Controls.Add(this.label4);
            this.gbItemStock.Controls.Add(this.label5);
            this.gbItemStock.Dock = DockStyle.Fill;
            this.gbItemStock.Location = new Point(0, 0);
            this.gbItemStock.Name = "gbItemStock";
            this.gbItemStock.Size = new Size(342, 452);
            this.gbItemStock.TabIndex = 0;
            this.gbItemStock.TabStop = false;
            this.gbItemStock.Text = "Item Stock";
            // 
            // txtTotalValue
            // 
            this.txtTotalValue.Location = new Point(96, 76);
            this.txtTotalValue.MaxLength = 12;
            this.txtTotalValue.Name = "txtTotalValue";
            this.txtTotalValue.Size = new Size(117, 20);
            this.txtTotalValue.TabIndex = 2;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Location = new Point(96, 49);
            this.txtTotalQty.MaxLength = 8;
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.Size = new Size(70, 20);
            this.txtTotalQty.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new Point(9, 77);
            this.label3.Name = "label3";
            this.label3.Size = new Size(83, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "Total Value :";
            // 
            // txtDescription_IS
            // 
            this.txtDescription_IS.Location = new Point(96, 105);
            this.txtDescription_IS.MaxLength = 250;
            this.txtDescription_IS.Multiline = true;
            this.txtDescription_IS.Name = "txtDescription_IS";
            this.txtDescription_IS.Size = new Size(240, 55);
            this.txtDescription_IS.TabIndex = 3;
            // 
            // txtItemStock
            // 
            this.txtItemStock.Location = new Point(96, 21);
            this.txtItemStock.MaxLength = 20;
            this.txtItemStock.Name = "txtItemStock";
            this.txtItemStock.Size = new Size(240, 20);
            this.txtItemStock.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new Point(9, 106);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 30);
            this.label1.TabIndex = 159;
            this.label1.Text = "Description :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(2, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(11, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "*";
            // 
            // label4
            // 
            this.label4.Location = new Point(9, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(83, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Total Qty :";
            // 
            // label5
            // 
            this.label5.Location = new Point(9, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Size(83, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Item Stock :";
            // 
            // dgvItemStock
            // 
            this.dgvItemStock.AllowUserToAddRows = false;
            this.dgvItemStock.AllowUserToResizeRows = false;
            this.dgvItemStock.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvItemStock.BackgroundColor = Color.White;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemStock.Columns.AddRange(new DataGridViewColumn[] {
            this.ItemId,
            this.dataGridViewTextBoxColumn3,
            this.ItemStock,
            this.TotalQty,
            this.TotalValue,
            this.Description_IS});
            this.dgvItemStock.Cursor = Cursors.Default;
            this.dgvItemStock.Dock = DockStyle.Fill;
            this.dgvItemStock.EnableHeadersVisualStyles = false;
            this.dgvItemStock.ImeMode = ImeMode.NoControl;
            this.dgvItemStock.Location = new Point(0, 28);
            this.dgvItemStock.Name = "dgvItemStock";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = Color.White;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvItemStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemStock.RowHeadersVisible = false;
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = Color.Beige;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            this.dgvItemStock.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvItemStock.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvItemStock.Size = new Size(268, 424);
            this.dgvItemStock.TabIndex = 1;
            this.dgvItemStock.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvItemStock_CellDoubleClick);
            // 
            // ItemId
            // 
            this.ItemId.DataPropertyName = "ItemId";
            dataGridViewCellStyle9.BackColor = Color.White;
            this.ItemId.DefaultCellStyle = dataGridViewCellStyle9;
            this.ItemId.HeaderText = "Item Id";
            this.ItemId.MaxInputLength = 6;
            this.ItemId.Name = "ItemId";
            this.ItemId.ReadOnly = true;
            this.ItemId.Visible = false;
            this.ItemId.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "SrNo";
            dataGridViewCellStyle10.BackColor = Color.White;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn3.HeaderText = "Sr. No";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 57;
            // 
            // ItemStock
            // 
            this.ItemStock.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ItemStock.DataPropertyName = "ItemStock";
            this.ItemStock.HeaderText = "Item Stock";
            this.ItemStock.MinimumWidth = 100;
            this.ItemStock.Name = "ItemStock";
            this.ItemStock.ReadOnly = true;
            // 
            // TotalQty
            // 
            this.TotalQty.DataPropertyName = "TotalQty";
            this.TotalQty.HeaderText = "Total Qty";
            this.TotalQty.MinimumWidth = 100;
            this.TotalQty.Name = "TotalQty";
            this.TotalQty.ReadOnly = true;
            // 
            // TotalValue
            // 
            this.TotalValue.DataPropertyName = "TotalValue";
            this.TotalValue.HeaderText = "Total Value";
            this.TotalValue.Name = "TotalValue";
            this.TotalValue.ReadOnly = true;
            this.TotalValue.Width = 113;
            // 
            // Description_IS
            // 
            this.Description_IS.DataPropertyName = "Description";
            this.Description_IS.HeaderText = "Description";
            this.Description_IS.Name = "Description_IS";
            this.Description_IS.ReadOnly = true;
            this.Description_IS.Width = 112;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtSearch_IS);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(268, 28);
            this.panel3.TabIndex = 0;
            // 
            // txtSearch_IS
            // 
            this.txtSearch_IS.Dock = DockStyle.Fill;
            this.txtSearch_IS.Location = new Point(43, 10);
            this.txtSearch_IS.MaxLength = 20;
            this.txtSearch_IS.Name = "txtSearch_IS";
            this.txtSearch_IS.Size = new Size(207, 20);
            this.txtSearch_IS.TabIndex = 0;
            this.txtSearch_IS.TextChanged += new EventHandler(this.txtSearch_IS_TextChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = Cursors.Default;
            this.pictureBox2.Dock = DockStyle.Right;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(250, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(18, 18);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 159;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // label6
            // 
            this.label6.Dock = DockStyle.Left;
            this.label6.Location = new Point(0, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(43, 18);
            this.label6.TabIndex = 157;
            this.label6.Text = "Search :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(268, 10);
            this.panel4.TabIndex = 142;
            this.panel4.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Dock = DockStyle.Left;
            this.radioButton1.Location = new Point(55, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(63, 10);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Inactive";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Dock = DockStyle.Left;
            this.radioButton2.Location = new Point(0, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(55, 10);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Active";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnDelete_IS);
            this.panel5.Controls.Add(this.btnClear_IS);
            this.panel5.Controls.Add(this.btnSave_IS);
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Location = new Point(0, 454);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(618, 40);
            this.panel5.TabIndex = 0;
            // 
            // btnDelete_IS
            // 
            this.btnDelete_IS.Enabled = false;
            this.btnDelete_IS.Location = new Point(309, 9);
            this.btnDelete_IS.Name = "btnDelete_IS";
            this.btnDelete_IS.Size = new Size(52, 22);
            this.btnDelete_IS.TabIndex = 2;
            this.btnDelete_IS.Text = "Delete";
            this.btnDelete_IS.UseVisualStyleBackColor = true;
            this.btnDelete_IS.Click += new EventHandler(this.btnDelete_IS_Click);
            // 
            // btnClear_IS
            // 
            this.btnClear_IS.Location = new Point(251, 9);
            this.btnClear_IS.Name = "btnClear_IS";
            this.btnClear_IS.Size = new Size(52, 22);
            this.btnClear_IS.TabIndex = 1;
            this.btnClear_IS.Text = "Clear";
            this.btnClear_IS.UseVisualStyleBackColor = true;
            this.btnClear_IS.Click += new EventHandler(this.btnClear_IS_Click);
            // 
            // btnSave_IS
            // 
            this.btnSave_IS.Location = new Point(193, 9);
            this.btnSave_IS.Name = "btnSave_IS";
            this.btnSave_IS.Size = new Size(52, 22);
            this.btnSave_IS.TabIndex = 0;
            this.btnSave_IS.Text = "Save";
            this.btnSave_IS.UseVisualStyleBackColor = true;
            this.btnSave_IS.Click += new EventHandler(this.btnSave_IS_Click);
            // 
            // tpStockStatus
            // 
            this.tpStockStatus.Location = new Point(4, 22);
            this.tpStockStatus.Name = "tpStockStatus";
            this.tpStockStatus.Size = new Size(618, 494);
            this.tpStockStatus.TabIndex = 4;
            this.tpStockStatus.Text = "Stock Status";
            this.tpStockStatus.UseVisualStyleBackColor = true;
            // 
            // frmDeadStock
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(626, 540);
            this.Controls.Add(this.tcDeadStock);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmDeadStock";
            this.Text = "frmDeadStock";
            this.Load += new EventHandler(this.frmDeadStock_Load);
            this.Resize += new EventHandler(this.frmDeadStock_Resize);
            this.tcDeadStock.ResumeLayout(false);
            this.tpRoomManagement.ResumeLayout(false);
            this.pnlMain_HR.ResumeLayout(false);
            this.scHostelRegister.Panel1.ResumeLayout(false);
            this.scHostelRegister.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scHostelRegister)).EndInit();
            this.scHostelRegister.ResumeLayout(false);
            this.gbRoomManagement.ResumeLayout(false);
            this.gbRoomManagement.PerformLayout();
            ((ISupportInitialize)(this.dgvRoomManagement)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tpItemStock.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbItemStock.ResumeLayout(false);
            this.gbItemStock.PerformLayout();
            ((ISupportInitialize)(this.dgvItemStock)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label lblTitle;
        private TabControl tcDeadStock;
        private TabPage tpRoomManagement;
        private Panel pnlMain_HR;
        private SplitContainer scHostelRegister;
        private GroupBox gbRoomManagement;
        private ComboBox cboFloor;
        private clsAlphaNumTbx txtDescription;
        private clsAlphaNumTbx txtRoomNo;
        private Label label53;
        private Label label21;
        private Label label23;
        private Label label27;
        private Label label28;
        private Panel panel6;
        /// <summary>
        /// Typing here refilters the room grid on every keystroke through
        /// txtNameSearch_HR_TextChanged.
        /// </summary>
        private clsAlphaNumTbx txtNameSearch_HR;
        private PictureBox pictureBox1;
        private Label label42;
        private Panel panel1;
        private RadioButton rbtnInactive_HR;
        private RadioButton rbtnActive_HR;
        private Panel panel7;
        private ComButton btnDelete_RM;
        private ComButton btnClear_RM;
        private ComButton btnSave_RM;
        private TabPage tpItemStock;
        private TabPage tpStockStatus;
        private DataGridView dgvRoomManagement;
        /// <summary>
        /// Hidden column holding the key that dgvRoomManagement_CellDoubleClick reads from the
        /// clicked row.
        /// </summary>
        private DataGridViewTextBoxColumn RoomId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Floor;
        private DataGridViewTextBoxColumn RoomNo;
        private DataGridViewTextBoxColumn Description;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private GroupBox gbItemStock;
        private clsAlphaNumTbx txtDescription_IS;
        private clsAlphaNumTbx txtItemStock;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private DataGridView dgvItemStock;
        private Panel panel3;
        private clsAlphaNumTbx txtSearch_IS;
        private PictureBox pictureBox2;
        private Label label6;
        private Panel panel4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel5;
        private ComButton btnDelete_IS;
        private ComButton btnClear_IS;
        private ComButton btnSave_IS;
        private Label label3;
        /// <summary>
        /// Text is parsed with double.TryParse on save and filled from the TotalValue column when a
        /// record loads.
        /// </summary>
        private ClsNumbers txtTotalValue;
        private ClsNumbers txtTotalQty;
        /// <summary>
        /// Hidden column holding the key that dgvItemStock_CellDoubleClick reads from the clicked
        /// row.
        /// </summary>
        private DataGridViewTextBoxColumn ItemId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn ItemStock;
        private DataGridViewTextBoxColumn TotalQty;
        private DataGridViewTextBoxColumn TotalValue;
        private DataGridViewTextBoxColumn Description_IS;
    }
}
