/*
 * Checks a typed user name and password against the Users table and closes with DialogResult.OK
 * only when they match a row flagged admin. Empty fields or a failed match keep the dialog open
 * with a warning, and Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Asks for an administrator's user name and password before a user who is not an admin
    /// changes general settings or restores a backup. ShowDialog returns OK only when the pair
    /// belongs to an admin user.
    /// </summary>
    public partial class Administrator : Form
    {
        /// <summary>
        /// Its encrypt output is compared directly with Users.Password1, so stored passwords must
        /// be in that same encrypted form.
        /// </summary>
        PasswordEncrypt encryptpassword = new PasswordEncrypt();

        public Administrator()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                getSettings.Message_Warning("Please enter username.", "School Magica");
                txtUserName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                getSettings.Message_Warning("Please enter password.", "School Magica");
                txtPassword.Focus();
                return;
            }
            DataManager.GetConnection();
            // OleDb binds each ? by position and ignores the parameter names, so the two
            // parameters below must stay in this order.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM Users WHERE UserName=? AND Password1=? AND admin=True", DataManager.conn);
            cmd.Parameters.AddWithValue("@UserName", txtUserName.Text.Trim());
            cmd.Parameters.AddWithValue("@Password1", encryptpassword.encrypt(txtPassword.Text.Trim()));
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                getSettings.Message_Warning("Invalid administrator username or password.", "School Magica");
                // Only the password is cleared, so the user name stays for another try.
                txtPassword.Clear();
                txtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
