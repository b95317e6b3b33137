using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using Mono.Data.Sqlite;
using Xunit;

namespace SM.Tests
{
    /// <summary>
    /// The OleDb stand-in (stubs/OleDb): statements of the Access dialect taken from the code run
    /// on a small SQLite file and give what Access gives.
    /// </summary>
    public class OleDbDialectTests : IDisposable
    {
        private static readonly string[] s_schema =
        {
            "CREATE TABLE StudentReg (StudID INTEGER PRIMARY KEY, FName TEXT COLLATE NOCASE, MName TEXT COLLATE NOCASE, LName TEXT COLLATE NOCASE, RegistrationNumber TEXT COLLATE NOCASE, DOB DATETIME, DataSync YESNO)",
            "INSERT INTO StudentReg VALUES (1, 'Asha', NULL, 'Rao', '42', '2010-01-05 00:00:00', 0)",
            "INSERT INTO StudentReg VALUES (2, 'Ravi', 'K', 'Das', 'A-1', '2011-12-31 22:30:00', 0)",
            "CREATE TABLE StudentSection (StudId INTEGER, RollNo TEXT COLLATE NOCASE, Status INTEGER, SessionID INTEGER)",
            "INSERT INTO StudentSection VALUES (1, '7', 0, 1)",
            "INSERT INTO StudentSection VALUES (1, '12', 0, 2)",
            "INSERT INTO StudentSection VALUES (2, '3', 1, 2)",
            "CREATE TABLE Configuration (AutoDataSyncMinutes INTEGER, CurrentReceiptNo TEXT, BckRemSetDate DATETIME, LastMDRDate DATETIME)",
            "INSERT INTO Configuration VALUES (NULL, 'R-', NULL, NULL)",
            "CREATE TABLE InstallmentDetails (InstId INTEGER, PayId INTEGER, ReceiptNo TEXT, InstallmentAmount DOUBLE, Discount DOUBLE)",
            "INSERT INTO InstallmentDetails VALUES (1, 10, '45/A-D', 100, 5)",
            "INSERT INTO InstallmentDetails VALUES (2, 11, '9/B', 200, 7)",
            "CREATE TABLE PaymentDetails (PayId INTEGER, PaymentMode INTEGER)",
            "INSERT INTO PaymentDetails VALUES (10, 0)",
            "INSERT INTO PaymentDetails VALUES (11, 1)",
            "CREATE TABLE ClassWisePaymentDistrinbution (InstID INTEGER, PaidAmount DOUBLE, Discount DOUBLE)",
            "INSERT INTO ClassWisePaymentDistrinbution VALUES (1, 50, 0)",
            "INSERT INTO ClassWisePaymentDistrinbution VALUES (2, 60, 0)",
            "CREATE TABLE Withdrawal_Deposit (WD_Id INTEGER, ReceiptNo TEXT)",
            "INSERT INTO Withdrawal_Deposit VALUES (17, NULL)",
            "CREATE TABLE L_Transaction (Issue_Id INTEGER)",
            "INSERT INTO L_Transaction VALUES (3)",
            "INSERT INTO L_Transaction VALUES (4)",
            "CREATE TABLE SMSServerSetting (Id INTEGER, IsDefault YESNO)",
            "INSERT INTO SMSServerSetting VALUES (1, -1)",
            "INSERT INTO SMSServerSetting VALUES (2, 0)",
            "CREATE TABLE Users (UserID INTEGER, admin YESNO, Role_Id INTEGER)",
            "INSERT INTO Users VALUES (1, -1, 0)",
            "CREATE TABLE TTMaster (TTM_Id INTEGER, VersionName TEXT, DefaultSet YESNO, SessionId INTEGER)",
            "INSERT INTO TTMaster VALUES (1, 'V1', 0, 1)",
            "INSERT INTO TTMaster VALUES (2, 'V2', -1, 1)",
            "CREATE TABLE TrainerAttendanceTime (intime DATETIME, outtime DATETIME)",
            "INSERT INTO TrainerAttendanceTime VALUES ('1899-12-30 09:00:00', '1899-12-30 17:30:00')",
            "CREATE TABLE TrainerAttendanceMaster (AttendanceDate DATETIME)",
            "INSERT INTO TrainerAttendanceMaster VALUES ('2024-03-02 00:00:00')",
            "CREATE TABLE FollowupDetails (CallID INTEGER, CallDate DATETIME)",
            "INSERT INTO FollowupDetails VALUES (1, '2024-01-05 15:20:00')",
            "CREATE TABLE Expenses (ExpenseTypeID INTEGER, Amount DOUBLE, ExpenseDate DATETIME)",
            "INSERT INTO Expenses VALUES (1, 100, '2024-03-01 00:00:00')",
            "INSERT INTO Expenses VALUES (1, 50, '2024-03-31 00:00:00')",
            "INSERT INTO Expenses VALUES (1, 70, '2024-04-01 00:00:00')",
            "CREATE TABLE PaymentTypeWise_Fixed (Months INTEGER)",
            "INSERT INTO PaymentTypeWise_Fixed VALUES (2)",
            "CREATE TABLE Class (ClassId INTEGER, Name TEXT)",
            "INSERT INTO Class VALUES (5, 'V')",
            "CREATE TABLE Subject (SubjectID INTEGER, ClassId INTEGER, Name TEXT)",
            "INSERT INTO Subject VALUES (1, 5, 'Maths')",
            "CREATE TABLE Class_Section (SectionId INTEGER, SectionName TEXT)",
            "INSERT INTO Class_Section VALUES (1, 'V-A-2')",
            "CREATE TABLE v_test (studid INTEGER, marksobtained INTEGER, maxmarks INTEGER)",
            "INSERT INTO v_test VALUES (1, 7, 8)",
            "CREATE TABLE Events (EventId INTEGER PRIMARY KEY, EventName TEXT, FromDate DATETIME, FromTime DATETIME)",
            "CREATE TABLE BankDepositDetails (DepositId INTEGER, DepositDate DATETIME, Amount DOUBLE, BankName TEXT, DepositBankId INTEGER, AccountNo TEXT)",
            "INSERT INTO BankDepositDetails VALUES (1, NULL, 0, '', 0, '')"
        };

