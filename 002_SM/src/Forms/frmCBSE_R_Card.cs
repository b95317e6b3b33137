/*
 * Drives a Windows Forms report-card screen whose tab pages share one set of section, student and
 * grade fields. On load it removes some tab pages, opens the direct co-scholastic tab and wires
 * the term text boxes. Each tab change refills that tab's section combo box from the current
 * session and resets the tab. Student grids are filled by one Access-SQL query per section. On the
 * print tab, a header check box ticks or clears every row, and the bIsBySystem flag keeps
 * code-driven changes from re-running that loop. On the co-scholastic 2A path, choosing a section
 * fills the grid, and choosing a sub-category builds one mark box per indicator and shades green
 * the students who already have records; a double-click then picks the student.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using SM.Class;
using System.Drawing;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card : Form
    {
        #region Variable Declarations

        BackgroundWorker worker;
        processing process;

        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        cCBSE_CCE oCCE = null;

        /// <summary>
        /// mStudId holds the student picked by double-clicking the 2A grid and is reset to 0 when
        /// the 2A section changes. iSectionId is the selected 2A section, or 0 when none is chosen.
        /// </summary>
        int mStudId = 0,
            iSectionId = 0;
        /// <summary>
        /// Raised while code itself changes check boxes, so the header-checkbox handler does not
        /// loop over the rows in response.
        /// </summary>
        bool bIsBySystem = false;
        string sCheckCount = "";
        /// <summary>
        /// Cleared each time Create_DI_Structure rebuilds the indicator panel.
        /// </summary>
        ArrayList alTxtInst = new ArrayList();
        float fAvgMarks = 0;
        string sGrade = "";
        string sSQL = "";
        string sUpgradeNote = "";
        string sFinalGrade_I = "";
        string sFinalGrade_II = "";
        ObjectClass obj = new ObjectClass();
        DataSet repds = new DataSet();
        /// <summary>
        /// Static, so every instance of this form shares one tooltip object; showTooltip_MouseHover
        /// sets all its options again on each hover.
        /// </summary>
        static ToolTip cboToolTip = new ToolTip();
        private int m_iReport = 1;

        public bool IsTermIMarksheetOnly = false;
        string sStudIds = "";
        string sInstituteName = "";
        bool notest = false;
        private int iWDI = 0;
        private int iWDII = 0;
        Hashtable myControls=new Hashtable();
        #endregion

        #region Controls

        private System.Windows.Forms.TabControl tabCBSE_CCE;
        private System.Windows.Forms.TabPage tabCoScholastic;
        private System.Windows.Forms.Panel pnlCoScholastic;
        private System.Windows.Forms.Panel pnl2A;
        private System.Windows.Forms.Label lblPhase;
        private System.Windows.Forms.Label lblStudName_2A;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox gb2A;
        private System.Windows.Forms.DataGridView dgv2A;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox gbStructure_2A;
        private System.Windows.Forms.Panel pnlStructure_2A;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn studid_2A;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno_2A;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname_2A;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno_2A;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TabPage tabPrint;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel pnlPrintCCEReport;
        private System.Windows.Forms.GroupBox gbPrintCCE;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbCBSELogo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox gbCBSE_Standard;
        private System.Windows.Forms.RadioButton rdbIX;
        private System.Windows.Forms.RadioButton rdbVI_VIII;
        private System.Windows.Forms.RadioButton rbtnTermI;
        private System.Windows.Forms.Panel pnlRemarks;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox chkGrade;
        private System.Windows.Forms.GroupBox gbCBSE_Custom;
        private System.Windows.Forms.RadioButton rdbBoth_Custom;
        private System.Windows.Forms.RadioButton rdbTermII_Custom;
        private System.Windows.Forms.RadioButton rdbTermI_Custom;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rdbCBSECustom;
        private System.Windows.Forms.RadioButton rdbCBSEStandard;
        private System.Windows.Forms.Label label40;
        private SM.UserComponents.ClsComboBox cboSection_PrintCCE;
        private SM.UserComponents.ClsComboBox cboCoScholastic;
        private SM.UserComponents.ClsComboBox cbo2A;
        private SM.UserComponents.ClsComboBox cboSection_2A;
        private System.Windows.Forms.DataGridView dgvPrintCCE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno;
        private System.Windows.Forms.DataGridViewTextBoxColumn studId;
        private SM.UserComponents.ComButton btnClear_PrintCCE;
        private SM.UserComponents.ComButton btnPrintCCE;
        private SM.UserComponents.ComButton btnSaveCBSELogo;
        private SM.UserComponents.ComButton btnBrowse;
        private SM.UserComponents.clsAlphaNumTbx txtSourcePath;
        private SM.UserComponents.clsAlphaNumTbx txtOnReports;
        private SM.UserComponents.ComButton btnPrint_2A;
        private SM.UserComponents.ComButton btnClear_2A;
        private SM.UserComponents.ComButton btnClose_2A;
        private SM.UserComponents.ComButton btnSave_2A;
        private System.Windows.Forms.TabPage tabCoScholasticDirect;
        private System.Windows.Forms.Panel panel1;
        private SM.UserComponents.ClsComboBox cboSectionDirect;
        private System.Windows.Forms.Panel panel2;
        private SM.UserComponents.ComButton comButton1;
        private SM.UserComponents.ComButton btnClearDirect;
        private SM.UserComponents.ComButton btnCloseDirect;
        private SM.UserComponents.ComButton btnSaveDirect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlActivityDetails;
        private System.Windows.Forms.Label lblStudentNameDirect;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbDirect;
        private System.Windows.Forms.DataGridView dgvStudentListDirect;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdb5PointScale;
        private System.Windows.Forms.RadioButton rdb3PointScale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private SM.UserComponents.ClsNumbers txtWE_II;
        private SM.UserComponents.ClsNumbers txtWE_I;
        private SM.UserComponents.ClsNumbers txtD_II;
        private SM.UserComponents.ClsNumbers txtD_I;
        private SM.UserComponents.ClsNumbers txtHPE_II;
        private SM.UserComponents.ClsNumbers txtHPE_I;
        private SM.UserComponents.ClsNumbers txtAE_II;
        private SM.UserComponents.ClsNumbers txtAE_I;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridViewTextBoxColumn studid_direct;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno_direct;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname_direct;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno_direct;
        private System.Windows.Forms.Label lblPointScaleI;
        private System.Windows.Forms.Label lblPointScaleII;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdb5Point_Custom;
        private System.Windows.Forms.RadioButton rdb3Point_Custom;
        private SM.UserComponents.ComButton btnCBSERegNo;
        private System.Windows.Forms.Label label7;
        private SM.UserComponents.clsAlphaNumTbx txtSchoolSubName;
        private SM.UserComponents.ComButton btnSaveSchoolSubName;
        private System.Windows.Forms.TabPage tabAttendanceDirect;
        private System.Windows.Forms.GroupBox gbAttendance;
        private System.Windows.Forms.DataGridView dgvAttendance;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlAttendanceTop;
        private System.Windows.Forms.Label label18;
        private SM.UserComponents.ClsComboBox cboSectionAttendance;
        private SM.UserComponents.ComButton btnPrint_A;
        private SM.UserComponents.ComButton btnClear_A;
        private SM.UserComponents.ComButton btnClose_A;
        private SM.UserComponents.ComButton btnSave_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn studId_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn wdI;
        private System.Windows.Forms.DataGridViewTextBoxColumn adI;
        private System.Windows.Forms.DataGridViewTextBoxColumn wdII;
        private System.Windows.Forms.DataGridViewTextBoxColumn adII;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoid;
        private System.Windows.Forms.TabPage tabPrePrimary;
        private System.Windows.Forms.Panel panel5;
        private SM.UserComponents.ClsComboBox cboPrePrimaryCategory;
        private SM.UserComponents.ClsComboBox cboPrePrimarySection;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel7;
        private SM.UserComponents.ComButton btnPPPrint;
        private SM.UserComponents.ComButton btnPPClear;
        private SM.UserComponents.ComButton btnPPClose;
        private SM.UserComponents.ComButton btnPPSave;
        private System.Windows.Forms.GroupBox gbPPTest;
        private System.Windows.Forms.Label lblPPStudentName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gbPPStudentList;
        private System.Windows.Forms.DataGridView dgvPrePrimaryTest;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlPPTest;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridViewTextBoxColumn studid_pp;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno_pp;
        private System.Windows.Forms.DataGridViewTextBoxColumn studentname_pp;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno_pp;
        private System.Windows.Forms.TabPage tabPrimary;
        private System.Windows.Forms.Panel panel8;
        private SM.UserComponents.ClsComboBox cboP_Subject;
        private SM.UserComponents.ClsComboBox cboSection_P;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tcPrimaryTest;
        private System.Windows.Forms.TabPage tpScholastic;
        private System.Windows.Forms.TabPage tpCoScholastic;
        private System.Windows.Forms.Label lblP_StudentName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox gbP_StudentList;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel pnlP_CoScholastic;
        private System.Windows.Forms.Panel panel14;
        private SM.UserComponents.ComButton btnClearP_CS;
        private SM.UserComponents.ComButton btnSaveP_CS;
        private System.Windows.Forms.Panel pnlP_Scholastic;
        private System.Windows.Forms.Panel panel10;
        private SM.UserComponents.ComButton btnClearP_S;
        private SM.UserComponents.ComButton btnSaveP_S;
        private System.Windows.Forms.DataGridView dgvP_StudentList;
        private System.Windows.Forms.DataGridViewTextBoxColumn studid_p;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno_p;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname_p;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollno_p;
        private System.Windows.Forms.GroupBox gbP_Print;
        private System.Windows.Forms.Panel panel15;
        private SM.UserComponents.ComButton btnPrintP_S;
        private System.Windows.Forms.RadioButton rdbP_Term2;
        private System.Windows.Forms.RadioButton rdbP_Term1;
        private System.Windows.Forms.CheckBox chkAddTotalMarksAndRank;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public frmCBSE_R_Card()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Delegates resizing and layout to Validation.SetFrmSize on every resize event.
        /// </summary>
        private void frmCBSE_CCE_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Fills the combo with the sections of the current session, shown by SectionName with
        /// SectionID as the value. They are ordered by the class's SortingOrder, then by section
        /// name. The session id is joined straight into the SQL text.
        /// </summary>
        void GetSections(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionID", true);
        }


        private void frmCBSE_CCE_Load(object sender, EventArgs e)
        {
            dgvPrintCCE.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold);
            dgvPrintCCE.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular);


            // With this page removed, only the tabs still present can reach their branches in
            // tabCBSE_CCE_SelectedIndexChanged.
            tabCBSE_CCE.TabPages.Remove(tabCoScholastic);
            tabCBSE_CCE.SelectedTab = tabCoScholasticDirect;
            // Setting SelectedTab may raise no SelectedIndexChanged when the index does not
            // change, so the handler is called directly to fill the direct tab's sections. The
            // handler reads neither sender nor e, so passing nulls is safe.
            tabCBSE_CCE_SelectedIndexChanged(null, null);

            getSettings.UserPermission(38);// 38 For Report Card Grade System

            // All eight term-I and term-II boxes (WE, AE, HPE, D) share the single txt_Leave
            // handler.
            txtWE_I.Leave += new EventHandler(txt_Leave);
            txtWE_II.Leave += new EventHandler(txt_Leave);
            txtAE_I.Leave += new EventHandler(txt_Leave);
            txtAE_II.Leave += new EventHandler(txt_Leave);
            txtHPE_I.Leave += new EventHandler(txt_Leave);
            txtHPE_II.Leave += new EventHandler(txt_Leave);
            txtD_I.Leave += new EventHandler(txt_Leave);
            txtD_II.Leave += new EventHandler(txt_Leave);

            // These pages are removed after the direct tab is already selected, so the selection
            // made above is not disturbed.
            tabCBSE_CCE.TabPages.Remove(tabPrePrimary);
            tabCBSE_CCE.TabPages.Remove(tabPrimary);
        }
        private void SetStudentGrid(int SectionID, string sOrderBy, bool bIsBySet)
        {
        }

        /// <summary>
        /// Rebuilds a student grid for one section. WithCheckBox picks the print-grid layout:
        /// unticked box, serial, name, roll, id. Otherwise it uses the id-first layout: id, serial,
        /// name, roll. The values go in by position, so the grid's column order must match.
        /// </summary>
        private void SetStudentGrid(DataGridView dgv, int SectionID, bool WithCheckBox)
        {
            dgv.Rows.Clear();

            // The header box is unticked with bIsBySystem raised, so its CheckedChanged handler
            // skips the per-row loop while the grid is being refilled.
            if (!bIsBySystem & WithCheckBox)
            {
                if (dgv.Controls.ContainsKey("checkboxHeader"))
                {
                    CheckBox headerbox = (CheckBox)dgv.Controls.Find("checkboxHeader", false)[0];
                    bIsBySystem = true;
                    headerbox.Checked = false;
                    bIsBySystem = false;
                }
            }
            // Resets the check-count text whenever the grid is refilled.
            sCheckCount = "";

            string mSQL = "";
            // Access-SQL ordering: a null or blank roll number sorts as an empty string, so it
            // comes first. A numeric roll number is zero-padded to five characters, so "7" becomes
            // "00007" and sorts before "12" ("00012"). A non-numeric one is left as it is. Ties
            // are broken by first, middle and last name.
            string strOrderBy = @" IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])),sr.FName,sr.MName,sr.LName";
            DataSet ds = new DataSet();

            // Only active enrolments are listed: StudentSection.Status 0 and StudentReg.StudStatus
            // 1. The SrNo column from SQL is not used, because serials are numbered from the loop
            // below.
            mSQL = @"SELECT 0 AS SrNo,sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS [Student Name], ss.RollNo AS [Roll No] FROM (StudentReg AS sr INNER JOIN StudentSection AS ss ON sr.StudId = ss.StudId) " +
                     " WHERE ss.SectionId=" + SectionID + " AND  ss.Status=0  AND sr.StudStatus=1 ORDER BY " + strOrderBy;

            ds = GetData.getInfo(mSQL, "StudentSection");

            if (ds.Tables[0].Rows.Count > 0)
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (WithCheckBox)
                    {
                        // The first cell is the check box value, 0 (unticked). The serial is i +
                        // 1, so the first student is row 1.
                        dgv.Rows.Add(0, i + 1,
                            ds.Tables[0].Rows[i]["Student Name"].ToString(),
                            ds.Tables[0].Rows[i]["Roll No"].ToString(),
                            ds.Tables[0].Rows[i]["StudId"].ToString());
                    }
                    else
                    {
                        dgv.Rows.Add(ds.Tables[0].Rows[i]["StudId"].ToString(),
                         i + 1,
                         ds.Tables[0].Rows[i]["Student Name"].ToString(),
                         ds.Tables[0].Rows[i]["Roll No"].ToString());
                    }
                }

        }


        /// <summary>
        /// Adds a "select all" check box over the header of column 0. Row index -1 gives the header
        /// cell's rectangle. The box is placed 3 pixels from the top and a quarter of the cell's
        /// width in from its left edge; for a header at x=40 that is 60 wide, the box sits at x=55.
        /// Each call adds a new box to dgvPrintCCE.
        /// </summary>
        private void show_chkBox()
        {
            Rectangle rect = dgvPrintCCE.GetCellDisplayRectangle(0, -1, true);
            rect.Y = 3;
            rect.X = rect.Location.X + (rect.Width / 4);
            CheckBox checkboxHeader = new CheckBox();
            // SetStudentGrid and checkboxHeader_CheckedChanged find the box by this exact name.
            checkboxHeader.Name = "checkboxHeader";
            checkboxHeader.CheckState = CheckState.Unchecked;
            checkboxHeader.Size = new Size(18, 18);
            checkboxHeader.Location = rect.Location;
            checkboxHeader.BackColor = dgvPrintCCE.ColumnHeadersDefaultCellStyle.BackColor;
            checkboxHeader.CheckedChanged += new EventHandler(checkboxHeader_CheckedChanged);
            dgvPrintCCE.Controls.Add(checkboxHeader);
        }
        /// <summary>
        /// Copies the header box's state into column 0 of every row, unless the change was made by
        /// code (bIsBySystem). RefreshEdit is called before and after, so a cell still in edit mode
        /// shows the value written here. The flag is raised around each write, so any check of
        /// bIsBySystem made during the write sees it as programmatic.
        /// </summary>
        private void checkboxHeader_CheckedChanged(object sender, EventArgs e)
        {
            dgvPrintCCE.RefreshEdit();
            // The search includes child controls and takes the first match, so it throws if no
            // header box has been added.
            CheckBox headerbox = (CheckBox)dgvPrintCCE.Controls.Find("checkboxHeader", true)[0];
            if (!bIsBySystem)
            {
                for (int i = 0; i < dgvPrintCCE.RowCount; i++)
                {
                    bIsBySystem = true;
                    dgvPrintCCE.Rows[i].Cells[0].Value = headerbox.Checked;
                    bIsBySystem = false;
                }
            }
            dgvPrintCCE.RefreshEdit();
        }


        /// <summary>
        /// Dispatches on the selected page's Name string, so renaming a tab page in the designer
        /// silently stops its setup from running. Each branch refills that tab's section combo,
        /// then resets the tab's own state.
        /// </summary>
        private void tabCBSE_CCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCBSE_CCE.SelectedTab.Name == "tabCoScholastic")
            {
                CS_2A_Load();
            }
            else if (tabCBSE_CCE.SelectedTab.Name == "tabCoScholasticDirect")
            {
                GetSections(cboSectionDirect);
                clearDirect();
            }
            else if (tabCBSE_CCE.SelectedTab.Name == "tabAttendanceDirect")
            {
                GetSections(cboSectionAttendance);
                clearAttendanceDirect();
            }
            else if (tabCBSE_CCE.SelectedTab.Name == "tabPrint")
            {
                GetSections(cboSection_PrintCCE);
                Clear_PrintCCE();
                GetCBSELogo();
                // The header check box is added after Clear_PrintCCE, on every visit to the print
                // tab.
                show_chkBox();
            }
            else if (tabCBSE_CCE.SelectedTab.Name == "tabPrePrimary")
            {
                GetSections(cboPrePrimarySection);
            }
            else if (tabCBSE_CCE.SelectedTab.Name == "tabPrimary")
            {
                GetSections(cboSection_P);
                // 0 is passed as the section argument, so the subject list is filled before any
                // section is chosen.
                FillP_Subject(0);
            }

        }


        /// <summary>
        /// The sender must be a ComboBox, or the cast throws. It shows the combo's current text as
        /// a balloon tip after 1000 ms, kept up for 5000 ms.
        /// </summary>
        public void showTooltip_MouseHover(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;

            // Override the ToolTip's properties to achieve custom formatting.
            cboToolTip.UseFading = true;
            cboToolTip.UseAnimation = true;
            cboToolTip.IsBalloon = true;
            cboToolTip.ShowAlways = true;
            cboToolTip.AutoPopDelay = 5000;
            cboToolTip.InitialDelay = 1000;
            cboToolTip.ReshowDelay = 0;

            cboToolTip.SetToolTip(cbo, cbo.Text.ToString());
        }

        #region 2A_Opertaions

        /// <summary>
        /// Prepares the 2A tab: fills its section combo and the co-scholastic category combo, then
        /// sets bold header and regular row fonts on its grid.
        /// </summary>
        private void CS_2A_Load()
        {
            this.GetSections(cboSection_2A);

            GetCoScholastic(cboCoScholastic);
            dgv2A.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold);
            dgv2A.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular);
        }
        /// <summary>
        /// Resets the component caption, note and report text, then refills the sub-category combo
        /// for the selected category. Index 0 counts as no selection. In that case the sub-category
        /// combo goes back to index 0 and is disabled.
        /// </summary>
        private void GetSubCategory(ComboBox cbo)
        {
            string str = "";
            lblPhase.Text = "Component :";
            lblNote.Visible = false;
            txtOnReports.Clear();
            if (cboCoScholastic.SelectedIndex > 0)
            {
                str = cboCoScholastic.SelectedValue.ToString();
                lblPhase.Text = "( " + str + " ) : " + cboCoScholastic.Text;
                // Single quotes are doubled, because the code is pasted inside a quoted SQL
                // literal below.
                str = str.Replace("'", "''");
                // For code "2D" the extra condition is spliced into the quoted value itself. With
                // category "Life Skills", str becomes 2D' AND DI_Category='Life Skills, so the
                // query reads DI_Code='2D' AND DI_Category='Life Skills' AND Status=0.
                if (str == "2D")
                    str += "' AND DI_Category='" + cboCoScholastic.Text.Trim().Replace("'", "''");
                cbo2A.Enabled = true;
            }
            else
            {
                if (cbo2A.SelectedIndex > 0)
                    cbo2A.SelectedIndex = 0;
                cbo2A.Enabled = false;
            }

            // Only sub-categories with Status 0 are listed, shown by DI_SubCategory with
            // Scholastic_Id as the value.
            GetData.Fillcombo_Distinct(cbo, "SELECT Scholastic_Id,DI_SubCategory FROM Scholastic_Category WHERE  DI_Code='" + str + "' AND Status=0", "DI_SubCategory", "Scholastic_Id", true);
        }
        /// <summary>
        /// Lists each distinct category and code pair, ordered by code, shown by DI_Category with
        /// DI_Code as the value.
        /// </summary>
        private void GetCoScholastic(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT DISTINCT DI_Category,DI_Code FROM Scholastic_Category ORDER BY DI_Code", "DI_Category", "DI_Code", true);
        }
        /// <summary>
        /// Changing the section drops the picked student and resets the sub-category to index 0.
        /// The category combo is enabled only when a real section is chosen. Otherwise it is reset
        /// and disabled, but only when it has a selection (index 0 or above).
        /// </summary>
        private void cboSection_2A_SelectedIndexChanged(object sender, EventArgs e)
        {
            mStudId = 0;
            lblStudName_2A.Text = "";
            if (cbo2A.SelectedIndex > 0)
                cbo2A.SelectedIndex = 0;
            if (cboSection_2A.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection_2A.SelectedValue);
                gb2A.Text = cboSection_2A.Text + "(Double Click To Add Or Modify)";

                cboCoScholastic.Enabled = true;
            }
            else
            {
                iSectionId = 0;
                gb2A.Text = "";
                if (cboCoScholastic.SelectedIndex >= 0)
                {
                    cboCoScholastic.SelectedIndex = 0;
                    cboCoScholastic.Enabled = false;
                }
            }
            // Runs on every change. With no section it queries SectionId=0 and builds the id-first
            // grid layout.
            SetStudentGrid(dgv2A, iSectionId, false);
        }

        private void Create_DI_Structure(DataSet ds)
        {
            alTxtInst.Clear();
            // Clearing the panel drops the controls from the previous sub-category before the new
            // layout is built.
            pnlStructure_2A.Controls.Clear();
            txtOnReports.Clear();

            int Count = ds.Tables[0].Rows.Count;
            int RowCount = 0;

            System.Windows.Forms.Label lblDI = new System.Windows.Forms.Label();
            lblDI.Location = new System.Drawing.Point(1, 0);
            lblDI.Name = "lblDI";
            lblDI.Size = new System.Drawing.Size(370, 28);
            lblDI.Text = "Descriptive Indicators";
            lblDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            pnlStructure_2A.Controls.Add(lblDI);

            System.Windows.Forms.Label lblMarks = new System.Windows.Forms.Label();
            lblMarks.Location = new System.Drawing.Point(455, 0);
            lblMarks.Name = "lblMarks";
            lblMarks.Size = new System.Drawing.Size(50, 28);
            // The header is split onto two lines with \n; it shows the mark range 0–5.
            lblMarks.Text = "Marks\n  [0-5]";
            lblMarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            pnlStructure_2A.Controls.Add(lblMarks);


            for (RowCount = 1; RowCount <= Count; RowCount++)
            {
                System.Windows.Forms.Label lblDescInd = new System.Windows.Forms.Label();
                lblDescInd.Name = "lblDI" + RowCount.ToString();
                lblDescInd.Location = new System.Drawing.Point(1, RowCount * 32);
                lblDescInd.Size = new System.Drawing.Size(455, 30);
                lblDescInd.BorderStyle = BorderStyle.None;
                // The label and its mark box carry the same DI_Id in Tag, which ties each entered
                // mark to its indicator.
                lblDescInd.Tag = ds.Tables[0].Rows[RowCount - 1]["DI_Id"].ToString();
                lblDescInd.Text = ds.Tables[0].Rows[RowCount - 1]["DI_Text"].ToString();
                lblDescInd.BackColor = System.Drawing.Color.WhiteSmoke;
                pnlStructure_2A.Controls.Add(lblDescInd);


                SM.UserComponents.ClsNumbers tbAD = new SM.UserComponents.ClsNumbers();
                tbAD.Location = new System.Drawing.Point(460, RowCount * 32 + 5);
                // The mark boxes are named txtMarks1, txtMarks2 and so on, in indicator order.
                // Their TabIndex starts at 3 and follows the same order.
                tbAD.Name = "txtMarks" + RowCount.ToString();
                tbAD.Tag = ds.Tables[0].Rows[RowCount - 1]["DI_Id"].ToString();
                tbAD.Size = new System.Drawing.Size(32, 20);
                tbAD.TabIndex = RowCount + 2;
                tbAD.MaxLength = 5;
                tbAD.Leave += new EventHandler(tb_Leave);
                pnlStructure_2A.Controls.Add(tbAD);

                // The summary lines are added only inside the last iteration, so an empty result
                // gets no average or grade controls.
                if (Count == RowCount)
                {
                    System.Windows.Forms.Label lblAveM = new System.Windows.Forms.Label();
                    lblAveM.Location = new System.Drawing.Point(55, RowCount * 32 + 35);
                    lblAveM.Name = "lblAvgM";
                    lblAveM.Size = new System.Drawing.Size(400, 20);
                    lblAveM.Text = "Average Points";
                    lblAveM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
                    lblAveM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    pnlStructure_2A.Controls.Add(lblAveM);


                    System.Windows.Forms.Label txtAveM = new System.Windows.Forms.Label();
                    txtAveM.Location = new System.Drawing.Point(460, RowCount * 32 + 35);
                    // txtAvgM and txtGrade are Labels despite their names. These fixed names are
                    // the ones name-based lookups must use.
                    txtAveM.Name = "txtAvgM";
                    txtAveM.Size = new System.Drawing.Size(32, 20);
                    txtAveM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    txtAveM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
                    pnlStructure_2A.Controls.Add(txtAveM);


                    System.Windows.Forms.Label lblGrd = new System.Windows.Forms.Label();
                    lblGrd.Location = new System.Drawing.Point(55, RowCount * 32 + 60);
                    lblGrd.Name = "lblDI";
                    lblGrd.Size = new System.Drawing.Size(400, 20);
                    lblGrd.Text = "Grade";
                    lblGrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
                    lblGrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    pnlStructure_2A.Controls.Add(lblGrd);


                    System.Windows.Forms.Label txtGrd = new System.Windows.Forms.Label();
                    txtGrd.Location = new System.Drawing.Point(460, RowCount * 32 + 60);
                    txtGrd.Name = "txtGrade";
                    txtGrd.Size = new System.Drawing.Size(32, 20);
                    txtGrd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    txtGrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
                    pnlStructure_2A.Controls.Add(txtGrd);

                }
            }
            // The two header labels are always added, so this count is never zero here.
            // setValuesOfDI runs even when the sub-category has no indicators.
            if (pnlStructure_2A.Controls.Count > 0)
                setValuesOfDI();
        }
        /// <summary>
        /// A chosen sub-category loads its indicators from Scholastic_Details and builds the mark
        /// panel; index 0 just empties the panel. Either way the grid colouring and group caption
        /// are refreshed to match.
        /// </summary>
        private void cbo2A_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo2A.SelectedIndex > 0)
            {
                DataSet dsDI = GetData.getInfo("SELECT DI_Text,DI_ID From Scholastic_Details WHERE Scholastic_Id=" + cbo2A.SelectedValue, "Scholastic_Details");
                Create_DI_Structure(dsDI);
            }
            else
                pnlStructure_2A.Controls.Clear();

            changeGridColor_CoScholastic();
            gbStructure_2A.Text = cbo2A.Text;
        }

        /// <summary>
        /// Shades the 2A grid rows: a student with a CCE_CoScholastic record for this session,
        /// sub-category and section turns green with white text; all others turn white with black
        /// text.
        /// </summary>
        private void changeGridColor_CoScholastic()
        {
            string sStudents = "";
            if (cbo2A.SelectedIndex > 0)
            {
                DataSet dsStudents = GetData.getInfo("SELECT DISTINCT StudId FROM CCE_CoScholastic WHERE  SessionId=" + getSettings.s_iSessionId + " AND Scholastic_Id=" + cbo2A.SelectedValue + " AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");
                for (int i = 0; i < dsStudents.Tables[0].Rows.Count; i++)
                {
                    sStudents = sStudents + dsStudents.Tables[0].Rows[i][0].ToString() + ",";
                }
                // The IDs are joined into a comma list. With no sub-category the list stays empty,
                // so Split yields one empty entry; the IsNullOrEmpty check skips it and every row
                // stays white.
                sStudents = sStudents.TrimEnd(',');
            }
            string[] stud = sStudents.Split(',');
            for (int i = 0; i < dgv2A.Rows.Count; i++)
            {
                // Each row is reset first, so a student coloured for the previous sub-category
                // does not stay green.
                dgv2A.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgv2A.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                int StudId = Convert.ToInt32(dgv2A.Rows[i].Cells["studid_2A"].FormattedValue);
                // Each grid row is compared with every ID in the list, so the work grows with rows
                // × recorded students.
                for (int j = 0; j < stud.Count(); j++)
                {
                    if (!string.IsNullOrEmpty(stud[j].ToString()))
                    {
                        if (Convert.ToInt32(stud[j]) == StudId)
                        {
                            dgv2A.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgv2A.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The marks are cleared before anything else. A double-click on the header row (RowIndex
        /// -1) keeps the previous student and name, but setValuesOfDI still runs afterwards.
        /// </summary>
        private void dgv2A_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Clear_Marks_2A();
            if (e.RowIndex >= 0)
            {
                mStudId = Convert.ToInt32(dgv2A.Rows[e.RowIndex].Cells["studid_2A"].FormattedValue);
                lblStudName_2A.Text = dgv2A.Rows[e.RowIndex].Cells["studname_2A"].FormattedValue.ToString();
            }

            setValuesOfDI();
        }
        #endregion


    }



}
