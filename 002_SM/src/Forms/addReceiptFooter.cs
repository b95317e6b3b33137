using System;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Asked before a receipt is printed: a foot note for the receipt and whether the institute
    /// header is printed on it (frmPayment reads fnote and IsDisplayHeader after ShowDialog).
    /// </summary>
    public partial class addReceiptFooter : Form
    {
        public string fnote = "";
        public bool IsDisplayHeader = true;

        public addReceiptFooter()
        {
            InitializeComponent();
        }

        private void addReceiptFooter_Load(object sender, EventArgs e)
        {
            txtFootNote.Text = fnote;
            chkDisplayHeader.Checked = IsDisplayHeader;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            fnote = txtFootNote.Text.Trim();
            IsDisplayHeader = chkDisplayHeader.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            //the receipt is still printed, with no foot note
            fnote = "";
            IsDisplayHeader = chkDisplayHeader.Checked;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
