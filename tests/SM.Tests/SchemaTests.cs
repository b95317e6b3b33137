/*
 * Checks the schema and seed data of a database freshly made by TestDb. It covers the admin login
 * row, its role, the single session and the Configuration row, which the application reads partly
 * by column position. It also checks that the views V_Payment, V_StudentAttendance and V_Test
 * return rows over a minimal linked set of inserted records. Query fills a DataTable through a
 * SqliteDataAdapter and Exec runs one statement; both need an open connection and dispose their
 * adapter or command after use.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace SM.Tests
{
    public class SchemaTests
    {
        private static DataTable Query(SqliteConnection conn, string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter ad = new SqliteDataAdapter(sql, conn))
                ad.Fill(dt);
            return dt;
        }

        private static void Exec(SqliteConnection conn, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }

        [Fact]
        public void FreshDatabase_HasSeededAdminSessionAndConfiguration()
        {
            string sFolder = TestDb.Create();
            Assert.True(File.Exists(Path.Combine(sFolder, TestDb.FileName)));
            using (SqliteConnection conn = TestDb.Open(sFolder))
            {
                // frmLogin's query; it reads columns 0 (id), 2 (password) and 3 (admin) by position.
                DataTable dtUser = Query(conn, "select * from Users where UserName='admin' and Password1='tosjg'");
                // Exactly one matching row must exist, and because the login code reads by
                // position, inserting a column before id, password or admin would break these
                // checks.
                Assert.Equal(1, dtUser.Rows.Count);
                Assert.Equal("tosjg", dtUser.Rows[0][2].ToString());
                Assert.True(Convert.ToBoolean(dtUser.Rows[0][3]));
                Assert.Equal("Admin", Query(conn, "SELECT Role FROM Role_Master WHERE Role_Id=1").Rows[0][0]);

                DataTable dtSession = Query(conn, "Select SessionId,Sessions From [Sessions] ORDER BY SessionId");
                Assert.Equal(1, dtSession.Rows.Count);
                // The session text must be two four-digit years joined by a hyphen.
                Assert.Matches(@"^\d{4}-\d{4}$", dtSession.Rows[0]["Sessions"].ToString());

                // getSettings.populateSettings reads these by position and by name.
                DataRow drConfig = Query(conn, "SELECT * FROM Configuration").Rows[0];
                // Configuration column 6 has to repeat the seeded session text and column 7 has to
                // hold session id 1.
                Assert.Equal(dtSession.Rows[0]["Sessions"].ToString(), drConfig[6].ToString());
                Assert.Equal(1, Convert.ToInt32(drConfig[7]));
                Assert.False(Convert.ToBoolean(drConfig[15]));
                // Column 23 must come back from the provider as a DateTime, so its declared type
                // has to map to one.
                Assert.IsType<DateTime>(drConfig[23]);
                Assert.Equal("dd/MM/yyyy", drConfig["DateFormat"]);
                Assert.Equal(4, Convert.ToInt32(drConfig["AS_StartMonth"]));
            }
        }

        [Fact]
        public void Views_ReturnRowsFromSeededData()
        {
            // Every insert below points by id at earlier rows (student 1, class 1, section 1,
            // session 1), and the views join on those ids; leaving one out empties the view
            // results read at the end.
            using (SqliteConnection conn = TestDb.Open(TestDb.Create()))
            {
                Exec(conn, "INSERT INTO StudentReg(StudId,FName,MName,LName,RegistrationNumber,Contact,StudStatus,SessionId) VALUES(1,'Asha','','Rao','R1','555',1,1)");
                Exec(conn, "INSERT INTO Class(ClassId,Name,SortingOrder) VALUES(1,'I',1)");
                Exec(conn, "INSERT INTO Class_Section(SectionID,ClassId,SectionName,SessionId) VALUES(1,1,'I-A',1)");
                Exec(conn, "INSERT INTO StudentSection(StudID,SectionId,SessionId,RollNo,Status) VALUES(1,1,1,'7',0)");
                // A single payment with 500 remaining and one installment of 500 with StudPay=0 is
                // the case V_Payment reports as "Installment".
                Exec(conn, "INSERT INTO PaymentDetails(PayID,StudId,SessionId,PaymentMode,RemainingAmount) VALUES(1,1,1,0,500)");
                Exec(conn, "INSERT INTO InstallmentDetails(InstId,PayId,StudID,StudPay,InstallmentAmount,InstallmentNo,InstallmentDate,SessionId) VALUES(1,1,1,0,500,1,'2024-05-01 00:00:00',1)");
                Exec(conn, "INSERT INTO Attendance(AttendId,AttendDate,SectionId,SessionId) VALUES(1,'2024-05-02 00:00:00',1,1)");
                // IsPresent 0 makes this day count as one absence and no presence.
                Exec(conn, "INSERT INTO StudentAttendance(AttendId,StudId,IsPresent,SessionId) VALUES(1,1,0,1)");
                Exec(conn, "INSERT INTO Subject(SubjectId,ClassId,Name,IsGradeSubject) VALUES(1,1,'Maths',0)");
                Exec(conn, "INSERT INTO ExamType(ExamId,ExamType) VALUES(1,'Unit')");
                Exec(conn, "INSERT INTO Tests(TestID,ExamId,SectionId,SessionId,SubjectId,MaxMarks,MinMarks,TestDate) VALUES(1,1,1,1,1,50,20,'2024-05-03 00:00:00')");
                Exec(conn, "INSERT INTO StudentTest(StudID,TestId,MarksObtained,StudAbsent,SessionId) VALUES(1,1,15,0,1)");

                DataRow drPay = Query(conn, "SELECT * FROM V_Payment WHERE StudPay=0 AND InstAmt>0 AND SessionId=1").Rows[0];
                Assert.Equal("Installment", drPay["PaymentType"]);
                Assert.Equal("I-A", drPay["SectionName"]);
                Assert.Equal("7", drPay["RollNo"]);

                DataRow drAtt = Query(conn, "SELECT StudId,SUM(Present) AS Present,SUM(Absent) AS Absent FROM V_StudentAttendance WHERE SessionId=1 AND StudId=1 GROUP BY StudId").Rows[0];
                // SQLite returns SUM over integers as Int64, so the expected values are long
                // literals.
                Assert.Equal(0L, drAtt["Present"]);
                Assert.Equal(1L, drAtt["Absent"]);

                DataRow drTest = Query(conn, "SELECT * FROM V_Test WHERE IsGradeSubject=0 AND SessionId=1").Rows[0];
                Assert.Equal("Maths", drTest["subject"]);
                // 15 marks is below MinMarks 20, so IsFailed is 1; the ratio 15/50 = 0.3 is
                // compared to three decimal places.
                Assert.Equal(1L, drTest["IsFailed"]);
                Assert.Equal(0.3, Convert.ToDouble(drTest["MarksObtained"]) / Convert.ToDouble(drTest["MaxMarks"]), 3);
            }
        }
    }
}
