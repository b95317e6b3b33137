using System.Windows.Forms;
using System.Timers;

using SM.UserComponents;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {
    }
}