        private readonly string _folder;
        private readonly OleDbConnection _conn;

        public OleDbDialectTests()
        {
            _folder = Path.Combine(Path.GetTempPath(), "oledb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            SqliteConnection.CreateFile(Path.Combine(_folder, "SMDB.accdb"));
            _conn = Open();
            foreach (string sql in s_schema)
            {
                Run(sql);
            }
        }

        public void Dispose()
        {
            _conn.Close();
            Directory.Delete(_folder, true);
        }

        // As DataManager.funAppDBConnection builds it (DataManager.cs:60), with a backslash path.
        private OleDbConnection Open()
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _folder.Replace('/', '\\') + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            conn.Open();
            return conn;
        }

        private int Run(string sql)
        {
            return new OleDbCommand(sql, _conn).ExecuteNonQuery();
        }

        private object Scalar(string sql)
        {
            return new OleDbCommand(sql, _conn).ExecuteScalar();
        }

        private DataTable Fill(string sql)
        {
            DataTable table = new DataTable();
            new OleDbDataAdapter(sql, _conn).Fill(table);
            return table;
        }

        // The value as the SQLite file holds it.
        private string Stored(string sql)
        {
            using (SqliteConnection raw = new SqliteConnection("Data Source=" + Path.Combine(_folder, "SMDB.accdb")))
            {
                raw.Open();
                SqliteCommand command = raw.CreateCommand();
                command.CommandText = sql;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    return reader.GetString(0);
                }
            }
        }

