/*
 * Keeps two static integers shared by every frmSetting instance.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        /// <summary>
        /// Zero until assigned, and the value outlives any one form.
        /// </summary>
        public static int iMonthRemindDays = 0;
        public static int iOtherRemindDays = 0;
    }
}
