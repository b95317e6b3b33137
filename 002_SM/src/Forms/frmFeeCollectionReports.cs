/*
 * A borderless chooser form whose View button opens either the month-wise or the daily fee
 * collection report form, depending on which radio button in the group box is checked, with
 * month-wise preselected on load.
 */
using System;
using System.Windows.Forms;
using SM.Class;


namespace SM.Forms
{
    public partial class frmFeeCollectionReports : Form
    {
        #region Constructor
        public frmFeeCollectionReports()
        {
            InitializeComponent();
        }
        #endregion

        #region Valiable And Object Decleration
        readonly Validation val = new Validation();
        readonly clsGetData GetData = new clsGetData();
        readonly ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet repds = new System.Data.DataSet();
        #endregion

        #region Event

       
        private void frmrptFeeCollectionReports_Load(object sender, EventArgs e)
        {
            // Preselecting month-wise means View opens a report even if the user picks nothing.
            rdbMonthFee.Checked = true;
        }

        private void frmrptFeeCollectionReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// View Button Click Event
        /// </summary>
        private void cmdShow_Click(object sender, EventArgs e)
        {          
            if (rdbMonthFee.Checked == true)
            {
                frmrptMonthlyFeeCollection frm = new frmrptMonthlyFeeCollection();
                // The heading is set from this form, so lblHeading must stay accessible on the
                // report form.
                frm.lblHeading.Text = "Month Wise Fee Collection";
                // Sharing this form's MdiParent opens the report inside the same MDI container;
                // without a parent it opens top-level.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else if (rdbDailyFee.Checked == true)
            {
                frmrptDailyFeeCollection frm = new frmrptDailyFeeCollection();
                frm.lblHeading.Text = "Daily Fee Collection";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        #endregion
}
}
