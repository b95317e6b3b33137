/*
 * Adds to the partial form class a single ToolTip held in a static field, created once for the
 * class.
 */
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Newtonsoft.Json;
using static SM.DataProvider;
using static SM.UDF;


namespace SM.Forms
{
    public partial class frmCBSE_R_Card : Form
    {
        #region Global_Variables
        /// <summary>
        /// Being static, this ToolTip is shared by every open frmCBSE_R_Card instance and outlives
        /// each of them.
        /// </summary>
        private static ToolTip cboToolTip = new ToolTip();
        #endregion
    }
}
