/*
 * Exercises SMS sending, e-mail, the Tally export and push, and the online data sync, each against
 * a local server started once and shared by every test that touches it. The constructor puts the
 * application behind its licence, logs in as admin, inserts three students, the third with no
 * phone or mail, and one trainer, and points the SMS and mail settings at those servers, storing
 * the passwords encrypted with PasswordEncrypt. Online tests run only when OnlineFact can open a
 * connection; each institute they register is kept in lMapped so that Dispose deletes its online
 * rows. Dispose also clears the modem folder variable and disposes every open form except the
 * login form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SM.Class;
using SM.StandIns;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Messaging and integrations: SMS through the gateway and the GSM modem stand-ins, auto-SMS, e-mail
    /// through the SMTP stand-in, the Tally queue, the online data sync against MariaDB and the sync
    /// service's tick, behind the licence.
    /// </summary>
    public class MessagingTests : IDisposable
    {
        /// <summary>
        /// Lazy starts the gateway once, on the first test that reads it, and all later tests share
        /// it, which is why tests compare message counts before and after or read only the last
        /// recorded item.
        /// </summary>
        static readonly Lazy<SmsGateway> s_Gateway = new Lazy<SmsGateway>(() => { SmsGateway g = new SmsGateway(0, null); g.Start(); return g; });
        static readonly Lazy<SmtpStandIn> s_Smtp = new Lazy<SmtpStandIn>(() => { SmtpStandIn s = new SmtpStandIn(0, null); s.Start(); return s; });

        public MessagingTests()
        {
            BehindLicence();
            LogInAsAdmin();
            PasswordEncrypt pe = new PasswordEncrypt();
            // Student 1 has both parents' mobiles, the father's written with a space; student 2
            // has only the father's; student 3 has none. DataSync -1 marks each row as changed,
            // and the sync tests set it to -1 again to resend a row.
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,FMob,MMob,EmailID,RegistrationNumber,DataSync) VALUES(1,'Anil','','Rao','98450 11111','9845022222','anil@school.test','R1',-1)");
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,FMob,EmailID,RegistrationNumber,DataSync) VALUES(2,'Bina','','Shah','9845033333','bina@school.test','R2',-1)");
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,DataSync) VALUES(3,'Chetan','','Iyer',-1)");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Contact,EMail,DataSync) VALUES(1,'Asha','','Rao','9000000001','asha@school.test',-1)");
            // The URL template carries bracketed placeholders that CreateSMS fills with the user,
            // password, sender, numbers and text; the port comes from the running gateway.
            Exec("INSERT INTO SMSServerSetting(SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES('http://127.0.0.1:" + s_Gateway.Value.Port +
                 "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]','school','" + pe.encrypt("secret") + "','SCHOOL',-1)");
            // ComPort 3 is what the GSM test reads back as the COM3 device file; SSL is 0 here,
            // and Email_NoAddressOrNoServer sets it to -1 to make sending fail.
            Exec("UPDATE Configuration SET EmailServer='127.0.0.1',EmailPortNo=" + s_Smtp.Value.Port + ",EmailUserID='office@school.test',EmailPassword='" + pe.encrypt("mailpass") + "',SSL=0,ComPort=3,BaudRate=9600");
        }

        public void Dispose()
        {
            // The GSM tests set the modem folder variable; clearing it keeps it from steering a
            // later test.
            Environment.SetEnvironmentVariable("SM_GSM_MODEM_DIR", null);
            // Rows that join to the institute's reference are deleted first and the
            // InstituteMapping row last, so no online rows are left pointing at a removed mapping.
            foreach (string sRef in lMapped)
            {
                foreach (string sTable in new[] { "StudentReg", "TrainerDetails", "ParentDetails", "InstituteMappingTables", "AndroidMessages" })
                    Online("DELETE t FROM " + sTable + " t JOIN InstituteMapping i ON i.InstituteMappingId=t.InstituteMappingId WHERE i.ReferenceNo=@0", sRef);
                Online("DELETE FROM InstituteMapping WHERE ReferenceNo=@0", sRef);
            }
            // ToList copies the open forms first, since disposing a form changes
            // Application.OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is SM.Forms.frmLogin)) f.Dispose();
        }

        #region SMS
        [Fact]
        public void Sms_GoesThroughTheGatewayAndIsLogged()
        {
            CreateSMS sms = new CreateSMS();
            sms.alSendTo.Add("FMob");
            sms.alSendTo.Add("MMob");
            int count = 0;
            // sendsms builds one gateway URL for student 1 from the FMob and MMob columns and
            // counts one student, though two numbers go into that URL and the gateway reports two
            // messages.
            string sURL = sms.sendsms("1", "Fees due: Rs 500 & more?", ref count);
            Assert.Equal(1, count);
            Assert.StartsWith("OK : 2 message(s)", sms.SendSMSBulk(sURL));
            string sRecord = s_Gateway.Value.Messages.Items.Last();
            // The gateway records fields separated by tabs: the father's number arrives without
            // its space, both numbers are joined by a comma, and the & and ? in the text arrive
            // intact, so they were escaped in the URL.
            Assert.Contains("user=school\tsender=SCHOOL\tmobile=9845011111,9845022222\tmessage=Fees due: Rs 500 & more?", sRecord);

            // Each entry reads id&numbers&text; an empty entry is passed as well, and the log row
            // shows mode BULK and recipient type 0.
            Assert.True(sms.Insert_SMSDetails(new[] { "1&9845011111,9845022222&It's due", "" }, sms.smsmode, "Fees"));
            Assert.Equal("9845011111,9845022222|It's due|BULK|Fees|0", Scalar("SELECT ContactNo||'|'||Sms||'|'||SmsMode||'|'||SmsType||'|'||RecipientType FROM SmsLog WHERE StudId=1"));
        }

        [Fact]
        public void Sms_NoNumberGivesNoUrl_AndGatewayErrorsAreReported()
        {
            CreateSMS sms = new CreateSMS();
            sms.alSendTo.Add("FMob");
            int count = 0;
            // Student 3 has no father's mobile, so no URL is built and the count stays 0.
            Assert.Equal("", sms.sendsms("3", "Hello", ref count));
            Assert.Equal(0, count);
            // An empty mobile gets a bare ERROR back from the gateway; a failed request with the
            // second argument true returns ERROR : followed by the detail.
            Assert.Equal("ERROR", sms.SendSMSBulk("http://127.0.0.1:" + s_Gateway.Value.Port + "/sms?user=u&mobile=&message=x"));
            Assert.StartsWith("ERROR : ", sms.SendSMSBulk("http://127.0.0.1:1/sms", true));
        }

        [Fact]
        public void Announcement_RefusedByTheGatewayIsNotCountedAsSent()
        {
            // as in the fresh database's settings, no gateway user: the gateway refuses
            Exec("UPDATE SMSServerSetting SET SmsUserID=''");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                // The announcement screen is opened from the MDI menu, as a user would open it.
                Assert.True(mdi.OpenMenuScreen(mdi.mnuMessaging, "Announcement"));
                SM.Forms.frmAnnouncement frm = mdi.MdiChildren.OfType<SM.Forms.frmAnnouncement>().Last();
                frm.rdbStaff.Checked = true;
                frm.chkSelectAll.Checked = true;
                frm.txtMessage.Text = "School closed tomorrow";
                // The gateway's refusal becomes a single failure message and no SmsLog row.
                Assert.Equal(new[] { "Could not send message. Please check your internet connection Or Invalid URL." }, Answering(() => Click(frm, "btnSend_Click")));
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM SmsLog"));
                // The close flag is set only around Close and reset in finally, so the close goes
                // through here and the flag never carries into another test.
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }

        [Fact]
        public void Sms_RestrictedCharactersAreEscapedForTheUrl()
        {
            // Worked: & = , % + and ' become %26 %3D %2C %25 %2B %27, while letters and the space
            // are left as they are.
            Assert.Equal("a%26b%3Dc%2C d%25%2B%27", new CreateSMS().getTextEscapedRestrictedChar("a&b=c, d%+'"));
            // The counter reports the text's length against a limit of 600: five characters for
            // Hello.
            Assert.Equal("[5] Characters Out Of 600", CreateSMS.smsCharCount("Hello"));
        }

        [Fact]
        public void Sms_TestFromTheSettingsKeepsAnAmpersandInTheMessage()
        {
            CreateSMS sms = new CreateSMS();
            // The test URL is filled from the arguments rather than from the saved settings; the
            // ampersand must survive into the gateway's message field.
            string sURL = sms.sendTestsms("http://127.0.0.1:" + s_Gateway.Value.Port + "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]",
                "school", "secret", "SCHOOL", "Fees & dues by 5th", "9845011111");
            Assert.StartsWith("OK : 1 message(s)", sms.SendSMSBulk(sURL, true));
            Assert.Contains("mobile=9845011111\tmessage=Fees & dues by 5th", s_Gateway.Value.Messages.Items.Last());
        }

        [Fact]
        public void Sms_ThroughTheGsmModemStandIn()
        {
            string sDir = ControlClass.s_getDBPath;
            // The variable points the modem at the database folder, where a port's device file
            // lives; ComPort 3 from the constructor gives COM3.
            Environment.SetEnvironmentVariable("SM_GSM_MODEM_DIR", sDir);
            CreateSMS sms = new CreateSMS();
            sms.smsmode = "GSM";
            sms.alSendTo.Add("Contact");
            Assert.True(sms.sendGsmSms("Staff meeting at 4", "1", true));
            // The device file holds one line per message: the trainer's Contact number, a tab,
            // then the text.
            Assert.Equal(new[] { "9000000001\tStaff meeting at 4" }, File.ReadAllLines(SMSCOMMS.DeviceFile("COM3")));

            // With ComPort 0 no modem port is set, and the send returns false.
            Exec("UPDATE Configuration SET ComPort=0");
            Assert.False(new CreateSMS { smsmode = "GSM" }.sendGsmSms("x", "1", true));
        }

        [Fact]
        public void Sms_AModemThatFailsToSendIsReportedAsNotSent()
        {
            // The modem's device is gone, so the send to the number throws.
            Environment.SetEnvironmentVariable("SM_GSM_MODEM_DIR", Path.Combine(ControlClass.s_getDBPath, "gone"));
            CreateSMS sms = new CreateSMS();
            sms.smsmode = "GSM";
            sms.alSendTo.Add("Contact");
            // The failure inside the send comes back as false instead of an exception.
            Assert.False(sms.sendGsmSms("Staff meeting at 4", "1", true));
        }

        [Fact]
        public void AutoSms_AfterAPaymentGoesToTheParents()
        {
            // The template's bracketed fields are filled from the payment row: [Amount] 750,
            // [Name] first and last name of student 2, [ReceiptNo] RC-9.
            Exec("INSERT INTO MessageTemplate(MsgText,MsgType,TemplateType) VALUES('Received [Amount] from [Name], receipt [ReceiptNo]','Payment','AutoSMS')");
            Exec("INSERT INTO InstallmentDetails(InstId,StudId,StudPay,ReceiptNo,PayDate) VALUES(11,2,750,'RC-9','2024-06-01 00:00:00')");
            Assert.True(cEntity.IsAutoSMS("Payment"));
            // The static flag on frmMainMDI is true after the check, the state the payment screens
            // read.
            Assert.True(SM.frmMainMDI.s_IsAutoSMS);
            int iBefore = s_Gateway.Value.Messages.Items.Count;
            Assert.Equal("Received 750 from Bina Shah, receipt RC-9", new cEntity().sendAutoSMS("Payment", 11));
            // Exactly one message reaches the gateway, and it goes to student 2's father's mobile,
            // the only number on that row.
            Assert.Equal(iBefore + 1, s_Gateway.Value.Messages.Items.Count);
            Assert.Contains("mobile=9845033333\tmessage=Received 750 from Bina Shah, receipt RC-9", s_Gateway.Value.Messages.Items.Last());
            Assert.Equal("Payment", Scalar("SELECT SmsType FROM SmsLog WHERE StudId=2"));
            // There is no Admission template, so that type is off.
            Assert.False(cEntity.IsAutoSMS("Admission"));
        }
        #endregion

        #region E-mail
        [Fact]
        public void Email_ToStudentsGoesBccOnce_ToOneGoesTo()
        {
            SendEmails mail = new SendEmails();
            int iBefore = s_Smtp.Value.Mails.Items.Count;
            // Three ids give a single mail: students 1 and 2 are envelope recipients, student 3
            // has no address and is left out, and neither a filled To line nor a Bcc header shows
            // one recipient to another.
            Assert.Equal(1, mail.sendEmail("1,2,3", "Holiday tomorrow.", "Notice", ""));
            string sMail = s_Smtp.Value.Mails.Items.Last();
            Assert.Equal(iBefore + 1, s_Smtp.Value.Mails.Items.Count);
            Assert.Contains("X-Envelope-To: anil@school.test\r\nX-Envelope-To: bina@school.test\r\n", sMail);
            // The pattern rejects a To header with any non-space text after it.
            Assert.DoesNotMatch(@"\r\nTo: *\S", sMail);
            Assert.DoesNotContain("Bcc:", sMail);
            Assert.Contains("Subject: Notice", sMail);

            // A single id puts the address in a visible To header instead.
            Assert.Equal(1, mail.sendEmail("1", "Fees paid.", "Receipt", ""));
            Assert.Contains("\r\nTo: anil@school.test", s_Smtp.Value.Mails.Items.Last());
            // With the fifth argument true, the ids are read as trainers, so id 1 is the trainer's
            // address.
            Assert.Equal(1, mail.sendEmail("1", "Meeting.", "Staff", "", true));
            Assert.Contains("X-Envelope-To: asha@school.test", s_Smtp.Value.Mails.Items.Last());
            // A test mail goes from the configured account straight to the given address.
            Assert.Equal(1, mail.sendTestEmail("Test mail", "Settings test", "admin@school.test"));
            Assert.Contains("X-Envelope-From: office@school.test\r\nX-Envelope-To: admin@school.test", s_Smtp.Value.Mails.Items.Last());
        }

        [Fact]
        public void Email_NoAddressOrNoServer()
        {
            SendEmails mail = new SendEmails();
            // Student 3 has no address, so the call returns 2.
            Assert.Equal(2, mail.sendEmail("3", "x", "y", ""));
            // With SSL set to -1 the send to the local server fails: the result is 0 and the user
            // sees the settings message.
            Exec("UPDATE Configuration SET SSL=-1");
            int iResult = -1;
            var texts = Answering(() => iResult = mail.sendEmail("1", "x", "y", ""));
            Assert.Equal(0, iResult);
            Assert.Contains("No Email settings available.", texts);
        }
        #endregion

        #region Tally
        /// <summary>
        /// Created with port 9000 and, unlike the SMS and mail servers, not written into any
        /// setting, so the push forms reach it on that port by themselves.
        /// </summary>
        static readonly Lazy<TallyStandIn> s_Tally = new Lazy<TallyStandIn>(() => { TallyStandIn t = new TallyStandIn(9000, null); t.Start(); return t; });

        [Fact]
        public void Tally_FeesExportedForTallyArePushedAsReceipts()
        {
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudId,StudPay,ReceiptNo,PayMode,PayDate,UserId) VALUES(21,1,1,500,'R-101','Cash','2024-06-03 00:00:00',1)");
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudId,StudPay,ReceiptNo,PayMode,PayDate,UserId) VALUES(22,2,2,1250.5,'R-102','Cheque','2024-06-04 00:00:00',1)");
            // The third payment falls in the next month, outside the exported range, so the sheet
            // holds a header and two lines.
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudId,StudPay,ReceiptNo,PayMode,PayDate,UserId) VALUES(23,3,3,900,'R-103','Cash','2024-07-09 00:00:00',1)");
            // A payment for several courses names its course.
            Exec("INSERT INTO Course(CourseId,Name) VALUES(1,'Maths')");
            // MultipleCourseIds -1 on payment 2 makes the export add the course name in brackets
            // after the student's name.
            Exec("INSERT INTO PaymentDetails(PayID,StudId,MultipleCourseIds,CourseId) VALUES(2,2,-1,1)");
            string sFile = Path.Combine(ControlClass.s_getDBPath, "fees.xls");
            SM.Forms.frmExportTally export = new SM.Forms.frmExportTally();
            Field<DateTimePicker>(export, "dtFrom").Value = new DateTime(2024, 6, 1);
            Field<DateTimePicker>(export, "dtTo").Value = new DateTime(2024, 6, 30);
            Field<CheckBox>(export, "chkStudentFees").Checked = true;
            Assert.Contains("Student Fees Details Exported Successfully.", AnsweringWithFile(sFile, () => Click(export, "btnShow_Click")));
            string[] lines = File.ReadAllLines(sFile);
            Assert.Equal("Sr.No.\tDate\tStudent Name\tReg No\tReceipt No\tUser Name\tPay Mode\tAmount", lines[0]);
            Assert.Equal(3, lines.Length);
            // The empty middle name leaves two spaces in the joined name; dates are written
            // day/month/year.
            Assert.StartsWith("1\t03/06/2024\tAnil  Rao\tR1\tR-101\t", lines[1]);
            Assert.StartsWith("2\t04/06/2024\tBina  Shah (Maths)\tR2\tR-102\t", lines[2]);

            TallyStandIn tally = s_Tally.Value;
            SM.Forms.frmIntegratedWithTally push = new SM.Forms.frmIntegratedWithTally();
            // Exporting before a file is chosen is refused.
            Assert.Contains("Please select the Excel file.", Answering(() => Click(push, "btnExport_Click")));
            AnsweringWithFile(sFile, () => Click(push, "btnSelect_Click"));
            var texts = AnsweringWithFile(sFile, () => Click(push, "btnExport_Click"));
            // The first message is Tally's XML reply; zero errors means each voucher was accepted.
            Assert.Contains("<ERRORS>0</ERRORS>", texts[0]);
            // Each fee is a Receipt: the student's ledger gets the amount to two decimals and the
            // cash side the negative; the cheque goes to Bank Account instead of Cash.
            Assert.Contains("Receipt 20240603 R-101: Anil  Rao 500.00; Cash -500.00", tally.Vouchers);
            Assert.Contains("Receipt 20240604 R-102: Bina  Shah (Maths) 1250.50; Bank Account -1250.50", tally.Vouchers);
            // Student ledgers are created under Sundry Debtors.
            Assert.Equal("Sundry Debtors", tally.Ledgers["Bina  Shah (Maths)"]);
        }

        [Fact]
        public void Tally_ExpensesArePushedAsPayments_AndDateMistakesAreCaught()
        {
            Exec("INSERT INTO ExpenseTypes(ID,Type) VALUES(1,'Electricity')");
            Exec("INSERT INTO Expenses(Amount,ExpenseDate,ExpenseTypeID,PayMode,ReceiptNo,UserID) VALUES(3200,'2024-05-10 00:00:00',1,'Cash','E-7',1)");
            SM.Forms.frmExportTally export = new SM.Forms.frmExportTally();
            Field<CheckBox>(export, "chkExpenses").Checked = true;
            // The fees box starts unticked on a new form, so only expenses are exported.
            Assert.False(Field<CheckBox>(export, "chkStudentFees").Checked);
            Field<DateTimePicker>(export, "dtFrom").Value = new DateTime(2024, 5, 31);
            Field<DateTimePicker>(export, "dtTo").Value = new DateTime(2024, 5, 1);
            // A From date after the To date is refused first, then a range with no expenses; only
            // the range holding the expense exports.
            Assert.Contains("'From' date should not be greater than 'To' date.", Answering(() => Click(export, "btnShow_Click")));
            Field<DateTimePicker>(export, "dtFrom").Value = new DateTime(2024, 4, 1);
            Field<DateTimePicker>(export, "dtTo").Value = new DateTime(2024, 4, 30);
            Assert.Contains("No Expenses found in selected date range.", Answering(() => Click(export, "btnShow_Click")));

            string sFile = Path.Combine(ControlClass.s_getDBPath, "expenses.xls");
            Field<DateTimePicker>(export, "dtTo").Value = new DateTime(2024, 5, 31);
            Assert.Contains("Expenses Details Exported Successfully.", AnsweringWithFile(sFile, () => Click(export, "btnShow_Click")));
            SM.Forms.frmIntegratedWithTally push = new SM.Forms.frmIntegratedWithTally();
            TallyStandIn tally = s_Tally.Value;
            AnsweringWithFile(sFile, () => Click(push, "btnSelect_Click"));
            Assert.Contains("<ERRORS>0</ERRORS>", Answering(() => Click(push, "btnExport_Click"))[0]);
            // An expense is a Payment voucher, with the signs reversed from a receipt: -3200.00 to
            // the expense type and +3200.00 to Cash.
            Assert.Contains("Payment 20240510 E-7: Electricity -3200.00; Cash 3200.00", tally.Vouchers);
            // Expense types become ledgers under Indirect Expenses.
            Assert.Equal("Indirect Expenses", tally.Ledgers["Electricity"]);
        }

        [Fact]
        public void Tally_SheetLedgersArePushed_AndTallysErrorsShown()
        {
            string sFile = Path.Combine(ControlClass.s_getDBPath, "ledgers.xls");
            // The header row names the columns; one row has an ampersand in its name, one a full
            // address with an empty third line, and one a group Tally does not know.
            File.WriteAllText(sFile, "Alias\tName\tGroup\tAddress1\tAddress2\tAddress3\tState\tPhone\tFax\tEmail\r\n" +
                "\tA & B Traders\tSundry Creditors\r\n" +
                "KS\tKiran Stationers\tSundry Creditors\t12 MG Road\tBengaluru\t\tKarnataka\t9845000001\r\n" +
                "\tLost Ledger\tNo Such Group\r\n");
            TallyStandIn tally = s_Tally.Value;
            SM.Forms.frmIntegratedWithTally push = new SM.Forms.frmIntegratedWithTally();
            AnsweringWithFile(sFile, () => Click(push, "btnSelect_Click"));
            var texts = Answering(() => Click(push, "btnExport_Click"));
            // Two ledgers are created and one error is reported, and the two known ledgers are
            // kept.
            Assert.Contains("<CREATED>2</CREATED>", texts[0]);
            Assert.Contains("You Have 1 Error in your xml", texts);
            Assert.Equal("Sundry Creditors", tally.Ledgers["A & B Traders"]);
            // The empty third address line is not sent: the address list ends right after the
            // second line.
            Assert.Contains("<ADDRESS>Bengaluru</ADDRESS>" + Environment.NewLine + "</ADDRESS.LIST>", tally.Requests.Items.Last());
            Assert.False(tally.Ledgers.ContainsKey("Lost Ledger"));

            Click(push, "btnExit_Click");
            // Exit disposes the form.
            Assert.True(push.IsDisposed);
        }

        [Fact]
        public void Tally_StaffLedgersKeepAnApostropheOrAnAmpersandInTheName()
        {
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,DataSync) VALUES(2,'Rosa','','O''Brien',-1)");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,DataSync) VALUES(3,'Das','&','Sons',-1)");
            TallyStandIn tally = s_Tally.Value;
            SM.Forms.frmIntegratedWithTally push = new SM.Forms.frmIntegratedWithTally();
            Assert.Contains("<ERRORS>0</ERRORS>", Answering(() => Click(push, "btnCreateLedger_Click"))[0]);
            // Staff ledgers take first, middle and last name with the trainer id in brackets; the
            // apostrophe doubled in the SQL and the ampersand reach Tally as single characters.
            Assert.Equal("Sundry Creditors", tally.Ledgers["Rosa  O'Brien (2)"]);
            Assert.Equal("Sundry Creditors", tally.Ledgers["Das & Sons (3)"]);
        }

        [Fact]
        public void Tally_ChangesOfVouchersAreQueued()
        {
            cTallyIntegration tally = new cTallyIntegration();
            // getTallyIntegration_U_SQL returns SQL that Myquery runs; Modify is stored as
            // SyncAction 2, the date in database form and IsSynced 0.
            new DataSync().Myquery(tally.getTallyIntegration_U_SQL("Receipt", "Student", 12, (int)cTallyIntegration.enumSyncAction.Modify, getSettings.get_set_Date_MMddyyyy(new DateTime(2024, 6, 3))));
            new DataSync().Myquery(tally.getTallyIntegration_U_SQL("Payment", "O'Brien", 4, 3, null, null, null));
            Assert.Equal("Receipt|Student|12|2|2024-06-03 00:00:00|0", Scalar("SELECT MasterType||'|'||Description||'|'||ReferenceId||'|'||SyncAction||'|'||VoucherDate||'|'||IsSynced FROM TallyIntegration WHERE ReferenceId=12"));
            // With no voucher date the column is left null, and the name keeps its apostrophe.
            Assert.Equal("O'Brien||3", Scalar("SELECT Description||'|'||IFNULL(VoucherDate,'')||'|'||SyncAction FROM TallyIntegration WHERE ReferenceId=4"));
        }
        #endregion

        #region Online data sync
        /// <summary>Runs only when the online database (stubs/OnlineDB/start.sh) is up on 127.0.0.1.</summary>
        public sealed class OnlineFactAttribute : FactAttribute
        {
            /// <summary>
            /// The connection check runs once, on the first test that carries the attribute, and
            /// its result is shared by the rest; any exception on open counts as the database being
            /// down.
            /// </summary>
            static readonly Lazy<bool> s_Up = new Lazy<bool>(() =>
            {
                try
                {
                    using (MySqlConnection con = new MySqlConnection(ClsQueryManager.getInstance().ConnectionString))
                    {
                        con.Open();
                        return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            });

            public OnlineFactAttribute()
            {
                // Setting Skip in the constructor makes xUnit report the test as skipped rather
                // than run it.
                if (!s_Up.Value)
                    Skip = "MariaDB (online database smonline) is not running on 127.0.0.1:3306; start it with stubs/OnlineDB/start.sh";
            }
        }

        static string Online(string sql, params object[] args)
        {
            using (MySqlConnection con = ClsQueryManager.getInstance().getConnection())
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@" + i, args[i]);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// References registered by this test and removed online in Dispose; xUnit builds a new
        /// instance for each test, so the list covers one test only.
        /// </summary>
        System.Collections.Generic.List<string> lMapped = new System.Collections.Generic.List<string>();

        /// <summary>Registers a new institute online and maps it from Settings' object as frmSetting does.</summary>
        string MapNewInstitute(int iMinutes = 5)
        {
            // A random suffix of ten hex characters keeps each run's institute apart in the shared
            // online database.
            string sRef = "T-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            lMapped.Add(sRef);
            string sPassword = new PasswordEncrypt().encrypt("pw");
            Online("INSERT INTO InstituteMapping(ReferenceNo,Password,InstituteName) VALUES(@0,@1,'Test School')", sRef, sPassword);
            cInstituteMapping map = new cInstituteMapping { ReferenceNo = sRef, URL = "http://127.0.0.1/portal", Password = sPassword, AutoDataSyncMinutes = iMinutes, IsSendOnlineMessages = true };
            // InstituteMapping_IU writes the local mapping; an unknown reference returns false and
            // writes nothing, as the refusal test shows.
            Assert.True(map.InstituteMapping_IU(1));
            return sRef;
        }

        [OnlineFact]
        public void Sync_MapsTheInstituteAndPushesChangedRowsInBatches()
        {
            string sRef = MapNewInstitute();
            Assert.Equal(sRef + "|5|-1", Scalar("SELECT ReferenceNo||'|'||AutoDataSyncMinutes||'|'||IsSendOnlineMessages FROM InstituteMapping"));
            string sId = Online("SELECT InstituteMappingId FROM InstituteMapping WHERE ReferenceNo=@0 AND IsMapped=1", sRef);

            cAutoDataSync.IsLastTimeSyncIterate = false;
            // These counters are static and outlive a test, so they are reset before the first
            // batch.
            cAutoDataSync.iTotalSync = 0;
            cAutoDataSync sync = new cAutoDataSync();
            string sMessage = "";
            Assert.True(sync.IsInstituteMapped(ref sMessage), sMessage);
            Assert.Equal("", sync.LastSyncDateTimeChecking());
            // Batches of 2: after the first call the total is 3 and the last-iteration flag is
            // still false; the second call completes and brings the total to 4, the three students
            // and the trainer.
            sync.dataSync(2);
            Assert.False(cAutoDataSync.IsLastTimeSyncIterate);
            Assert.Equal(3, cAutoDataSync.iTotalSync);
            Assert.Contains("Completed", sync.dataSync(2));
            Assert.True(cAutoDataSync.IsLastTimeSyncIterate);
            Assert.Equal(4, cAutoDataSync.iTotalSync);

            // Each local row is marked as sent, DataSync 0.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentReg WHERE DataSync<>0"));
            Assert.Equal("Anil,Bina,Chetan", Online("SELECT GROUP_CONCAT(FName ORDER BY StudId) FROM StudentReg WHERE InstituteMappingId=@0", sId));
            Assert.Equal("9845033333", Online("SELECT FMob FROM StudentReg WHERE InstituteMappingId=@0 AND StudId=2", sId));
            Assert.Equal("Asha", Online("SELECT F_Name FROM TrainerDetails WHERE InstituteMappingId=@0", sId));
            // Two tables were sent, each recorded in InstituteMappingTables.
            Assert.Equal("2", Online("SELECT COUNT(*) FROM InstituteMappingTables WHERE InstituteMappingId=@0", sId));
            // An empty result means the local and online last sync times agree.
            Assert.Equal("", sync.LastSyncDateTimeChecking());

            // A changed row goes again; the online copy is replaced, not doubled.
            Exec("UPDATE StudentReg SET FMob='9845099999',DataSync=-1 WHERE StudId=2");
            // The row set back to -1 goes again; the online count stays 3, as the row is replaced.
            Assert.Contains("Completed", sync.dataSync(50));
            Assert.Equal("9845099999|3", Online("SELECT CONCAT((SELECT FMob FROM StudentReg WHERE InstituteMappingId=@0 AND StudId=2),'|',(SELECT COUNT(*) FROM StudentReg WHERE InstituteMappingId=@0))", sId));

            // The dates differ once either side changes (a restored backup, another machine).
            Exec("UPDATE InstituteMapping SET LastDataSyncDate='2020-01-01 10:00:00'");
            Assert.StartsWith("Online Last Data Sync : ", sync.LastSyncDateTimeChecking());
            Assert.Contains("Offline Last Data Sync : 01/01/2020 10:00:00 AM", sync.LastSyncDateTimeChecking());
        }

        [OnlineFact]
        public void Sync_RefusesUnmappedWrongOrDisconnectedInstitutes()
        {
            cAutoDataSync sync = new cAutoDataSync();
            string sMessage = "";
            Assert.False(sync.IsInstituteMapped(ref sMessage));
            Assert.StartsWith("Institute is not mapped.", sMessage);
            cAutoDataSync.IsLastTimeSyncIterate = false;
            // The last-iteration flag is set even on refusal, so a loop calling dataSync stops.
            Assert.StartsWith("Institute is not mapped.", sync.dataSync(50));
            Assert.True(cAutoDataSync.IsLastTimeSyncIterate);

            cInstituteMapping wrong = new cInstituteMapping { ReferenceNo = "NO-SUCH", URL = "", Password = "x" };
            // An unknown reference is refused online and nothing is written locally.
            Assert.False(wrong.InstituteMapping_IU(1));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM InstituteMapping"));

            string sRef = MapNewInstitute();
            Online("UPDATE InstituteMapping SET IsDisconnected=1 WHERE ReferenceNo=@0", sRef);
            Assert.False(sync.IsInstituteMapped(ref sMessage));
            // A mapped institute marked disconnected online is refused with its own message.
            Assert.Equal("Institute is disconnected from the online service.", sMessage);
        }

        [OnlineFact]
        public void Sync_AndroidMessagesReachTheOnlineDatabase()
        {
            string sRef = MapNewInstitute();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("Message", typeof(string));
            // The message text carries a doubled apostrophe and the online row holds a single one,
            // so the text passed in is already in SQL quoting.
            dt.Rows.Add(2, "Payment Received.", "750.00 Received From Bina''s account.");
            Assert.True(new cAutoDataSync().sendingAndroidMessages(dt, 1));
            // RecipientType 1 matches the second argument of the call.
            Assert.Equal("2|1|750.00 Received From Bina's account.", Online("SELECT CONCAT(m.RecipientId,'|',m.RecipientType,'|',m.Message) FROM AndroidMessages m JOIN InstituteMapping i ON i.InstituteMappingId=m.InstituteMappingId WHERE i.ReferenceNo=@0", sRef));
        }

        [OnlineFact]
        public void Service_TickSyncsAndLogs()
        {
            // A sync interval of one minute.
            MapNewInstitute(1);
            // The service class is loaded by assembly name and its timer handler is invoked by
            // reflection with a null sender and null arguments, standing for one tick.
            object service = Activator.CreateInstance(Assembly.Load("SMAutoDataSyncService").GetType("SM_AutoDataSyncService.AutoDataSync"));
            MethodInfo tick = service.GetType().GetMethod("OnElapsedTime", Own);
            tick.Invoke(service, new object[] { null, null });
            string sLog = File.ReadAllText(Path.Combine(ControlClass.s_getDBPath, "DataServiceLog.txt"));
            Assert.Contains("Result : Data Sync Completed Successfully.", sLog);
            // The tick's sync marks the trainer row as sent, like the students.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerDetails WHERE DataSync<>0"));

            Exec("UPDATE InstituteMapping SET LastDataSyncDate='2020-01-01 10:00:00'");
            tick.Invoke(service, new object[] { null, null });
            // Once the local last sync date differs from the online one, the tick logs the date
            // check result.
            Assert.Contains("Data Sync Date Time Check : Online Last Data Sync", File.ReadAllText(Path.Combine(ControlClass.s_getDBPath, "DataServiceLog.txt")));
        }

        [OnlineFact]
        public void Service_EachTickLogsWhatItSent()
        {
            MapNewInstitute(1);
            object service = Activator.CreateInstance(Assembly.Load("SMAutoDataSyncService").GetType("SM_AutoDataSyncService.AutoDataSync"));
            MethodInfo tick = service.GetType().GetMethod("OnElapsedTime", Own);
            tick.Invoke(service, new object[] { null, null });
            // Nothing has changed since, so the next tick sends nothing.
            tick.Invoke(service, new object[] { null, null });
            string sLog = File.ReadAllText(Path.Combine(ControlClass.s_getDBPath, "DataServiceLog.txt"));
            // The log keeps each tick's entry: the first tick sent the four changed rows, the
            // second none.
            Assert.Equal(new[] { "4", "0" }, System.Text.RegularExpressions.Regex.Matches(sLog, @"Total Sync Records : (\d+)")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
        }
        #endregion
    }
}
