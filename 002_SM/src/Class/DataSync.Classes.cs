using System;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// Subject links of the students of a class, for the subject tab of frmClass.
    /// </summary>
    public partial class DataSync
    {
        #region Student subjects
        /// <summary>
        /// Gives the subject to every pre-admitted or admitted student of the class in the
        /// session who does not have it yet; returns how many got it, -1 when it fails.
        /// </summary>
        public int AddStudentSubject(int iSubjectId, int iClassId)
        {
            int iResult = -1;
            DataManager.GetConnection();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO StudentSubject(StudId,SubjectId,SessionId,DataSync,DOLU) " +
                    "SELECT DISTINCT sc.StudID, ?, ?, 1, ? FROM StudentClass sc WHERE sc.ClassId=? AND sc.SessionId=? " +
                    "AND sc.StudID NOT IN (SELECT ss.StudId FROM StudentSubject ss WHERE ss.SubjectId=? AND ss.SessionId=?)", DataManager.conn))
                {
                    cmd.Transaction = trans;
                    cmd.Parameters.AddWithValue("@SubjectId", iSubjectId);
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                    cmd.Parameters.Add("@DOLU", OleDbType.Date).Value = DateTime.Now;
                    cmd.Parameters.AddWithValue("@ClassId", iClassId);
                    cmd.Parameters.AddWithValue("@ClassSessionId", getSettings.s_iSessionId);
                    cmd.Parameters.AddWithValue("@HasSubjectId", iSubjectId);
                    cmd.Parameters.AddWithValue("@HasSessionId", getSettings.s_iSessionId);
                    iResult = cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                cwException(ex);
                iResult = -1;
            }
            return iResult;
        }

        /// <summary>
        /// Takes the subject away from every student; 1 when done, 0 when it fails.
        /// </summary>
        public int DeleteStudentSubject(int iSubjectId)
        {
            try
            {
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand("DELETE FROM StudentSubject WHERE SubjectId=?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@SubjectId", iSubjectId);
                    cmd.ExecuteNonQuery();
                }
                return 1;
            }
            catch (Exception ex)
            {
                cwException(ex);
                return 0;
            }
        }
        #endregion
    }
}
