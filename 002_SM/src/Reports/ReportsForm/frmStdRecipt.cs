using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Reports.ReportsForm
{
    /// <summary>
    /// Report viewer every report screen opens. The caller fills crystalReport (data sources already
    /// set) and the parameters, paired by index: paramNames[i] gets paramValues[i]. They are applied
    /// when the form loads, so a worker thread may fill them before Show().
    /// </summary>
    public partial class frmStdRecipt : Form
    {
        public object[] paramNames;
        public object[] paramValues;
        public ReportDocument crystalReport;

        public frmStdRecipt()
        {
            InitializeComponent();
        }

        private void frmStdRecipt_Load(object sender, EventArgs e)
        {
            if (crystalReport == null)
                return;
            if (paramNames != null)
            {
                for (int i = 0; i < paramNames.Length; i++)
                {
                    // A slot the caller left empty sets nothing.
                    if (paramNames[i] == null)
                        continue;
                    object value = (paramValues != null && i < paramValues.Length) ? paramValues[i] : null;
                    crystalReport.SetParameterValue(paramNames[i].ToString(), value);
                }
            }
            crystalReportViewer1.ReportSource = crystalReport;
        }

        private void frmStdRecipt_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (crystalReport != null)
                crystalReport.Close();
        }
    }
}
