using SM.Forms;
using SM.Reports.ReportsForm;

namespace SM
{
    /// <summary>
    /// Holds the form instances that a screen hands on to another: the report viewer and the
    /// "please wait" box.
    /// </summary>
    public class ObjectClass
    {
        public frmStdRecipt studReceipt;
        public processing process;
        public frmPayment studPay;
        public frmStudentAdmission StudReg;
        public frmSection Batch;
    }
}