        private static string Text(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        [Theory]
        // MonthlyPaymentReminder.cs:63: '&' joins text and takes Null as ''.
        [InlineData("SELECT (sr.FName & ' ' & sr.MName & ' ' & sr.LName) FROM StudentReg sr WHERE sr.StudID=1", "Asha  Rao")]
        // AutoDataSync.cs:148: ISNULL(x) as a function.
        [InlineData("SELECT IIF(ISNULL(AutoDataSyncMinutes),0,AutoDataSyncMinutes) AS AutoDataSyncMinutes FROM Configuration", "0")]
        // frmrptStudentCertificate.cs:802: TOP 1 in a subquery.
        [InlineData("SELECT (Select top 1 RollNo FROM StudentSection \r\n WHERE studId=sr.StudId AND Status=0 Order by SessionID DESC) AS ROLLNO FROM StudentReg sr WHERE sr.StudId=1", "12")]
        // frmExportTally.cs:66, frmrptStaffAttTime.cs:91, frmrptdtWiseStudAttTiming.cs:116, frmrptVisitor.cs:145,
        // frmrptAttendance.cs:240, frmStudentDetailsExport.cs:119, frmrptStudentCertificate.cs:1338,
        // frmrptMonthlyAttendanceSheet.cs:98: Format with the formats the code uses.
        [InlineData("SELECT FORMAT(sr.DOB,'dd/MM/yyyy') AS [Date] FROM StudentReg sr WHERE StudID=1", "05/01/2010")]
        [InlineData("SELECT Format(DOB,'Medium Time') AS intime FROM StudentReg WHERE StudID=2", "10:30 PM")]
        [InlineData("SELECT format(DOB,'hh:mm ampm') as InTime FROM StudentReg WHERE StudID=2", "10:30 PM")]
        [InlineData("SELECT FORMAT(DOB,'h:mm AM/PM') AS StringCol7 FROM StudentReg WHERE StudID=1", "12:00 AM")]
        [InlineData("SELECT FORMAT(DOB ,'mmm') AS MonthNm FROM StudentReg WHERE StudID=2", "Dec")]
        [InlineData("SELECT Format([sr.DOB],'mm/dd/yyyy') AS DATEOFBIRTH FROM StudentReg sr WHERE StudID=2", "12/31/2011")]
        [InlineData("SELECT Format(DOB, 'dd/MMM/yyyy') as DateOfJoining FROM StudentReg WHERE StudID=2", "31/Dec/2011")]
        [InlineData("SELECT FORMAT(ss.RollNo,'000') AS RollNo FROM StudentSection ss WHERE SessionID=1", "007")]
        // cAttendance.cs:309: Val, Right, '&' and [alias.column].
        [InlineData("SELECT IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])) FROM StudentSection ss WHERE ss.SessionID=1", "00007")]
        // frmCBSE_CCE.4.cs:302: Access divides in floating point.
        [InlineData("select (sum(v.marksobtained)*100/sum(v.maxmarks)) as percentage from v_test v", "87.5")]
        // frmStudentAdmission.4.cs:57: CDbl.
        [InlineData("SELECT CDBL(v.maxmarks)/16 AS [MaxMarks_D] FROM v_test v", "0.5")]
        // frmrptCallerwiseFollowup.cs:124: DateValue between two #date# literals.
        [InlineData("select COUNT(CallID) from FollowupDetails where DateValue(CallDate) between #01/05/2024# and #01/05/2024#", "1")]
        // frmrptStaffAttTime.cs:91: DateDiff in minutes, #1/1/2001#.
        [InlineData("SELECT IIf(outtime=#1/1/2001#,\r\n '',DateDiff('n',[intime],[outtime])) AS totaltime FROM TrainerAttendanceTime", "510")]
        // MonthWiseCategoryExpenseSummaryReport.cs:175: DatePart.
        [InlineData("select SUM((Amount)) AS Amount from Expenses Where DatePart('m',ExpenseDate)=3 and DatePart('yyyy',ExpenseDate)=2024", "150")]
        // frmTrainerFixedSalary.cs:88: Month.
        [InlineData("SELECT month(AttendanceDate) FROM TrainerAttendanceMaster WHERE month(AttendanceDate)=3", "3")]
        // cPayment.6.cs:20: MonthName abbreviated.
        [InlineData("SELECT IIF(ptw.Months BETWEEN 1 AND 12, MonthName(ptw.Months,true),'') FROM PaymentTypeWise_Fixed ptw", "Feb")]
        // frmUpgrade.cs:517 (without its "ReceiptNo<>null", which is Null on both engines): Val, Mid, InStr.
        [InlineData("SELECT MAX(VAL(MID(ReceiptNo,1, InStr(ReceiptNo,'/')-1)))\r\n FROM InstallmentDetails WHERE ReceiptNo<>''", "45")]
        // frmrptStudentCertificate.cs:802: InStrRev.
        [InlineData("SELECT InStrRev(cs.SectionName,'-') FROM Class_Section cs", "4")]
        // frmrptAccountStatement.cs:214: Chr(13).
        [InlineData("SELECT ('Bank :'&c.CurrentReceiptNo&chr(13)& 'Cheque') FROM Configuration c", "Bank :R-\rCheque")]
        // CreateSMS.cs:63, frmUpgrade.cs:312, frmCreateTimeTable.4.cs:179: True, -1 and Yes match the stored -1.
        [InlineData("SELECT COUNT(*) from SMSServerSetting WHERE IsDefault=true", "1")]
        [InlineData("SELECT COUNT(*) FROM Users WHERE admin=-1 AND Role_Id=0", "1")]
        [InlineData("SELECT DISTINCT VersionName FROM TTMaster WHERE DefaultSet=Yes AND SessionId=1", "V2")]
        // PaymentReminder.cs:89: "..." strings joined with '+'.
        [InlineData("SELECT sr.FName +\" \"+sr.MName +\" \"+ sr.LName FROM StudentReg sr WHERE sr.StudID=2", "Ravi K Das")]
        // cClass.2.cs:230: '+' on strings around a subquery.
        [InlineData("SELECT (sc.Name + '('+(SELECT c.Name FROM Class c WHERE c.ClassId=sc.ClassId) +')' ) AS Subject FROM Subject sc", "Maths(V)")]
        public void AccessFeature_GivesWhatAccessGives(string sql, string expected)
        {
            Assert.Equal(expected, Text(Scalar(sql)));
        }

        [Theory]
        // Backup.cs:105: a #MM/dd/yyyy hh:mm:ss tt# literal is stored as a date.
        [InlineData("UPDATE Configuration SET BckRemSetDate=#12/14/2025 03:04:05 PM# WHERE 1=1", "SELECT BckRemSetDate FROM Configuration", "2025-12-14 15:04:05")]
        // cLibrary.cs:89: DELETE * FROM.
        [InlineData("DELETE * FROM L_Transaction WHERE Issue_Id=3", "SELECT COUNT(*) FROM L_Transaction", "1")]
        // frmUpgrade.cs:347: IsNull written with a space, '&' with a number.
        [InlineData("UPDATE Withdrawal_Deposit SET  ReceiptNo='T-'&WD_Id WHERE ReceiptNo='' OR IsNull (ReceiptNo)", "SELECT ReceiptNo FROM Withdrawal_Deposit", "T-17")]
        // cCopyTable.cs:227: Format '0000000' where IsNumeric; 'A-1' stays.
        [InlineData("UPDATE StudentReg SET RegistrationNumber=FORMAT(RegistrationNumber,'0000000') WHERE  ISNumeric(RegistrationNumber)", "SELECT RegistrationNumber & '|' FROM StudentReg ORDER BY StudID", "0000042|")]
        [InlineData("UPDATE StudentReg SET RegistrationNumber=FORMAT(RegistrationNumber,'0000000') WHERE  ISNumeric(RegistrationNumber)", "SELECT RegistrationNumber FROM StudentReg WHERE StudID=2", "A-1")]
        // frmUpgrade.cs:1016 and 1020: UPDATE with INNER JOIN, plain and nested.
        [InlineData("UPDATE InstallmentDetails id INNER JOIN PaymentDetails pd ON id.PayId=pd.PayId SET id.InstallmentAmount=\r\n id.InstallmentAMount + id.Discount where pd.PaymentMode=0", "SELECT SUM(InstallmentAmount) FROM InstallmentDetails", "305")]
        [InlineData("UPDATE (ClassWisePaymentDistrinbution AS cwpd INNER JOIN InstallmentDetails AS id ON cwpd.InstID = id.InstID) \r\n INNER JOIN PaymentDetails AS pd ON id.PayID = pd.PayID SET cwpd.PaidAmount=cwpd.PaidAmount + id.Discount, \r\n cwpd.Discount=id.Discount where pd.PaymentMode=0", "SELECT PaidAmount & '/' & Discount FROM ClassWisePaymentDistrinbution WHERE InstID=1", "55/5")]
        // frmUpgrade.cs:693: DataSync=true stores True as -1.
        [InlineData("UPDATE [StudentReg] SET DataSync=true WHERE 1=1", "SELECT COUNT(*) FROM StudentReg WHERE DataSync=-1", "2")]
        public void AccessChange_IsStoredAsAccessStoresIt(string change, string check, string expected)
        {
            Run(change);
            Assert.Equal(expected, Text(Scalar(check)));
        }

        [Fact]
        public void NowAndDate_AreLocalTimeInStoredForm()
        {
            // MonthlyPaymentReminder.cs:37 and cAttendance.cs:305.
            Run("UPDATE Configuration SET LastMDRDate=now() ");
            DateTime stored = (DateTime)Scalar("SELECT LastMDRDate FROM Configuration");
            Assert.InRange((DateTime.Now - stored).TotalSeconds, -5, 5);
            Assert.Equal(DateTime.Today, Scalar("SELECT IIF(IsNull(AutoDataSyncMinutes),Date(),AutoDataSyncMinutes) FROM Configuration"));
        }

        [Fact]
        public void SemicolonBeforeUnion_KeepsBothParts()
        {
            // cClass.2.cs:225: "... AND sr.Reg=0 ; UNION ALL " + the next part.
            DataTable table = Fill("SELECT sr.StudId, 'Enquiry' AS Type FROM StudentReg sr WHERE sr.StudId=2 ; UNION ALL SELECT sr.StudId, 'Admission' AS Type FROM StudentReg sr WHERE sr.StudId=1");
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Admission", table.Rows[1]["Type"]);
        }

        [Fact]
        public void TopInUnionPart_LimitsOnlyThatPart()
        {
            DataTable table = Fill("SELECT TOP 1 StudId FROM StudentSection ORDER BY StudId DESC UNION ALL SELECT StudId FROM StudentReg");
            Assert.Equal(3, table.Rows.Count);
        }

        [Fact]
        public void Fill_GivesAccessColumnTypes()
        {
            // clsGetData.getInfo fills a DataSet (clsGetData.cs:932).
            DataSet ds = new DataSet();
            new OleDbDataAdapter("SELECT * FROM StudentReg ORDER BY StudID", _conn).Fill(ds, "StudentReg");
            DataTable table = ds.Tables["StudentReg"];
            Assert.Equal(typeof(int), table.Columns["StudID"].DataType);
            Assert.Equal(typeof(DateTime), table.Columns["DOB"].DataType);
            Assert.Equal(typeof(bool), table.Columns["DataSync"].DataType);
            Assert.Equal(new DateTime(2011, 12, 31, 22, 30, 0), table.Rows[1]["DOB"]);
            Assert.Equal(DBNull.Value, table.Rows[0]["MName"]);
        }

        [Fact]
        public void ExecuteScalar_MaxUnboxesAsInt32()
        {
            // cClass.cs:522: iInsert = (Int32)cmd.ExecuteScalar() after an insert.
            OleDbCommand cmd = _conn.CreateCommand();
            OleDbTransaction trns = _conn.BeginTransaction();
            cmd.Transaction = trns;
            cmd.CommandText = "INSERT INTO StudentReg (StudID, FName) VALUES (9, 'Mira')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "SELECT MAX(StudID) FROM StudentReg";
            int iInsert = (Int32)cmd.ExecuteScalar();
            trns.Commit();
            Assert.Equal(9, iInsert);
            Assert.Null(new OleDbCommand("SELECT FName FROM StudentReg WHERE StudID=99", _conn).ExecuteScalar());
        }

        [Fact]
        public void QuestionMarks_BindByPosition()
        {
            // cPayment.3.cs:82 with clsGetData.AddParameter's "@p0" names (clsGetData.cs:890).
            OleDbCommand cmd = new OleDbCommand("UPDATE InstallmentDetails AS id,Configuration AS c SET id.ReceiptNo=c.CurrentReceiptNo & ? WHERE id.InstId=?", _conn);
            cmd.Parameters.AddRange(new List<OleDbParameter> { new OleDbParameter("@p0", "101"), new OleDbParameter("@p1", 2) }.ToArray());
            Assert.Equal(1, cmd.ExecuteNonQuery());
            Assert.Equal("R-101", Scalar("SELECT ReceiptNo FROM InstallmentDetails WHERE InstId=2"));
        }

        [Fact]
        public void NamedMarkers_BindByNameAndTypes()
        {
            // BankDepositDetails.cs:350-366: "DepositBankId" is added without its '@'.
            OleDbCommand cmd = new OleDbCommand("UPDATE BankDepositDetails SET DepositDate=@DepositDate, Amount=@Amount, BankName=@BankName, DepositBankId=@DepositBankId, AccountNo=@AccountNo WHERE DepositId=@DepositId", _conn);
            cmd.Parameters.Add("@DepositDate", OleDbType.Date).Value = new DateTime(2024, 2, 29, 0, 0, 0);
            cmd.Parameters.Add("@Amount", OleDbType.Numeric, 100).Value = "1250.50";
            cmd.Parameters.Add("@BankName", OleDbType.VarChar, 100).Value = "SBI";
            cmd.Parameters.Add("DepositBankId", OleDbType.Numeric).Value = 3;
            cmd.Parameters.Add("@AccountNo", OleDbType.VarChar, 100).Value = "0012";
            cmd.Parameters.Add("@DepositId", OleDbType.Integer).Value = 1;
            Assert.Equal(1, cmd.ExecuteNonQuery());
            DataRow row = Fill("SELECT * FROM BankDepositDetails").Rows[0];
            Assert.Equal(new DateTime(2024, 2, 29), row["DepositDate"]);
            Assert.Equal(1250.5, row["Amount"]);
            Assert.Equal(3, row["DepositBankId"]);
            Assert.Equal("0012", row["AccountNo"]);
            Assert.Equal("2024-02-29 00:00:00", Stored("SELECT DepositDate FROM BankDepositDetails"));
        }

        [Fact]
        public void DateAndTimeParameters_KeepTheirPart()
        {
            // cEventManagement.cs:89-95: AddWithValue(name, OleDbType.X).Value = ..., a time given as text.
            OleDbCommand cmd = new OleDbCommand("INSERT INTO Events (EventName, FromDate, FromTime) VALUES (@EventName, @FromDate, @FromTime)", _conn);
            cmd.Parameters.Add("@EventName", OleDbType.VarChar).Value = "Sports";
            cmd.Parameters.AddWithValue("@FromDate", OleDbType.DBDate).Value = new DateTime(2024, 8, 15, 9, 45, 0).Date;
            cmd.Parameters.AddWithValue("@FromTime", OleDbType.DBTime).Value = "9:45 AM";
            cmd.ExecuteNonQuery();
            Assert.Equal("2024-08-15 00:00:00", Stored("SELECT FromDate FROM Events"));
            // The time was bound as text, which Access turns into a time for its Date/Time column.
            Assert.Equal(new DateTime(1899, 12, 30, 9, 45, 0), Fill("SELECT FromTime FROM Events").Rows[0][0]);
        }

        [Fact]
        public void BoolParameter_IsStoredAsMinusOne()
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO SMSServerSetting (Id, IsDefault) VALUES (?, ?)", _conn);
            cmd.Parameters.AddWithValue("?", 3);
            cmd.Parameters.AddWithValue("?", true);
            cmd.ExecuteNonQuery();
            Assert.Equal("2", Text(Scalar("SELECT COUNT(*) from SMSServerSetting WHERE IsDefault=true")));
        }

