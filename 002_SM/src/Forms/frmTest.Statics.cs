/*
 * Holds a connection-flag callback type and one ToolTip shared by all frmTest instances.
 */
using System.IO.Ports;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

namespace SM.Forms
{
    public partial class frmTest : Form
    {
        delegate void ConnectedHandler(bool connected);

        private static ToolTip cboToolTip = new ToolTip();
    }
}
