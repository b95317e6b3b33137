using System;
using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    public partial class cClass : cEntity
    {
        #region Fee Deposits
        /// <summary>
        /// Fees paid from dFrom to dTo (whole days) that are not yet in BankFeeDepositDetails, for
        /// the fee deposit tab of frmPayment: a "Select" tick column first, the columns the user
        /// sees, then PayId, StudID, InstId, PayDate and ChequeDate that the save reads by name.
        /// </summary>
        public DataSet SearchDeposit(DateTime dFrom, DateTime dTo)
        {
            string sSQL = "SELECT (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name], id.ReceiptNo AS [Receipt No], " +
                          "Format(id.PayDate,'dd/MM/yyyy') AS [Pay Date], id.StudPay AS Amount, IIF(ISNULL(id.PayMode) OR id.PayMode='','Cash',id.PayMode) AS [Pay Mode], " +
                          "id.ChequeNo AS [Cheque No], id.BankName AS [Bank Name], id.PayId, id.StudID, id.InstId, id.PayDate, id.ChequeDate " +
                          "FROM InstallmentDetails AS id INNER JOIN StudentReg AS sr ON id.StudID = sr.StudId " +
                          "WHERE id.PayDate >= ? AND id.PayDate < ? AND id.StudPay > 0 AND id.InstId NOT IN (SELECT InstID FROM BankFeeDepositDetails WHERE InstID IS NOT NULL) " +
                          "ORDER BY id.PayDate, id.InstId";
            DataTable dtFound = getDeposits(sSQL, "SearchDeposit", dFrom, dTo, 0).Tables[0];
            DataTable dtDeposit = new DataTable("SearchDeposit");
            dtDeposit.Columns.Add("Select", typeof(bool));
            foreach (DataColumn dc in dtFound.Columns)
                dtDeposit.Columns.Add(dc.ColumnName, dc.DataType);
            foreach (DataRow dr in dtFound.Rows)
            {
                DataRow drNew = dtDeposit.NewRow();
                drNew["Select"] = false;
                foreach (DataColumn dc in dtFound.Columns)
                    drNew[dc.ColumnName] = dr[dc];
                dtDeposit.Rows.Add(drNew);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtDeposit);
            return ds;
        }

        /// <summary>
        /// Bank deposits made from dFrom to dTo (whole days), into the bank iBankId, or into any
        /// bank when it is 0. Column 0 is the DepositId.
        /// </summary>
        public DataSet BankSearch(int iBankId, DateTime dFrom, DateTime dTo)
        {
            string sSQL = "SELECT bdd.DepositId, bd.BankName AS [Deposit Bank], Format(bdd.DepositDate,'dd/MM/yyyy') AS [Deposit Date], bdd.Category, " +
                          "bdd.Amount, bdd.Status, bdd.DepositMode, bdd.BankName, bdd.ChequeNo, bdd.ChequeDate, bdd.BankAddress, bdd.Remark " +
                          "FROM BankDepositDetails AS bdd LEFT JOIN BankDetail AS bd ON bdd.DepositBankId = bd.BankID " +
                          "WHERE bdd.DepositDate >= ? AND bdd.DepositDate < ?" + (iBankId > 0 ? " AND bdd.DepositBankId = ?" : "") +
                          " ORDER BY bdd.DepositDate, bdd.DepositId";
            return getDeposits(sSQL, "BankDepositDetails", dFrom, dTo, iBankId);
        }

        private DataSet getDeposits(string sSQL, string sTable, DateTime dFrom, DateTime dTo, int iBankId)
        {
            DataSet ds = new DataSet();
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn);
            cmd.Parameters.AddWithValue("?", dFrom.Date);
            cmd.Parameters.AddWithValue("?", dTo.Date.AddDays(1));
            if (iBankId > 0)
                cmd.Parameters.AddWithValue("?", iBankId);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(ds, sTable);
            DataManager.conn.Close();
            return ds;
        }
        #endregion
    }
}
