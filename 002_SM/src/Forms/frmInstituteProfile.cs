/*
 * Loads the institute's name, address, phone and logo from the Configuration table into this form,
 * and writes all four back with a single UPDATE. getInstituteName and funRetriveLogo are public,
 * so other screens can read the same values. The load handler fills the text boxes and the picture
 * box from them. The logo is stored as bytes: it is read from logoimg into an Image through a
 * MemoryStream, and on save the picture box image is encoded as PNG again. Saving needs edit
 * permission and a non-empty name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// The institute's name, address, phone and logo as kept in Configuration. The login screen
    /// shows the name and logo (getInstituteName, funRetriveLogo); this screen changes them, as
    /// the settings screen has no place for them.
    /// </summary>
    public partial class frmInstituteProfile : Form
    {
        /// <summary>
        /// One data helper serves every query on this form.
        /// </summary>
        clsGetData GetData = new clsGetData();

        public frmInstituteProfile()
        {
            InitializeComponent();
        }

        public string getInstituteName()
        {
            // The one-argument getInfo gives back text, which is shown exactly as it comes back.
            return GetData.getInfo("SELECT InstituteName FROM Configuration");
        }

        /// <summary>
        /// The stored logo, or an empty array when none is stored.
        /// </summary>
        public byte[] funRetriveLogo()
        {
            DataSet ds = GetData.getInfo("SELECT logoimg FROM Configuration", "Configuration");
            // No row, a DBNull or any value that is not a byte array all yield an empty array, so
            // callers test Length and never need a null check.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["logoimg"] is byte[])
                return (byte[])ds.Tables[0].Rows[0]["logoimg"];
            return new byte[0];
        }

        private void frmInstituteProfile_Load(object sender, EventArgs e)
        {
            lblInstituteName.Text = getInstituteName();
            // The text box starts with the stored name, so a save without edits writes the same
            // name back.
            txtInstituteName.Text = lblInstituteName.Text;
            txtAddress.Text = GetData.getInfo("SELECT address FROM Configuration");
            txtPhone.Text = GetData.getInfo("SELECT Phone FROM Configuration");
            byte[] bLogo = funRetriveLogo();
            // An empty array leaves the picture box as it was, so Image.FromStream never sees zero
            // bytes.
            if (bLogo.Length != 0)
                picLogo.Image = Image.FromStream(new MemoryStream(bLogo));
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            string sFileSize = "", sFileName = "";
            // A logo of at most 300 KB, as for the other pictures of the settings.
            new cEntity().AddImage(btnLogo, picLogo, 300 * 1024, ref sFileSize, ref sFileName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Permission is checked before validation, so a user without edit rights sees the
            // permission message even when the name is blank.
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            if (string.IsNullOrEmpty(txtInstituteName.Text.Trim()))
            {
                getSettings.Message_Warning("Please enter institute name.", "School Magica");
                txtInstituteName.Focus();
                return;
            }
            // When the picture box is empty, bLogo stays null; it is then sent as DBNull, which
            // clears any stored logo.
            byte[] bLogo = null;
            if (picLogo.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Whatever format the chosen file had, the stored bytes are PNG from the first
                    // save onward.
                    picLogo.Image.Save(ms, ImageFormat.Png);
                    bLogo = ms.ToArray();
                }
            }
            DataManager.GetConnection();
            // OleDb fills the ? marks by position, in the order the parameters are added, and
            // ignores the names; reordering the four Add calls would swap columns. The statement
            // has no WHERE, so every Configuration row receives the values.
            OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET InstituteName=?,address=?,Phone=?,logoimg=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@InstituteName", txtInstituteName.Text.Trim());
            cmd.Parameters.AddWithValue("@address", txtAddress.Text.Trim());
            cmd.Parameters.AddWithValue("@Phone", txtPhone.Text.Trim());
            cmd.Parameters.AddWithValue("@logoimg", (object)bLogo ?? DBNull.Value);
            // When Configuration has no row, nothing is updated, the count is 0 and the error
            // message is shown.
            if (cmd.ExecuteNonQuery() > 0)
            {
                // The label changes only after a successful write.
                lblInstituteName.Text = txtInstituteName.Text.Trim();
                getSettings.Message_Success_Info("Institute profile saved successfully.", "School Magica");
            }
            else
                getSettings.Message_Error("Could not save institute profile. Please try again.", "School Magica");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
