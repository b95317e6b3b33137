using System;

namespace SM.Class
{
    /// <summary>
    /// Keeps Tally in step with the vouchers changed here: each change of a receipt or payment (fees,
    /// incomes, refunds, staff salary, withdrawals and deposits) queues one TallyIntegration row, written
    /// in the caller's own transaction, for the next push to Tally.
    /// </summary>
    public class cTallyIntegration
    {
        public enum enumSyncAction
        {
            Modify = 2,
            Delete = 3
        }

        /// <summary>
        /// SQL that queues the change: sMasterType "Receipt"/"Payment", sDescription the kind of voucher
        /// ("Student", "Incomes", "Staff", "Refund" ...), iId its id, iAction an enumSyncAction, sDate the
        /// voucher date as get_set_Date_MMddyyyy gives it (null when deleted).
        /// </summary>
        public string getTallyIntegration_U_SQL(string sMasterType, string sDescription, int iId, int iAction, string sDate = null, string sLedgerName = null, string sNarration = null)
        {
            string sVoucherDate = "Null";
            DateTime dDate;
            if (!string.IsNullOrEmpty(sDate) && DateTime.TryParse(sDate, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"), System.Globalization.DateTimeStyles.None, out dDate))
                sVoucherDate = "#" + getSettings.get_set_Date_MMddyyyy(dDate) + "#";

            return "INSERT INTO TallyIntegration(MasterType,Description,ReferenceId,SyncAction,VoucherDate,LedgerName,Narration,IsSynced,DOLU) VALUES(" +
                getText(sMasterType) + "," + getText(sDescription) + "," + iId + "," + iAction + "," + sVoucherDate + "," +
                getText(sLedgerName) + "," + getText(sNarration) + ",False,Now())";
        }

        private static string getText(string sValue)
        {
            if (sValue == null)
                return "Null";
            return "'" + sValue.Replace("'", "''") + "'";
        }
    }
}
