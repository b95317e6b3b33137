/*
 * Records library book issues and returns in an OLE DB database. Callers set the public properties
 * on an instance, then call Issue_Books_IUD or Return_Books_IUD with an operation code: 3 deletes,
 * 2 updates, and any other value inserts. Each method takes the shared connection and command from
 * DataManager and runs all its statements in one transaction, committing them together or rolling
 * them all back. Issuing writes an L_IssueBooks header plus one L_Transaction row per grid row.
 * Returning writes L_ReturnBooks and flags each listed L_Transaction row as returned or not.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Class
{
    public class cLibrary
    {  
        /// <summary>
        /// Holds the SQL text of the statement being built; each step overwrites it before
        /// assigning it to the command.
        /// </summary>
        private string sSQL = "";

        Validation val = new Validation();

        OleDbConnection conn = new OleDbConnection();
        OleDbConnection desconn = new OleDbConnection();
        OleDbCommand descmd = new OleDbCommand();
        OleDbCommand cmd = new OleDbCommand();
        DataManager dm = new DataManager();

        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();
        clsID maxID = new clsID();

        //==================== For Library =============================
        private int m_iType_IB = 0;
        private int m_iPartyId = 0;
        private DateTime m_dIssueDate;
        private int m_iNoOfDays = 0;
        private DateTime m_dDueDate;
        private String m_sRemarks = "";
        private int m_iIssue_Id = 0;

        private int m_iReturn_Id = 0;
        private DateTime m_dReturnDate;

        public int Type_IB { get { return m_iType_IB; } set { m_iType_IB = value; } }
        public int PartyId { get { return m_iPartyId; } set { m_iPartyId = value; } }
        public DateTime IssueDate { get { return m_dIssueDate; } set { m_dIssueDate = value; } }
        public int NoOfDays { get { return m_iNoOfDays; } set { m_iNoOfDays = value; } }
        public DateTime DueDate { get { return m_dDueDate; } set { m_dDueDate = value; } }
        /// <summary>
        /// Trims the text and doubles single quotes so it can sit inside quoted SQL text, e.g. "
        /// Bob's " becomes "Bob''s"; a null value throws here.
        /// </summary>
        public String Remarks { get { return m_sRemarks; } set { m_sRemarks = value; m_sRemarks = m_sRemarks.Trim().Replace("'", "''"); } }


        public int Issue_Id { get { return m_iIssue_Id; } set { m_iIssue_Id = value; } }

        public int Return_Id { get { return m_iReturn_Id; } set { m_iReturn_Id = value; } }
        public DateTime ReturnDate { get { return m_dReturnDate; } set { m_dReturnDate = value; } }
        //==================== For Library =============================

        public Boolean Issue_Books_IUD(int iType, DataGridView dgv)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            // Assumes GetConnection has opened DataManager.conn; the command must carry this
            // transaction, or executing it on a connection with a pending transaction fails.
            OleDbTransaction objTran = DataManager.conn.BeginTransaction();
            cmd.Transaction = objTran;
            try
            {
                // Removes the header and its book rows together, so a failure on either leaves
                // neither deleted.
                if (iType == 3)    // DELETE
                {
                    sSQL = "DELETE FROM L_IssueBooks WHERE Issue_Id=" + Issue_Id;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();

                    sSQL = "DELETE FROM L_Transaction WHERE Issue_Id=" + Issue_Id;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    if (iType == 2)   // UPDATE
                    {
                        // The stored due date is recomputed as IssueDate plus NoOfDays rather than
                        // taken from DueDate, e.g. 10 Jan with 14 days stores 24 Jan; dates go
                        // between # as Access date literals.
                        sSQL = "UPDATE L_IssueBooks SET Type_IB=" + Type_IB + ",Id=" + PartyId + ",IssueDate=#" + getSettings.get_set_Date_MMddyyyy(IssueDate.Date) + "#,NoOfDays=" + NoOfDays + ",DueDate=#" + getSettings.get_set_Date_MMddyyyy(IssueDate.AddDays(NoOfDays).Date) + "#,Remarks='" + Remarks + "',UserId=" + getSettings.currentuserID + " WHERE Issue_Id=" + Issue_Id;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
    
                        // Drops every book row for this issue so the loop below can rebuild them
                        // from the grid.
                        sSQL = "DELETE * FROM L_Transaction WHERE Issue_Id=" + Issue_Id;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                    else   // INSERT
                    {
                        // Issue_Id must already be set by the caller; nothing here generates it.
                        sSQL = "INSERT INTO L_IssueBooks(Issue_Id,Type_IB,Id,IssueDate,NoOfDays,DueDate,Remarks,UserId) "
                            + "VALUES("
                            + Issue_Id + ","
                            + Type_IB + ","
                            + PartyId + ",#"
                            + getSettings.get_set_Date_MMddyyyy(IssueDate.Date) + "#,"
                            + NoOfDays + ",#"
                            + getSettings.get_set_Date_MMddyyyy(IssueDate.AddDays(NoOfDays).Date) + "#,'"
                            + Remarks + "',"
                            + getSettings.currentuserID + ")";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }

                    // Runs for both insert and update, adding one L_Transaction row per grid row.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        int books_id = 0;
                        // An empty bookid_ib cell still inserts a row with Book_Id 0; non-numeric
                        // text makes Convert throw and rolls back the whole issue.
                        if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["bookid_ib"].FormattedValue.ToString()))
                            books_id = Convert.ToInt32(dgv.Rows[i].Cells["bookid_ib"].FormattedValue);

                        sSQL = "INSERT INTO L_Transaction(Issue_Id,Book_Id) VALUES(" + Issue_Id + "," + books_id + ")";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Reached only if every statement succeeded, so the header and book rows are saved
                // together.
                objTran.Commit();
                objTran.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                objTran.Rollback();
                objTran.Dispose();
                
                // Hands the exception to cEntity.cwException; callers only see the false result.
                cEntity.cwException(ex);
                return false;
            }
        }

        public Boolean Return_Books_IUD(int iType, ListView lst)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();

            OleDbTransaction objTran = DataManager.conn.BeginTransaction();
            cmd.Transaction = objTran;
            try
            {
                if (iType == 3)  // Delete
                {

                }
                else
                {
                    if (iType == 2)  // Update
                    {
                        cmd.Parameters.Clear();
                        // OLE DB binds ? placeholders by position, not by name, so the
                        // AddWithValue calls must stay in this order.
                        cmd.CommandText = "UPDATE L_ReturnBooks SET Type_RB=?,Id=?,ReturnDate=?,ConditionOfBooks=?,UserId=? WHERE Return_Id=?";
                        cmd.Parameters.AddWithValue("@Type_RB", Type_IB);
                        cmd.Parameters.AddWithValue("@Id", PartyId);
                        cmd.Parameters.AddWithValue("@ReturnDate", ReturnDate.Date);
                        // Undoes the quote doubling from the Remarks setter, since a parameter
                        // value needs no escaping.
                        cmd.Parameters.AddWithValue("@ConditionOfBooks", Remarks.Replace("''", "'"));
                        cmd.Parameters.AddWithValue("@UserId", getSettings.currentuserID);
                        cmd.Parameters.AddWithValue("@Return_Id", Return_Id);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                    else  // Insert
                    { 
                        // Type_IB supplies the Type_RB column, and Return_Id must already be set
                        // by the caller.
                        sSQL = "INSERT INTO L_ReturnBooks(Return_Id,Type_RB,Id,ReturnDate,ConditionOfBooks,UserId) "
                            + "VALUES("
                            + Return_Id + ","
                            + Type_IB + ","
                            + PartyId + ",#"
                            + getSettings.get_set_Date_MMddyyyy(ReturnDate.Date) + "#,'"
                            + Remarks + "',"
                            + getSettings.currentuserID + ")";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }

                    // Every item is written: a checked item gets B_Return=1 and this Return_Id,
                    // and an unchecked one is reset to 0 and 0, so unchecking clears an earlier
                    // return.
                    foreach (ListViewItem item in lst.Items)
                    {
                        int ReturnB = 0;
                        int bookid = 0;
                        int issueid = 0;
                        int returnid = 0;

                        if (item.Checked)
                        {
                            ReturnB = 1;
                            returnid = Return_Id;
                        }
                        // Each item's Name must hold the book id and its Tag the issue id, both
                        // convertible to int, or the transaction rolls back.
                        bookid = Convert.ToInt32(item.Name);
                        issueid = Convert.ToInt32(item.Tag);

                        sSQL = "UPDATE L_Transaction SET B_Return=" + ReturnB + ",Return_Id=" + returnid + " WHERE Issue_Id=" + issueid + " AND Book_Id=" + bookid;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                }

                // Commits the return header and all flag updates as a unit.
                objTran.Commit();
                objTran.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                objTran.Rollback();
                objTran.Dispose();

                cEntity.cwException(ex);
                return false;
            }
        }
    }
}
