/*
 * Sets the position, size, input limits and event handlers of the controls on the fee, item,
 * fingerprint, payroll and grade tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Cryptography;
using System.IO.Compression;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        /// <summary>
        /// The nine cell styles come first because three grids each take one for column headers,
        /// cells and row headers. From txtGP15 to txtGP26, the odd-numbered boxes get only the
        /// digit key filter, while the even-numbered ones also get text-changed and leave handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            txtDisplayName.Location = new System.Drawing.Point(444, 52);
            txtDisplayName.MaxLength = 30;
            txtDisplayName.Name = "txtDisplayName";
            txtDisplayName.Size = new System.Drawing.Size(143, 20);
            txtDisplayName.TabIndex = 97;
            // 
            // lvClassList
            // 
            lvClassList.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            lvClassList.CheckBoxes = true;
            lvClassList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvClassList.ForeColor = System.Drawing.SystemColors.ControlText;
            lvClassList.Location = new System.Drawing.Point(444, 148);
            lvClassList.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            lvClassList.Name = "lvClassList";
            lvClassList.ShowItemToolTips = true;
            lvClassList.Size = new System.Drawing.Size(123, 118);
            lvClassList.TabIndex = 96;
            lvClassList.UseCompatibleStateImageBehavior = false;
            lvClassList.View = System.Windows.Forms.View.List;
            // 
            // cboFrequency
            // 
            cboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFrequency.FormattingEnabled = true;
            cboFrequency.Items.AddRange(new object[] {"Select","Adhoc","Monthly","OneTime"});
            cboFrequency.Location = new System.Drawing.Point(444, 123);
            cboFrequency.Name = "cboFrequency";
            cboFrequency.Size = new System.Drawing.Size(123, 21);
            cboFrequency.TabIndex = 4;
            cboFrequency.SelectedIndexChanged += new System.EventHandler(cboFrequency_SelectedIndexChanged);
            // 
            // label51
            // 
            label51.Location = new System.Drawing.Point(353, 126);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(85, 15);
            label51.TabIndex = 51;
            label51.Text = "Fee Frequency :";
            // 
            // cboAssociation
            // 
            cboAssociation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboAssociation.FormattingEnabled = true;
            cboAssociation.Items.AddRange(new object[] {"Select","General","StudentSpecific"});
            cboAssociation.Location = new System.Drawing.Point(444, 98);
            cboAssociation.Name = "cboAssociation";
            cboAssociation.Size = new System.Drawing.Size(123, 21);
            cboAssociation.TabIndex = 3;
            cboAssociation.SelectedIndexChanged += new System.EventHandler(cboAssociation_SelectedIndexChanged);
            // 
            // label50
            // 
            label50.Location = new System.Drawing.Point(353, 101);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(83, 15);
            label50.TabIndex = 7;
            label50.Text = "Fee Category :";
            // 
            // lblCountFees
            // 
            lblCountFees.BackColor = System.Drawing.Color.Transparent;
            lblCountFees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblCountFees.ForeColor = System.Drawing.Color.Blue;
            lblCountFees.Location = new System.Drawing.Point(4, 15);
            lblCountFees.Name = "lblCountFees";
            lblCountFees.Size = new System.Drawing.Size(342, 13);
            lblCountFees.TabIndex = 6;
            lblCountFees.Text = "( Double click to edit )";
            // 
            // btndelete
            // 
            btndelete.Enabled = false;
            btndelete.Location = new System.Drawing.Point(456, 378);
            btndelete.Name = "btndelete";
            btndelete.Size = new System.Drawing.Size(54, 22);
            btndelete.TabIndex = 7;
            btndelete.Text = "Delete";
            btndelete.UseVisualStyleBackColor = true;
            btndelete.Click += new System.EventHandler(btndelete_Click);
            // 
            // btnClearFees
            // 
            btnClearFees.BackColor = System.Drawing.Color.Transparent;
            btnClearFees.Location = new System.Drawing.Point(517, 379);
            btnClearFees.Name = "btnClearFees";
            btnClearFees.Size = new System.Drawing.Size(52, 21);
            btnClearFees.TabIndex = 6;
            btnClearFees.Text = "Clear";
            btnClearFees.UseVisualStyleBackColor = false;
            btnClearFees.Click += new System.EventHandler(btnClearFees_Click);
            // 
            // dgvOptionalFees
            // 
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgvOptionalFees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgvOptionalFees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOptionalFees.Columns.AddRange(new DataGridViewColumn[] {ID,Discription,DisplayName,Amount,FeeCategory,FeeFrequency});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvOptionalFees.DefaultCellStyle = dataGridViewCellStyle2;
            dgvOptionalFees.EnableHeadersVisualStyles = false;
            dgvOptionalFees.Location = new System.Drawing.Point(6, 33);
            dgvOptionalFees.Location1 = new System.Drawing.Point(0, 0);
            dgvOptionalFees.Name = "dgvOptionalFees";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvOptionalFees.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvOptionalFees.RowHeadersVisible = false;
            dgvOptionalFees.Size = new System.Drawing.Size(342, 339);
            dgvOptionalFees.Size1 = new System.Drawing.Size(0, 0);
            dgvOptionalFees.TabIndex = 0;
            dgvOptionalFees.TabIndex1 = 0;
            dgvOptionalFees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvOptionalFees_CellDoubleClick);
            // 
            // ID
            // 
            ID.DataPropertyName = "FeesID";
            ID.HeaderText = "Column1";
            ID.Name = "ID";
            ID.Visible = false;
            ID.Width = 20;
            // 
            // Discription
            // 
            Discription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Discription.DataPropertyName = "Discription";
            Discription.HeaderText = "Fees Type";
            Discription.MinimumWidth = 100;
            Discription.Name = "Discription";
            // 
            // DisplayName
            // 
            DisplayName.DataPropertyName = "DisplayName";
            DisplayName.HeaderText = "Display Name";
            DisplayName.MinimumWidth = 100;
            DisplayName.Name = "DisplayName";
            // 
            // Amount
            // 
            Amount.DataPropertyName = "Amount";
            Amount.HeaderText = "Amount";
            Amount.Name = "Amount";
            Amount.Width = 50;
            // 
            // FeeCategory
            // 
            FeeCategory.DataPropertyName = "FeeCategory";
            FeeCategory.HeaderText = "Category";
            FeeCategory.Name = "FeeCategory";
            FeeCategory.Width = 80;
            // 
            // FeeFrequency
            // 
            FeeFrequency.DataPropertyName = "FeeFrequency";
            FeeFrequency.HeaderText = "Frequency";
            FeeFrequency.Name = "FeeFrequency";
            FeeFrequency.Width = 80;
            // 
            // btnSaveOptionalFees
            // 
            btnSaveOptionalFees.BackColor = System.Drawing.Color.Transparent;
            btnSaveOptionalFees.Location = new System.Drawing.Point(400, 379);
            btnSaveOptionalFees.Name = "btnSaveOptionalFees";
            btnSaveOptionalFees.Size = new System.Drawing.Size(50, 21);
            btnSaveOptionalFees.TabIndex = 5;
            btnSaveOptionalFees.Text = "Save";
            btnSaveOptionalFees.UseVisualStyleBackColor = false;
            btnSaveOptionalFees.Click += new System.EventHandler(btnSaveOptionalFees_Click);
            // 
            // txtAmout
            // 
            txtAmout.Location = new System.Drawing.Point(444, 75);
            txtAmout.MaxLength = 8;
            txtAmout.Name = "txtAmout";
            txtAmout.Size = new System.Drawing.Size(51, 20);
            txtAmout.TabIndex = 2;
            txtAmout.Leave += new System.EventHandler(txtAmout_Leave);
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(353, 78);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(49, 13);
            label17.TabIndex = 1;
            label17.Text = "Amount :";
            // 
            // txtFeesType
            // 
            txtFeesType.Location = new System.Drawing.Point(444, 29);
            txtFeesType.MaxLength = 30;
            txtFeesType.Name = "txtFeesType";
            txtFeesType.Size = new System.Drawing.Size(143, 20);
            txtFeesType.TabIndex = 1;
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(353, 33);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(63, 13);
            label16.TabIndex = 0;
            label16.Text = "Fees Type :";
            // 
            // IssueMaterial
            // 
            IssueMaterial.BackColor = System.Drawing.Color.White;
            IssueMaterial.Controls.Add(groupBox8);
            IssueMaterial.Location = new System.Drawing.Point(4, 58);
            IssueMaterial.Name = "IssueMaterial";
            IssueMaterial.Size = new System.Drawing.Size(615, 428);
            IssueMaterial.TabIndex = 5;
            IssueMaterial.Text = "Items To Issue";
            IssueMaterial.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(txtQuantity);
            groupBox8.Controls.Add(lblQuantity);
            groupBox8.Controls.Add(lblCountItems);
            groupBox8.Controls.Add(txtItemDetails);
            groupBox8.Controls.Add(label20);
            groupBox8.Controls.Add(btnDeleteMaterial);
            groupBox8.Controls.Add(btnClearMaterial);
            groupBox8.Controls.Add(grdMaterials);
            groupBox8.Controls.Add(btnSaveMaterial);
            groupBox8.Controls.Add(txtDiscription);
            groupBox8.Controls.Add(label19);
            groupBox8.Location = new System.Drawing.Point(28, 31);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(490, 321);
            groupBox8.TabIndex = 0;
            groupBox8.TabStop = false;
            groupBox8.Text = "Add/Modify Item";
            // 
            // txtQuantity
            // 
            txtQuantity.Location = new System.Drawing.Point(322, 106);
            txtQuantity.MaxLength = 9;
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Size = new System.Drawing.Size(58, 20);
            txtQuantity.TabIndex = 10;
            txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(onlyDigit_keypress);
            // 
            // lblQuantity
            // 
            lblQuantity.Location = new System.Drawing.Point(257, 109);
            lblQuantity.Name = "lblQuantity";
            lblQuantity.Size = new System.Drawing.Size(52, 13);
            lblQuantity.TabIndex = 9;
            lblQuantity.Text = "Quantity :";
            // 
            // lblCountItems
            // 
            lblCountItems.BackColor = System.Drawing.Color.Transparent;
            lblCountItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblCountItems.ForeColor = System.Drawing.Color.Blue;
            lblCountItems.Location = new System.Drawing.Point(14, 21);
            lblCountItems.Name = "lblCountItems";
            lblCountItems.Size = new System.Drawing.Size(458, 13);
            lblCountItems.TabIndex = 8;
            lblCountItems.Text = "( Double click to edit )";
            // 
            // txtItemDetails
            // 
            txtItemDetails.Location = new System.Drawing.Point(322, 74);
            txtItemDetails.MaxLength = 100;
            txtItemDetails.Name = "txtItemDetails";
            txtItemDetails.Size = new System.Drawing.Size(150, 20);
            txtItemDetails.TabIndex = 2;
            // 
            // label20
            // 
            label20.Location = new System.Drawing.Point(257, 77);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(45, 13);
            label20.TabIndex = 6;
            label20.Text = "Details :";
            // 
            // btnDeleteMaterial
            // 
            btnDeleteMaterial.Enabled = false;
            btnDeleteMaterial.Location = new System.Drawing.Point(341, 134);
            btnDeleteMaterial.Name = "btnDeleteMaterial";
            btnDeleteMaterial.Size = new System.Drawing.Size(54, 23);
            btnDeleteMaterial.TabIndex = 4;
            btnDeleteMaterial.Text = "Delete";
            btnDeleteMaterial.UseVisualStyleBackColor = true;
            btnDeleteMaterial.Click += new System.EventHandler(btnDeleteMaterial_Click);
            // 
            // btnClearMaterial
            // 
            btnClearMaterial.BackColor = System.Drawing.Color.Transparent;
            btnClearMaterial.Location = new System.Drawing.Point(401, 136);
            btnClearMaterial.Name = "btnClearMaterial";
            btnClearMaterial.Size = new System.Drawing.Size(52, 21);
            btnClearMaterial.TabIndex = 5;
            btnClearMaterial.Text = "Clear";
            btnClearMaterial.UseVisualStyleBackColor = false;
            btnClearMaterial.Click += new System.EventHandler(btnClearMaterial_Click);
            // 
            // grdMaterials
            // 
            grdMaterials.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grdMaterials.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grdMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdMaterials.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumn4,dataGridViewTextBoxColumn5});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            grdMaterials.DefaultCellStyle = dataGridViewCellStyle5;
            grdMaterials.EnableHeadersVisualStyles = false;
            grdMaterials.Location = new System.Drawing.Point(17, 40);
            grdMaterials.Location1 = new System.Drawing.Point(0, 0);
            grdMaterials.Name = "grdMaterials";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            grdMaterials.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            grdMaterials.RowHeadersVisible = false;
            grdMaterials.Size = new System.Drawing.Size(230, 264);
            grdMaterials.Size1 = new System.Drawing.Size(0, 0);
            grdMaterials.TabIndex = 0;
            grdMaterials.TabIndex1 = 0;
            grdMaterials.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdMaterials_CellClick);
            grdMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdMaterials_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "ID";
            dataGridViewTextBoxColumn4.HeaderText = "Column1";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.Visible = false;
            dataGridViewTextBoxColumn4.Width = 54;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewTextBoxColumn5.DataPropertyName = "Name";
            dataGridViewTextBoxColumn5.HeaderText = "Item Name";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.Width = 98;
            // 
            // btnSaveMaterial
            // 
            btnSaveMaterial.BackColor = System.Drawing.Color.Transparent;
            btnSaveMaterial.Location = new System.Drawing.Point(285, 136);
            btnSaveMaterial.Name = "btnSaveMaterial";
            btnSaveMaterial.Size = new System.Drawing.Size(50, 21);
            btnSaveMaterial.TabIndex = 3;
            btnSaveMaterial.Text = "Save";
            btnSaveMaterial.UseVisualStyleBackColor = false;
            btnSaveMaterial.Click += new System.EventHandler(btnSaveMaterial_Click);
            // 
            // txtDiscription
            // 
            txtDiscription.Location = new System.Drawing.Point(322, 43);
            txtDiscription.MaxLength = 100;
            txtDiscription.Name = "txtDiscription";
            txtDiscription.Size = new System.Drawing.Size(150, 20);
            txtDiscription.TabIndex = 1;
            // 
            // label19
            // 
            label19.Location = new System.Drawing.Point(257, 43);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(64, 13);
            label19.TabIndex = 0;
            label19.Text = "Item Name :";
            // 
            // FingerPrint
            // 
            FingerPrint.BackColor = System.Drawing.Color.White;
            FingerPrint.Controls.Add(grpbFngrPrtConf);
            FingerPrint.Controls.Add(Frame2);
            FingerPrint.Location = new System.Drawing.Point(4, 58);
            FingerPrint.Name = "FingerPrint";
            FingerPrint.Size = new System.Drawing.Size(615, 428);
            FingerPrint.TabIndex = 7;
            FingerPrint.Text = "FingerPrint";
            FingerPrint.UseVisualStyleBackColor = true;
            // 
            // grpbFngrPrtConf
            // 
            grpbFngrPrtConf.Controls.Add(gvFngrPrntConf);
            grpbFngrPrtConf.Location = new System.Drawing.Point(94, 278);
            grpbFngrPrtConf.Name = "grpbFngrPrtConf";
            grpbFngrPrtConf.Size = new System.Drawing.Size(426, 136);
            grpbFngrPrtConf.TabIndex = 41;
            grpbFngrPrtConf.TabStop = false;
            grpbFngrPrtConf.Text = "Finger print configuration. (Click to modify Finger print configuration.)";
            // 
            // gvFngrPrntConf
            // 
            gvFngrPrntConf.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            gvFngrPrntConf.BackgroundColor = System.Drawing.Color.White;
            gvFngrPrntConf.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gvFngrPrntConf.Location = new System.Drawing.Point(14, 19);
            gvFngrPrntConf.Location1 = new System.Drawing.Point(0, 0);
            gvFngrPrntConf.Name = "gvFngrPrntConf";
            gvFngrPrntConf.Size = new System.Drawing.Size(406, 111);
            gvFngrPrntConf.Size1 = new System.Drawing.Size(0, 0);
            gvFngrPrntConf.TabIndex = 0;
            gvFngrPrntConf.TabIndex1 = 0;
            gvFngrPrntConf.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(gvFngrPrntConf_CellClick);
            // 
            // Frame2
            // 
            Frame2.BackColor = System.Drawing.Color.Transparent;
            Frame2.Controls.Add(txtFingerIPAddress);
            Frame2.Controls.Add(btnDeleteFngrPrnt);
            Frame2.Controls.Add(btnClearFngrPrnt);
            Frame2.Controls.Add(btnNewFngrPrt);
            Frame2.Controls.Add(txtMachineName);
            Frame2.Controls.Add(lblMachineName);
            Frame2.Controls.Add(rdbPhenix);
            Frame2.Controls.Add(rdbESSL);
            Frame2.Controls.Add(label21);
            Frame2.Controls.Add(rdbLAN);
            Frame2.Controls.Add(rdbUSB);
            Frame2.Controls.Add(btnfingersave);
            Frame2.Controls.Add(txtFingerPassword);
            Frame2.Controls.Add(txtFingerPortNo);
            Frame2.Controls.Add(lblPassword);
            Frame2.Controls.Add(lblPortNo);
            Frame2.Controls.Add(lblIPAddress);
            Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame2.Location = new System.Drawing.Point(94, 13);
            Frame2.Name = "Frame2";
            Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Frame2.Size = new System.Drawing.Size(420, 255);
            Frame2.TabIndex = 39;
            Frame2.TabStop = false;
            Frame2.Text = "Finger Print";
            // 
            // txtFingerIPAddress
            // 
            txtFingerIPAddress.Location = new System.Drawing.Point(178, 101);
            txtFingerIPAddress.MaxLength = 30;
            txtFingerIPAddress.Name = "txtFingerIPAddress";
            txtFingerIPAddress.Size = new System.Drawing.Size(186, 20);
            txtFingerIPAddress.TabIndex = 21;
            txtFingerIPAddress.Leave += new System.EventHandler(txtFingerIPAddress_Leave);
            // 
            // btnDeleteFngrPrnt
            // 
            btnDeleteFngrPrnt.Location = new System.Drawing.Point(311, 215);
            btnDeleteFngrPrnt.Name = "btnDeleteFngrPrnt";
            btnDeleteFngrPrnt.Size = new System.Drawing.Size(75, 23);
            btnDeleteFngrPrnt.TabIndex = 52;
            btnDeleteFngrPrnt.Text = "Delete";
            btnDeleteFngrPrnt.UseVisualStyleBackColor = true;
            btnDeleteFngrPrnt.Click += new System.EventHandler(btnDeleteFngrPrnt_Click);
            // 
            // btnClearFngrPrnt
            // 
            btnClearFngrPrnt.Location = new System.Drawing.Point(231, 215);
            btnClearFngrPrnt.Name = "btnClearFngrPrnt";
            btnClearFngrPrnt.Size = new System.Drawing.Size(75, 23);
            btnClearFngrPrnt.TabIndex = 51;
            btnClearFngrPrnt.Text = "Clear";
            btnClearFngrPrnt.UseVisualStyleBackColor = true;
            btnClearFngrPrnt.Click += new System.EventHandler(btnClearFngrPrnt_Click);
            // 
            // btnNewFngrPrt
            // 
            btnNewFngrPrt.Location = new System.Drawing.Point(69, 215);
            btnNewFngrPrt.Name = "btnNewFngrPrt";
            btnNewFngrPrt.Size = new System.Drawing.Size(75, 23);
            btnNewFngrPrt.TabIndex = 50;
            btnNewFngrPrt.Text = "New";
            btnNewFngrPrt.UseVisualStyleBackColor = true;
            btnNewFngrPrt.Click += new System.EventHandler(btnNewFngrPrt_Click);
            // 
            // txtMachineName
            // 
            txtMachineName.Location = new System.Drawing.Point(178, 66);
            txtMachineName.MaxLength = 200;
            txtMachineName.Name = "txtMachineName";
            txtMachineName.Size = new System.Drawing.Size(209, 20);
            txtMachineName.TabIndex = 48;
            // 
            // lblMachineName
            // 
            lblMachineName.BackColor = System.Drawing.Color.Transparent;
            lblMachineName.Cursor = System.Windows.Forms.Cursors.Default;
            lblMachineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMachineName.ForeColor = System.Drawing.SystemColors.ControlText;
            lblMachineName.Location = new System.Drawing.Point(61, 68);
            lblMachineName.Name = "lblMachineName";
            lblMachineName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblMachineName.Size = new System.Drawing.Size(110, 19);
            lblMachineName.TabIndex = 49;
            lblMachineName.Text = "Machine Name:";
            lblMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbPhenix
            // 
            rdbPhenix.AutoSize = true;
            rdbPhenix.Location = new System.Drawing.Point(229, 38);
            rdbPhenix.Name = "rdbPhenix";
            rdbPhenix.Size = new System.Drawing.Size(63, 17);
            rdbPhenix.TabIndex = 47;
            rdbPhenix.TabStop = true;
            rdbPhenix.Text = "Phoenix";
            rdbPhenix.UseVisualStyleBackColor = true;
            rdbPhenix.CheckedChanged += new System.EventHandler(rdbPhenix_CheckedChanged);
            // 
            // rdbESSL
            // 
            rdbESSL.AutoSize = true;
            rdbESSL.Location = new System.Drawing.Point(178, 38);
            rdbESSL.Name = "rdbESSL";
            rdbESSL.Size = new System.Drawing.Size(43, 17);
            rdbESSL.TabIndex = 46;
            rdbESSL.TabStop = true;
            rdbESSL.Text = "essl";
            rdbESSL.UseVisualStyleBackColor = true;
            rdbESSL.CheckedChanged += new System.EventHandler(rdbESSL_CheckedChanged);
            // 
            // label21
            // 
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(58, 38);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(81, 16);
            label21.TabIndex = 43;
            label21.Text = "Connection :";
            // 
            // rdbLAN
            // 
            rdbLAN.AutoSize = true;
            rdbLAN.Location = new System.Drawing.Point(318, 135);
            rdbLAN.Name = "rdbLAN";
            rdbLAN.Size = new System.Drawing.Size(46, 17);
            rdbLAN.TabIndex = 42;
            rdbLAN.Text = "LAN";
            rdbLAN.UseVisualStyleBackColor = true;
            rdbLAN.Visible = false;
            rdbLAN.CheckedChanged += new System.EventHandler(rdbLAN_CheckedChanged);
            // 
            // rdbUSB
            // 
            rdbUSB.AutoSize = true;
            rdbUSB.Checked = true;
            rdbUSB.Location = new System.Drawing.Point(262, 135);
            rdbUSB.Name = "rdbUSB";
            rdbUSB.Size = new System.Drawing.Size(47, 17);
            rdbUSB.TabIndex = 41;
            rdbUSB.TabStop = true;
            rdbUSB.Text = "USB";
            rdbUSB.UseVisualStyleBackColor = true;
            rdbUSB.Visible = false;
            rdbUSB.CheckedChanged += new System.EventHandler(rdbUSB_CheckedChanged);
            // 
            // btnfingersave
            // 
            btnfingersave.Location = new System.Drawing.Point(150, 215);
            btnfingersave.Name = "btnfingersave";
            btnfingersave.Size = new System.Drawing.Size(75, 23);
            btnfingersave.TabIndex = 40;
            btnfingersave.Text = "Save";
            btnfingersave.UseVisualStyleBackColor = true;
            btnfingersave.Click += new System.EventHandler(btnfingersave_Click);
            // 
            // txtFingerPassword
            // 
            txtFingerPassword.Location = new System.Drawing.Point(178, 174);
            txtFingerPassword.MaxLength = 30;
            txtFingerPassword.Name = "txtFingerPassword";
            txtFingerPassword.Size = new System.Drawing.Size(111, 20);
            txtFingerPassword.TabIndex = 23;
            txtFingerPassword.UseSystemPasswordChar = true;
            // 
            // txtFingerPortNo
            // 
            txtFingerPortNo.Enabled = false;
            txtFingerPortNo.Location = new System.Drawing.Point(178, 135);
            txtFingerPortNo.MaxLength = 5;
            txtFingerPortNo.Name = "txtFingerPortNo";
            txtFingerPortNo.Size = new System.Drawing.Size(44, 20);
            txtFingerPortNo.TabIndex = 22;
            // 
            // lblPassword
            // 
            lblPassword.BackColor = System.Drawing.Color.Transparent;
            lblPassword.Cursor = System.Windows.Forms.Cursors.Default;
            lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPassword.Location = new System.Drawing.Point(59, 174);
            lblPassword.Name = "lblPassword";
            lblPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblPassword.Size = new System.Drawing.Size(110, 19);
            lblPassword.TabIndex = 19;
            lblPassword.Text = "Password :";
            lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPortNo
            // 
            lblPortNo.BackColor = System.Drawing.Color.Transparent;
            lblPortNo.Cursor = System.Windows.Forms.Cursors.Default;
            lblPortNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPortNo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPortNo.Location = new System.Drawing.Point(59, 137);
            lblPortNo.Name = "lblPortNo";
            lblPortNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblPortNo.Size = new System.Drawing.Size(110, 19);
            lblPortNo.TabIndex = 15;
            lblPortNo.Text = "Port Number :";
            lblPortNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIPAddress
            // 
            lblIPAddress.BackColor = System.Drawing.Color.Transparent;
            lblIPAddress.Cursor = System.Windows.Forms.Cursors.Default;
            lblIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            lblIPAddress.Location = new System.Drawing.Point(59, 102);
            lblIPAddress.Name = "lblIPAddress";
            lblIPAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblIPAddress.Size = new System.Drawing.Size(110, 19);
            lblIPAddress.TabIndex = 14;
            lblIPAddress.Text = "IP Address :";
            lblIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayrollSetup
            // 
            PayrollSetup.BackColor = System.Drawing.Color.White;
            PayrollSetup.Controls.Add(grpbPaySetup);
            PayrollSetup.Location = new System.Drawing.Point(4, 58);
            PayrollSetup.Name = "PayrollSetup";
            PayrollSetup.Padding = new System.Windows.Forms.Padding(3);
            PayrollSetup.Size = new System.Drawing.Size(615, 428);
            PayrollSetup.TabIndex = 8;
            PayrollSetup.Text = "Payroll Setup";
            PayrollSetup.UseVisualStyleBackColor = true;
            // 
            // grpbPaySetup
            // 
            grpbPaySetup.Controls.Add(groupBox11);
            grpbPaySetup.Controls.Add(grpbPT1);
            grpbPaySetup.Location = new System.Drawing.Point(47, 19);
            grpbPaySetup.Name = "grpbPaySetup";
            grpbPaySetup.Size = new System.Drawing.Size(441, 382);
            grpbPaySetup.TabIndex = 1;
            grpbPaySetup.TabStop = false;
            grpbPaySetup.Text = "Deduction";
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(txtMobileExp1);
            groupBox11.Controls.Add(txtESIC1);
            groupBox11.Controls.Add(txtPF1);
            groupBox11.Controls.Add(lblESICPercntg1);
            groupBox11.Controls.Add(lblPFPercntg1);
            groupBox11.Controls.Add(btnPayrollclear1);
            groupBox11.Controls.Add(btnPayrollSave1);
            groupBox11.Controls.Add(lblMobile1);
            groupBox11.Controls.Add(lblESIC1);
            groupBox11.Controls.Add(lblPF1);
            groupBox11.Location = new System.Drawing.Point(13, 224);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(422, 145);
            groupBox11.TabIndex = 1;
            groupBox11.TabStop = false;
            // 
            // txtMobileExp1
            // 
            txtMobileExp1.Location = new System.Drawing.Point(145, 81);
            txtMobileExp1.MaxLength = 9;
            txtMobileExp1.Name = "txtMobileExp1";
            txtMobileExp1.Size = new System.Drawing.Size(61, 20);
            txtMobileExp1.TabIndex = 66;
            // 
            // txtESIC1
            // 
            txtESIC1.Location = new System.Drawing.Point(145, 46);
            txtESIC1.MaxLength = 5;
            txtESIC1.Name = "txtESIC1";
            txtESIC1.Size = new System.Drawing.Size(61, 20);
            txtESIC1.TabIndex = 65;
            txtESIC1.Leave += new System.EventHandler(txtESIC1_Leave);
            // 
            // txtPF1
            // 
            txtPF1.Location = new System.Drawing.Point(145, 20);
            txtPF1.MaxLength = 5;
            txtPF1.Name = "txtPF1";
            txtPF1.Size = new System.Drawing.Size(61, 20);
            txtPF1.TabIndex = 64;
            txtPF1.Leave += new System.EventHandler(txtPF1_Leave);
            // 
            // lblESICPercntg1
            // 
            lblESICPercntg1.AutoSize = true;
            lblESICPercntg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblESICPercntg1.Location = new System.Drawing.Point(213, 49);
            lblESICPercntg1.Name = "lblESICPercntg1";
            lblESICPercntg1.Size = new System.Drawing.Size(34, 16);
            lblESICPercntg1.TabIndex = 63;
            lblESICPercntg1.Text = "( % )";
            // 
            // lblPFPercntg1
            // 
            lblPFPercntg1.AutoSize = true;
            lblPFPercntg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPFPercntg1.Location = new System.Drawing.Point(213, 21);
            lblPFPercntg1.Name = "lblPFPercntg1";
            lblPFPercntg1.Size = new System.Drawing.Size(37, 16);
            lblPFPercntg1.TabIndex = 62;
            lblPFPercntg1.Text = "( % ) ";
            // 
            // btnPayrollclear1
            // 
            btnPayrollclear1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPayrollclear1.Location = new System.Drawing.Point(217, 113);
            btnPayrollclear1.Name = "btnPayrollclear1";
            btnPayrollclear1.Size = new System.Drawing.Size(75, 23);
            btnPayrollclear1.TabIndex = 61;
            btnPayrollclear1.Text = "Clear";
            btnPayrollclear1.UseVisualStyleBackColor = true;
            btnPayrollclear1.Click += new System.EventHandler(btnPayrollclear1_Click);
            // 
            // btnPayrollSave1
            // 
            btnPayrollSave1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPayrollSave1.Location = new System.Drawing.Point(116, 113);
            btnPayrollSave1.Name = "btnPayrollSave1";
            btnPayrollSave1.Size = new System.Drawing.Size(75, 23);
            btnPayrollSave1.TabIndex = 60;
            btnPayrollSave1.Text = "Save";
            btnPayrollSave1.UseVisualStyleBackColor = true;
            btnPayrollSave1.Click += new System.EventHandler(btnPayrollSave1_Click);
            // 
            // lblMobile1
            // 
            lblMobile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMobile1.Location = new System.Drawing.Point(33, 82);
            lblMobile1.Name = "lblMobile1";
            lblMobile1.Size = new System.Drawing.Size(110, 16);
            lblMobile1.TabIndex = 56;
            lblMobile1.Text = "Other Deduction :";
            // 
            // lblESIC1
            // 
            lblESIC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblESIC1.Location = new System.Drawing.Point(34, 49);
            lblESIC1.Name = "lblESIC1";
            lblESIC1.Size = new System.Drawing.Size(56, 16);
            lblESIC1.TabIndex = 55;
            lblESIC1.Text = "E.S.I.C. :";
            // 
            // lblPF1
            // 
            lblPF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPF1.Location = new System.Drawing.Point(34, 21);
            lblPF1.Name = "lblPF1";
            lblPF1.Size = new System.Drawing.Size(40, 16);
            lblPF1.TabIndex = 54;
            lblPF1.Text = "P. F. :";
            // 
            // grpbPT1
            // 
            grpbPT1.Controls.Add(txtMaxAmt1);
            grpbPT1.Controls.Add(txtPTPerMonth1);
            grpbPT1.Controls.Add(txtEndAmt1);
            grpbPT1.Controls.Add(txtStartAmt1);
            grpbPT1.Controls.Add(btnPTDelete1);
            grpbPT1.Controls.Add(btnAdd);
            grpbPT1.Controls.Add(dgvProfTax1);
            grpbPT1.Controls.Add(lblMaxPT1);
            grpbPT1.Controls.Add(lblPTPerMonth1);
            grpbPT1.Controls.Add(lblEndAmount1);
            grpbPT1.Controls.Add(lblStartAmount1);
            grpbPT1.Location = new System.Drawing.Point(13, 19);
            grpbPT1.Name = "grpbPT1";
            grpbPT1.Size = new System.Drawing.Size(422, 202);
            grpbPT1.TabIndex = 0;
            grpbPT1.TabStop = false;
            grpbPT1.Text = "Professional Tax";
            // 
            // txtMaxAmt1
            // 
            txtMaxAmt1.Location = new System.Drawing.Point(285, 38);
            txtMaxAmt1.MaxLength = 9;
            txtMaxAmt1.Name = "txtMaxAmt1";
            txtMaxAmt1.Size = new System.Drawing.Size(72, 20);
            txtMaxAmt1.TabIndex = 73;
            // 
            // txtPTPerMonth1
            // 
            txtPTPerMonth1.Location = new System.Drawing.Point(200, 38);
            txtPTPerMonth1.MaxLength = 9;
            txtPTPerMonth1.Name = "txtPTPerMonth1";
            txtPTPerMonth1.Size = new System.Drawing.Size(69, 20);
            txtPTPerMonth1.TabIndex = 72;
            // 
            // txtEndAmt1
            // 
            txtEndAmt1.Location = new System.Drawing.Point(107, 39);
            txtEndAmt1.MaxLength = 9;
            txtEndAmt1.Name = "txtEndAmt1";
            txtEndAmt1.Size = new System.Drawing.Size(79, 20);
            txtEndAmt1.TabIndex = 71;
            // 
            // txtStartAmt1
            // 
            txtStartAmt1.Location = new System.Drawing.Point(15, 39);
            txtStartAmt1.MaxLength = 9;
            txtStartAmt1.Name = "txtStartAmt1";
            txtStartAmt1.Size = new System.Drawing.Size(80, 20);
            txtStartAmt1.TabIndex = 70;
            // 
            // btnPTDelete1
            // 
            btnPTDelete1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPTDelete1.Location = new System.Drawing.Point(93, 65);
            btnPTDelete1.Name = "btnPTDelete1";
            btnPTDelete1.Size = new System.Drawing.Size(64, 23);
            btnPTDelete1.TabIndex = 69;
            btnPTDelete1.Text = "Delete";
            btnPTDelete1.UseVisualStyleBackColor = true;
            btnPTDelete1.Click += new System.EventHandler(btnPTDelete1_Click);
            // 
            // btnAdd
            // 
            btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAdd.Location = new System.Drawing.Point(14, 65);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(63, 23);
            btnAdd.TabIndex = 68;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // dgvProfTax1
            // 
            dgvProfTax1.AllowUserToAddRows = false;
            dgvProfTax1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvProfTax1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvProfTax1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProfTax1.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumn6,idpt,startamount,endamount,dataGridViewTextBoxColumn10,dataGridViewTextBoxColumn11});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dgvProfTax1.DefaultCellStyle = dataGridViewCellStyle8;
            dgvProfTax1.EnableHeadersVisualStyles = false;
            dgvProfTax1.Location = new System.Drawing.Point(14, 98);
            dgvProfTax1.Name = "dgvProfTax1";
            dgvProfTax1.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvProfTax1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dgvProfTax1.RowHeadersVisible = false;
            dgvProfTax1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProfTax1.Size = new System.Drawing.Size(402, 89);
            dgvProfTax1.TabIndex = 67;
            dgvProfTax1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvProfTax1_CellClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "SrNo";
            dataGridViewTextBoxColumn6.HeaderText = "Sr No.";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Width = 60;
            // 
            // idpt
            // 
            idpt.DataPropertyName = "ProfTaxID";
            idpt.HeaderText = "ID";
            idpt.Name = "idpt";
            idpt.ReadOnly = true;
            idpt.Visible = false;
            // 
            // startamount
            // 
            startamount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            startamount.DataPropertyName = "StartAmount";
            startamount.HeaderText = "Start Amount";
            startamount.Name = "startamount";
            startamount.ReadOnly = true;
            // 
            // endamount
            // 
            endamount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            endamount.DataPropertyName = "EndAmount";
            endamount.HeaderText = "End Amount";
            endamount.Name = "endamount";
            endamount.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn10.DataPropertyName = "MaxPT";
            dataGridViewTextBoxColumn10.HeaderText = "Max. P.T.";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn11.DataPropertyName = "PTPerMonth";
            dataGridViewTextBoxColumn11.HeaderText = "P.T. Per Month";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // lblMaxPT1
            // 
            lblMaxPT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMaxPT1.Location = new System.Drawing.Point(297, 22);
            lblMaxPT1.Name = "lblMaxPT1";
            lblMaxPT1.Size = new System.Drawing.Size(44, 13);
            lblMaxPT1.TabIndex = 65;
            lblMaxPT1.Text = "Max PT";
            // 
            // lblPTPerMonth1
            // 
            lblPTPerMonth1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPTPerMonth1.Location = new System.Drawing.Point(203, 22);
            lblPTPerMonth1.Name = "lblPTPerMonth1";
            lblPTPerMonth1.Size = new System.Drawing.Size(56, 13);
            lblPTPerMonth1.TabIndex = 61;
            lblPTPerMonth1.Text = "PT/Month";
            // 
            // lblEndAmount1
            // 
            lblEndAmount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEndAmount1.Location = new System.Drawing.Point(110, 23);
            lblEndAmount1.Name = "lblEndAmount1";
            lblEndAmount1.Size = new System.Drawing.Size(65, 13);
            lblEndAmount1.TabIndex = 60;
            lblEndAmount1.Text = "End Amount";
            // 
            // lblStartAmount1
            // 
            lblStartAmount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStartAmount1.Location = new System.Drawing.Point(16, 22);
            lblStartAmount1.Name = "lblStartAmount1";
            lblStartAmount1.Size = new System.Drawing.Size(68, 13);
            lblStartAmount1.TabIndex = 59;
            lblStartAmount1.Text = "Start Amount";
            // 
            // tabGrade
            // 
            tabGrade.Controls.Add(groupBox16);
            tabGrade.Location = new System.Drawing.Point(4, 58);
            tabGrade.Name = "tabGrade";
            tabGrade.Size = new System.Drawing.Size(615, 428);
            tabGrade.TabIndex = 13;
            tabGrade.Text = "Grade";
            tabGrade.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(txtGrade13);
            groupBox16.Controls.Add(txtGP26);
            groupBox16.Controls.Add(txtGP25);
            groupBox16.Controls.Add(txtGrade12);
            groupBox16.Controls.Add(txtGP24);
            groupBox16.Controls.Add(txtGP23);
            groupBox16.Controls.Add(txtGrade11);
            groupBox16.Controls.Add(txtGP22);
            groupBox16.Controls.Add(txtGP21);
            groupBox16.Controls.Add(btnGradeClear);
            groupBox16.Controls.Add(txtGrade10);
            groupBox16.Controls.Add(btnGradeSave);
            groupBox16.Controls.Add(txtGP20);
            groupBox16.Controls.Add(txtGP19);
            groupBox16.Controls.Add(txtGrade9);
            groupBox16.Controls.Add(txtGP18);
            groupBox16.Controls.Add(txtGP17);
            groupBox16.Controls.Add(txtGrade8);
            groupBox16.Controls.Add(txtGP16);
            groupBox16.Controls.Add(txtGP15);
            groupBox16.Controls.Add(txtGrade7);
            groupBox16.Controls.Add(txtGP14);
            groupBox16.Controls.Add(txtGP13);
            groupBox16.Controls.Add(txtGrade6);
            groupBox16.Controls.Add(txtGP12);
            groupBox16.Controls.Add(txtGP11);
            groupBox16.Controls.Add(txtGrade5);
            groupBox16.Controls.Add(txtGP10);
            groupBox16.Controls.Add(txtGP9);
            groupBox16.Controls.Add(txtGrade4);
            groupBox16.Controls.Add(txtGP8);
            groupBox16.Controls.Add(txtGP7);
            groupBox16.Controls.Add(txtGrade3);
            groupBox16.Controls.Add(txtGP6);
            groupBox16.Controls.Add(txtGP5);
            groupBox16.Controls.Add(txtGrade2);
            groupBox16.Controls.Add(txtGP4);
            groupBox16.Controls.Add(txtGP3);
            groupBox16.Controls.Add(label40);
            groupBox16.Controls.Add(label39);
            groupBox16.Controls.Add(label38);
            groupBox16.Controls.Add(txtGrade1);
            groupBox16.Controls.Add(txtGP2);
            groupBox16.Controls.Add(txtGP1);
            groupBox16.Controls.Add(gbOtherFeesDetails);
            groupBox16.Location = new System.Drawing.Point(80, 14);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(384, 392);
            groupBox16.TabIndex = 7;
            groupBox16.TabStop = false;
            groupBox16.Text = "Add/Modify Grade";
            // 
            // txtGrade13
            // 
            txtGrade13.BackColor = System.Drawing.Color.White;
            txtGrade13.Enabled = false;
            txtGrade13.Location = new System.Drawing.Point(108, 357);
            txtGrade13.MaxLength = 10;
            txtGrade13.Name = "txtGrade13";
            txtGrade13.Size = new System.Drawing.Size(65, 20);
            txtGrade13.TabIndex = 107;
            // 
            // txtGP26
            // 
            txtGP26.BackColor = System.Drawing.Color.White;
            txtGP26.Enabled = false;
            txtGP26.ForeColor = System.Drawing.Color.Black;
            txtGP26.Location = new System.Drawing.Point(59, 357);
            txtGP26.MaxLength = 3;
            txtGP26.Name = "txtGP26";
            txtGP26.ShortcutsEnabled = false;
            txtGP26.Size = new System.Drawing.Size(41, 20);
            txtGP26.TabIndex = 106;
            txtGP26.TextChanged += new System.EventHandler(txtGP26_TextChanged);
            txtGP26.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP26.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP25
            // 
            txtGP25.BackColor = System.Drawing.Color.White;
            txtGP25.Enabled = false;
            txtGP25.ForeColor = System.Drawing.Color.Black;
            txtGP25.Location = new System.Drawing.Point(14, 357);
            txtGP25.MaxLength = 3;
            txtGP25.Name = "txtGP25";
            txtGP25.ShortcutsEnabled = false;
            txtGP25.Size = new System.Drawing.Size(41, 20);
            txtGP25.TabIndex = 105;
            txtGP25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // txtGrade12
            // 
            txtGrade12.BackColor = System.Drawing.Color.White;
            txtGrade12.Enabled = false;
            txtGrade12.Location = new System.Drawing.Point(108, 331);
            txtGrade12.MaxLength = 10;
            txtGrade12.Name = "txtGrade12";
            txtGrade12.Size = new System.Drawing.Size(65, 20);
            txtGrade12.TabIndex = 104;
            // 
            // txtGP24
            // 
            txtGP24.BackColor = System.Drawing.Color.White;
            txtGP24.Enabled = false;
            txtGP24.ForeColor = System.Drawing.Color.Black;
            txtGP24.Location = new System.Drawing.Point(59, 331);
            txtGP24.MaxLength = 3;
            txtGP24.Name = "txtGP24";
            txtGP24.ShortcutsEnabled = false;
            txtGP24.Size = new System.Drawing.Size(41, 20);
            txtGP24.TabIndex = 103;
            txtGP24.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            txtGP24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP24.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP23
            // 
            txtGP23.BackColor = System.Drawing.Color.White;
            txtGP23.Enabled = false;
            txtGP23.ForeColor = System.Drawing.Color.Black;
            txtGP23.Location = new System.Drawing.Point(14, 331);
            txtGP23.MaxLength = 3;
            txtGP23.Name = "txtGP23";
            txtGP23.ShortcutsEnabled = false;
            txtGP23.Size = new System.Drawing.Size(41, 20);
            txtGP23.TabIndex = 102;
            txtGP23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // txtGrade11
            // 
            txtGrade11.BackColor = System.Drawing.Color.White;
            txtGrade11.Enabled = false;
            txtGrade11.Location = new System.Drawing.Point(109, 305);
            txtGrade11.MaxLength = 10;
            txtGrade11.Name = "txtGrade11";
            txtGrade11.Size = new System.Drawing.Size(65, 20);
            txtGrade11.TabIndex = 101;
            // 
            // txtGP22
            // 
            txtGP22.BackColor = System.Drawing.Color.White;
            txtGP22.Enabled = false;
            txtGP22.ForeColor = System.Drawing.Color.Black;
            txtGP22.Location = new System.Drawing.Point(60, 305);
            txtGP22.MaxLength = 3;
            txtGP22.Name = "txtGP22";
            txtGP22.ShortcutsEnabled = false;
            txtGP22.Size = new System.Drawing.Size(41, 20);
            txtGP22.TabIndex = 100;
            txtGP22.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            txtGP22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP22.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP21
            // 
            txtGP21.BackColor = System.Drawing.Color.White;
            txtGP21.Enabled = false;
            txtGP21.ForeColor = System.Drawing.Color.Black;
            txtGP21.Location = new System.Drawing.Point(15, 305);
            txtGP21.MaxLength = 3;
            txtGP21.Name = "txtGP21";
            txtGP21.ShortcutsEnabled = false;
            txtGP21.Size = new System.Drawing.Size(41, 20);
            txtGP21.TabIndex = 99;
            txtGP21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // btnGradeClear
            // 
            btnGradeClear.BackColor = System.Drawing.Color.Transparent;
            btnGradeClear.Location = new System.Drawing.Point(251, 258);
            btnGradeClear.Name = "btnGradeClear";
            btnGradeClear.Size = new System.Drawing.Size(52, 21);
            btnGradeClear.TabIndex = 5;
            btnGradeClear.Text = "Clear";
            btnGradeClear.UseVisualStyleBackColor = false;
            btnGradeClear.Click += new System.EventHandler(btnGradeClear_Click);
            // 
            // txtGrade10
            // 
            txtGrade10.BackColor = System.Drawing.Color.White;
            txtGrade10.Enabled = false;
            txtGrade10.Location = new System.Drawing.Point(109, 279);
            txtGrade10.MaxLength = 10;
            txtGrade10.Name = "txtGrade10";
            txtGrade10.Size = new System.Drawing.Size(65, 20);
            txtGrade10.TabIndex = 60;
            // 
            // btnGradeSave
            // 
            btnGradeSave.BackColor = System.Drawing.Color.Transparent;
            btnGradeSave.Location = new System.Drawing.Point(195, 258);
            btnGradeSave.Name = "btnGradeSave";
            btnGradeSave.Size = new System.Drawing.Size(50, 21);
            btnGradeSave.TabIndex = 6;
            btnGradeSave.Text = "Save";
            btnGradeSave.UseVisualStyleBackColor = false;
            btnGradeSave.Click += new System.EventHandler(btnGradeSave_Click);
            // 
            // txtGP20
            // 
            txtGP20.BackColor = System.Drawing.Color.White;
            txtGP20.Enabled = false;
            txtGP20.ForeColor = System.Drawing.Color.Black;
            txtGP20.Location = new System.Drawing.Point(60, 279);
            txtGP20.MaxLength = 3;
            txtGP20.Name = "txtGP20";
            txtGP20.ShortcutsEnabled = false;
            txtGP20.Size = new System.Drawing.Size(41, 20);
            txtGP20.TabIndex = 59;
            txtGP20.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            txtGP20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP20.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP19
            // 
            txtGP19.BackColor = System.Drawing.Color.White;
            txtGP19.Enabled = false;
            txtGP19.ForeColor = System.Drawing.Color.Black;
            txtGP19.Location = new System.Drawing.Point(15, 279);
            txtGP19.MaxLength = 3;
            txtGP19.Name = "txtGP19";
            txtGP19.ShortcutsEnabled = false;
            txtGP19.Size = new System.Drawing.Size(41, 20);
            txtGP19.TabIndex = 58;
            txtGP19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // txtGrade9
            // 
            txtGrade9.BackColor = System.Drawing.Color.White;
            txtGrade9.Enabled = false;
            txtGrade9.Location = new System.Drawing.Point(109, 253);
            txtGrade9.MaxLength = 10;
            txtGrade9.Name = "txtGrade9";
            txtGrade9.Size = new System.Drawing.Size(65, 20);
            txtGrade9.TabIndex = 57;
            // 
            // txtGP18
            // 
            txtGP18.BackColor = System.Drawing.Color.White;
            txtGP18.Enabled = false;
            txtGP18.ForeColor = System.Drawing.Color.Black;
            txtGP18.Location = new System.Drawing.Point(60, 253);
            txtGP18.MaxLength = 3;
            txtGP18.Name = "txtGP18";
            txtGP18.ShortcutsEnabled = false;
            txtGP18.Size = new System.Drawing.Size(41, 20);
            txtGP18.TabIndex = 56;
            txtGP18.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            txtGP18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP18.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP17
            // 
            txtGP17.BackColor = System.Drawing.Color.White;
            txtGP17.Enabled = false;
            txtGP17.ForeColor = System.Drawing.Color.Black;
            txtGP17.Location = new System.Drawing.Point(15, 253);
            txtGP17.MaxLength = 3;
            txtGP17.Name = "txtGP17";
            txtGP17.ShortcutsEnabled = false;
            txtGP17.Size = new System.Drawing.Size(41, 20);
            txtGP17.TabIndex = 55;
            txtGP17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // txtGrade8
            // 
            txtGrade8.BackColor = System.Drawing.Color.White;
            txtGrade8.Enabled = false;
            txtGrade8.Location = new System.Drawing.Point(109, 227);
            txtGrade8.MaxLength = 10;
            txtGrade8.Name = "txtGrade8";
            txtGrade8.Size = new System.Drawing.Size(65, 20);
            txtGrade8.TabIndex = 54;
            // 
            // txtGP16
            // 
            txtGP16.BackColor = System.Drawing.Color.White;
            txtGP16.Enabled = false;
            txtGP16.ForeColor = System.Drawing.Color.Black;
            txtGP16.Location = new System.Drawing.Point(60, 227);
            txtGP16.MaxLength = 3;
            txtGP16.Name = "txtGP16";
            txtGP16.ShortcutsEnabled = false;
            txtGP16.Size = new System.Drawing.Size(41, 20);
            txtGP16.TabIndex = 53;
            txtGP16.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            txtGP16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            txtGP16.Leave += new System.EventHandler(txtNumber_Leave);
            // 
            // txtGP15
            // 
            txtGP15.BackColor = System.Drawing.Color.White;
            txtGP15.Enabled = false;
            txtGP15.ForeColor = System.Drawing.Color.Black;
            txtGP15.Location = new System.Drawing.Point(15, 227);
            txtGP15.MaxLength = 3;
            txtGP15.Name = "txtGP15";
            txtGP15.ShortcutsEnabled = false;
            txtGP15.Size = new System.Drawing.Size(41, 20);
            txtGP15.TabIndex = 52;
            txtGP15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumber_KeyPress);
            // 
            // txtGrade7
            // 
            txtGrade7.BackColor = System.Drawing.Color.White;
            txtGrade7.Enabled = false;
            txtGrade7.Location = new System.Drawing.Point(109, 201);
            txtGrade7.MaxLength = 10;
            txtGrade7.Name = "txtGrade7";
            txtGrade7.Size = new System.Drawing.Size(65, 20);
            txtGrade7.TabIndex = 51;
            // 
            // txtGP14
            // 
            txtGP14.BackColor = System.Drawing.Color.White;
            txtGP14.Enabled = false;
            txtGP14.ForeColor = System.Drawing.Color.Black;
            txtGP14.Location = new System.Drawing.Point(60, 201);
            txtGP14.MaxLength = 3;
        }
    }
}
