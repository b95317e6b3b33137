namespace SM.Forms
{
    partial class CreateTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.txtMaxMarks = new SM.UserComponents.ClsNumbers(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.ddlBatch = new SM.UserComponents.ClsComboBox(this.components);
            this.dgvTestgrid = new SM.UserComponents.ClsGridControl(this.components);
            this.btndel = new SM.UserComponents.ComButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Test Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Maximum Marks :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(195, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "New Test";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(173, 101);
            this.txtName.MaxLength = 40;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(186, 20);
            this.txtName.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(109, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMaxMarks
            // 
            this.txtMaxMarks.Location = new System.Drawing.Point(173, 132);
            this.txtMaxMarks.MaxLength = 4;
            this.txtMaxMarks.Name = "txtMaxMarks";
            this.txtMaxMarks.Size = new System.Drawing.Size(64, 20);
            this.txtMaxMarks.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(190, 232);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(356, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Batch :";
            // 
            // ddlBatch
            // 
            this.ddlBatch.FormattingEnabled = true;
            this.ddlBatch.Location = new System.Drawing.Point(173, 164);
            this.ddlBatch.Name = "ddlBatch";
            this.ddlBatch.Size = new System.Drawing.Size(121, 21);
            this.ddlBatch.TabIndex = 2;
            // 
            // dgvTestgrid
            // 
            this.dgvTestgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTestgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTestgrid.Location = new System.Drawing.Point(109, 273);
            this.dgvTestgrid.Location1 = new System.Drawing.Point(0, 0);
            this.dgvTestgrid.Name = "dgvTestgrid";
            this.dgvTestgrid.Size = new System.Drawing.Size(241, 110);
            this.dgvTestgrid.Size1 = new System.Drawing.Size(0, 0);
            this.dgvTestgrid.TabIndex = 10;
            this.dgvTestgrid.TabIndex1 = 0;
            this.dgvTestgrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTestgrid_CellClick);
            // 
            // btndel
            // 
            this.btndel.BackColor = System.Drawing.Color.Transparent;
            this.btndel.Enabled = false;
            this.btndel.Location = new System.Drawing.Point(275, 232);
            this.btndel.Name = "btndel";
            this.btndel.Size = new System.Drawing.Size(75, 23);
            this.btndel.TabIndex = 11;
            this.btndel.Text = "Delete";
            this.btndel.UseVisualStyleBackColor = false;
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // CreateTest
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.btndel);
            this.Controls.Add(this.dgvTestgrid);
            this.Controls.Add(this.ddlBatch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtMaxMarks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CreateTest";
            this.Text = "CreateTest";
            this.Load += new System.EventHandler(this.CreateTest_Load);
            this.Resize += new System.EventHandler(this.CreateTest_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ClsNumbers txtMaxMarks;
        private SM.UserComponents.ComButton btnSave;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.clsAlphaNumTbx txtName;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ClsComboBox ddlBatch;
        private SM.UserComponents.ClsGridControl dgvTestgrid;
        private SM.UserComponents.ComButton btndel;
    }
}