        [Fact]
        public void MissingParameter_RaisesProviderError()
        {
            OleDbCommand cmd = new OleDbCommand("SELECT FName FROM StudentReg WHERE StudID=?", _conn);
            OleDbException ex = Assert.Throws<OleDbException>(() => cmd.ExecuteScalar());
            Assert.Equal("No value given for one or more required parameters.", ex.Message);
        }

        [Theory]
        [InlineData("SELECT FROM WHERE")]
        [InlineData("SELECT * FROM NoSuchTable")]
        [InlineData("SELECT * FROM StudentReg WHERE DOB=#13/13/2020#")]
        public void BadStatement_RaisesOleDbExceptionWithEFail(string sql)
        {
            OleDbException ex = Assert.Throws<OleDbException>(() => Scalar(sql));
            Assert.Equal(-2147467259, ex.ErrorCode);
        }

        [Fact]
        public void Transaction_RolledBack_LeavesNoTrace()
        {
            // cSection.cs:93: trns = DataManager.conn.BeginTransaction(); cmd.Transaction = trns; ... Rollback().
            OleDbTransaction trns = _conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("DELETE FROM StudentSection WHERE StudId=1", _conn);
            cmd.Transaction = trns;
            Assert.Equal(2, cmd.ExecuteNonQuery());
            Assert.Throws<InvalidOperationException>(() => _conn.BeginTransaction());
            trns.Rollback();
            Assert.Null(cmd.Transaction);
            Assert.Equal("3", Text(Scalar("SELECT COUNT(*) FROM StudentSection")));
        }

