/*
 * Sends result messages to selected students and moves mark-entry sheets between the form and
 * Excel. btnSendSms_Click reads the ticked rows of dgvSMStudentList and groups them into one cTest
 * per student, section and exam. It fills the message template placeholders from each group and
 * sends the text by email, SMS or Android, depending on the chosen radio button, then ClearMS
 * resets the send filters. btnExportToExcel_Click queries the enrolled students and hands them to
 * cTest.ExportToExcel with empty mark columns. btnImportFromExcel_Click reads a sheet named "data"
 * back through OLE DB, checks that it matches the selected section, exam, subject and test type,
 * and copies marks, grades and absences into dgvStudentList by StudId. ExportStudentDataToExcel
 * and ExportStudentDataComplete are BackgroundWorker handlers that share the isExport flag: the
 * first writes a DataSet through Excel interop and sets the flag only on success, and the second
 * reports success and resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Reflection;

namespace SM.Forms
{
    public partial class frmTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the send in a fixed order: permission, configuration, channel checks, a check that
        /// at least one row is ticked, grouping, then dispatch. ClearMS runs only when dispatch
        /// ends normally; the SMS error returns skip it, so the filters and the message stay in
        /// place for another try.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // Sending is gated by the print permission flag bIsPrint_UP; there is no separate send
            // flag.
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Send");
                return;
            }

            // GetConfiguration runs on every click before any validation, so it also runs when a
            // later check rejects the click.
            GetConfiguration();

            // Email and Android both need a subject; in the Android path it becomes the Subject
            // column of every queued row.
            if (rdbEmail.Checked || rdbAndroid.Checked)
            {
                if (txtEmailSubject.Text.Trim() == "")
                {
                    getSettings.Message_Warning("Please enter subject.", "School Magica");
                    txtEmailSubject.Focus();
                    return;
                }
            }
            else if (rdbSMS.Checked)
            {
                if (chkMother.Checked == false && chkFather.Checked == false && chkStudent.Checked == false)
                {
                    getSettings.Message_Warning("Please select at least one sms 'send to' option.", "School Magica");
                    chkStudent.Focus();
                    return;
                }
            }

            // The first pass only finds out whether any row is ticked and stops at the first one.
            // A Select cell that holds DBNull or empty text counts as unticked.
            bool bSelected = false;
            foreach (DataGridViewRow dgvDr in dgvSMStudentList.Rows)
            {
                if (dgvDr.Cells["Select"].Value == DBNull.Value)
                    continue;
                else if (String.IsNullOrEmpty(dgvDr.Cells["Select"].Value.ToString()))
                    continue;

                if (Convert.ToBoolean(dgvDr.Cells["Select"].Value))
                {
                    bSelected = true;
                    break;
                }
            }

            if (bSelected == false)
            {
                getSettings.Message_Warning("Please select atleast one student to send message.", "School Magica");
                return;
            }

            // The second pass merges ticked rows that share StudId, SectionId and ExamId into one
            // entry. For example, "Maths" 45 of 50 and then "English" grade A for the same student
            // give SubMarkGrade "Maths-45/50, English- Grade A".
            List<cTest> ListSendMarkDetails = new List<cTest>();
            foreach (DataGridViewRow dgvDr in dgvSMStudentList.Rows)
            {
                if (dgvDr.Cells["Select"].Value == DBNull.Value)
                    continue;
                else if (String.IsNullOrEmpty(dgvDr.Cells["Select"].Value.ToString().Trim()))
                    continue;

                if (!Convert.ToBoolean(dgvDr.Cells["Select"].Value))
                    continue;

                // The list is searched linearly for every ticked row. A key is added only when it
                // is not found, so each key appears at most once and at most one entry is
                // extended.
                bool bStudDataAlready = false;
                foreach (cTest oTestMark in ListSendMarkDetails)
                {
                    if (oTestMark.StudentId == Convert.ToInt32(dgvDr.Cells["StudId"].Value) && oTestMark.SectionId == Convert.ToInt32(dgvDr.Cells["SectionId"].Value) && oTestMark.ExamId == Convert.ToInt32(dgvDr.Cells["ExamId"].Value))
                    {
                        // A "Max Marks/Grade" cell containing "Grade" marks a grade subject. An
                        // absent entry is appended as "Subject-Absent", with neither the "Grade"
                        // prefix nor the maximum mark.
                        if (dgvDr.Cells["Max Marks/Grade"].Value.ToString().Contains("Grade"))
                        {
                            if (dgvDr.Cells["Marks Obtained/Grade"].Value.ToString().Contains("Absent"))
                            {
                                oTestMark.SubMarkGrade = oTestMark.SubMarkGrade + ", " + dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                            }
                            else
                            {
                                oTestMark.SubMarkGrade = oTestMark.SubMarkGrade + ", " + dgvDr.Cells["Subject"].Value.ToString() + "- Grade " + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                            }                            
                            bStudDataAlready = true;
                        }
                        else
                        {
                            if (dgvDr.Cells["Marks Obtained/Grade"].Value.ToString().Contains("Absent"))
                            {
                                oTestMark.SubMarkGrade = oTestMark.SubMarkGrade + ", " + dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                            }
                            else
                            {
                                oTestMark.SubMarkGrade = oTestMark.SubMarkGrade + ", " + dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString() + "/" + dgvDr.Cells["Max Marks/Grade"].Value.ToString();
                            }                            
                            bStudDataAlready = true;
                        }
                        // The test date is overwritten by each merged row, so the message shows
                        // the date of the last row of that group in grid order.
                        oTestMark.TestDateValue = dgvDr.Cells["Test Date"].Value.ToString();
                    }
                }

                if (!bStudDataAlready)
                {
                    // The name, exam type and section name of a group come only from its first
                    // ticked row; later rows add only subject text and the date.
                    cTest oTestMark = new cTest();
                    oTestMark.StudentId = Convert.ToInt32(dgvDr.Cells["StudId"].Value);
                    oTestMark.StudentName = dgvDr.Cells["Student Name"].Value.ToString();
                    oTestMark.TestDateValue = dgvDr.Cells["Test Date"].Value.ToString();
                    oTestMark.ExamId = Convert.ToInt32(dgvDr.Cells["ExamId"].Value);
                    oTestMark.ExamType = dgvDr.Cells["Exam Type"].Value.ToString();
                    oTestMark.SectionId = Convert.ToInt32(dgvDr.Cells["SectionId"].Value);
                    oTestMark.SectionName = dgvDr.Cells["Section Name"].Value.ToString();
                    if (dgvDr.Cells["Max Marks/Grade"].Value.ToString().Contains("Grade"))
                    {
                        if (dgvDr.Cells["Marks Obtained/Grade"].Value.ToString().Contains("Absent"))
                            oTestMark.SubMarkGrade = dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                        else
                            oTestMark.SubMarkGrade = dgvDr.Cells["Subject"].Value.ToString() + "- Grade " + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                    }
                    else
                    {
                        if (dgvDr.Cells["Marks Obtained/Grade"].Value.ToString().Contains("Absent"))
                            oTestMark.SubMarkGrade = dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString();
                        else
                            oTestMark.SubMarkGrade = dgvDr.Cells["Subject"].Value.ToString() + "-" + dgvDr.Cells["Marks Obtained/Grade"].Value.ToString() + "/" + dgvDr.Cells["Max Marks/Grade"].Value.ToString();
                    }

                    ListSendMarkDetails.Add(oTestMark);
                }
            }
            
            // In the email path, a return of 1 counts as sent and 2 as unsent, and the loop
            // carries on after either. Any other value stops the loop and forces the error
            // message. A run that returns only 2 also leaves bSent false and shows the error,
            // while a run with 1 and then 2 shows the summary.
            if (rdbEmail.Checked)
            {
                bool bSent = false;
                int RetVal = 0;
                lblSendingStatus.Text = "Sending Email...";
                lblSendingStatus.Refresh();
                int iSentemails = 0;
                int iUnSentemails = 0;
                int totalRecipents = 0;
    
                foreach (cTest oTestMark in ListSendMarkDetails)
                {
                    // Exact, case-sensitive replacement of the five placeholders that
                    // btnDefaultMessage_Click puts into the template. The SMS and Android paths
                    // use the same replacements.
                    String sEmailBody1 = String.Empty;
                    sEmailBody1 = txtMessage.Text.Trim();
                    sEmailBody1 = sEmailBody1.Replace("[Student Name]", oTestMark.StudentName.ToString());
                    sEmailBody1 = sEmailBody1.Replace("[Exam]", oTestMark.ExamType.ToString());
                    sEmailBody1 = sEmailBody1.Replace("[Subject:MarkObtained or Grade /MaxMark]", oTestMark.SubMarkGrade.ToString());
                    sEmailBody1 = sEmailBody1.Replace("[ExamDate]", oTestMark.TestDateValue.ToString());
                    sEmailBody1 = sEmailBody1.Replace("[School]", this.instituteName);

                    RegexOptions regExpOption = RegexOptions.None;
                    // Collapses any run of two or more spaces into one, for example where a
                    // placeholder became empty text: "in  at" becomes "in at".
                    Regex regExpObj = new Regex("[ ]{2,}", regExpOption);

                    sEmailBody1 = regExpObj.Replace(sEmailBody1, " ");

                    RetVal = clsemails.sendEmail(oTestMark.StudentId.ToString(), sEmailBody1, txtEmailSubject.Text.Trim(), "", false);
                    totalRecipents++;
                    if (RetVal == 1)
                    {
                        bSent = true;
                        iSentemails++;
                    }
                    else if (RetVal == 2)
                        iUnSentemails++;
                    else
                    {
                        bSent = false;
                        break;
                    }
                }

                // The summary is stored in the form field sEmailMessage and is shown only when
                // bSent is true.
                sEmailMessage = "Total Recipents " + totalRecipents + " , Sent Emails " + iSentemails + ", Unsent Emails " + iUnSentemails;

                if (bSent)
                {
                    getSettings.Message_Warning(sEmailMessage, "School Magica");
                }
                else
                {
                    getSettings.Message_Error("Could not send emails. Please check your internet connection or verify that you are using valid smtp settings.", "School Magica");
                }
                lblSendingStatus.Text = "";
                lblSendingStatus.Refresh();
            }
            else if (rdbSMS.Checked)
            {
                // Template has one slot per grid row, and the grouped entries can never outnumber
                // the grid rows, so tmpCount stays in range. Slots that are not filled stay null
                // and are still passed to Insert_SMSDetails.
                lblSendingStatus.Text = "Sending SMS...";
                lblSendingStatus.Refresh();
                string[] Template = new string[dgvSMStudentList.Rows.Count];
                int SendCount = 0;
                clssms.alSendTo = alSendsmsto;
                int tmpCount = 0;
                
                foreach (cTest oTestMark in ListSendMarkDetails)
                {
                    String sSmsDisplay = string.Empty;
                    sSmsDisplay = txtMessage.Text.Trim();
                    sSmsDisplay = sSmsDisplay.Replace("[Student Name]", oTestMark.StudentName.ToString());
                    sSmsDisplay = sSmsDisplay.Replace("[Exam]", oTestMark.ExamType.ToString());

                    sSmsDisplay = sSmsDisplay.Replace("[Subject:MarkObtained or Grade /MaxMark]", oTestMark.SubMarkGrade.ToString());
                    sSmsDisplay = sSmsDisplay.Replace("[ExamDate]", oTestMark.TestDateValue.ToString());
                    sSmsDisplay = sSmsDisplay.Replace("[School]", this.instituteName);

                    RegexOptions regExpOption = RegexOptions.None;
                    Regex regExpObj = new Regex("[ ]{2,}", regExpOption);

                    sSmsDisplay = regExpObj.Replace(sSmsDisplay, " ");

                    String sTemplate = "";
                    String StuID = oTestMark.StudentId.ToString();
                    // The log record is "StudentId&contacts&text". Any '&' inside the message
                    // becomes a space so it cannot be read as a field separator, for example
                    // "12&<contacts>&text".
                    sTemplate = StuID + "&" + clssms.getContacts(StuID, false) + "&" + sSmsDisplay.Trim().Replace('&', ' ');

                    String sPreMessage = string.Empty;
                    String sResult = string.Empty;
                    // smsmode picks the transport. In "ServerString" mode, sendsms builds the
                    // request and advances SendCount by reference, and an empty request skips the
                    // student without logging. "ERROR" from SendSMSBulk ends the whole click at
                    // once. In "GSM" mode, a failed send returns without clearing the status
                    // label, and SendCount is advanced here. In any other mode nothing is sent or
                    // recorded.
                    if (clssms.smsmode == "ServerString")
                    {
                        sPreMessage = clssms.sendsms(oTestMark.StudentId.ToString(), sSmsDisplay, ref SendCount, false);
                        if (String.IsNullOrEmpty(sPreMessage))
                            continue;
                        sResult = clssms.SendSMSBulk(sPreMessage, false);
                        if (sResult == "ERROR")
                        {
                            getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                            lblSendingStatus.Text = "";
                            return;
                        }
                        Template[tmpCount] = sTemplate;
                        tmpCount++;
                    }
                    else if (clssms.smsmode == "GSM")
                    {
                        bool bRes = clssms.sendGsmSms(sSmsDisplay, oTestMark.StudentId.ToString(), false);
                        if (!bRes)
                        {
                            getSettings.Message_Error("Could not connect to the phone", "School Magica");
                            return;
                        }
                        Template[tmpCount] = sTemplate;
                        tmpCount++;
                        SendCount++;
                    }
                }

                // Insert_SMSDetails is called even when no message went out, and the success
                // message depends only on what it returns.
                if (clssms.Insert_SMSDetails(Template, clssms.smsmode, "Test", false))
                    getSettings.Message_Success_Info("Message sent successfully", "School Magica");

                lblSendingStatus.Text = "";
                lblSendingStatus.Refresh();
            }
            else if (rdbAndroid.Checked)
            {
                // Builds the Android queue table. The Attachment and Extension columns stay empty
                // for every row.
                DataTable dtP = new DataTable();
                dtP.Columns.Add("StudId", typeof(Int32));
                dtP.Columns.Add("Subject", typeof(string));
                dtP.Columns.Add("Message", typeof(string));
                dtP.Columns.Add("Attachment", typeof(Byte[]));
                dtP.Columns.Add("Extension", typeof(string));

                foreach (cTest oTestMark in ListSendMarkDetails)
                {
                    String sAndroidMessageDisplay = string.Empty;
                    sAndroidMessageDisplay = txtMessage.Text.Trim();
                    sAndroidMessageDisplay = sAndroidMessageDisplay.Replace("[Student Name]", oTestMark.StudentName.ToString());
                    sAndroidMessageDisplay = sAndroidMessageDisplay.Replace("[Exam]", oTestMark.ExamType.ToString());
                    sAndroidMessageDisplay = sAndroidMessageDisplay.Replace("[Subject:MarkObtained or Grade /MaxMark]", oTestMark.SubMarkGrade.ToString());
                    sAndroidMessageDisplay = sAndroidMessageDisplay.Replace("[ExamDate]", oTestMark.TestDateValue.ToString());
                    sAndroidMessageDisplay = sAndroidMessageDisplay.Replace("[School]", this.instituteName);

                    RegexOptions regExpOption = RegexOptions.None;
                    Regex regExpObj = new Regex("[ ]{2,}", regExpOption);

                    sAndroidMessageDisplay = regExpObj.Replace(sAndroidMessageDisplay, " ");

                    String StuID = oTestMark.StudentId.ToString();
                    DataRow dgv;

                    // Entries with StudentId 0 are left out of the Android queue.
                    if (StuID != "0")
                    {
                        dgv = dtP.NewRow();
                        dgv["StudId"] = StuID;
                        // Single quotes are doubled, as in SQL string literals, in both the
                        // subject and the message.
                        dgv["Subject"] = txtEmailSubject.Text.Trim().Replace("'", "''");
                        dgv["Message"] = sAndroidMessageDisplay.Replace("'", "''");
                        dtP.Rows.Add(dgv);
                    }
 
                }

                // sendingAndroidMessages is called only when at least one row was queued.
                if (dtP.Rows.Count > 0)
                {
                    cAutoDataSync ocAutoSync = new cAutoDataSync();
                    ocAutoSync.sendingAndroidMessages(dtP, 1);
                }

                lblSendingStatus.Text = "";
                lblSendingStatus.Refresh();
            }

            ClearMS();
        }

        /// <summary>
        /// Restores the send screen defaults: the SMS channel with its reloaded template, Father as
        /// the only ticked recipient, and "all in grade" unticked. The combo boxes go back to index
        /// 0 only when they are past it.
        /// </summary>
        private void ClearMS()
        {
            txtSubject.Clear();
            if (cmbExamMS.SelectedIndex > 0)
                cmbExamMS.SelectedIndex = 0;
            if (cmbSectionMS.SelectedIndex > 0)
                cmbSectionMS.SelectedIndex = 0;
            if (cmbSubjectMS.SelectedIndex > 0)
                cmbSubjectMS.SelectedIndex = 0;
            rdbSMS.Checked = true;
            getMessageTemplate("SMS");
            chkStudent.Checked = false;
            chkFather.Checked = true;
            chkMother.Checked = false;
            chkAllInGrade.Checked = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearMS();
        }

        /// <summary>
        /// Refills the student list every time the "all in grade" box changes, whether ticked or
        /// unticked.
        /// </summary>
        private void chkAllInGrade_CheckedChanged(object sender, EventArgs e)
        {
            SMfillDGStudnets();
        }

        private void btnDefaultMessage_Click(object sender, EventArgs e)
        {
            // Puts in a template that uses exactly the five placeholders the send path replaces.
            txtMessage.Text = "[Student Name] performance in [Exam] [ExamDate] [Subject:MarkObtained or Grade /MaxMark] at [School].";
        }

        /// <summary>
        /// Edit permission is checked when m_Isupdate is set and Add permission otherwise. The
        /// remaining checks match btnImportFromExcel_Click, so both actions require the same
        /// selections.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (m_Isupdate)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }

            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection.Focus();
                return;
            }

            if (cboExam.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Exam.", "School Magica");
                cboExam.Focus();
                return;
            }

            if (cboSubject.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Subject.", "School Magica");
                cboSubject.Focus();
                return;
            }

            // An empty maximum becomes "0". That fails the check below only while txtMxMark is
            // enabled, so a disabled box lets the export go on with 0.
            if (String.IsNullOrEmpty(txtMxMark.Text.Trim()))
                txtMxMark.Text = "0";

            if (Convert.ToSingle(txtMxMark.Text) <= 0 && txtMxMark.Enabled)
            {
                getSettings.Message_Warning("Please Enter Maximum Marks For Test.", "School Magica");
                txtMxMark.Focus();
                return;
            }

            if (dgvStudentList.Rows.Count <= 0)
            {
                getSettings.Message_Warning("No Students Found In " + cboSection.Text + " For Subject " + cboSubject.Text + ".", "School Magica");
                cboSubject.Focus();
                return;
            }

            String filepath = String.Empty;
            SaveFileDialog dialog = new SaveFileDialog();

            sSQL = "";
            cTest oTest = new cTest();

            if (cboSection.SelectedIndex > 0)
                oTest.SectionId = Convert.ToInt32(cboSection.SelectedValue);

            if (cboSubject.SelectedIndex > 0)
                oTest.SubjectId = Convert.ToInt32(cboSubject.SelectedValue);

            oTest.TestType = cboTestType.SelectedValue.ToString();

            // A subject whose IsGradeSubject is true gets a single blank Grade column in place of
            // MaxMarks and Mark. An empty lookup result keeps the marks layout and leaves IsGrade
            // unset.
            string sIsGrade = GetData.getInfo("select IsGradeSubject from Subject Where SubjectId=" + oTest.SubjectId);

            // For a maximum of 50 this gives "50 AS MaxMarks,CSng(0) AS Mark,", so every exported
            // row starts with MaxMarks 50 and Mark 0.
            string sTestMarkColumns = txtMxMark.Text + " AS MaxMarks,CSng(0) AS Mark,";
            if (!String.IsNullOrEmpty(sIsGrade))
            {
                if (Convert.ToBoolean(sIsGrade))
                {
                    oTest.IsGrade = true;
                    sTestMarkColumns = "' ' AS Grade,";
                }
                else
                    oTest.IsGrade = false;
            }

            // Lists active students (ss.Status=0 and sr.StudStatus=1) of the current session and
            // the chosen section who take the subject. The section, exam, subject, test date and
            // test type are added as constant columns, and the import checks them against the
            // combo boxes. The ORDER BY pads numeric roll numbers to five digits, so "7" (00007)
            // comes before "12" (00012); null or empty roll numbers sort first and other text
            // sorts as it stands.
            sSQL = "SELECT  sr.StudId,(sr.FName &' '& sr.MName &' '& sr.LName) AS [Student Name],ss.RollNo AS [Roll No],'" +
                   cboSection.Text.Replace("'", "''") + "' AS [Section],'" + cboExam.Text.Replace("'", "''") + "' AS Exam,'" + cboSubject.Text.Replace("'", "''") + "' AS Subject,'" + dtpTestDate.Value.ToShortDateString() + "' AS TestDate , " + sTestMarkColumns + "0 AS Absent ,'" + oTest.TestType + "' AS TestType " +
                   "FROM (StudentSubject AS ssu INNER JOIN StudentSection AS ss ON (ssu.StudID = ss.StudID AND ssu.SessionId=ss.SessionId)) INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID " +
                   "WHERE ss.Status=0 AND ssu.SubjectId=" + oTest.SubjectId + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.SectionID=" + oTest.SectionId + " AND sr.StudStatus=1 ORDER BY  IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";
 
            DataTable dt = GetData.getInfo(sSQL, "StudentReg").Tables[0];

            if (dt.Rows.Count > 0)
            {
                // The local oTest only holds the filter values; the export runs through a new
                // instance stored in the form field oTest.
                this.oTest = new cTest();
                this.oTest.ExportToExcel(dt, false, false, "Test Student List", "", true);   
            }
            else
            {
                getSettings.Message_Warning("No Student found for selected criteria.", "School Magica");
            }
        
        }

        /// <summary>
        /// BackgroundWorker DoWork handler. e.Argument must be an object array of a DataSet and a
        /// file path. An SNo column numbered from 1 is added at position 0 of the first table
        /// before anything is written. Any exception, whatever its cause, shows the file-in-use
        /// warning and leaves isExport false.
        /// </summary>
        private void ExportStudentDataToExcel(object sender, DoWorkEventArgs e)
        {
            try
            {
                Object[] args = (Object[])e.Argument;
                DataSet ds = (DataSet)args[0];
                String filepath = (String)args[1];

                DataColumn dcol = ds.Tables[0].Columns.Add("SNo", Type.GetType("System.Int32"));
                dcol.SetOrdinal(0);
                Int32 SNo = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr[0] = SNo;
                    SNo++;
                }
                Excel.Application xlexcel;
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                object misValue = Missing.Value;

                xlexcel = new Excel.Application();
                xlWorkBook = xlexcel.Workbooks.Add(misValue);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];

                xlWorkSheet.Columns.AutoFit();
                xlWorkSheet.Rows.AutoFit();
                // Text format "@" is set from column B to the sEndSeries column and down to the
                // row count plus 1, because the header takes row 1. With 30 rows the range ends at
                // row 31. Values such as "00012" are then kept as text instead of becoming 12.
                // sEndSeries has to name the last data column for this range and the header range
                // to fit.
                xlWorkSheet.get_Range("b1", sEndSeries + (ds.Tables[0].Rows.Count + 1)).NumberFormat = "@";

                Excel.Range oRange;
                oRange = xlWorkSheet.get_Range("a1", sEndSeries + "1");
                oRange.Font.Color = ColorTranslator.ToOle(Color.Black);
                oRange.Interior.ColorIndex = 15;
                oRange.Font.Size = 12;
                oRange.Font.Bold = true;

                // Excel cells are 1-based. Headers go in row 1 and data starts at row 2, so data
                // row j goes to sheet row j+2 and column k to sheet column k+1. Every value is
                // written as its ToString text.
                for (short i = 1; i < ds.Tables[0].Columns.Count + 1; i++)
                {
                    String colName = ds.Tables[0].Columns[i - 1].ColumnName;
                    xlWorkSheet.Cells[1, i] = colName;
                }

                for (short j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
                {
                    for (short k = 0; k <= ds.Tables[0].Columns.Count - 1; k++)
                    {
                        xlWorkSheet.Cells[j + 2, k + 1] = ds.Tables[0].Rows[j][k].ToString();
                    }
                }
                // The sheet is named "Data", the name the import query reads as [data$].
                xlWorkSheet.Name = "Data";
                // With alerts off, SaveAs overwrites an existing file without asking. Alerts are
                // turned back on before Quit.
                xlexcel.DisplayAlerts = false;
                xlWorkBook.SaveAs(filepath, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlexcel.DisplayAlerts = true;
                xlexcel.Quit();

                // The COM objects are released from the innermost to the outermost: sheet, then
                // workbook, then application.
                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlexcel);
                // Set only after a full save, so ExportStudentDataComplete reports success only
                // for a finished export.
                isExport = true;
            }
            catch
            {
                getSettings.Message_Warning("File is opened by another process, Please close the file & export again.", "School Magica");
            }

        }

        /// <summary>
        /// BackgroundWorker completion handler. It closes process, shows success only when the
        /// worker set isExport, and resets the flag so the next run starts at false.
        /// </summary>
        private void ExportStudentDataComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (isExport)
            {
                isExport = false;
                getSettings.Message_Success_Info("Student Details Exported Successfully.", "School Magica");
            }            
        }

        /// <summary>
        /// Releases one COM wrapper by Marshal.ReleaseComObject, and only when the object is a COM
        /// object. Setting obj to null clears only this method's parameter, not the caller's
        /// variable. GC.Collect runs on every call, whether or not the release failed.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }

        }

        private void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            if (m_Isupdate)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }

            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection.Focus();
                return;
            }

            if (cboExam.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Exam.", "School Magica");
                cboExam.Focus();
                return;
            }

            if (cboSubject.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Subject.", "School Magica");
                cboSubject.Focus();
                return;
            }

            if (String.IsNullOrEmpty(txtMxMark.Text.Trim()))
                txtMxMark.Text = "0";

            if (Convert.ToSingle(txtMxMark.Text) <= 0 && txtMxMark.Enabled)
            {
                getSettings.Message_Warning("Please Enter Maximum Marks For Test.", "School Magica");
                txtMxMark.Focus();
                return;
            }

            if (dgvStudentList.Rows.Count <= 0)
            {
                getSettings.Message_Warning("No Students Found In " + cboSection.Text + " For Subject " + cboSubject.Text + ".", "School Magica");
                cboSubject.Focus();
                return;
            }

            // Files ending in "xlsx" open with the ACE 12.0 provider and all others with Jet 4.0
            // as Excel 8.0. Convert.ToChar(34) is the double quote around Extended Properties.
            // HDR=Yes takes the first row as column names, and IMEX=1 makes the driver read mixed
            // columns as text.
            OpenFileDialog MyDialog = new OpenFileDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                string fileloc = MyDialog.FileName;
                if (fileloc != "")
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();

                    String strCon = "";

                    if (fileloc.EndsWith("xlsx"))
                    {
                        strCon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileloc + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    else
                    {
                        strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileloc + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }

                    OleDbConnection dCon = new OleDbConnection(strCon);
                    try
                    {
                        dCon.Open();
                        // Reads the sheet named "data". DISTINCT merges rows that are identical in
                        // every column.
                        OleDbDataAdapter myCom = new OleDbDataAdapter("select DISTINCT * from [data$]", dCon);
                        myCom.Fill(dt);
                    }
                    catch (OleDbException oex)
                    {
                        // Only HRESULT -2147467259 (0x80004005, E_FAIL) shows "Wrong file
                        // selected." and stops. Any other OleDbException is swallowed, so dt stays
                        // empty and the click ends without a message. Exceptions of other types
                        // pass to the caller after the connection is closed.
                        if (oex.ErrorCode == -2147467259)
                        {
                            getSettings.Message_Warning("Wrong file selected.", "School Magica");
                            return;
                        }
                    }
                    finally
                    {
                        dCon.Close();
                        dCon.Dispose();
                    }

                    // Only the first sheet row is checked. Section, exam and subject are compared
                    // trimmed and ignoring case, while TestType must equal the selected value
                    // exactly.
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["Section"].ToString().Trim().ToLower() != cboSection.Text.Trim().ToLower())
                        {
                            getSettings.Message_Warning("Please Select Correct Section.", "School Magica");
                            return;
                        }
                        else if (dt.Rows[0]["Exam"].ToString().Trim().ToLower() != cboExam.Text.Trim().ToLower())
                        {
                            getSettings.Message_Warning("Please Select Correct Exam.", "School Magica");
                            return;
                        }
                        else if (dt.Rows[0]["Subject"].ToString().Trim().ToLower() != cboSubject.Text.Trim().ToLower())
                        {
                            getSettings.Message_Warning("Please Select Correct Subject.", "School Magica");
                            return;
                        }
                        else if (dt.Rows[0]["TestType"].ToString().Trim() != cboTestType.SelectedValue.ToString())
                        {
                            getSettings.Message_Warning("Please Select Correct Test Type.", "School Magica");
                            return;
                        }
                        else
                        {
                            String ColName = "";
                            String Excelcol = "";

                            // A sheet with a "Mark" column is read as marks; any other sheet is
                            // read through its "Grade" column.
                            if (dt.Columns.Contains("Mark"))
                            {
                                Excelcol = "Mark";
                                ColName = "Mark";
                            }
                            else
                            {
                                Excelcol = "Grade";
                                ColName = "Grade";
                            }

                            // Each grid row is matched to the sheet by StudId. Grid students
                            // missing from the sheet keep their values, and only the first
                            // matching sheet row is used.
                            foreach (DataGridViewRow dr in dgvStudentList.Rows)
                            {
                                int StudId = Convert.ToInt32(dr.Cells["StudId"].FormattedValue);
                                DataRow[] dr1 = dt.Select("StudId='" + StudId + "'");
                                if (dr1.Length < 1)
                                    continue;

                                int Absent = 0;
                                // An Absent value that cannot be parsed counts as 0. Absent 1
                                // ticks chkAbsent and leaves the mark or grade as it was. In the
                                // other branch chkAbsent is never cleared.
                                int.TryParse(dr1[0]["Absent"].ToString(), out Absent);

                                if (Absent == 1)
                                    dr.Cells["chkAbsent"].Value = Absent;
                                else
                                {
                                    if (Excelcol == "Mark")
                                    {
                                        float Max = 0;
                                        float Mark = 0;
                                        // Max is parsed as a float, so a decimal max mark is kept
                                        // as it stands.
                                        float.TryParse(dr1[0]["MaxMarks"].ToString(), out Max);
                                        float.TryParse(dr1[0]["Mark"].ToString(), out Mark);

                                        // Marks outside the range become 0. With Max 50, a Mark of
                                        // 55 gives 0; with Max 0, any Mark gives 0; text that
                                        // cannot be parsed gives 0.
                                        if (Mark > Max || Max <= 0)
                                            Mark = 0;

                                        dr.Cells[ColName].Value = Mark;
                                    }
                                    else
                                    {
                                        // The grade is written, and then the cell's formatted
                                        // value is compared with the sheet text. When the cell
                                        // does not show that same text, the grade is taken as
                                        // invalid and cleared.
                                        dr.Cells[ColName].Value = dr1[0][Excelcol].ToString().Trim();

                                        if (dr.Cells[ColName].FormattedValue.ToString().Trim() != dr1[0][Excelcol].ToString().Trim())
                                            dr.Cells[ColName].Value = "";//Not a valid grade
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the full combo box text in a balloon tooltip, so a long entry can be read. It
        /// appears after 1 second of hovering, stays for 5 seconds, and shows again without delay.
        /// The sender must be a ComboBox, or the cast throws.
        /// </summary>
        public void showTooltip_MouseHover(System.Object sender, System.EventArgs e)
        {
            ComboBox cbp = (ComboBox)sender;
            cboToolTip.UseFading = true;
            cboToolTip.UseAnimation = true;
            cboToolTip.IsBalloon = true;
            cboToolTip.ShowAlways = true;
            cboToolTip.AutoPopDelay = 5000;
            cboToolTip.InitialDelay = 1000;
            cboToolTip.ReshowDelay = 0;
            cboToolTip.SetToolTip(cbp, cbp.Text.ToString());
        }
    }
}
