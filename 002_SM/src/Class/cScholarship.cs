/*
 * Inserts, updates or deletes a scholarship record and its month rows in one transaction on the
 * shared DataManager connection. ScholarshipDetails_IUD picks the operation from iOType (1 insert,
 * 2 update, 3 delete) and builds its SQL from base-class fields. Insert and update rebuild the
 * ScholarshipMonths rows from the checked list items. The method shows a success or error message
 * and returns true only after a commit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Class
{
    class cScholarship : cPayment
    {
        private clsGetData GetData = null;
        private DataSync dataSync = new DataSync();
        private clsID maxID = new clsID();

        private int sch_id;

        public int ScholarshipId
        {
            get { return sch_id; }
            set { sch_id = value; }
        }

        /// <summary>
        /// An iOType other than 1, 2 or 3 runs no statement but still commits, shows "Saved" and
        /// returns true.
        /// </summary>
        public Boolean ScholarshipDetails_IUD(int iOType, ListView lvMonth)
        {
            GetData = new clsGetData();
            bool IsSuccess = false;
            string s_Success = "Saved";
            string s_erro = "Saving";

            // Only an insert takes a new id, fetched before the transaction begins; update and
            // delete use the ScholarshipId set by the caller.
            if (iOType == 1) ScholarshipId = maxID.MaxID("ScholarshipDetails", "ScholarshipId");
            if (iOType == 2) { s_Success = "Updated"; s_erro = "Updating"; }
            if (iOType == 3) { s_Success = "Deleted"; s_erro = "Deleting"; }

            DataSet ds = new DataSet();
            DataManager.GetConnection();
            OleDbCommand command = DataManager.getCommand();
            // Every statement runs on this command under tr, so the details row and its month rows
            // commit or roll back together.
            OleDbTransaction tr = DataManager.conn.BeginTransaction();
            command.Transaction = tr;

            try
            {
                if (iOType == 1)
                {
                    // The date goes between # marks in MM/dd/yyyy form, and Remarks is bound
                    // positionally to the single ? placeholder, with null stored as an empty
                    // string.
                    sSQL = "INSERT INTO ScholarshipDetails(ScholarshipId,StudId,DateSD,Amount,Remarks,SessionId,UserId) VALUES("
                        + ScholarshipId + "," + StudId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate) +
                        "#," + Amount + ",?," + getSettings.s_iSessionId + "," + getSettings.currentuserID + ")";
                    command.CommandText = sSQL;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Remarks", (object)Remarks ?? string.Empty);
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
                else if (iOType == 2)
                {
                    sSQL = "UPDATE ScholarshipDetails SET StudId=" + StudId + ", DateSD=#" + getSettings.get_set_Date_MMddyyyy(PayeDate) +
                        "#, Amount=" + Amount + ", Remarks=?, DOLU=#" + getSettings.get_set_Date_MMddyyyy(DateTime.Now) + "#, UserId=" + getSettings.currentuserID + " WHERE ScholarshipId=" + ScholarshipId;
                    command.CommandText = sSQL;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Remarks", (object)Remarks ?? string.Empty);
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
                else if (iOType == 3)
                {
                    sSQL = "DELETE FROM ScholarshipDetails WHERE ScholarshipId=" + ScholarshipId;
                    command.CommandText = sSQL; command.ExecuteNonQuery();

                    sSQL = "DELETE FROM ScholarshipMonths WHERE ScholarshipId=" + ScholarshipId;
                    command.CommandText = sSQL; command.ExecuteNonQuery();
                }

                if (iOType == 1 | iOType == 2)
                {
                    // Months are deleted and reinserted for both insert and update, so the stored
                    // set matches exactly the items checked now.
                    sSQL = "DELETE FROM ScholarshipMonths WHERE ScholarshipId=" + ScholarshipId;
                    command.CommandText = sSQL; command.ExecuteNonQuery();

                    int x;
                    string s_x;
                    foreach (ListViewItem item in lvMonth.CheckedItems)
                    {
                        MonthId = Convert.ToInt32(item.Name);
                        x = Convert.ToInt32(item.Tag);
                        s_x = item.Text;

                        // Only checked items whose Tag converts to a positive number are saved,
                        // with Name as MonthId and Text as the month name. A non-numeric Name or
                        // Tag makes Convert.ToInt32 throw, which rolls back the whole save.
                        if (x > 0)
                        {
                            sSQL= "INSERT INTO ScholarshipMonths(ScholarshipId,MonthId,MonthName) VALUES("
                                + ScholarshipId + "," + MonthId + ",?)";
                            command.CommandText = sSQL;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@MonthName", (object)s_x ?? string.Empty);
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();
                        }
                    }
                }

                tr.Commit(); tr.Dispose();
                getSettings.Message_Success_Info("Scholarship Details " + s_Success + " Successfully.", "School Magica");
                IsSuccess = true;

            }
            catch (Exception error)
            {
                tr.Rollback(); tr.Dispose();
                getSettings.Message_Error("Error In " + s_erro + " Scholarship Details.", "School Magica");
                cEntity.cwException(error);
                IsSuccess = false;

            }
            finally
            {
                tr.Dispose();
            }

            return IsSuccess;
        }
    }
}