        [Fact]
        public void SecondConnection_ReadsWhileTransactionPending()
        {
            // cClass.cs:22-82 writes on its own connection while clsID reads on DataManager.conn.
            OleDbConnection other = Open();
            OleDbTransaction trns = other.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("INSERT INTO L_Transaction VALUES (5)", other);
            cmd.Transaction = trns;
            cmd.ExecuteNonQuery();
            Assert.Equal("2", Text(Scalar("SELECT COUNT(*) FROM L_Transaction")));
            trns.Commit();
            other.Close();
            Assert.Equal("3", Text(Scalar("SELECT COUNT(*) FROM L_Transaction")));
        }

        [Fact]
        public void DataReader_ThroughIDbCommand_GivesSchemaAndValues()
        {
            // cCopyTable.cs:28-45 and clsID.cs:21-34.
            IDbConnection source = _conn;
            IDbCommand sourceCommand = source.CreateCommand();
            sourceCommand.CommandText = "select Max (StudID) from [StudentReg]";
            IDataReader dr = sourceCommand.ExecuteReader();
            Assert.True(dr.Read());
            Assert.Equal("2", dr[0].ToString());
            dr.Close();
            sourceCommand.CommandText = "SELECT StudID, DOB FROM StudentReg";
            IDataReader reader = sourceCommand.ExecuteReader();
            DataTable schemaTable = reader.GetSchemaTable();
            Assert.Equal("DOB", schemaTable.Rows[1]["ColumnName"]);
            Assert.True(schemaTable.Rows[1]["DataType"].Equals(typeof(DateTime)));
            reader.Close();
        }

