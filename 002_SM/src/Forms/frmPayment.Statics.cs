/*
 * Declares four static integer fields on the payment form, each starting at zero.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions;
using System.Drawing.Imaging;
using System.Management;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Being static, these values are shared by all frmPayment instances and outlive any single
        /// form.
        /// </summary>
        public static int m_ClassId = 0;
        public static int m_ClassFeeId = 0;
        public static int m_InstId = 0;
        public static int m_RefundId = 0;
    }
}
