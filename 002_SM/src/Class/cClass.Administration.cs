using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// Module rights of a role (frmRole_Assign, frmUserManagement).
    /// </summary>
    public partial class cClass : cEntity
    {
        /// <summary>
        /// Writes one Role_Assign row per module of the grid for the role. The grid columns are
        /// found by the DataPropertyName the screens bind (Module_Id, IsModule, IsView, IsAdd,
        /// IsEdit, IsDelete, IsPrint), as the two screens name the columns differently. An update
        /// replaces the role's rows, so modules added since the first save are written too.
        /// </summary>
        public void Insert_Role_Assign(DataGridView dgv, int iRole_Id, bool bInsert)
        {
            OleDbTransaction trns = null;
            try
            {
                DataManager.GetConnection();
                trns = DataManager.conn.BeginTransaction();
                if (!bInsert)
                {
                    using (OleDbCommand cmdDelete = new OleDbCommand("DELETE FROM Role_Assign WHERE Role_Id=?", DataManager.conn))
                    {
                        cmdDelete.Transaction = trns;
                        cmdDelete.Parameters.AddWithValue("@Role_Id", iRole_Id);
                        cmdDelete.ExecuteNonQuery();
                    }
                }
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    using (OleDbCommand cmdInsert = new OleDbCommand("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,IsView,IsAdd,IsEdit,IsDelete,IsPrint,Status) VALUES(?,?,?,?,?,?,?,?,0)", DataManager.conn))
                    {
                        cmdInsert.Transaction = trns;
                        cmdInsert.Parameters.AddWithValue("@Module_Id", Convert.ToInt32(getBoundCell(dgv, i, "Module_Id").Value));
                        cmdInsert.Parameters.AddWithValue("@Role_Id", iRole_Id);
                        foreach (string sRight in new string[] { "IsModule", "IsView", "IsAdd", "IsEdit", "IsDelete", "IsPrint" })
                            cmdInsert.Parameters.AddWithValue("@" + sRight, Convert.ToBoolean(getBoundCell(dgv, i, sRight).FormattedValue) ? -1 : 0);
                        cmdInsert.ExecuteNonQuery();
                    }
                }
                trns.Commit();
                getSettings.Message_Success_Info("Permission " + (bInsert ? "Saved" : "Updated") + " Successfully.", "School Magica");
            }
            catch (Exception ex)
            {
                if (trns != null)
                    trns.Rollback();
                cwException(ex);
                getSettings.Message_Error("Error In Saving Permission.", "School Magica");
            }
        }

        static DataGridViewCell getBoundCell(DataGridView dgv, int iRow, string sDataPropertyName)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
                if (string.Equals(col.DataPropertyName, sDataPropertyName, StringComparison.OrdinalIgnoreCase))
                    return dgv.Rows[iRow].Cells[col.Index];
            throw new ArgumentException("No column bound to " + sDataPropertyName);
        }
    }
}
