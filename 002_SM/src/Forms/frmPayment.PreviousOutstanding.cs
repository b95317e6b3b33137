/*
 * Loads the selected student's fee details when the payment form runs modelessly, unless the main
 * window has an open tab page name set or a form named "frmStdRecipt" is open. It fetches
 * previous-session outstanding data, then the student's class and class fee for the current
 * session, and keeps the first row's IDs in form fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using System.Timers;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {

		private void PreviousOutstandigDetails(ComboBox cbo, TabPage tpName)
		{
			// Runs only for a non-modal form with an empty tab page name; otherwise nothing
			// happens.
			if (!Modal && string.IsNullOrEmpty(frmMainMDI.OpenTagPageName))
			{
				if (IsReceiptFormAlreadyOpen("frmStdRecipt"))
                    return;
                

				int nStudId = 0;
				int nInstId = m_InstId;				

				// Index 0 is skipped, so with no real selection nStudId stays 0 and both lookups
				// run for student 0.
				if (cbo.SelectedIndex > 0)
					nStudId = Convert.ToInt32(cbo.SelectedValue);

				oPayment = new cPayment();
				oPayment.getPreviousSession_Outstanding(nStudId, tpName);

				sSQL = "SELECT c.ClassID, cf.ClassFeeId,cf.FeeAmount, sc.FeeCategoryID"
					+ " FROM (Class AS c INNER JOIN (ClassFees AS cf INNER JOIN FeeCategory ON cf.FeeCategoryID = FeeCategory.FeeCategoryID) ON c.ClassID = cf.ClassID)"
					+ " INNER JOIN (StudentReg AS sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID) ON(cf.ClassFeeID = sc.ClassFeeID) AND (c.ClassID = sc.ClassID)"
					+ " WHERE (((sc.StudID)=" + nStudId + ") AND ((sc.SessionId)=" + getSettings.s_iSessionId + "))";

				DataTable dtClassFeee = GetData.getInfo(sSQL, "Temp").Tables[0];
				// Only the first matching row is used; with no rows, m_ClassId, m_ClassFeeId and
				// m_InstId keep their earlier values.
				if (dtClassFeee.Rows.Count > 0)
				{
					m_ClassId = Convert.ToInt32(dtClassFeee.Rows[0]["ClassId"]);
					m_ClassFeeId = Convert.ToInt32(dtClassFeee.Rows[0]["ClassFeeId"]);
					m_InstId = nInstId;
				}
			}			
		}

		private bool IsReceiptFormAlreadyOpen(string sFormName)
		{
			bool bReturnStatus = false;
			FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                // The loop does not stop at a match; the result is true if any open form has that
                // name.
                if (frm.Name == sFormName)
                {
					bReturnStatus = true;
                }
            }
			return bReturnStatus;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

    }
}