        [Fact]
        public void SchemaTables_ListTablesAndColumns()
        {
            // frmUpgrade.cs:76 (dr[2] is TABLE_NAME) and frmUpgrade.cs:685-688.
            DataTable dtSchema = _conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            List<string> names = new List<string>();
            foreach (DataRow dr in dtSchema.Rows)
            {
                names.Add(dr[2].ToString());
            }
            Assert.Contains("StudentReg", names);
            Assert.Equal(Array.FindAll(s_schema, sql => sql.StartsWith("CREATE TABLE")).Length, names.Count);
            DataRow[] desRowsColunm = _conn.GetSchema("COLUMNS").Select("COLUMN_NAME='DataSync'");
            Assert.Single(desRowsColunm);
            Assert.Equal("StudentReg", desRowsColunm[0]["TABLE_NAME"]);
        }

        [Fact]
        public void Connection_FindsFileWhateverTheCase_AndRefusesMissingFile()
        {
            // frmUpgrade.cs:69 names SMDB_Temp.accdb for the file written as SMDB_TEMP.accdb.
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _folder + @"\smdb.ACCDB");
            conn.Open();
            Assert.Equal(ConnectionState.Open, conn.State);
            conn.Close();
            conn.Close();
            OleDbConnection missing = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _folder + "/SMDB.mdb");
            Assert.Throws<OleDbException>(() => missing.Open());
            Assert.False(File.Exists(Path.Combine(_folder, "SMDB.mdb")));
        }

        [Fact]
        public void ExcelWorkbook_ReadsSheetWithHeaderRow()
        {
            // frmImportPreAdmissionDetails.cs:43-52: "select DISTINCT * from [Sheet1$]".
            string fileName = Path.Combine(_folder, "students.xlsx");
            WriteWorkbook(fileName, new[] { new object[] { "Name", "Class" }, new object[] { "Asha", 5 }, new object[] { "Ravi", 6 }, new object[] { "Asha", 5 } });
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;Imex=1; HDR=Yes; \"";
            DataTable dtExcel = new DataTable();
            OleDbConnection excelConnection = new OleDbConnection(connectionString);
            excelConnection.Open();
            new OleDbDataAdapter("select DISTINCT * from [Sheet1$]", excelConnection).Fill(dtExcel);
            excelConnection.Close();
            Assert.Equal(2, dtExcel.Rows.Count);
            Assert.Equal("Name", dtExcel.Columns[0].ColumnName);
            Assert.Equal(6.0, dtExcel.Rows[1]["Class"]);
        }

        [Fact]
        public void ExcelWorkbook_WrongSheetOrFile_RaisesEFail()
        {
            // frmTest.2.cs:711-725 and cClass.cs:60: oex.ErrorCode == -2147467259 means a wrong file.
            string fileName = Path.Combine(_folder, "marks.xlsx");
            WriteWorkbook(fileName, new[] { new object[] { "RollNo" }, new object[] { 1 } });
            OleDbConnection dCon = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;Imex=1; HDR=Yes; \"");
            dCon.Open();
            OleDbException oex = Assert.Throws<OleDbException>(() => new OleDbDataAdapter("select DISTINCT * from [data$]", dCon).Fill(new DataTable()));
            Assert.Equal(-2147467259, oex.ErrorCode);
            dCon.Close();
            File.WriteAllText(fileName, "not a workbook");
            oex = Assert.Throws<OleDbException>(() => dCon.Open());
            Assert.Equal(-2147467259, oex.ErrorCode);
        }

        /// <summary>
        /// Writes the smallest .xlsx that holds one sheet "Sheet1" with the given rows (text as
        /// inline strings, numbers as numbers).
        /// </summary>
        private static void WriteWorkbook(string fileName, object[][] rows)
        {
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    string cell = (char)('A' + c) + (r + 1).ToString();
                    object value = rows[r][c];
                    sheet.Append(value is string
                        ? "<c r=\"" + cell + "\" t=\"inlineStr\"><is><t>" + value + "</t></is></c>"
                        : "<c r=\"" + cell + "\"><v>" + Convert.ToString(value, CultureInfo.InvariantCulture) + "</v></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.ToString() }
            };
            using (ZipArchive zip = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, string> part in parts)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                    {
                        writer.Write(part.Value);
                    }
                }
            }
        }
    }
}
