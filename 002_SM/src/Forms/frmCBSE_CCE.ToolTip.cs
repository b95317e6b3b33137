/*
 * Adds one ToolTip field to the partial frmCBSE_CCE form.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using SM.Properties;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form   
    {
        /// <summary>
        /// Static, so every form instance shares this single ToolTip.
        /// </summary>
        private static ToolTip cboToolTip = new ToolTip();
    }
}
