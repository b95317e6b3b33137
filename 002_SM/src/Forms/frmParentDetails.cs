/*
 * Adds a parent (father's and mother's names, mobiles, e-mail and photos) to ParentDetails and
 * lists existing parents in a grid filtered by a search box; with IsNavigateFrom set it also works
 * as a picker. Load fills the grid, and each change to the search text refills it. FillGrid makes
 * the parent whose id is in nvg_ParentId the current row. Save checks the input, gets an id from
 * clsID.MaxID, copies any chosen photos through SavePhoto and inserts the row, then puts the new
 * id in nvg_ParentId so the refilled grid lands on it. Select or a double-click writes the current
 * row's id into nvg_ParentId and closes the form, and Clear sets it back to 0.
 */
namespace SM.Forms
{
    using SM.Class;
    using SM.UserComponents;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Parents (ParentDetails): add one, with the father's and mother's photos, or pick one for
    /// the admission screen. Opened with IsNavigateFrom set, the chosen parent is handed back in
    /// nvg_ParentId (0 when none).
    /// </summary>
    public class frmParentDetails : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; it decides whether Select is visible and
        /// whether a double-click picks a row.
        /// </summary>
        public bool IsNavigateFrom = false;
        /// <summary>
        /// FillGrid reads this to choose the current row, so it also marks a newly saved parent;
        /// closing with Close leaves the last selected or saved id here.
        /// </summary>
        public int nvg_ParentId = 0;
        private clsGetData GetData = new clsGetData();
        private clsID maxID = new clsID();
        private System.ComponentModel.IContainer components = null;
        private Label lblHeading;
        private GroupBox gbParent;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private clsChar txtF_FName;
        private clsChar txtF_MName;
        private clsChar txtF_LName;
        private ClsMobileNo txtFMob;
        private TextBox txtFEmail;
        private clsChar txtM_FName;
        private clsChar txtM_MName;
        private clsChar txtM_LName;
        private ClsMobileNo txtMMob;
        private ComButton btnFPhoto;
        private ComButton btnMPhoto;
        private OpenFileDialog openPhoto;
        private Label label6;
        private TextBox txtSearch;
        private DataGridView dgvParents;
        private ComButton btnSave;
        private ComButton btnSelect;
        private ComButton btnClear;
        private ComButton btnClose;

        public frmParentDetails()
        {
            this.InitializeComponent();
        }

        private void frmParentDetails_Load(object sender, EventArgs e)
        {
            // Reading the flag at Load rather than in the constructor lets a caller set it after
            // constructing and before showing.
            this.btnSelect.Visible = this.IsNavigateFrom;
            this.FillGrid();
        }

