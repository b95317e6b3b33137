using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    public partial class clsGetData
    {
        #region info getting by query with values
        /// <summary>
        /// Runs a query whose values are given apart: each ? in str takes the next of values.
        /// </summary>
        public DataSet getInfo(string str, string tbl, params object[] values)
        {
            DataManager.GetConnection();

            DataSet ds = new DataSet();
            using (OleDbCommand command = new OleDbCommand(str, DataManager.conn))
            {
                foreach (object value in values)
                {
                    command.Parameters.AddWithValue("?", value);
                }
                OleDbDataAdapter da = new OleDbDataAdapter(command);
                da.Fill(ds, tbl);
            }
            return ds;
        }
        #endregion
    }
}
