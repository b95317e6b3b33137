using System.Windows.Forms;
using System.Timers;

using SM.Shared;
using SM.UserComponents;
using SM.Data_Access;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {
    }
}
