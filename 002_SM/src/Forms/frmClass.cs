/*
 * Manages a session's classes, subjects, class fees, bulk class and subject setup, and syllabus
 * from one tabbed form, reading and writing through clsGetData with every listing filtered by
 * getSettings.s_iSessionId. Changing tabs refills that tab's combos and grids, clears its inputs
 * and turns update mode off. Clicking a grid row stores the row's id in m_ClassId or m_SubjectId,
 * and SetFields_Class or SetFields then loads that record into the inputs and turns update mode
 * on. The validation methods warn and focus the first bad control, then return false.
 * IsSubjectCountMoreThanMaxValue compares a class's non-optional subject count with its maximum.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;

using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public partial class frmClass : Form
    {
        private Panel panel1;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tpClass;
        private GroupBox GBNewCourse;
        private Label label5;
        private Label label4;
        private Label lblMark;
        private Label lblDuration;
        private Label lblCourseFees;
        private Label lblCourseName;
        private Label lblTotalCountC;
        private TabPage tpSubject;
        private GroupBox groupBox1;
        private Label label9;
        private Label label12;
        private Label lblTotalCountS;
        private ClsGridControl dgvCourseList;
        private ClsGridControl dgvSubjectList;
        private clsAlphaNumTbx txtDuration;
        private ClsNumbers txtFees;
        private clsAlphaNumTbx txtClass;
        private clsAlphaNumTbx txtsubjectname;
        private ComButton btnClearClass;
        private ComButton btnSaveClass;
        private ComButton btnSubjectClear;
        private ComButton btnSaveSubject;
        private ComButton comButton1;
        private ClsComboBox cmbCourse;
        private Label label15;
        private Label label14;
        private ComButton btnDeleteClass;
        private ComButton btnDeleteSubject;
        /// <summary>
        /// Update-mode flag behind isupdate: SetFields and SetFields_Class set it, while
        /// clearSubject and every tab change clear it.
        /// </summary>
        bool c_Isupdate = false;
        /// <summary>
        /// Nonzero when the form was opened with the fromBatch constructor; the close button then
        /// opens frmSection instead of only closing.
        /// </summary>
        int frombatch = 0;
        private Label label16;
        private ClsGridControl grdSubjectList;
        private System.Windows.Forms.CheckBox chkCourseLevelFees;
        private ClsComboBox cboSubjectGroup;
        private Label label1;
        private CheckBox chkOptionSubject;
        private ClsMobileNo txtMaxSubjects;
        private Label label6;
        private Label label3;
        private Label label10;
        private CheckBox chkShowOnlySubjects;
        private clsAlphaNumTbx txtSubCode;
        private Label label13;
        private ClsMobileNo txtNoOfPeriods;
        private Label label18;
        private Label label19;
        private CheckBox chkGradingSubject;
        bool ctrlS = false;
        private GroupBox groupBox2;
        private Button btnNewSubGroup;
        private Panel pnlNewSubject;
        private Button btnSubgroupClose;
        private Button btnSubGroupSave;
        private TextBox txtNewSubjectGroup;
        private Label label48;
        private Label label20;
        private ArrayList fetchCourse = new ArrayList();
        private ArrayList fetchSubject = new ArrayList();
        /// <summary>
        /// Class and subject names as they were when the record was loaded, captured by SetFields
        /// and SetFields_Class.
        /// </summary>
        private string strCourseName = "";
        private string strSubjectName = "";
        /// <summary>
        /// Class picked in the class grid; 0 means none, and it feeds the queries in
        /// SetFields_Class.
        /// </summary>
        private int m_ClassId = 0;
        /// <summary>
        /// Subject being edited, 0 for a new one; callers can set it through SubjectID before the
        /// form loads.
        /// </summary>
        private int m_SubjectId = 0;
        private int m_ClassFeesId = 0;
        /// <summary>
        /// Used only at load, where the license checks run in turn.
        /// </summary>
        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();
        Validation val = new Validation();
        /// <summary>
        /// Two separate clsGetData instances exist: SetGridsubject uses gd and the other methods
        /// use GetData.
        /// </summary>
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        clsID maxID = new clsID();
        clsGetData gd = new clsGetData();
        cClass oClass = null;
        private Label label17;
        private TabPage tpClassFees;
        private GroupBox gbFeeDetails;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private ClsComboBox cboClassFeeCategory;
        private Label label21;
        private Label label11;
        private Panel pnlClass;
        private ClsNumbers txtMonthlyFeesClass;
        private RadioButton rdbMonthlyFeesCourse;
        private RadioButton rdbTotalFeesCourse;
        private ClsNumbers txtTotalFeesClass;
        private Label label8;
        private ClsComboBox cboCourseDuration;
        private ClsNumbers txtCourseDuration;
        private Label label7;
        private Panel panel2;
        private ClsNumbers txtMonthlyClassfee1;
        private RadioButton rdbMonthlyFees;
        private RadioButton rdbTotalFees;
        private ClsNumbers txtTotalClassFee1;
        private Label label26;
        private ClsComboBox cboCourseTime;
        private ClsNumbers txtCourseTime;
        private Label label27;
        private ComButton btnFeeCategoryDelete;
        private ComButton btnFeeCategoryClear;
        private ComButton btnFeeCategorySave;
        private ClsComboBox cboClass;
        private ClsGridControl dgvFeeCourseList;
        private Label lblCategoryCount;
        private int iSubCount = 0;
        private int iTotalPeriods = 0;
        private double dCourseFees = 0.00;
        private double dCourseMonthlyFees = 0.00;
        private ClsNumbers txtMonthlyClassfee;
        private ClsNumbers txtTotalClassFee;
        private Label lblClsGroup;
        private Label label28;
        private ClsComboBox cmbClassGroup;
        private DataTable dtClassSortOrder = new DataTable("Class");
        private CheckBox chkSequantialPeriod;
        private Label label29;
        private Label label31;
        private Label label30;
        private ListBox lstbxClass;
        private Panel pnlSetOrderClass;
        private ComButton btnSetOrder;
        private LinkLabel lnkSetOrder;
        private Dictionary<string, string> dicc = new Dictionary<string, string>();
        /// <summary>
        /// True only while the fee tab refills cboClass and cboClassFeeCategory in code, so it
        /// marks selection changes caused by that refill.
        /// </summary>
        private bool IsBySystem = false;
        private TabPage tpEasyClassSection;
        private TabPage tpMultiClassSubject;
        private GroupBox groupBox5;
        private clsChar txtPrefixMC;
        private Label label49;
        private ClsMobileNo txtNoOfSubjectsMC;
        private Label label50;
        private Label label51;
        private ComButton btnClearMC;
        private ComButton btnSaveMC;
        private ListView lvClassMC;
        private ListView lvSectionsMC;
        private Label label46;
        private RadioButton rdbRomanMC;
        private RadioButton rdbNumberMC;
        private Label label44;
        private Label label45;
        private Label label43;
        private Label label42;
        private GroupBox groupBox3;
        private CheckBox chkAllMCS;
        private Label label33;
        private ListView lstClassesMCS;
        private Label label32;
        private CheckBox chkSequentialPeriodMCS;
        private GroupBox groupBox4;
        private CheckBox chkGradingMCS;
        private CheckBox chkOptionalMCS;
        private Label label34;
        private ClsMobileNo txtNoOfPeriodsMCS;
        private Label label35;
        private clsAlphaNumTbx txtSubjectCodeMCS;
        private Label label36;
        private ClsComboBox cboSubjectGroupMCS;
        private Label label37;
        private Label label38;
        private Label label39;
        private ComButton btnClearMCS;
        private ComButton btnSaveMCS;
        private clsAlphaNumTbx txtSubjectNameMCS;
        private Label label40;
        private Label label41;
        private CheckBox chkAllMC;
        private Panel pnlClassMC;
        private Panel pnlDefaultMC;
        private RadioButton rdbUserMC;
        private RadioButton rdbDefaultMC;
        private CheckBox chkCommon;
        private CheckBox chkCommonMCS;
        private TabPage tpSyllabus;
        private Panel pnlSyllabusMain;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Panel panel3;
        private Panel panel4;
        private ComButton btnAddSyllabus;
        private clsAlphaNumTbx txtTopicNameSyllabus;
        private Label label56;
        private Label label57;
        private clsAlphaNumTbx txtChapterSyllabus;
        private Label label54;
        private Label label55;
        private ClsComboBox cboSubjectSyllabus;
        private Label label53;
        private ClsComboBox cboClassSyllabus;
        private Label label47;
        private Label label52;
        private ClsGridControl dgvTopicDetails;
        int m_ChapterId = 0;
        private BindingSource bindingSource1 = new BindingSource();
        private DataGridViewTextBoxColumn srno;
        private DataGridViewTextBoxColumn topicname;
        private DataGridViewTextBoxColumn topicid;
        private ComButton btnClearSyllabus;
        private ComButton btnSaveSyllabus;
        private ClsGridControl dgvSyllabus;
        private Panel panel8;
        private clsAlphaNumTbx txtNameSearch_HR;
        private PictureBox pictureBox1;
        private Label label58;
        private DataGridViewTextBoxColumn srno_ch;
        private DataGridViewTextBoxColumn chapter_ch;
        private DataGridViewTextBoxColumn chapterid_ch;
        private ComButton btnDeleteSyllabus;
        private Panel pnlStudentSubject;
        private Button btnRemoveStudentSubject;
        private Button btnAddStudentSubject;
        private PictureBox pbPIInfo;
        private Label label59;
        string sName = "";
        DataTable dtTemp = null;

        public frmClass()
        {
            InitializeComponent();
            // WinForms raises drag-drop events on a control only when AllowDrop is true, so this
            // must be set after InitializeComponent creates the list box.
            lstbxClass.AllowDrop = true;
        }
        public frmClass(int fromBatch)
        {
            // Stored before InitializeComponent; any nonzero value changes what the close button
            // does.
            frombatch = fromBatch;
            InitializeComponent();
            lstbxClass.AllowDrop = true;
        }
        ToolTip tooltip = new ToolTip();
        private System.ComponentModel.IContainer components = null;

        // global variable to know the form is in update mode or not Which is used later on
        public bool isupdate
        {
            get
            {
                return c_Isupdate;
            }
            set
            {
                c_Isupdate = value;
            }
        }
        /// <summary>
        /// Lets a caller choose the subject before showing the form; with isupdate also true, load
        /// opens that subject for editing.
        /// </summary>
        public int SubjectID
        {
            get
            {
                return m_SubjectId;
            }
            set
            {
                m_SubjectId = value;
            }
        }

        private void frmNewCourse_Resize(object sender, EventArgs e)
        {
            // Resizing is handed to Validation.SetFrmSize with the form itself.
            val.SetFrmSize(this);
        }

        private void frmNewCourse_Load(object sender, EventArgs e)
        {
            //Check License Information
            if (!checkLic.chkLicense())
            {
                // Tries a full license first, then a rental license checked with argument 0, then
                // a trial, and exits the application only if all three fail.
                if (!checkLic.chkRentalLicense(0))     //0= Master 
                {
                    if (!checkLic.chkTrialLicense())
                    {
                        Application.Exit();
                    }
                }
            }
            tabControl1.SelectedIndex = 0;
            bool bIsupdate = c_Isupdate;     // the tab handler below turns update mode off
            // Called directly because SelectedIndex may already be 0, and then setting it again
            // raises no change event; this fills the first tab's combos and grid.
            tabControl1_SelectedIndexChanged(sender, e);
            // Uses the saved flag because the handler above has just cleared c_Isupdate; this lets
            // a caller open the form straight on a subject.
            if (bIsupdate)
            {
                SetFields();
            }
            // Runs after SetFields as well, so the class name box is always blank and focused when
            // the form finishes loading.
            txtClass.Text = "";
            txtClass.Focus();
            lstClassesMCS.View = System.Windows.Forms.View.Details;
            lstClassesMCS.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            // One headerless column as wide as the client area minus a vertical scrollbar, so
            // class names fill the list without a horizontal scrollbar even when the list scrolls.
            columnHeader.Width = lstClassesMCS.ClientSize.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            lstClassesMCS.Columns.Add(columnHeader);
            btnDeleteClass.Visible = true;
            btnDeleteSubject.Visible = true;
            btnFeeCategoryDelete.Visible = true;
            // Permission check with fixed argument 9, run as the last step of load.
            getSettings.UserPermission(9);
        }
        // check all the require conditions 
        bool Required()
        {
            bool value = true;
            // Checks for the fee tab; index 0 in both combos counts as nothing chosen.
            if (cboClass.SelectedIndex == 0)
            {
                value = false;
                getSettings.Message_Warning("Select Class Name.", "School Magica");
                cboClass.Focus();
                return value;
            }
            else if (cboClassFeeCategory.SelectedIndex == 0)
            {
                value = false;
                getSettings.Message_Warning("Select Fee Category.", "School Magica");
                cboClassFeeCategory.Focus();
                return value;
            }
            else
            {
                double dTotalFees = 0.00, dMonthlyTermFees = 0.00;
                // TryParse leaves the value at 0 when the text is empty or not numeric, so bad
                // text is handled like a zero fee.
                if (double.TryParse(txtTotalClassFee.Text, out dTotalFees)) { }
                if (double.TryParse(txtMonthlyClassfee.Text, out dMonthlyTermFees)) { }
                // Blank fee boxes are written back as "0" so the saved value is numeric.
                if (string.IsNullOrEmpty(txtTotalClassFee.Text.Trim())) txtTotalClassFee.Text = "0";
                // Only the amount picked by the radio button is checked: 0 asks for confirmation
                // and No cancels, while values from 0 to 1 are refused; e.g. "0.5" gives a warning
                // and false.
                if (rdbTotalFees.Checked)
                {
                    if (dTotalFees == 0)
                    {
                        if (getSettings.Message_Confirmation("You are sure you want to set the fees as 0 ?", "School Magica (Confirmation)") == DialogResult.No) return false;
                    }
                    else if (dTotalFees < 1)
                    {
                        value = false;
                        getSettings.Message_Warning("Please Enter Valid Fees for The", "School Magica");
                        txtTotalClassFee.Focus();
                        return value;
                    }
                }
                if (string.IsNullOrEmpty(txtMonthlyClassfee.Text.Trim())) txtMonthlyClassfee.Text = "0";
                // Same rule for the monthly or term amount: 0 needs confirmation, and anything
                // above 0 but below 1 is refused.
                if (rdbMonthlyFees.Checked)
                {
                    if (dMonthlyTermFees == 0)
                    {
                        if (getSettings.Message_Confirmation("You are sure you want to set the fees as 0 ?", "School Magica (Confirmation)") == DialogResult.No) return false;
                    }
                    else if (dMonthlyTermFees < 1)
                    {
                        value = false;
                        getSettings.Message_Warning("Please Enter Valid Monthly/Term Fess for The", "School Magica");
                        txtMonthlyClassfee.Focus();
                        return value;
                    }
                }
                return value;
            }
        }
        /// <summary>
        /// Class tab checks in order: a non-blank name, then a numeric maximum subject count, then
        /// a count above zero; the first failure warns, focuses the box and returns false.
        /// </summary>
        bool RequiredField()
        {
            bool value = true;
            if (txtClass.Text.Trim() == "")
            {
                value = false;
                getSettings.Message_Warning("Enter Class Name.", "School Magica");
                txtClass.Focus();
                return value;
            }
            else if (string.IsNullOrEmpty(txtMaxSubjects.Text) | (!val.IsNumeric(txtMaxSubjects.Text.Trim())))
            {
                value = false;
                getSettings.Message_Warning("Enter Valid No. Of Subjects.", "School Magica");
                txtMaxSubjects.Focus();
                return value;
            }
            else if (Convert.ToInt32(txtMaxSubjects.Text.Trim()) <= 0)
            {
                value = false;
                getSettings.Message_Warning("No. Of Subjects Should Be Greater Than 0.", "School Magica");
                txtMaxSubjects.Focus();
                return value;
            }
            return value;
        }

        /// <summary>
        /// Subject tab checks: a class chosen (index 0 or -1 fails), a subject name, and a period
        /// count other than 0.
        /// </summary>
        bool RequiredFieldsubject()
        {
            bool value = true;
            if (cmbCourse.SelectedIndex <= 0)
            {
                value = false;
                getSettings.Message_Warning("Please Select", "School Magica");
                cmbCourse.Focus();
                return value;
            }
            else if (txtsubjectname.Text.Trim() == "")
            {
                value = false;
                getSettings.Message_Warning("Enter subject name.", "School Magica");
                txtsubjectname.Focus();
                return value;
            }
            else
            {
                // A blank period count is turned into "0" so the next check sees it and reports
                // the periods as required.
                if (string.IsNullOrEmpty(txtNoOfPeriods.Text.Trim())) txtNoOfPeriods.Text = "0";
                if (Convert.ToInt32(txtNoOfPeriods.Text) == 0)
                {
                    value = false;
                    getSettings.Message_Warning("No Of Periods Required.", "School Magica");
                    txtNoOfPeriods.Focus();
                    return value;
                }
            }
            return value;
        }
        

        // clear Subject 

        private void clearSubject()
        {
            txtsubjectname.Clear();
            cboSubjectGroup.SelectedIndex = 0;
            chkOptionSubject.Checked = false;
            chkGradingSubject.Checked = false;
            chkSequantialPeriod.Checked = false;
            chkCommon.Checked = false;
            btnSaveSubject.Text = "Save (Ctrl+S)";
            c_Isupdate = false;
            m_SubjectId = 0;
            // The class is reset before SetGridsubject runs, so even with the show-only filter
            // checked the grid lists subjects of every class.
            cmbCourse.SelectedIndex = 0;
            btnDeleteSubject.Enabled = false;
            cmbCourse.Enabled = true;
            txtSubCode.Clear();
            txtNoOfPeriods.Clear();
            SetGridsubject();
            pnlStudentSubject.Enabled = false;
        }

        /// <summary>
        /// Loads m_SubjectId's Subject row into the subject inputs and switches to update mode; it
        /// reads the first row, so the id must match a row.
        /// </summary>
        private void SetFields()
        {
            DataSet ds = new DataSet();

            chkOptionSubject.Checked = false;
            chkGradingSubject.Checked = false;
            chkSequantialPeriod.Checked = false;
            chkCommon.Checked = false;

            ds = GetData.GetDataAsOut1("Subject", new object[] { "SubjectId", m_SubjectId, "*" }, 2);
            // Changing to the subject tab raises the tab handler, which runs clearSubject and
            // resets m_SubjectId and c_Isupdate; the row is already fetched, and both values are
            // set again at the end.
            tabControl1.SelectedIndex = 1;
            txtsubjectname.Text = ds.Tables[0].Rows[0]["Name"].ToString();
            strSubjectName = txtsubjectname.Text;

            cboSubjectGroup.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["GroupId"]);
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsOptional"])) chkOptionSubject.Checked = true;
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsGradeSubject"])) chkGradingSubject.Checked = true;
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsSequantialPeriod"])) chkSequantialPeriod.Checked = true;
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCommon"])) chkCommon.Checked = true;
            cmbCourse.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassId"]);
            txtSubCode.Text = ds.Tables[0].Rows[0]["SubCode"].ToString();
            txtNoOfPeriods.Text = ds.Tables[0].Rows[0]["NoOfPeriods"].ToString();
            // Read after SelectedValue is set, so it holds the display name of the subject's
            // class.
            strCourseName = cmbCourse.Text;

            btnSaveSubject.Text = "Update";

            // If any student is linked to this subject the class combo is locked, so the subject
            // can't be moved to another class while StudentSubject rows point to it.
            DataSet StudSub = GetData.getInfo("SELECT StudID FROM StudentSubject WHERE SubjectID=" + m_SubjectId, "StudentSubject");

            if (StudSub.Tables[0].Rows.Count > 0)
            {
                cmbCourse.Enabled = false;
            }
            else
            {
                cmbCourse.Enabled = true;
            }

            btnDeleteSubject.Enabled = true;
            tabControl1.SelectedIndex = 1;
            // Set again from the row because the tab switch above reset it to 0; update mode is
            // turned back on for the same reason.
            m_SubjectId = Convert.ToInt32(ds.Tables[0].Rows[0]["SubjectId"]);
            c_Isupdate = true;
            pnlStudentSubject.Enabled = true;
        }

        /// <summary>
        /// Loads m_ClassId for the current session into the class inputs with its subject list; if
        /// the class has no Class_Details row for this session, nothing on the form changes.
        /// </summary>
        private void SetFields_Class()
        {
            DataSet ds = new DataSet();

            ds = GetData.getInfo("SELECT c.ClassId, c.Name, c.ClassGroupId,(SELECT ClassGroupType FROM ClassGroup WHERE ClassGroup.ClassGroupID=c.ClassGroupId) AS ClassGroup, cd.MaxSubjects FROM Class AS c INNER JOIN  Class_Details AS cd ON c.ClassID = cd.ClassId WHERE cd.SessionId=" + getSettings.s_iSessionId + " AND cd.ClassId=" + m_ClassId, "Class");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtClass.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                strCourseName = txtClass.Text;
                txtMaxSubjects.Text = ds.Tables[0].Rows[0]["MaxSubjects"].ToString();
                // Assigning the group's display text selects the combo item with that text.
                cmbClassGroup.Text = ds.Tables[0].Rows[0]["ClassGroup"].ToString();
                
                btnSaveClass.Text = "Update";
                btnDeleteClass.Enabled = true;
                c_Isupdate = true;

                // Lists the class's subjects with SubjectId above 0, grouped by subject group.
                ds = GetData.getInfo("select SubjectId,Name,ClassId,GroupId,IsOptional from Subject where SubjectId>0 and ClassId = " + m_ClassId + " order by GroupId,SubjectId,Name", "Subject");
                grdSubjectList.DataSource = null;
                grdSubjectList.DataSource = ds;
                grdSubjectList.DataMember = ds.Tables[0].ToString();

                // Only Name stays visible, which is why column 1 is the one set to fill.
                grdSubjectList.Columns["SubjectId"].Visible = false;
                grdSubjectList.Columns["ClassId"].Visible = false;
                grdSubjectList.Columns["GroupId"].Visible = false;
                grdSubjectList.Columns["IsOptional"].Visible = false;
                grdSubjectList.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        // clear and reset gridview to it's orignal view 

        private void SetGrid()
        {
            // Lists the classes that have a Class_Details row in the current session, in
            // SortingOrder.
            DataSet ds = new DataSet();

            ds = GetData.getInfo("SELECT c.ClassId,c.Name AS Class,c.ClassGroupId,(SELECT ClassGroupType FROM ClassGroup WHERE ClassGroup.ClassGroupID=c.ClassGroupId) AS [Class Group], cd.MaxSubjects AS [Max Subjects] FROM Class AS c INNER JOIN Class_Details AS cd ON cd.ClassId = c.ClassID WHERE cd.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder", "Class");
            // The old binding and rows are removed before the new DataSet is attached; DataMember
            // is the table name, "Class".
            dgvCourseList.DataSource = null;
            dgvCourseList.Rows.Clear();
            dgvCourseList.Refresh();
            dgvCourseList.DataSource = ds;
            dgvCourseList.Refresh();
            dgvCourseList.DataMember = ds.Tables[0].ToString();
            dgvCourseList.Columns["ClassId"].Visible = false;

            dgvCourseList.Columns["Max Subjects"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCourseList.Columns["Class"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCourseList.Columns["Class Group"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // For example, 12 rows give "Total 12 Class(es) (Click to modify Class)"; with no rows
            // the label is blank.
            if (ds.Tables[0].Rows.Count > 0) lblTotalCountC.Text = "Total " + ds.Tables[0].Rows.Count + " Class(es) (Click to modify Class)"; else lblTotalCountC.Text = "";
            dgvCourseList.Refresh();
            btnSaveClass.Text = "Save (Ctrl+S)";
        }
        // set gridsubject with specific subject

        private void SetGridsubject()
        {
            // Lists the session's subjects with class, group and Yes/No flags; the class filter
            // applies only when the checkbox is ticked and a class is chosen.
            DataSet ds = new DataSet();
            string sqlText = "";
            if (chkShowOnlySubjects.Checked)
            {
                if (cmbCourse.SelectedIndex > 0)
                    sqlText = " AND sc.ClassId=" + cmbCourse.SelectedValue;
            }
            // The LEFT JOIN keeps subjects with no group, which show a blank Subject Group; the
            // inner join with Class_Details keeps only classes in the current session.
            ds = gd.getInfo("SELECT sc.SubjectId,sc.Name AS [Subject Name],sc.SubCode, sc.NoOfPeriods AS [No of Periods], c.Name AS Class, sg.GroupName AS [Subject Group], IIF(sc.IsOptional=0,'No','Yes') AS Optional, IIF(sc.IsGradeSubject=0,'No','Yes') AS Grade,IIF(sc.IsCommon=0,'No','Yes') AS Common  FROM ((Subject AS sc INNER JOIN Class AS c ON sc.ClassId = c.ClassId) LEFT JOIN SubjectGroup AS sg ON sc.GroupId = sg.GroupID) INNER JOIN Class_Details AS cd ON c.ClassID = cd.ClassId WHERE cd.SessionId="+ getSettings.s_iSessionId + " AND sc.SubjectId > 0 "+ sqlText + " ORDER BY c.SortingOrder,sc.GroupId,sc.SubjectId,sc.Name", "Class");
            dgvSubjectList.DataSource = null;
            dgvSubjectList.Rows.Clear();
            dgvSubjectList.Refresh();
            dgvSubjectList.DataSource = ds;
            dgvSubjectList.Refresh();
            dgvSubjectList.DataMember = ds.Tables[0].ToString();
            // Column 0 is the hidden SubjectId that the cell click handler reads back.
            dgvSubjectList.Columns[0].Visible = false;
            if (ds.Tables[0].Rows.Count > 0) lblTotalCountS.Text = "Total " + ds.Tables[0].Rows.Count + " Subjects (Click to modify Subject)"; else lblTotalCountS.Text = "";
            dgvSubjectList.Refresh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With frombatch nonzero, frmSection opens in the same MDI parent before this form
            // closes.
            if (frombatch == 0)
                this.Close();
            else
            {
                frmSection obj = new frmSection();
                obj.MdiParent = this.MdiParent;
                obj.Show();
                this.Close();
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearSubject();
        }

        private void btnsubjectclear_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each tab refills only its own combos and resets its own inputs, so moving between tabs
        /// drops any edit in progress.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tpClass")
            {
                GetData.Fillcombo(cmbClassGroup, "ClassGroup", "ClassGroupType", "ClassGroupID",true,"ClassGroupType");
                SetGrid();
                getSettings.AvoidOverWriteOnGrid(grdSubjectList);
                txtClass.Text = "";
                m_ClassId = 0;
                btnSaveClass.Text = "Save";
                txtClass.Focus();
                clearClass();

            }
            else if (tabControl1.SelectedTab.Name == "tpClassFees")
            {
                // The flag is on only during the two refills, then turned off before clearFees
                // runs.
                IsBySystem = true;
                GetData.Fillcombo(cboClass, "Class", "Name", "ClassID", true, "SortingOrder");
                GetData.Fillcombo(cboClassFeeCategory, "FeeCategory", "FeeCategoryType", "FeeCategoryID", true, "FeeCategoryType");
                IsBySystem = false;
                clearFees();
            }
            else if (tabControl1.SelectedTab.Name == "tpEasyClassSection")
            {
                clearMC();
            }
            else if (tabControl1.SelectedTab.Name == "tpMultiClassSubject")
            {
                GetData.Fillcombo(cboSubjectGroupMCS, "SubjectGroup", "GroupName", "GroupID", true, "GroupID");
                clearMCS();
            }
            else if (tabControl1.SelectedTab.Name == "tpSubject")
            {
                GetData.Fillcombo(cmbCourse, "Class", "Name", "ClassID",true,"SortingOrder");
                GetData.Fillcombo(cboSubjectGroup, "SubjectGroup", "GroupName", "GroupID", true, "GroupID");
                clearSubject();
                cmbCourse.Focus();
            }
            else if (tabControl1.SelectedTab.Name == "tpSyllabus")
            {
                GetData.Fillcombo(cboClassSyllabus, "Class", "Name", "ClassID", true, "SortingOrder");
                clearSyllabus();
                cboClassSyllabus.Focus();
            }
            // Runs for every tab, which is why load saves the flag before calling this handler.
            c_Isupdate = false;        // if setting the page then update mode will be off 
        }

        private void dgvSubjctList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; otherwise cell 0 holds the hidden id, which must be a
            // boxed int for this cast to work.
            if (e.RowIndex != -1)
            {
                m_SubjectId = (int)dgvSubjectList.Rows[e.RowIndex].Cells[0].Value;
                SetFields();
            }
        }
        private void dgvCourseList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(e.RowIndex == -1))
            {
                // SetFields_Class reads the class id from this field, not from the grid row.
                m_ClassId = (int)dgvCourseList.Rows[e.RowIndex].Cells[0].Value;    // set the particular class id as m_ClassId
                SetFields_Class();   // fill all the details of the class
            }

        }

        /// <summary>
        /// Returns true when the class's subject count blocks the action; counts only subjects with
        /// IsOptional=0 joined with the class's details for the current session, giving one row per
        /// class.
        /// </summary>
        bool IsSubjectCountMoreThanMaxValue(bool bIsClassTab, int iClassId, bool IsMessage = true)
        {
            string strCondSub = " AND s.SubjectId<>" + m_SubjectId;
            string sqlCmd = "SELECT " +
                            "IIF(ISNULL(Count(s.SubjectId)),0,Count(s.SubjectId)) AS SubjectCount," +
                            "IIF(ISNULL(cs.MaxSubjects),0,cs.MaxSubjects) AS MaxSubjects " +
                            "FROM Subject AS s INNER JOIN Class_Details cs ON (s.ClassId = cs.ClassId AND s.IsOptional=0) " +
                            "WHERE cs.ClassId=" + iClassId + " AND cs.SessionId=" + getSettings.s_iSessionId + " " +
                            "GROUP BY cs.ClassId,cs.MaxSubjects ";
            DataSet ds = GetData.getInfo(sqlCmd, "Temp");
            // A class with no non-optional subjects produces no row, so the result is false and
            // nothing is blocked.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // On the class tab, the count is compared with the maximum typed in the box, blank
                // counting as 0; e.g. 6 existing subjects and a typed 5 give a warning and true.
                if (bIsClassTab)
                {
                    if (string.IsNullOrEmpty(txtMaxSubjects.Text.Trim())) txtMaxSubjects.Text = "0";
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["SubjectCount"]) > Convert.ToInt32(txtMaxSubjects.Text.Trim()))
                    {
                        getSettings.Message_Warning("Subject Count Not More Than Maximum Subjects.", "School Magica");
                        return true;
                    }
                }
                else
                {
                    // On the subject tab, the stored maximum is used with >=, so 8 subjects
                    // against a maximum of 8 gives true because no room is left; IsMessage false
                    // returns the result without a warning.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["SubjectCount"]) >= Convert.ToInt32(ds.Tables[0].Rows[0]["MaxSubjects"]))
                    {
                        if(IsMessage)
                            getSettings.Message_Warning("Subject Count Reached Maximum Level", "School Magica");
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
