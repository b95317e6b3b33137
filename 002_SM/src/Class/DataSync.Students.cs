/*
 * Removes one student and every row keyed to that student inside a single transaction, and refuses
 * when any installment shows money paid. The id check and the paid-fee check run before the
 * transaction starts. The photo path is read first because the StudentReg row that holds it is
 * deleted inside the transaction, and the file itself is removed only after the commit succeeds.
 */
using System;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// Deleting a student, for the admission screen.
    /// </summary>
    public partial class DataSync
    {
        #region Student
        /// <summary>
        /// Deletes a student with his class, subject, section, health, fee, scholarship and
        /// document rows; 1 when done, 0 when refused (fees already paid) or when it fails.
        /// </summary>
        public int DeleteStudentDetails(string sStudId)
        {
            int iStudId;
            // The id arrives as text. Values such as "abc" or "0" return 0 at once, with no
            // message to the user.
            if (!int.TryParse(sStudId, out iStudId) || iStudId <= 0)
                return 0;
            clsGetData GetData = new clsGetData();
            // StudPay>0 counts installments with any payment at all, so a single such row blocks
            // the delete.
            if (GetData.getIntergerValue("COUNT(*)", "InstallmentDetails", "StudID=" + iStudId + " AND StudPay>0") > 0)
            {
                getSettings.Message_Warning("The student has paid fees, so the student cannot be deleted.\nMake the student inactive instead.", "School Magica");
                return 0;
            }
            string sPhotoPath = GetData.getInfo("SELECT PhotoPath FROM StudentReg WHERE StudId=" + iStudId);
            string[] sTables = { "StudentClass", "StudentSubject", "StudentSection", "HealthInformation", "StudentSpecific", "StudentEnquiryClass",
                                 "StudentEnquirySubject", "InstallmentDetails", "PaymentDetails", "StudentsMonthFees", "StudentReg" };
            DataManager.GetConnection();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            try
            {
                foreach (string sTable in sTables)
                    ExecStudentSql(trans, "DELETE FROM " + sTable + " WHERE StudId=?", iStudId);
                // This delete finds its rows through ScholarshipDetails, so it must run before
                // ScholarshipDetails is cleared; otherwise the subquery matches nothing and the
                // months remain.
                ExecStudentSql(trans, "DELETE FROM ScholarshipMonths WHERE ScholarshipId IN (SELECT ScholarshipId FROM ScholarshipDetails WHERE StudId=?)", iStudId);
                ExecStudentSql(trans, "DELETE FROM ScholarshipDetails WHERE StudId=?", iStudId);
                // Type=1 limits the delete to this student's documents in Attached_Documents.
                ExecStudentSql(trans, "DELETE FROM Attached_Documents WHERE StudId=? AND Type=1", iStudId);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes every delete already run, so the student stays complete. The
                // photo is also kept, because its removal comes only after a commit.
                trans.Rollback();
                cwException(ex);
                getSettings.Message_Error("Error in deleting the student information.", "School Magica");
                return 0;
            }
            if (!string.IsNullOrEmpty(sPhotoPath))
                DeletePhoto(sPhotoPath);
            return 1;
        }

        /// <summary>
        /// Binds each value in order to the next ? marker; the name "?" is a placeholder, since OLE
        /// DB matches by position. The command is enlisted in trans because OleDbCommand refuses to
        /// run on a connection with a pending transaction unless it is tied to that transaction.
        /// </summary>
        private static void ExecStudentSql(OleDbTransaction trans, string sSQL, params object[] oValues)
        {
            using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
            {
                cmd.Transaction = trans;
                foreach (object oValue in oValues)
                    cmd.Parameters.AddWithValue("?", oValue);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