        private void FillGrid()
        {
            // Single quotes are doubled because the text is pasted into the SQL string, so O'Neil
            // becomes O''Neil.
            string sName = this.txtSearch.Text.Trim().Replace("'", "''");
            // The & operator joins the name parts, and ParentId is fetched only to be hidden and
            // read back on Select.
            string sSQL = "SELECT ParentId, ParentNo, (F_FName & ' ' & F_MName & ' ' & F_LName) AS Father, FMob AS [Father Mobile], "
                + " (M_FName & ' ' & M_MName & ' ' & M_LName) AS Mother, MMob AS [Mother Mobile] FROM ParentDetails ";
            // An empty search lists every parent; otherwise this is a prefix match on either first
            // name or the father's mobile, so "98" finds mobiles starting with 98.
            if (sName != "")
                sSQL += " WHERE F_FName LIKE '" + sName + "%' OR M_FName LIKE '" + sName + "%' OR FMob LIKE '" + sName + "%' ";
            sSQL += " ORDER BY F_FName, F_LName";
            this.dgvParents.DataSource = this.GetData.getInfo(sSQL, "ParentDetails").Tables[0];
            this.dgvParents.Columns["ParentId"].Visible = false;
            // the parent already linked is the current row
            foreach (DataGridViewRow dr in this.dgvParents.Rows)
            {
                // When nvg_ParentId is 0 no row matches, and the grid's own current row is left as
                // it is.
                if (Convert.ToInt32(dr.Cells["ParentId"].Value) == this.nvg_ParentId)
                {
                    // The visible ParentNo cell is used because a cell in the hidden ParentId
                    // column cannot be made current.
                    this.dgvParents.CurrentCell = dr.Cells["ParentNo"];
                }
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so nothing is validated or written for a user
            // without add rights.
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            // At least one first name is required, and the check below requires at least one
            // mobile.
            if (this.txtF_FName.Text.Trim() == "" && this.txtM_FName.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please Enter Father's Or Mother's Name.", "School Magica");
                this.txtF_FName.Focus();
                return;
            }
            if (this.txtFMob.Text.Trim() == "" && this.txtMMob.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please Enter Mobile No.", "School Magica");
                this.txtFMob.Focus();
                return;
            }
            // The duplicate check compares only the father's mobile against FMob, and it runs only
            // when that mobile is filled.
            if (this.txtFMob.Text.Trim() != "" && this.GetData.getIntergerValue("COUNT(*)", "ParentDetails", "FMob='" + this.txtFMob.Text.Trim().Replace("'", "''") + "'") > 0)
            {
                getSettings.Message_Warning("A parent with this mobile no. already exists.", "School Magica");
                this.txtFMob.Focus();
                return;
            }
            // The id is fetched before the insert because ParentNo and the photo names come from
            // it: id 42 gives ParentNo 00042 and photo names F00042 and M00042.
            int iParentId = this.maxID.MaxID("ParentDetails", "ParentId");
            DataManager.GetConnection();
            // OleDb parameters bind by position, so the order of oValues must match the column
            // list; DataSync is fixed at 1 in the SQL itself.
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_MName,F_LName,FMob,FEmail,M_FName,M_MName,M_LName,MMob,F_PhotoPath,M_PhotoPath,DataSync) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,1)", DataManager.conn))
            {
                // The e-mail is stored in lower case, and SavePhoto gives "" for a parent without
                // a photo.
                object[] oValues = { iParentId, iParentId.ToString("00000"), this.txtF_FName.Text.Trim(), this.txtF_MName.Text.Trim(), this.txtF_LName.Text.Trim(), this.txtFMob.Text.Trim(),
                                     this.txtFEmail.Text.Trim().ToLower(), this.txtM_FName.Text.Trim(), this.txtM_MName.Text.Trim(), this.txtM_LName.Text.Trim(), this.txtMMob.Text.Trim(),
                                     this.SavePhoto(this.btnFPhoto, "F" + iParentId.ToString("00000")), this.SavePhoto(this.btnMPhoto, "M" + iParentId.ToString("00000")) };
                foreach (object oValue in oValues)
                    cmd.Parameters.AddWithValue("?", oValue);
                cmd.ExecuteNonQuery();
            }
            getSettings.Message_Success_Info("Parent Details Saved Successfully.", "School Magica");
            // Storing the new id before FillGrid makes the saved parent the current row, ready for
            // Select.
            this.nvg_ParentId = iParentId;
            this.ClearFields();
            this.FillGrid();
        }

        /// <summary>
        /// A photo chosen for the father or the mother; the button keeps its file until Save.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            // A file that fails IsValidImage is dropped without a message, and the button keeps
            // any earlier choice.
            if (this.openPhoto.ShowDialog() != DialogResult.OK || !this.GetData.IsValidImage(this.openPhoto.FileName))
                return;
            ((Button)sender).Tag = this.openPhoto.FileName;
            ((Button)sender).Text = Path.GetFileName(this.openPhoto.FileName);
        }

        /// <summary>
        /// Copies the photo chosen on the button under the database folder and returns its path
        /// as ParentDetails keeps it (the I-cards read it there); "" when none was chosen.
        /// </summary>
        private string SavePhoto(Button btnPhoto, string sName)
        {
            // Tag is null when no photo has been chosen since the last ClearFields.
            if (btnPhoto.Tag == null)
                return "";
            string sPath = cEntity.getImagePath((int)cEntity.en_ImagesStoreAt.Parents, 3, sName);
            cEntity.SavePhoto(sPath, File.ReadAllBytes(btnPhoto.Tag.ToString()));
            return sPath;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.dgvParents.CurrentRow == null)
            {
                getSettings.Message_Warning("Please Select Parent.", "School Magica");
                return;
            }
            // The id comes from the hidden ParentId column of the current row.
            this.nvg_ParentId = Convert.ToInt32(this.dgvParents.CurrentRow.Cells["ParentId"].Value);
            base.Close();
        }

        private void dgvParents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1, and outside picker mode a double-click does
            // nothing.
            if (e.RowIndex >= 0 && this.IsNavigateFrom)
            {
                // The double-clicked row is made current so btnSelect_Click reads its id.
                this.dgvParents.CurrentCell = this.dgvParents.Rows[e.RowIndex].Cells["ParentNo"];
                this.btnSelect_Click(sender, e);
            }
        }

        private void ClearFields()
        {
            this.txtF_FName.Clear();
            this.txtF_MName.Clear();
            this.txtF_LName.Clear();
            this.txtFMob.Clear();
            this.txtFEmail.Clear();
            this.txtM_FName.Clear();
            this.txtM_MName.Clear();
            this.txtM_LName.Clear();
            this.txtMMob.Clear();
            // Clearing Tag makes SavePhoto skip the photos for the next parent.
            this.btnFPhoto.Tag = this.btnMPhoto.Tag = null;
            this.btnFPhoto.Text = "Father Photo";
            this.btnMPhoto.Text = "Mother Photo";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearFields();
            // Only Clear resets the chosen id; Save leaves it on the new parent.
            this.nvg_ParentId = 0;
            this.txtF_FName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeading = new Label();
            this.gbParent = new GroupBox();
            this.label1 = frmStudentPreAdmission.NewLabel("Father (First, Middle, Last) :", 10, 24);
            this.label2 = frmStudentPreAdmission.NewLabel("Father Mobile / E-Mail :", 10, 52);
            this.label3 = frmStudentPreAdmission.NewLabel("Mother (First, Middle, Last) :", 10, 80);
            this.label4 = frmStudentPreAdmission.NewLabel("Mother Mobile :", 10, 108);
            this.label6 = frmStudentPreAdmission.NewLabel("Search (name / mobile) :", 10, 190);
            this.txtF_FName = new clsChar(this.components);
            this.txtF_MName = new clsChar(this.components);
            this.txtF_LName = new clsChar(this.components);
            this.txtFMob = new ClsMobileNo(this.components);
            this.txtFEmail = new TextBox();
            this.txtM_FName = new clsChar(this.components);
            this.txtM_MName = new clsChar(this.components);
            this.txtM_LName = new clsChar(this.components);
            this.txtMMob = new ClsMobileNo(this.components);
            this.btnFPhoto = new ComButton(this.components);
            this.btnMPhoto = new ComButton(this.components);
            this.openPhoto = new OpenFileDialog();
            this.txtSearch = new TextBox();
            this.dgvParents = new DataGridView();
            this.btnSave = new ComButton(this.components);
            this.btnSelect = new ComButton(this.components);
            this.btnClear = new ComButton(this.components);
            this.btnClose = new ComButton(this.components);
            this.gbParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParents)).BeginInit();
            base.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = getSettings.colBackColor;
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(600, 30);
            this.lblHeading.Text = "Parent Details";
            this.lblHeading.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbParent
            // 
            this.gbParent.Controls.Add(this.label1);
            this.gbParent.Controls.Add(this.label2);
            this.gbParent.Controls.Add(this.label3);
            this.gbParent.Controls.Add(this.label4);
            this.gbParent.Controls.Add(this.txtF_FName);
            this.gbParent.Controls.Add(this.txtF_MName);
            this.gbParent.Controls.Add(this.txtF_LName);
            this.gbParent.Controls.Add(this.txtFMob);
            this.gbParent.Controls.Add(this.txtFEmail);
            this.gbParent.Controls.Add(this.txtM_FName);
            this.gbParent.Controls.Add(this.txtM_MName);
            this.gbParent.Controls.Add(this.txtM_LName);
            this.gbParent.Controls.Add(this.txtMMob);
            this.gbParent.Controls.Add(this.btnFPhoto);
            this.gbParent.Controls.Add(this.btnMPhoto);
            this.gbParent.Location = new Point(8, 36);
            this.gbParent.Name = "gbParent";
            this.gbParent.Size = new Size(584, 140);
            this.gbParent.TabStop = false;
            this.gbParent.Text = "New Parent";
            this.txtF_FName.Location = new Point(180, 20);
            this.txtF_FName.Name = "txtF_FName";
            this.txtF_FName.Size = new Size(125, 20);
            this.txtF_FName.TabIndex = 0;
            this.txtF_MName.Location = new Point(312, 20);
            this.txtF_MName.Name = "txtF_MName";
            this.txtF_MName.Size = new Size(125, 20);
            this.txtF_MName.TabIndex = 1;
            this.txtF_LName.Location = new Point(444, 20);
            this.txtF_LName.Name = "txtF_LName";
            this.txtF_LName.Size = new Size(125, 20);
            this.txtF_LName.TabIndex = 2;
            this.txtFMob.Location = new Point(180, 48);
            this.txtFMob.MaxLength = 10;
            this.txtFMob.Name = "txtFMob";
            this.txtFMob.Size = new Size(125, 20);
            this.txtFMob.TabIndex = 3;
            this.txtFEmail.Location = new Point(312, 48);
            this.txtFEmail.Name = "txtFEmail";
            this.txtFEmail.Size = new Size(257, 20);
            this.txtFEmail.TabIndex = 4;
            this.txtM_FName.Location = new Point(180, 76);
            this.txtM_FName.Name = "txtM_FName";
            this.txtM_FName.Size = new Size(125, 20);
            this.txtM_FName.TabIndex = 5;
            this.txtM_MName.Location = new Point(312, 76);
            this.txtM_MName.Name = "txtM_MName";
            this.txtM_MName.Size = new Size(125, 20);
            this.txtM_MName.TabIndex = 6;
            this.txtM_LName.Location = new Point(444, 76);
            this.txtM_LName.Name = "txtM_LName";
            this.txtM_LName.Size = new Size(125, 20);
            this.txtM_LName.TabIndex = 7;
            this.txtMMob.Location = new Point(180, 104);
            this.txtMMob.MaxLength = 10;
            this.txtMMob.Name = "txtMMob";
            this.txtMMob.Size = new Size(125, 20);
            this.txtMMob.TabIndex = 8;
            this.btnFPhoto.Location = new Point(312, 102);
            this.btnFPhoto.Name = "btnFPhoto";
            this.btnFPhoto.Size = new Size(125, 24);
            this.btnFPhoto.TabIndex = 9;
            this.btnFPhoto.Text = "Father Photo";
            this.btnFPhoto.Click += new EventHandler(this.btnPhoto_Click);
            this.btnMPhoto.Location = new Point(444, 102);
            this.btnMPhoto.Name = "btnMPhoto";
            this.btnMPhoto.Size = new Size(125, 24);
            this.btnMPhoto.TabIndex = 10;
            this.btnMPhoto.Text = "Mother Photo";
            this.btnMPhoto.Click += new EventHandler(this.btnPhoto_Click);
            this.openPhoto.Filter = "Image Files(*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(150, 186);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(200, 20);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvParents
            // 
            this.dgvParents.AllowUserToAddRows = false;
            this.dgvParents.AllowUserToDeleteRows = false;
            this.dgvParents.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParents.BackgroundColor = Color.White;
            this.dgvParents.Location = new Point(8, 212);
            this.dgvParents.MultiSelect = false;
            this.dgvParents.Name = "dgvParents";
            this.dgvParents.ReadOnly = true;
            this.dgvParents.RowHeadersVisible = false;
            this.dgvParents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvParents.Size = new Size(584, 220);
            this.dgvParents.TabIndex = 11;
            this.dgvParents.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvParents_CellDoubleClick);
            // 
            // buttons
            // 
            this.btnSave.Location = new Point(186, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(94, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSelect.Location = new Point(290, 440);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(94, 30);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnClear.Location = new Point(394, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(94, 30);
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClose.Location = new Point(498, 440);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(94, 30);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmParentDetails
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(600, 478);
            base.Controls.Add(this.lblHeading);
            base.Controls.Add(this.gbParent);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txtSearch);
            base.Controls.Add(this.dgvParents);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnSelect);
            base.Controls.Add(this.btnClear);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmParentDetails";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parent Details";
            base.Load += new EventHandler(this.frmParentDetails_Load);
            this.gbParent.ResumeLayout(false);
            this.gbParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParents)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
