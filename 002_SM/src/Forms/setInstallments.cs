using System;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Asked before an installment schedule is (re)made on the fee desk: the first installment
    /// date and the gap between installments (a month, three months or a number of days). The
    /// choice is kept in getSettings (dtStartDate, installmentType, InstallmentGap), from which
    /// frmPayment lays out the dates.
    /// </summary>
    public partial class setInstallments : Form
    {
        public setInstallments()
        {
            InitializeComponent();
        }

        private void setInstallments_Load(object sender, EventArgs e)
        {
            cEntity.Loaddtp(dtpStartDate, 0);
            DateTime dtStart = getSettings.dtStartDate == DateTime.MinValue ? getSettings.dS_Fiscal : getSettings.dtStartDate;
            if (cEntity.IsDateBetweenMinNMaxDate(dtStart, dtpStartDate))
                dtpStartDate.Value = dtStart;
            if (getSettings.installmentType == 1)
                rdbQuarterly.Checked = true;
            else if (getSettings.installmentType == 2)
                rdbDays.Checked = true;
            else
                rdbMonthly.Checked = true;
            txtGap.Text = getSettings.InstallmentGap > 0 ? getSettings.InstallmentGap.ToString() : "";
            rdbDays_CheckedChanged(sender, e);
        }

        private void rdbDays_CheckedChanged(object sender, EventArgs e)
        {
            txtGap.Enabled = rdbDays.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int iGap = 0;
            if (rdbDays.Checked)
            {
                if (!int.TryParse(txtGap.Text.Trim(), out iGap) || iGap <= 0)
                {
                    getSettings.Message_Warning("Please enter the days between installments.", "School Magica");
                    txtGap.Focus();
                    return;
                }
            }
            getSettings.dtStartDate = dtpStartDate.Value.Date;
            getSettings.installmentType = rdbMonthly.Checked ? 0 : rdbQuarterly.Checked ? 1 : 2;
            getSettings.InstallmentGap = iGap;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
