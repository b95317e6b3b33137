/*
 * Manages tests for the current session: choosing exam, section, subject and test type, listing
 * existing tests, and loading the student list for entering marks or grades. On load it binds the
 * combo boxes, fills the test list with SetGridTest, and wires the recipient checkboxes and the
 * header checkbox of the messaging grid. Changing the section refills the subject list and then
 * calls SetFields and SetGridTest, so the student grid and the test list follow the combo
 * selections. m_Isupdate and m_tid choose between editing a stored test, where SetFields reads the
 * Tests row and the StudentTest marks, and a new test, where every student starts at zero marks.
 * Clear and Clear_aftersave reset that state, and getTestId looks up an existing test for a given
 * combination.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SM.Class;
using SM.Reports;
using SM.UserComponents;
using System.Data.OleDb;

namespace SM.Forms
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Rebuilt by bindd on every call as the StudentBatch table of roll number, name parts,
        /// marks and absent flag.
        /// </summary>
        DataTable dt;

        System.ComponentModel.BackgroundWorker worker;
        private processing process;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTest;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.SplitContainer scTest;
        private System.Windows.Forms.Panel pnlLeftTop;
        private System.Windows.Forms.Panel pnlRightTop;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.ClsComboBox cboExam;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpTestDate;
        private System.Windows.Forms.Label label15;
        private SM.UserComponents.ClsNumbers txtMxMark;
        private SM.UserComponents.ClsComboBox cboSubject;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlRightBottom;
        private System.Windows.Forms.GroupBox gbListOfTest;
        private SM.UserComponents.ClsGridControl dgvListOfTest;
        private System.Windows.Forms.Label label17;
        private SM.UserComponents.ComButton btnDeleteTest;
        private SM.UserComponents.ComButton btnCloseTest;
        private SM.UserComponents.ComButton btnClearTest;
        private SM.UserComponents.ComButton btnSaveTest;
        private System.Windows.Forms.TabPage tabSendMessages;
        private System.Windows.Forms.GroupBox gbSendOption;
        private SM.UserComponents.clsAlphaNumTbx txtEmailSubject;
        private System.Windows.Forms.RadioButton rdbSMS;
        private System.Windows.Forms.RadioButton rdbEmail;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SM.UserComponents.clsAlphaNumTbx txtSubject;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbBySms;
        private System.Windows.Forms.RadioButton rdbByEmail;
        private System.Windows.Forms.Label lblSendingStatus;
        private SM.UserComponents.ClsComboBox cmbExamMS;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ComButton btnClear;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ComButton btnSendSms;
        private SM.UserComponents.clsAlphaNumTbx txtMessage;
        private System.Windows.Forms.Label lblCharCount;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private SM.UserComponents.ClsComboBox cboSection;
        private System.Windows.Forms.Label label12;
        private SM.UserComponents.ClsComboBox cmbSubjectMS;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ClsComboBox cmbSectionMS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbStudentList;
        private SM.UserComponents.ClsGridControl dgvSMStudentList;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.GroupBox gbSendTo;
        private System.Windows.Forms.CheckBox chkFather;
        private System.Windows.Forms.CheckBox chkMother;
        private System.Windows.Forms.CheckBox chkStudent;
        private System.Windows.Forms.GroupBox gbSubject;
        private System.Windows.Forms.Label lblIsGrade;
        private System.Windows.Forms.DataGridView dgvStudentList;
        private System.Windows.Forms.Label lblMSSubject;
        private System.Windows.Forms.CheckBox chkAllInGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mark;
        private System.Windows.Forms.DataGridViewComboBoxColumn Grade;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkAbsent;
        private SM.UserComponents.ClsNumbers txtMinMarks;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ComButton btnDefaultMessage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabHallTicket;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbSinglePage;
        private System.Windows.Forms.RadioButton rdb2OnPage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboExamHT;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Button btnClearHT;
        private System.Windows.Forms.Button btnPrintHT;
        private System.Windows.Forms.Label lblStudPrint;
        private System.Windows.Forms.ComboBox cboSectionHT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbPrint;
        private System.Windows.Forms.DataGridView dgvPrintRpt;
        private SM.UserComponents.ComButton btnAssignHallTicketNo;
        private System.Windows.Forms.TabPage tabExamTimeTable;
        private System.Windows.Forms.Panel pnlExamTimeTable;
        private System.Windows.Forms.Panel pnlETTBottom;
        private System.Windows.Forms.Panel pnlETTMiddle;
        private System.Windows.Forms.Panel pnlETT;
        private System.Windows.Forms.ComboBox cboExamETT;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlStructure;
        private SM.UserComponents.ComButton btnClearETT;
        private SM.UserComponents.ComButton btnSaveETT;
        private System.Windows.Forms.Label lblCountExamTimeTable;
        private System.Windows.Forms.DataGridView dgvExamTimeTable;
        private SM.UserComponents.ComButton btnDeleteETT;
        private SM.UserComponents.ComButton btnPrintETT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno;
        private System.Windows.Forms.DataGridViewTextBoxColumn studidht;
        private System.Windows.Forms.CheckBox chkByETT;
        private System.Windows.Forms.LinkLabel lnkTestResultExport;
        private System.Windows.Forms.LinkLabel lnkImportMarksOfStudentsFromExcel;
        private System.Windows.Forms.LinkLabel lnkStudentListExportToExcel;
        private SM.UserComponents.ClsComboBox cboTestType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblExamDisplayName;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RadioButton rdbAndroid;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.CheckBox chkDueClearStudents;

        #region declarations
        cTest oCT = new cTest();
        ArrayList alSendsmsto = new ArrayList();
        /// <summary>
        /// m_Isupdate is true while an existing test (m_tid) is being edited. SetFields reads it to
        /// choose between loading stored marks and building a blank list.
        /// </summary>
        bool m_Isupdate = false,m_IsUpdateETT=false;
        SM.Class.clsID maxID = new clsID();
        Object[] fields = new Object[4];
        Object[] vals = new Object[4];
        /// <summary>
        /// TestId of the test being edited. Clear and Clear_aftersave reset it to 0, and with
        /// m_Isupdate false that means a new test.
        /// </summary>
        int m_tid = 0;
        SM.Class.clsGetData GetData = new clsGetData();
        DataSync dsync = new DataSync();
        DataSet ds1 = new DataSet();
        /// <summary>
        /// Shared result set that SetFields and getTestId both overwrite, so a getTestId call
        /// replaces the Tests row that SetFields loaded.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet testDetails = new DataSet();
        /// <summary>
        /// Filled by GetConfiguration from the first column of the first Configuration row. It
        /// stays empty when that table has no rows.
        /// </summary>
        string instituteName = "";    // Get Configuration
        CreateSMS clssms = new CreateSMS();
        SendEmails clsemails = new SendEmails();       
        System.Collections.Hashtable studentmarks = new System.Collections.Hashtable();       
        ToolTip tt = new ToolTip();
        Validation val = new Validation();
        string sEmailMessage = "";
        string sSQL = "";
        bool bBySystem = false;
        cTest oTest = null;
        bool bIsStudentMarksEdit = false;
        bool bRetval = false;
        /// <summary>
        /// Starts null and gets its event subscriptions in frmTest_Load right after
        /// AddHeaderCheckBox, so it must be set by then.
        /// </summary>
        CheckBox HeaderCheckBox = null;
        bool IsHeaderCheckBoxClicked = false;
        bool isExport = false;
        string sEndSeries = "";
        int iSectionId = 0;
        /// <summary>
        /// Raised while the test type and subject combos are set in code (SetFields, Clear) and
        /// lowered straight after.
        /// </summary>
        bool bIsBySystem = false;
        string sCheckCount = "";
        DataTable dtDistinctClassList = new DataTable("ClassList");
        private int m_ExamId=0;
        private int m_ETT_Id=0;
        private DateTime dExamDate;
        private string sSubjectIds = "";
        private string sExamName = "";
        private bool noStudent = false;
        private bool noTimeTable = false;
        private DataSet repds=new DataSet();
        private string sStudIds = "";
        private ObjectClass obj = new ObjectClass();
        private System.ComponentModel.IContainer components = null;

        #endregion declarations

        #region methods
        public frmTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the combos and the test list, wires the checkbox handlers of the message grid and
        /// applies the settings. SetFields runs here only when the form is already in edit mode.
        /// </summary>
        private void frmTest_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this,0);            
            BindTestType(cboTestType);
            SetGridTest();
            getSections(cboSection);            
            getExam(cboExam, true);
            showHideButtons();

            // m_Isupdate starts false, so this runs only if edit mode was set before the form
            // loaded.
            if (m_Isupdate)
            {
                SetFields();
            }

            // Column headers of both grids are drawn bold at 10 points.
            dgvStudentList.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            dgvListOfTest.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            getSettings.UserPermission(Convert.ToInt32(SM.Class.enumForm.Test));

            // The recipient list starts with this one entry before the recipient checkboxes are
            // wired.
            alSendsmsto.Add("FMob");
           
            chkFather.CheckedChanged += new EventHandler(chkTo_CheckedChanged);
            chkMother.CheckedChanged += new EventHandler(chkTo_CheckedChanged);
            chkStudent.CheckedChanged += new EventHandler(chkTo_CheckedChanged);
            // Calling the handler once with null arguments applies the checkboxes' starting states
            // without waiting for a user change.
            chkTo_CheckedChanged(null, null);

            // HeaderCheckBox is null until this call, so it must run before the KeyUp and
            // MouseClick handlers below are attached.
            AddHeaderCheckBox();

            dgvSMStudentList.CellPainting += new DataGridViewCellPaintingEventHandler(dgvSMStudentList_CellPainting);
            HeaderCheckBox.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp);
            HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);
            dgvSMStudentList.CellValueChanged += new DataGridViewCellEventHandler(dgvSMStudentList_CellValueChanged);
            // A check box cell in a DataGridView normally raises CellValueChanged only once its
            // edit is committed, which is why the dirty-state event is handled as well.
            dgvSMStudentList.CurrentCellDirtyStateChanged += new EventHandler(dgvSMStudentList_CurrentCellDirtyStateChanged);

            // The Android option is usable only when online messaging is switched on in the
            // settings.
            if (!SM.Class.getSettings.s_IsSendOnlineMessages)
                rdbAndroid.Enabled = false;
            #region set tooltip
            tt.SetToolTip(lnkImportMarksOfStudentsFromExcel, "In Excel File when student is Absent for the test put 1 in the 'Absent' column.");
            #endregion
        }

        private void OnPhoneConnectionChange(bool connected)
        {
        }
        /// <summary>
        /// Invoke runs OnPhoneConnectionChange on the thread that owns the form and passes true.
        /// The disconnect handler below does the same with false.
        /// </summary>
        private void comm_PhoneConnected(object sender, EventArgs e)
        {
            this.Invoke(new ConnectedHandler(OnPhoneConnectionChange), new object[] { true });
        }
        private void comm_PhoneDisconnected(object sender, EventArgs e)
        {
            this.Invoke(new ConnectedHandler(OnPhoneConnectionChange), new object[] { false });
        }
        private void frmTest_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Merges a student list (columns by position: 0 StudID, 1 FName, 2 MName, 3 LName, 4
        /// RollNo) with a marks list (0 StudID, 1 marks, 2 absent flag) into a new StudentBatch
        /// table. The table is also kept in dt and is returned inside a fresh DataSet.
        /// </summary>
        private DataSet bindd(DataSet ds, DataSet dsMarks)
        {
            dt = new DataTable("StudentBatch");
            DataRow dr;
            // Local DataSet that hides the ds1 field, which is left untouched.
            DataSet ds1 = new DataSet();
            dt.Columns.Add("RollNo", typeof(String));
            dt.Columns.Add("StudID", typeof(int));
            dt.Columns.Add("FName", typeof(String));
            dt.Columns.Add("MName", typeof(String));
            dt.Columns.Add("LName", typeof(String));
            dt.Columns.Add("MarksObtained", typeof(String));
            dt.Columns.Add("StudAbsent", typeof(bool));

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = dt.NewRow();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dr["StudID"] = ds.Tables[0].Rows[i][0].ToString();
                    dr["FName"] = ds.Tables[0].Rows[i][1].ToString();
                    dr["MName"] = ds.Tables[0].Rows[i][2].ToString();
                    dr["LName"] = ds.Tables[0].Rows[i][3].ToString();
                    dr["RollNo"] = ds.Tables[0].Rows[i][4].ToString();
                    // Every marks row is scanned for each student. A student with no marks row
                    // keeps MarksObtained and StudAbsent as DBNull, and when there are several
                    // matches the later row's marks win.
                    for (int j = 0; j < dsMarks.Tables[0].Rows.Count; j++)
                    {
                        if (dsMarks.Tables[0].Rows[j][0].ToString() == ds.Tables[0].Rows[i][0].ToString())
                        {
                            // The absent flag is compared as text, so only a value whose ToString
                            // is "True" counts. For example, row (12, 35, True) gives marks "0"
                            // and StudAbsent true, while (12, 35, False) gives "35" and leaves
                            // StudAbsent unset.
                            if (dsMarks.Tables[0].Rows[j][2].ToString() == "True")
                            {
                                dr["MarksObtained"] = "0";
                                dr["StudAbsent"] = true;
                            }
                            else
                                dr["MarksObtained"] = dsMarks.Tables[0].Rows[j][1].ToString();
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            ds1.Tables.Add(dt);
            return ds1;
        }
        /// <summary>
        /// Hooks the digit filtering onto the cell editor each time one is shown.
        /// </summary>
        private void dgvResult_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        /// <summary>
        /// Limits the cell editor to a decimal number with at most two fractional digits. Letters
        /// and other symbols are swallowed except backspace, '-' is always swallowed, and a second
        /// '.' is refused.
        /// </summary>
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                Keys kp = (Keys)e.KeyChar;

                if (kp != Keys.Back && kp != Keys.Delete)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (textBox.Text.Contains("."))
                {
                    // Length minus the position of '.' counts the dot plus the digits after it
                    // across the whole text, not at the caret. "12.3" gives 4-2=2, so one more
                    // digit is allowed; "12.34" gives 3, so further keys are refused.
                    if (e.KeyChar == '.')
                        e.Handled = true;
                    else
                        if (textBox.Text.Length - textBox.Text.IndexOf(".") > 2)
                            e.Handled = true;
                }
                else if (e.KeyChar == '.' && textBox.Text.Length == 0)
                {
                    // Typing '.' into an empty box first writes "0" and moves the caret after it,
                    // so the dot that follows yields "0.".
                    textBox.Text = "0";
                    textBox.SelectionStart = 1;
                }
                // '-' passes the first test only to be rejected here, so negative marks cannot be
                // typed.
                if (e.KeyChar == '-')
                    e.Handled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvResult_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void GetConfiguration()
        {
            DataSet ds = new DataSet();
            ds = GetData.GetDataAsOut("Configuration");
            if (ds.Tables[0].Rows.Count > 0)
            {
                instituteName = ds.Tables[0].Rows[0][0].ToString();
            }

        }
        /// <summary>
        /// Reloads the list of tests for the current session and titles the group box with the
        /// count. The list is narrowed by the chosen exam and section only when their index is
        /// above 0; index 0 applies no filter.
        /// </summary>
        private void SetGridTest()
        {
            DataSet ds = new DataSet();
            string sTitle = "";
            string sConditions = "";
            lblExamDisplayName.Text = "";
            if (cboExam.SelectedIndex > 0)
            {
                sConditions = " AND et.ExamId=" + cboExam.SelectedValue;
                // The label shows the exam's DisplayName, or ExamType when DisplayName is null or
                // empty.
                lblExamDisplayName.Text = GetData.getInfo("SELECT IIF(ISNULL(DisplayName)OR DisplayName='',ExamType, DisplayName) FROM ExamType WHERE ExamId=" + cboExam.SelectedValue);
            }            
            if (cboSection.SelectedIndex > 0)
                sConditions += " AND cs.SectionID=" + cboSection.SelectedValue;
            // Single quotes are stripped because the format is spliced into a quoted Format()
            // argument in the query.
            string sFormat = (getSettings.s_sDateFormat).Replace("'", "");
            // The subject shows as Name-TestType for any type other than 'T' (a subject with type
            // O2 shows as Name-O2). Max Marks shows the word Grade for grade subjects.
            sSQL = @"SELECT et.ExamType AS Exam, cs.SectionName AS [Section],IIF(t.TestType<>'T',s.Name&'-'&t.TestType, s.Name) AS Subject, Format([t.TestDate],'" + sFormat + @"') AS [Test Date], iif(s.IsGradeSubject=true,'Grade',t.MaxMarks)  AS [Max Marks], t.TestID FROM ((Tests AS t INNER JOIN ExamType AS et ON t.ExamId = et.ExamId) INNER JOIN Class_Section AS cs ON t.SectionId = cs.SectionID) INNER JOIN Subject AS s ON t.SubjectId = s.SubjectID WHERE t.SessionId=" + SM.Class.getSettings.s_iSessionId + sConditions;
           

            ds = GetData.getInfo(sSQL, "Tests");
            // With no rows the title stays empty rather than showing zero.
            if (ds.Tables[0].Rows.Count > 0)
                sTitle = "Total " + ds.Tables[0].Rows.Count + " Tests." + "(Double Click to modify test)";
           
            gbListOfTest.Text = sTitle;

            // The DataSource is dropped before Rows.Clear because clearing the rows of a
            // data-bound grid throws.
            dgvListOfTest.DataSource = null;
            dgvListOfTest.Rows.Clear();
            dgvListOfTest.Refresh();
            dgvListOfTest.DataSource = ds.Tables[0];
            // TestID stays in the bound table but is hidden from view.
            dgvListOfTest.Columns["TestID"].Visible = false;
            dgvListOfTest.Refresh();
        }
        /// <summary>
        /// Fills the student grid for the selected section and subject. In edit mode it first loads
        /// the Tests row for m_tid, copies it into the controls and locks exam, section and
        /// subject. Otherwise every student starts with zero marks, not absent, and TestId 0.
        /// </summary>
        private void SetFields()
        {
            // Both mark boxes are re-enabled here; the grade-subject branch below disables the
            // minimum again.
            txtMxMark.Enabled=true;
            txtMinMarks.Enabled = true;
            if (m_Isupdate)
            {
                ds = GetData.getInfo("SELECT * FROM Tests WHERE TestId=" + m_tid + " AND SessionId="+SM.Class.getSettings.s_iSessionId, "Tests");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The section is assigned before the subject because
                    // cboSection_SelectedIndexChanged fills cboSubject's list. The subject value
                    // can be selected only once that list holds it.
                    cboSection.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["SectionId"]);
                    cboExam.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ExamId"]);
                    bIsBySystem = true;
                    cboTestType.SelectedValue = ds.Tables[0].Rows[0]["TestType"].ToString();
                    cboSubject.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["SubjectId"]);
                    bIsBySystem = false;
                    txtMxMark.Text = ds.Tables[0].Rows[0]["MaxMarks"].ToString();
                    txtMinMarks.Text = ds.Tables[0].Rows[0]["MinMarks"].ToString();
                    dtpTestDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TestDate"]);
                    // Exam, section and subject stay locked while editing, so the key of the
                    // stored test cannot be changed from here.
                    cboExam.Enabled = false;
                    cboSection.Enabled = false;
                    cboSubject.Enabled = false;
                    btnDeleteTest.Enabled = true;
                    lnkTestResultExport.Enabled = true;
                }

                // Selects students enrolled in the subject and active in the section this session.
                // The left join keeps students without a StudentTest row, showing Marks 0 and
                // TestId 0 for them. The ordering left-pads numeric roll numbers to five digits,
                // so "7" sorts as "00007" before "00012"; empty or null rolls sort first and
                // non-numeric ones sort as they are.
                sSQL = "SELECT  sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS [Student Name],'' as Grade, ss.RollNo AS [Roll No], ssu.SubjectID, ss.SectionID, ss.Status,IIF(ISNULL(st.MarksObtained),0,st.MarksObtained) AS Marks,st.Grade as Grading, st.StudAbsent AS Absent,IIF(ISNULL(st.TestId),0,st.TestId) AS TestId FROM ((StudentSubject AS ssu INNER JOIN StudentSection AS ss ON (ssu.StudID = ss.StudID AND ssu.SessionId=ss.SessionId)) INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID) LEFT JOIN StudentTest st ON (sr.StudID = st.StudID AND st.TestId=" + m_tid + " ) WHERE ssu.SubjectID=" + cboSubject.SelectedValue + " AND ss.Status=0 AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + " AND ss.SectionID=" + cboSection.SelectedValue + " AND sr.StudStatus=1 ORDER BY IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";
            }
            else
            {
                // The filter object takes section and subject only when a real entry (index above
                // 0) is chosen; otherwise the cTest defaults go into the query.
                cTest oTestFilter = new cTest();
                if (cboSection.SelectedIndex > 0)
                    oTestFilter.SectionId = Convert.ToInt32(cboSection.SelectedValue);
                if (cboSubject.SelectedIndex > 0)
                    oTestFilter.SubjectId = Convert.ToInt32(cboSubject.SelectedValue);


                // Same student set without the StudentTest join; Marks, Grading, Absent and TestId
                // are constants.
                sSQL = "SELECT  sr.StudId,(sr.FName &' '& sr.MName &' '& sr.LName) AS [Student Name], '' as Grade, ss.RollNo AS [Roll No],ssu.SubjectID, ss.SectionID, ss.Status,CSng(0) AS Marks,' ' as Grading,0 AS Absent,0 AS TestId FROM (StudentSubject AS ssu INNER JOIN StudentSection AS ss ON (ssu.StudID = ss.StudID AND ssu.SessionId=ss.SessionId)) INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID WHERE ss.Status=0 AND ssu.SubjectId=" + oTestFilter.SubjectId + " AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + " AND ss.SectionID=" + oTestFilter.SectionId + " AND sr.StudStatus=1 ORDER BY  IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";

            }

            
            DataSet studds = new DataSet();
            studds = GetData.getInfo(sSQL,"StudentSubject");

            // The helper columns from the query are hidden. By default the marks column shows and
            // the grade column stays hidden until the subject is found to be graded.
            dgvStudentList.DataSource = studds.Tables[0];
            dgvStudentList.Columns["SubjectId"].Visible = false;
            dgvStudentList.Columns["SectionId"].Visible = false;
            dgvStudentList.Columns["Status"].Visible = false;
            dgvStudentList.Columns["TestId"].Visible = false;
            dgvStudentList.Columns["Mark"].Visible = true;
            dgvStudentList.Columns["Grade"].Visible = false;
            dgvStudentList.Columns["Grading"].Visible = false;
            if (cboSubject.SelectedIndex > 0)
            {
                // IsGradeSubject is read as text and converted with Convert.ToBoolean.
                string str = GetData.getInfo("select IsGradeSubject from Subject Where SubjectId=" + cboSubject.SelectedValue);
                if (Convert.ToBoolean(str))
                {
                    // Grades for this session fill the combo column, highest Sequence first.
                    DataSet ds121 = GetData.getInfo("Select GradeName as Grade from Grade where SessionId=" + SM.Class.getSettings.s_iSessionId + " order by Sequence Desc", "Grade");

                    DataGridViewComboBoxColumn comboCol = (DataGridViewComboBoxColumn)dgvStudentList.Columns["Grade"];
                    comboCol.Items.Clear();
                    foreach (DataRow row in ds121.Tables[0].Rows)
                    {
                        comboCol.Items.Add(row["Grade"]);
                    }                    
                   
                    // For graded subjects the Mark column is swapped for Grade, and both limits
                    // become 0 with the minimum box disabled.
                    lblIsGrade.Text = "Grading";
                   dgvStudentList.Columns["Grade"].Visible = true;
                    dgvStudentList.Columns["Mark"].Visible = false;
                    txtMxMark.Text = "0";
                    txtMinMarks.Text = "0";
                    txtMinMarks.Enabled = false;
                }
                else
                {
                    lblIsGrade.Text = string.Empty;
                }
            }
            if (m_Isupdate)
            {

                // In edit mode each row's stored grade (Grading) is copied into its Grade combo
                // cell, and absent rows get a read-only grade.
                foreach (DataGridViewRow r in dgvStudentList.Rows)
                {
                    if (Convert.ToBoolean(r.Cells["chkAbsent"].Value)) r.Cells["Grade"].ReadOnly = true;
                    DataGridViewComboBoxCell cbo = (DataGridViewComboBoxCell)r.Cells["Grade"];
                    if (r.Cells["Grading"].Value == DBNull.Value)
                    {
                        // Do nothing
                    } else
                    {
                        if (string.IsNullOrEmpty(r.Cells["Grading"].Value.ToString()))
                        {
                            continue;
                        }
                        // A stored grade missing from the column's list is first added to that
                        // cell's own items, since a combo cell whose value is not among its items
                        // raises a DataError.
                        if (!cbo.Items.Contains(r.Cells["Grading"].Value.ToString())) cbo.Items.Add(r.Cells["Grading"].Value);
                        cbo.Value = r.Cells["Grading"].Value;
                    }}
                for (int i = 0; i < dgvStudentList.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dgvStudentList.Rows[i].Cells["TestId"].FormattedValue.ToString())) if (Convert.ToInt32(dgvStudentList.Rows[i].Cells["TestId"].FormattedValue) == 0) { }
                    // Absent rows also get a read-only mark cell.
                    if (Convert.ToBoolean(dgvStudentList.Rows[i].Cells["chkAbsent"].FormattedValue))
                        dgvStudentList.Rows[i].Cells["Mark"].ReadOnly = true;
                }
            }            
            // The export and import links are re-evaluated against the current selections.
            showHideButtons();
        }
        /// <summary>
        /// Returns the form to new-test mode. Test type, section and exam go back to their first
        /// entry, the subject list is unbound, the limits are cleared, and delete and export are
        /// disabled.
        /// </summary>
        private void Clear()
        {
            bIsBySystem = true;
            cboTestType.SelectedIndex = 0;
            bIsBySystem = false;
            m_Isupdate = false;
            m_tid = 0;
            lblExamDisplayName.Text = "";
            // Setting the section to index 0 can raise cboSection_SelectedIndexChanged, which
            // calls Clear again. That repeat assignment leaves the index unchanged, so no further
            // event follows.
            if (cboSection.Items.Count > 0)
                cboSection.SelectedIndex = 0;
            if (cboExam.Items.Count > 0)
                cboExam.SelectedIndex = 0;
            cboSubject.DataSource = null;
            lblIsGrade.Text = string.Empty;
            cboExam.Enabled = true;
            cboSection.Enabled = true;
            cboSubject.Enabled = true;
            txtMxMark.Enabled = true;
            txtMxMark.Clear();
            txtMinMarks.Clear();
            txtMinMarks.Enabled = true;
            btnSaveTest.Text = "Save";
            btnDeleteTest.Enabled = false;
            lnkTestResultExport.Enabled = false;
            bIsStudentMarksEdit = false;
            // The student grid is reloaded only when both section and subject combos still report
            // a selection.
            if (cboSection.SelectedIndex != -1 && cboSubject.SelectedIndex != -1)
                SetFields();
        }
        
        /// <summary>
        /// Used after saving: keeps the chosen section and exam, refreshes the test list, moves the
        /// subject back to its first entry and reloads the student grid in new-test mode.
        /// </summary>
        private void Clear_aftersave()
        {
            m_Isupdate = false;
            m_tid = 0;
            lblIsGrade.Text = string.Empty;
            SetGridTest();
            cboSubject.SelectedIndex = 0;            
            cboExam.Enabled = true;
            cboSection.Enabled = true;
            cboSubject.Enabled = true;
            txtMxMark.Enabled = true;
            txtMxMark.Clear();
            txtMinMarks.Clear();
            txtMinMarks.Enabled = true;
            btnSaveTest.Text = "Save";
            btnDeleteTest.Enabled = false;
            lnkTestResultExport.Enabled = false;
            bIsStudentMarksEdit = false;
            SetFields();
        }
        /// <summary>
        /// Each test type code (T, O, P and their numbered variants 2 to 5) is the stored value,
        /// and its long name is what is shown. SetGridTest appends the code to the subject name for
        /// every code except T.
        /// </summary>
        private void BindTestType(ClsComboBox cbo)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d["T"] = "Theory";
            d["O"] = "Oral";
            d["P"] = "Practical";
            d["T2"] = "Theory2";
            d["T3"] = "Theory3";
            d["T4"] = "Theory4";
            d["T5"] = "Theory5";
            d["O2"] = "Oral2";
            d["O3"] = "Oral3";
            d["O4"] = "Oral4";
            d["O5"] = "Oral5";
            d["P2"] = "Practical2";
            d["P3"] = "Practical3";
            d["P4"] = "Practical4";
            d["P5"] = "Practical5";
            // A BindingSource over the dictionary lists KeyValuePair items, which is why the
            // members are named Key and Value.
            cbo.DataSource = new BindingSource(d, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
            if (cbo.Items.Count > 0)
                cbo.SelectedIndex = 0;
        }      

        /// <summary>
        /// AN and FN serve as both the shown text and the value.
        /// </summary>
        private void BindShift(ClsComboBox cbo)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d["AN"] = "AN";
            d["FN"] = "FN";
            cbo.DataSource = new BindingSource(d, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
            if (cbo.Items.Count > 0)
                cbo.SelectedIndex = 0;
        }

        private void BindMedium(ClsComboBox cbo)
        {
            
               GetData.Fillcombo_Distinct(cbo, "SELECT MediumId,Medium FROM Medium ORDER BY Medium", "Medium", "MediumId", false);
            
            
        }        
        #endregion methods

        #region events
      
        private void comButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
            }
        }

        /// <summary>
        /// A real section refills the subject list from the section's class, ordered by group, id
        /// and name; choosing the placeholder resets the form instead. The student grid and the
        /// test list are reloaded in either case.
        /// </summary>
        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSection.SelectedIndex > 0)
            {
                GetData.Fillcombo_Distinct(cboSubject, "SELECT s.SubjectID, s.Name FROM Class_Section cs INNER JOIN Subject s ON cs.ClassID = s.ClassId WHERE cs.SectionId=" + cboSection.SelectedValue + " ORDER BY s.GroupId,s.SubjectId,s.Name", "Name", "SubjectId", true);
            }
            else
            {
                Clear();
            }
            SetFields();
            SetGridTest();
        }

       
        /// <summary>
        /// The export and import links need a real exam, section and subject, meaning an index
        /// above 0 in each.
        /// </summary>
        private void showHideButtons()
        {
            lnkStudentListExportToExcel.Enabled = false;
            lnkImportMarksOfStudentsFromExcel.Enabled = false;
            if (cboSection.SelectedIndex > 0 && cboExam.SelectedIndex > 0 && cboSubject.SelectedIndex > 0)
            {
                lnkStudentListExportToExcel.Enabled = true;
                lnkImportMarksOfStudentsFromExcel.Enabled = true;
            }
        }
        /// <summary>
        /// Returns the TestId for this exam, section, subject, test type and session, or 0 when
        /// none exists. The result is also left in ds.
        /// </summary>
        private int getTestId(int SubjectId, int SectionId, int ExamId,string sTestType)
        {            
            // The test type has its single quotes doubled so it stays one SQL string literal. When
            // several rows match, only the first TestId is returned.
            ds = GetData.getInfo("SELECT * FROM Tests WHERE ExamId=" + ExamId + " AND SectionId=" + SectionId + " AND SubjectId=" + SubjectId + " AND TestType='" + sTestType.Replace("'", "''") + "' AND SessionId="+ SM.Class.getSettings.s_iSessionId, "Temp");
            if (ds.Tables[0].Rows.Count > 0)
                return Convert.ToInt32(ds.Tables[0].Rows[0]["TestId"]);
            else
                return 0;
        }
       
       
    }
    #endregion events
}
