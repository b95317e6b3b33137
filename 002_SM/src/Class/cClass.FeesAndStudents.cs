/*
 * Keeps the fields of one other fee and of the late fee settings, and saves them, student leaving
 * details, attached documents and follow-up reminders with parameterised OleDb statements. Every
 * save goes through RunInTransaction. It gets the shared DataManager connection, hands a
 * transaction to a delegate that issues its statements with Execute, and commits or rolls back the
 * whole save as one unit. NewCommand binds values by position, so each value list must follow the
 * order of the ? marks in its SQL. Reads use Fill on the same connection without a transaction.
 * Screens set the properties first and then call the _IUD methods, which read them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// The fields the other pieces share, and the members the fee, student, document and
    /// follow-up screens call.
    /// </summary>
    public partial class cClass : cEntity
    {
        #region Declaration
        /// <summary>
        /// Used by AddImage to check that a picked file is a picture.
        /// </summary>
        private clsGetData oGetData = new clsGetData();
        private clsID maxID = new clsID();
        private OleDbConnection conn;
        private OleDbCommand cmd;
        private string M_str = "";
        private string M_str2 = "";
        private int ID = 0;
        //gender of the imported students (0 = not given)
        private int gender = 0;
        private ArrayList arrExisting = new ArrayList();

        /// <summary>
        /// Stays 0 until an insert in OptionalFee_IUD reads back the new id; updates and deletes
        /// use whatever value the screen set.
        /// </summary>
        private int m_FeesId = 0;
        private string m_Discription = "";
        private string m_DisplayName = "";
        private double m_Fees = 0;
        /// <summary>
        /// A new fee starts as General and Adhoc, per the codes on the properties below, unless the
        /// screen sets otherwise.
        /// </summary>
        private string m_FeeCategory = "1";
        private string m_FeeFrequency = "1";
        private bool m_IsRequired = false;
        private int m_IsClassId = 0;
        /// <summary>
        /// Stored as given in OptionalFees.ExcludedMonthsIds; getStudentExcludedMonths reads that
        /// column back as comma separated month numbers.
        /// </summary>
        private string m_ExcludedMonthsIds = "";

        /// <summary>
        /// LateFee_IUD saves this and the next three values per session; no range check is made on
        /// them here.
        /// </summary>
        private int m_MonthlyDueDay = 0;
        private int m_GracePeriod = 0;
        private double m_OneTimeLateFee = 0;
        private double m_PerDayLateFee = 0;
        #endregion

        #region Properties
        public int FeesId { get { return m_FeesId; } set { m_FeesId = value; } }
        //fee texts come with their quotes doubled, as the screens use them in their own SQL
        public string Discription { get { return m_Discription; } set { m_Discription = value; } }
        public string DisplayName { get { return m_DisplayName; } set { m_DisplayName = value; } }
        public double Fees { get { return m_Fees; } set { m_Fees = value; } }
        //"1" General, "2" StudentSpecific
        public string FeeCategory { get { return m_FeeCategory; } set { m_FeeCategory = value; } }
        //"1" Adhoc, "2" Monthly, "3" OneTime
        public string FeeFrequency { get { return m_FeeFrequency; } set { m_FeeFrequency = value; } }
        /// <summary>
        /// Written to the table as -1 for true and 0 for false by NewCommand.
        /// </summary>
        public bool IsRequired { get { return m_IsRequired; } set { m_IsRequired = value; } }
        public int IsClassId { get { return m_IsClassId; } set { m_IsClassId = value; } }
        public string ExcludedMonthsIds { get { return m_ExcludedMonthsIds; } set { m_ExcludedMonthsIds = value; } }

        public int MonthlyDueDay { get { return m_MonthlyDueDay; } set { m_MonthlyDueDay = value; } }
        public int GracePeriod { get { return m_GracePeriod; } set { m_GracePeriod = value; } }
        public double OneTimeLateFee { get { return m_OneTimeLateFee; } set { m_OneTimeLateFee = value; } }
        public double PerDayLateFee { get { return m_PerDayLateFee; } set { m_PerDayLateFee = value; } }
        #endregion

        #region Helpers
        /// <summary>
        /// A command on the shared connection and transaction, with its values as ? parameters
        /// in the order given.
        /// </summary>
        private static OleDbCommand NewCommand(OleDbTransaction trns, string sSQL, params object[] oValues)
        {
            // OLE DB ignores parameter names and binds by position, so @p0, @p1 … only keep the
            // names distinct. A null trns gives a command outside any transaction, which is what
            // Fill relies on.
            OleDbCommand oCmd = new OleDbCommand(sSQL, DataManager.conn);
            oCmd.Transaction = trns;
            for (int i = 0; i < oValues.Length; i++)
            {
                // Dates get an explicit Date type so their time part is kept. true is sent as -1
                // and false as 0, and a null value becomes DBNull, so (null, 5) binds NULL and
                // then 5.
                if (oValues[i] is DateTime)
                    oCmd.Parameters.Add("@p" + i, OleDbType.Date).Value = oValues[i];
                else if (oValues[i] is bool)
                    oCmd.Parameters.AddWithValue("@p" + i, (bool)oValues[i] ? -1 : 0);
                else
                    oCmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
            }
            return oCmd;
        }

        private static int Execute(OleDbTransaction trns, string sSQL, params object[] oValues)
        {
            using (OleDbCommand oCmd = NewCommand(trns, sSQL, oValues))
            {
                // The count of rows touched is returned, but the callers here ignore it and rely
                // on an exception to signal failure.
                return oCmd.ExecuteNonQuery();
            }
        }

        private static DataTable Fill(string sSQL, string sTableName, params object[] oValues)
        {
            // The connection must exist before NewCommand, which builds the command on
            // DataManager.conn.
            DataManager.GetConnection();
            DataTable dt = new DataTable(sTableName);
            using (OleDbCommand oCmd = NewCommand(null, sSQL, oValues))
            using (OleDbDataAdapter da = new OleDbDataAdapter(oCmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        //text the screens pass with its quotes already doubled
        private static string FromSqlText(string sValue)
        {
            // Undoes the doubling so the value is stored once: "Boy''s Hostel" becomes "Boy's
            // Hostel", and null becomes an empty string.
            return sValue == null ? "" : sValue.Replace("''", "'");
        }

        private static bool IsChecked(DataGridViewCell cell)
        {
            bool bValue = false;
            // A null or DBNull cell counts as unticked. Otherwise the formatted text must parse as
            // True or False, so any other text also gives false.
            if (cell.Value != null && cell.Value != DBNull.Value)
                bool.TryParse(cell.FormattedValue.ToString(), out bValue);
            return bValue;
        }

        /// <summary>
        /// Runs the statements of one save in a transaction; an error rolls all of them back,
        /// is logged and shown, and gives false.
        /// </summary>
        private bool RunInTransaction(Action<OleDbTransaction> work)
        {
            DataManager.GetConnection();
            // The transaction is begun on the shared connection, so every command that work runs
            // must carry trns; the provider rejects a command on that connection without it.
            OleDbTransaction trns = DataManager.conn.BeginTransaction();
            try
            {
                work(trns);
                trns.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback undoes every statement work ran before the failure. ErrorMessage keeps
                // the text for the caller after the message box is closed.
                trns.Rollback();
                ErrorMessage = ex.Message;
                cwException(ex);
                getSettings.Message_Error("Could not save the details. " + ex.Message, "School Magica");
                return false;
            }
        }

        /// <summary>
        /// The columns the [enrollment$] sheet of a student import must have.
        /// </summary>
        private bool checkExcelFormat(DataTable dt)
        {
            // Every one of these names must be present; extra columns are allowed, and a null
            // table fails at once.
            string[] sColumns = { "SN", "GM_Id", "Name", "Reg_Date", "Course", "Subject", "Batch", "COLLEGE", "Trainer",
                                  "MOBILE", "YEAR_OF_COURSE", "Sem", "Fees", "Payment_Due", "Remark" };
            if (dt == null) return false;
            foreach (string sColumn in sColumns)
            {
                if (!dt.Columns.Contains(sColumn)) return false;
            }
            return true;
        }
        #endregion

        #region Other fees
        /// <summary>
        /// 1 saves a new other fee, 2 updates FeesId, 3 deletes it. sClassIds ("3#7") are the
        /// classes the fee is limited to; none means every class.
        /// </summary>
        public bool OptionalFee_IUD(int iType, string sClassIds)
        {
            string sMessage = "";
            // sMessage is written inside the delegate and read after it, so the success box shows
            // the text of the branch that ran.
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                if (iType == 1)
                {
                    Execute(trns, "INSERT INTO OptionalFees(Amount,Discription,DisplayName,FeeCategory,FeeFrequency,IsClassId,IsRequired,ExcludedMonthsIds) VALUES(?,?,?,?,?,?,?,?)",
                        Fees, FromSqlText(Discription), FromSqlText(DisplayName), FeeCategory, FeeFrequency, IsClassId, IsRequired, ExcludedMonthsIds);
                    // Read inside the same transaction right after the insert, so the new FeesId
                    // is known for the class rows below and for the screen.
                    using (OleDbCommand oCmd = NewCommand(trns, "SELECT MAX(FeesId) FROM OptionalFees"))
                        FeesId = Convert.ToInt32(oCmd.ExecuteScalar());
                    sMessage = "Other fees details saved successfully.";
                }
                else if (iType == 2)
                {
                    Execute(trns, "UPDATE OptionalFees SET Amount=?,Discription=?,DisplayName=?,FeeCategory=?,FeeFrequency=?,IsClassId=?,IsRequired=?,ExcludedMonthsIds=? WHERE FeesId=?",
                        Fees, FromSqlText(Discription), FromSqlText(DisplayName), FeeCategory, FeeFrequency, IsClassId, IsRequired, ExcludedMonthsIds, FeesId);
                    sMessage = "Other fees details updated successfully.";
                }
                else if (iType == 3)
                {
                    Execute(trns, "DELETE FROM OptionalFees WHERE FeesId=?", FeesId);
                    sMessage = "Other fees details deleted successfully.";
                }
                // The class links are always cleared first. An update then replaces the whole
                // list, a delete leaves none, and an insert starts from none.
                Execute(trns, "DELETE FROM OptionalFeesClass WHERE FeesId=?", FeesId);
                if (iType != 3)
                {
                    // "3#7" adds ClassId 3 and 7. Blank, non-numeric, zero and negative parts are
                    // skipped, so a null or empty list adds no rows.
                    foreach (string sClassId in (sClassIds ?? "").Split('#'))
                    {
                        int iClassId = 0;
                        if (int.TryParse(sClassId.Trim(), out iClassId) && iClassId > 0)
                            Execute(trns, "INSERT INTO OptionalFeesClass(ClassId,FeesId) VALUES(?,?)", iClassId, FeesId);
                    }
                }
            });
            // Nothing is shown here on failure, because RunInTransaction has already shown the
            // error.
            if (bResult) getSettings.Message_Success_Info(sMessage, "School Magica");
            return bResult;
        }
        #endregion

        #region Late fee
        /// <summary>
        /// 1 saves the late fee settings of the session, 2 updates them.
        /// </summary>
        public bool LateFee_IUD(int iType)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // Any iType other than 1 updates the row of SESSION_ID. That is the session held
                // in getSettings when the object was made, unless it was set since.
                if (iType == 1)
                    Execute(trns, "INSERT INTO LateFees(GracePeriod,MonthlyDueDay,OneTimeLateFee,PerDayLateFee,SessionId) VALUES(?,?,?,?,?)",
                        GracePeriod, MonthlyDueDay, OneTimeLateFee, PerDayLateFee, SESSION_ID);
                else
                    Execute(trns, "UPDATE LateFees SET GracePeriod=?,MonthlyDueDay=?,OneTimeLateFee=?,PerDayLateFee=? WHERE SessionId=?",
                        GracePeriod, MonthlyDueDay, OneTimeLateFee, PerDayLateFee, SESSION_ID);
            });
            if (bResult)
                getSettings.Message_Success_Info(iType == 1 ? "Late fee settings saved successfully." : "Late fee settings updated successfully.", "School Magica");
            return bResult;
        }
        #endregion

        #region Students
        /// <summary>
        /// Lists the students of the session for identity cards or certificates: iIdWise 1 one
        /// student, 2 a section, 3 a class (iId 0 = all); chkDate limits the joining date.
        /// </summary>
        public void Fill_StudentForICard(DataGridView dgv, int iIdWise, int iId, DateTimePicker dtpFrom, DateTimePicker dtpTo, CheckBox chkDate, bool bOnlyActive)
        {
            // First, middle and last names are joined with & and spaces. The ? marks are filled
            // from alValues in the order the clauses are added below, starting with the session.
            string sSQL = "SELECT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName, sr.RegistrationNumber " +
                          "FROM (StudentReg sr INNER JOIN StudentSection ss ON sr.StudId=ss.StudID) INNER JOIN Class_Section cs ON ss.SectionId=cs.SectionID " +
                          "WHERE ss.SessionId=?";
            ArrayList alValues = new ArrayList();
            alValues.Add(getSettings.s_iSessionId);
            // iId 0 skips this filter whatever iIdWise is, so every student of the session is
            // listed.
            if (iId > 0)
            {
                if (iIdWise == 1) sSQL += " AND sr.StudId=?";
                else if (iIdWise == 2) sSQL += " AND ss.SectionId=?";
                else sSQL += " AND cs.ClassId=?";
                alValues.Add(iId);
            }
            if (chkDate != null && chkDate.Checked)
            {
                sSQL += " AND sr.JoinDate BETWEEN ? AND ?";
                alValues.Add(dtpFrom.Value.Date);
                // The upper bound is the last second of the to-date, so from and to both today
                // covers midnight to 23:59:59 of today.
                alValues.Add(dtpTo.Value.Date.AddDays(1).AddSeconds(-1));
            }
            if (bOnlyActive) sSQL += " AND sr.StudStatus=1";
            sSQL += " ORDER BY sr.FName, sr.LName";

            dgv.Rows.Clear();
            foreach (DataRow dr in Fill(sSQL, "StudentReg", alValues.ToArray()).Rows)
            {
                // An empty middle name leaves two spaces, which this collapses: "A" + " " + "" + "
                // " + "B" becomes "A B". Cells: tick, name, StudId, registration number.
                dgv.Rows.Add(false, dr["StudentName"].ToString().Replace("  ", " "), dr["StudId"], dr["RegistrationNumber"]);
            }
        }

        /// <summary>
        /// Fills the student-specific other fees (column 0 tick, name, id, amount, frequency,
        /// start month).
        /// </summary>
        public void Fill_StudentOtherFee(DataGridView dgv)
        {
            // The index is the FeeFrequency code; code 0 and codes out of range show empty text.
            string[] sFrequency = { "", "Adhoc", "Monthly", "OneTime" };
            dgv.Rows.Clear();
            DataTable dt = Fill("SELECT FeesId,Discription,Amount,FeeFrequency FROM OptionalFees WHERE FeeCategory='2' ORDER BY Discription", "OptionalFees");
            foreach (DataRow dr in dt.Rows)
            {
                int iFrequency = 0;
                int.TryParse(dr["FeeFrequency"].ToString(), out iFrequency);
                // The last cell, the start month, is left null for the screen to fill.
                dgv.Rows.Add(false, dr["Discription"], dr["FeesId"], dr["Amount"], iFrequency > 0 && iFrequency < sFrequency.Length ? sFrequency[iFrequency] : "", null);
            }
        }

        /// <summary>
        /// Saves the leaving / transfer certificate details of a student; iStatus 2 makes the
        /// student inactive.
        /// </summary>
        public bool SaveTCDetails(int iStudId, string sProgress, string sConduct, string sReason, string sRemark, string sLastClass, DateTime dLeaving,
            string sWithdrawClass, string sTCNo, DateTime dTCDate, int iStatus, string sStudNo)
        {
            // Checked before any transaction is opened, so nothing is written when no student is
            // selected.
            if (iStudId <= 0)
            {
                getSettings.Message_Warning("Please Select Student Name.", "School Magica");
                return false;
            }
            return RunInTransaction(delegate(OleDbTransaction trns)
            {
                // StatusDate and DOLU both take the current moment, while the leaving and TC dates
                // are stored without their time part.
                Execute(trns, "UPDATE StudentReg SET Progress=?,Conduct=?,LeavingReason=?,LeavingRemark=?,LastClass=?,LeavingDt=?,WithdrwClas=?,TCNo=?,TCDate=?,StudStatus=?,StatusDate=?,StudNo=?,DataSync=1,DOLU=? WHERE StudId=?",
                    sProgress.Trim(), sConduct.Trim(), sReason.Trim(), sRemark.Trim(), sLastClass.Trim(), dLeaving.Date, sWithdrawClass.Trim(), sTCNo.Trim(), dTCDate.Date,
                    iStatus, DateTime.Now, sStudNo.Trim(), DateTime.Now, iStudId);
            });
        }
        #endregion

        #region Documents
        /// <summary>
        /// Replaces the documents of a student (iType 1) or a staff member (iType 2) with the grid
        /// rows (1 Doc_Id, 4 name, 5 image bytes, 6 size, 9 submission date).
        /// </summary>
        public bool Attached_Document_I(DataGridView dgv, int iId, int iType)
        {
            if (iId <= 0)
            {
                getSettings.Message_Warning(iType == 1 ? "Please Select Student Name." : "Please Select Staff Name.", "School Magica");
                return false;
            }
            return RunInTransaction(delegate(OleDbTransaction trns)
            {
                // Every earlier document of this id and type is removed first, so the grid becomes
                // the full list and an empty grid leaves none. For iType 2 the staff id is stored
                // in the StudId column.
                Execute(trns, "DELETE FROM Attached_Documents WHERE StudId=? AND Type=?", iId, iType);
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // A cell without a byte array stores NULL for the image. A missing date takes
                    // today, and an empty Doc_Id cell converts to 0.
                    object oImage = row.Cells[5].Value is byte[] ? row.Cells[5].Value : DBNull.Value;
                    DateTime dSubmission = DateTime.Now.Date;
                    if (row.Cells[9].Value is DateTime) dSubmission = (DateTime)row.Cells[9].Value;
                    // DocumentPath is always stored empty; the picture is kept only in
                    // Image_Document.
                    Execute(trns, "INSERT INTO Attached_Documents(Doc_Id,StudId,SubmissionDate,Type,Image_Name,Image_Document,Image_Size,DocumentPath) VALUES(?,?,?,?,?,?,?,'')",
                        Convert.ToInt32(row.Cells[1].Value), iId, dSubmission, iType, Convert.ToString(row.Cells[4].Value), oImage, Convert.ToString(row.Cells[6].Value));
                }
            });
        }

        /// <summary>
        /// Lets the user pick a picture of at most iMaxSize bytes and shows it in pb; gives back
        /// its size ("120 KB") and its name without extension.
        /// </summary>
        public void AddImage(Control ctrlOwner, PictureBox pb, int iMaxSize, ref string sFileSize, ref string sFileName, bool bKeepLocation)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            dlg.Title = "Select Document";
            // Cancel returns with pb and both ref values untouched.
            if (dlg.ShowDialog(ctrlOwner == null ? null : ctrlOwner.FindForm()) != DialogResult.OK) return;

            FileInfo fi = new FileInfo(dlg.FileName);
            // The size is checked before the content. The message rounds down, so an allowed
            // 150000 bytes shows as 146 KB.
            if (fi.Length > iMaxSize)
            {
                getSettings.Message_Warning("Image size should not be more than " + (iMaxSize / 1024) + " KB.", "School Magica");
                return;
            }
            // An invalid file returns with pb and both ref values unchanged.
            if (!oGetData.IsValidImage(dlg.FileName)) return;
            //read through memory so the file is not kept locked
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(dlg.FileName)))
            {
                // Image.FromStream needs its stream for as long as the image lives, so copying
                // into a new Bitmap lets the stream close here.
                pb.Image = new Bitmap(Image.FromStream(ms));
            }
            if (bKeepLocation) pb.ImageLocation = dlg.FileName;
            // Rounded up: 1500 bytes gives "2 KB" and 122880 gives "120 KB".
            sFileSize = Math.Ceiling(fi.Length / 1024.0) + " KB";
            sFileName = Path.GetFileNameWithoutExtension(dlg.FileName);
        }
        #endregion

        #region Follow up
        /// <summary>
        /// Turns the reminder off for the ticked rows (columns notremind, callid); false when
        /// nothing is ticked.
        /// </summary>
        public bool Update_RemindFollowup(DataGridView dgv)
        {
            // Ids are gathered before any transaction, so an empty selection warns without
            // touching the database.
            ArrayList alCallIds = new ArrayList();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // A row counts only when its cell's formatted value parses as true, as IsChecked
                // decides.
                if (IsChecked(row.Cells["notremind"]))
                    alCallIds.Add(Convert.ToInt32(row.Cells["callid"].Value));
            }
            if (alCallIds.Count == 0)
            {
                getSettings.Message_Warning("Please select student.", "School Magica");
                return false;
            }
            return RunInTransaction(delegate(OleDbTransaction trns)
            {
                foreach (int iCallId in alCallIds)
                    Execute(trns, "UPDATE FollowupDetails SET Remind=0 WHERE CallId=?", iCallId);
            });
        }
        #endregion
    }
}
