/*
 * Shows a borderless reminder with the last backup date and lets the user take a backup or skip.
 * On load it reads the Configuration data set and displays column 23 of its first row. Take backup
 * looks up the admin flag of the logged-in user. Only for admins it sets Take_BckUP to
 * "TakeBackUp" and closes, so callers read that property after the form closes, while Skip leaves
 * it empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM.UserComponents;

namespace SM
{
    public partial class frmBackUpReminder : Form
    {
        private UserComponents.ComButton btnTakeBck;
        private UserComponents.ComButton btnSkip;
        private Label lblBackUpDate;
        private Label lblLastBackupDate;
        private GroupBox grpbReminder;

        public string Take_BckUP
        {
            get { return _strTakeBckUp; }
            set { _strTakeBckUp = value; }
        }

        Class.Validation val = new Class.Validation();

        private string _strTakeBckUp = "";

        Class.clsGetData GetData = new Class.clsGetData();
        DataSet dsConfig = new DataSet();

        public frmBackUpReminder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value like O'Neil becomes O''Neil inside the quoted SQL
        /// literal; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnTakeBck_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds = GetData.getInfo("Select admin from Users where UserName='" + EscapeSql(GlobalClass.strUser) + "' and Password1='" + EscapeSql(GlobalClass.strPassword) + "'", "Users");

            bool admin = false;
            // No matching row (wrong credentials or no such user) leaves admin false, so the
            // warning shows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Parses the first column's text as a bool, so it must read True or False;
                // anything else throws FormatException.
                admin = Convert.ToBoolean(ds.Tables[0].Rows[0][0].ToString());
            }
            if (admin == false)
            {
                SM.Class.getSettings.Message_Warning("Please login as an administrator to take backup", "School Magica");
                return;
            }

            funTakeBck();
            Close();
        }

        public string funTakeBck()
        {
            _strTakeBckUp = "TakeBackUp";
            return _strTakeBckUp;
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBackUpReminder_Load(object sender, EventArgs e)
        {
            dsConfig = GetData.GetDataAsOut("Configuration");

            // Assumes the Configuration set has at least one table, one row and 24 columns;
            // otherwise indexing throws.
            DateTime dtBackupDate = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23].ToString());
            DateTime dtMinDate = new DateTime(2000, 1, 1);

            // Dates on or before 1 Jan 2000 count as never backed up.
            if (dtBackupDate <= dtMinDate)
            {
                lblLastBackupDate.Text = "Till date no backup taken.";
            }
            else
            {
                dtBackupDate = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23].ToString());
                lblLastBackupDate.Text = dtBackupDate.ToString(SM.Class.getSettings.s_sDateFormat);
            }
        }

        private void frmBackUpReminder_Resize(object sender, EventArgs e)
        {
        }

        #region

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBackUpDate = new System.Windows.Forms.Label();
            this.lblLastBackupDate = new System.Windows.Forms.Label();
            this.grpbReminder = new System.Windows.Forms.GroupBox();
            this.btnTakeBck = new SM.UserComponents.ComButton(this.components);
            this.btnSkip = new SM.UserComponents.ComButton(this.components);
            this.grpbReminder.SuspendLayout();
            this.SuspendLayout();

            this.lblBackUpDate.AutoSize = true;
            this.lblBackUpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackUpDate.Location = new System.Drawing.Point(5, 44);
            this.lblBackUpDate.Name = "lblBackUpDate";
            this.lblBackUpDate.Size = new System.Drawing.Size(163, 16);
            this.lblBackUpDate.TabIndex = 3;
            this.lblBackUpDate.Text = "Last backup taken on :";

            this.lblLastBackupDate.AutoSize = true;
            this.lblLastBackupDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBackupDate.Location = new System.Drawing.Point(167, 44);
            this.lblLastBackupDate.Name = "lblLastBackupDate";
            this.lblLastBackupDate.Size = new System.Drawing.Size(51, 16);
            this.lblLastBackupDate.TabIndex = 4;
            this.lblLastBackupDate.Text = "label2";
           
            this.grpbReminder.Controls.Add(this.lblBackUpDate);
            this.grpbReminder.Controls.Add(this.lblLastBackupDate);
            this.grpbReminder.Controls.Add(this.btnTakeBck);
            this.grpbReminder.Controls.Add(this.btnSkip);
            this.grpbReminder.Location = new System.Drawing.Point(103, 124);
            this.grpbReminder.Name = "grpbReminder";
            this.grpbReminder.Size = new System.Drawing.Size(469, 206);
            this.grpbReminder.TabIndex = 5;
            this.grpbReminder.TabStop = false;
            this.grpbReminder.Text = "Backup Reminder";
            // 
            // btnTakeBck
            // 
            this.btnTakeBck.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeBck.Location = new System.Drawing.Point(174, 81);
            this.btnTakeBck.Name = "btnTakeBck";
            this.btnTakeBck.Size = new System.Drawing.Size(121, 32);
            this.btnTakeBck.TabIndex = 1;
            this.btnTakeBck.Text = "Take backup";
            this.btnTakeBck.UseVisualStyleBackColor = true;
            this.btnTakeBck.Click += new System.EventHandler(this.btnTakeBck_Click);

            this.btnSkip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSkip.Location = new System.Drawing.Point(174, 144);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(121, 32);
            this.btnSkip.TabIndex = 2;
            this.btnSkip.Text = "Skip";
            this.btnSkip.UseVisualStyleBackColor = true;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            
            // 
            // frmBackUpReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbReminder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(165, 65);
            this.Name = "frmBackUpReminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup Reminder...";
            this.Load += new System.EventHandler(this.frmBackUpReminder_Load);
            this.Resize += new System.EventHandler(this.frmBackUpReminder_Resize);
            this.grpbReminder.ResumeLayout(false);
            this.grpbReminder.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
