/*
 * Declares static fields shared by every admission form instance: student identifiers, plus total,
 * fee and tax values that persist until reassigned.
 */
using System.Data.OleDb;
using System.Management;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        public static int m_studentid = 0, ID = 0;

        public static double totalamt = 0;
        public static double fees = 0;
        public static float tax = 0;

        /// <summary>
        /// A second total, fee and tax set, kept apart from the one above.
        /// </summary>
        public static double totalamt_M = 0;
        public static double fees_M = 0;
        public static float tax_M = 0;
    }
}
