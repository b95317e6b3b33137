using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// The institute's name and logo as kept in Configuration (written by the settings screen).
    /// </summary>
    public partial class frmInstituteProfile : Form
    {
        clsGetData GetData = new clsGetData();

        public frmInstituteProfile()
        {
            InitializeComponent();
        }

        public string getInstituteName()
        {
            return GetData.getInfo("SELECT InstituteName FROM Configuration");
        }

        /// <summary>
        /// The stored logo, or an empty array when none is stored.
        /// </summary>
        public byte[] funRetriveLogo()
        {
            DataSet ds = GetData.getInfo("SELECT logoimg FROM Configuration", "Configuration");
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["logoimg"] is byte[])
                return (byte[])ds.Tables[0].Rows[0]["logoimg"];
            return new byte[0];
        }

        private void frmInstituteProfile_Load(object sender, EventArgs e)
        {
            lblInstituteName.Text = getInstituteName();
            byte[] bLogo = funRetriveLogo();
            if (bLogo.Length != 0)
                picLogo.Image = Image.FromStream(new MemoryStream(bLogo));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
