/*
 * Runs a multi-tab Windows Forms screen for per-student CCE records: attendance, health status,
 * academic performance, co-scholastic, self awareness and printing. Switching tabs refills that
 * tab's section combo and clears its inputs. Picking a section lists the section's active students
 * in a grid and paints green the rows of students who already have a saved record. Double-clicking
 * a student loads any saved record for the current session and switches the Save button to
 * "Update". That button text is the only add-or-edit flag, and mStudId and iSectionId are shared
 * by every tab.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SM.Class;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {
        private BackgroundWorker worker;
        private processing process;
        private TabControl tabCBSC_CCE;
        private TabPage tabAttendance;
        private TabPage tabHealthStatus;
        private TabPage tabAcademicPerformance;
        private TabPage tabCoScholastic;
        private TabPage tabSelfAwareness;
        private Panel pnlMain_Attendance;
        private Panel panel1;
        private Label label1;
        private SM.UserComponents.ClsComboBox cboSectionAttendance;
        private Panel panel3;
        private Panel panel5;
        private Label label10;
        private Label label9;
        private GroupBox gbHealthStatus;
        private DataGridView dgvHealthStatus;
        private Label label8;
        private SM.UserComponents.ClsComboBox cboSectionHealthStatus;
        private Label label7;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private SM.UserComponents.clsAlphaNumTbx txtHeight;
        private SM.UserComponents.clsAlphaNumTbx txtSpecificAilment;
        private SM.UserComponents.clsAlphaNumTbx txtOralHygiene;
        private SM.UserComponents.clsAlphaNumTbx txtTeeth;
        private SM.UserComponents.clsAlphaNumTbx txtVisionR;
        private SM.UserComponents.clsAlphaNumTbx txtVisionL;
        private SM.UserComponents.ClsComboBox cboBloodGroup;
        private SM.UserComponents.clsAlphaNumTbx txtWeight;
        private Label label5;
        private DataGridViewTextBoxColumn studid_HS;
        private DataGridViewTextBoxColumn srno_HS;
        private DataGridViewTextBoxColumn studname_HS;
        private DataGridViewTextBoxColumn rollno_HS;
        private Label lblStudentName_HS;
        private Panel panel6;
        private Panel panel8;
        private Label lblStudName_SA;
        private Label label16;
        private GroupBox gbSA;
        private DataGridView dgvSelfAwareness;
        private Label label24;
        private SM.UserComponents.ClsComboBox cboSection_SA;
        private ComboBox cboGoals_SA;
        private Label label6;
        private Label label19;
        private ComboBox cboResponsibilities_Achievements_SA;
        private Label label18;
        private ComboBox cboInterest_Hobbies_SA;
        private Label label17;
        private ComboBox cboStrength_SA;
        private DataGridViewTextBoxColumn studid_SA;
        private DataGridViewTextBoxColumn srno_SA;
        private DataGridViewTextBoxColumn studname_SA;
        private DataGridViewTextBoxColumn rollno_SA;
        private Panel panel7;
        private SM.UserComponents.ComButton btnPrintSA;
        private SM.UserComponents.ComButton btnClearSA;
        private SM.UserComponents.ComButton btnCloseSA;
        private SM.UserComponents.ComButton btnSaveSA;
        private Panel panel4;
        private SM.UserComponents.ComButton btnPrintHS;
        private SM.UserComponents.ComButton btnClearHS;
        private SM.UserComponents.ComButton btnCloseHS;
        private SM.UserComponents.ComButton btnSaveHealthStatus;
        private Panel panel2;
        private SM.UserComponents.ComButton btnClose_A;
        private GroupBox gbAttendance;
        private DataGridView dgvAttendance;
        private GroupBox groupBox3;
        private Label label23;
        private TextBox txtAttendDays_I;
        private TextBox txtWorkingDays_I;
        private Label label22;
        private GroupBox groupBox4;
        private Label label20;
        private TextBox txtAttendDays_II;
        private TextBox txtWorkingDays_II;
        private Label label21;
        private DataGridViewTextBoxColumn studId_A;
        private DataGridViewTextBoxColumn srno_A;
        private DataGridViewTextBoxColumn studname_A;
        private DataGridViewTextBoxColumn rollno_A;
        private Label lblStudName_A;
        private Label label3;
        private SM.UserComponents.ComButton btnPrint_A;
        private SM.UserComponents.ComButton comButton3;
        private SM.UserComponents.ComButton btnClear_A;
        private SM.UserComponents.ComButton btnSave_A;
        private Panel pnlCoScholastic;
        private Panel pnl2A;
        private Label lblPhase;
        private SM.UserComponents.ClsComboBox cbo2A;
        private Label lblStudName_2A;
        private Label label26;
        private GroupBox gb2A;
        private DataGridView dgv2A;
        private Label label27;
        private SM.UserComponents.ClsComboBox cboSection_2A;
        private GroupBox gbStructure_2A;
        private Panel pnlStructure_2A;
        private Panel panel9;
        private SM.UserComponents.ComButton btnPrint_2A;
        private SM.UserComponents.ComButton btnClear_2A;
        private SM.UserComponents.ComButton btnClose_2A;
        private SM.UserComponents.ComButton btnSave_2A;
        private Label label2;
        private SM.UserComponents.ClsComboBox cboCoScholastic;
        private DataGridViewTextBoxColumn studid_2A;
        private DataGridViewTextBoxColumn srno_2A;
        private DataGridViewTextBoxColumn studname_2A;
        private DataGridViewTextBoxColumn rollno_2A;
        private Label label4;
        private SM.UserComponents.clsAlphaNumTbx txtOnReports;
        private Label lblNote;
        private SM.UserComponents.ComButton btnShow;
        private SM.UserComponents.ClsGridControl dgvTest;
        private SM.UserComponents.ComButton btnPrint_AP;
        private Label label28;
        private SM.UserComponents.ClsComboBox cboStudName_AP;
        private Label label25;
        private SM.UserComponents.ClsComboBox cboSection_AP;
        private Panel panel10;
        private RadioButton rdbGrade;
        private RadioButton rdbOrignalMarks;
        private Label lblRollNo;
        private Label lblUpradeNote;
        private TabPage tabPrint;
        private Label label29;
        private Label label30;
        private Panel panel11;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label31;
        private SM.UserComponents.ClsComboBox clsComboBox1;
        private Label label32;
        private SM.UserComponents.ClsComboBox clsComboBox2;
        private SM.UserComponents.ComButton comButton2;
        private SM.UserComponents.ClsGridControl clsGridControl1;
        private SM.UserComponents.ComButton comButton4;
        private Panel pnlPrintCCEReport;
        private Label lblStudPrintCCE;
        private Label label34;
        private GroupBox gbPrintCCE;
        private DataGridView dgvPrintCCE;
        private Label label35;
        private SM.UserComponents.ClsComboBox cboSection_PrintCCE;
        private SM.UserComponents.ComButton btnPrintCCE;
        private GroupBox groupBox1;
        private PictureBox pbCBSCLogo;
        private Label label45;
        private SM.UserComponents.clsAlphaNumTbx txtSourcePath;
        private SM.UserComponents.ComButton btnBrowse;
        private SM.UserComponents.ComButton btnSaveCBSCLogo;
        private SM.UserComponents.ComButton btnClear_PrintCCE;
        private SM.UserComponents.ComButton btnAssignBoardRegNo;
        private DataGridViewTextBoxColumn studId_PrintCCE;
        private DataGridViewTextBoxColumn srno_PrintCCE;
        private DataGridViewTextBoxColumn studname_PrintCCE;
        private DataGridViewTextBoxColumn rollno_PrintCCE;
        private GroupBox gbSessionTerms2;
        private RadioButton rbtnA3;
        private RadioButton rbtnA4;
        private Label label36;
        private Label label33;
        private RadioButton rbtnTermI;
        private Panel pnlRemarks;
        private SM.UserComponents.clsAlphaNumTbx txtRemarks;
        private Label label37;
        private CheckBox chkGrade;
        private GroupBox groupBox5;
        private Label label38;
        private TextBox txtAttendDays_III;
        private TextBox txtWorkingDays_III;
        private Label label39;
        private GroupBox gbSessionTerms3;
        private RadioButton rdbMain;
        private RadioButton rdbAnnual;
        private RadioButton rdbHalfYearly;
        private RadioButton rdbQuarterly;
        private Panel panel12;
        private RadioButton rdbSessionTerms3;
        private RadioButton rdbSessionTerms2;
        private Label label40;
        private Label label41;
        #region Declaration

        /// <summary>
        /// Used only for SetFrmSize, which re-lays out the form on each resize.
        /// </summary>
        Validation val = new Validation();
        
        /// <summary>
        /// Runs every SQL query in the form and fills the section combos.
        /// </summary>
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// Created fresh on each attendance save, so no values from an earlier save carry over.
        /// </summary>
        cCBSE_CCE oCCE = null;
        /// <summary>
        /// Student picked by the last grid double-click in either the attendance or health tab;
        /// Clear_Attendance resets it to 0.
        /// </summary>
        private int mStudId = 0;
        /// <summary>
        /// Section from whichever section combo last changed, attendance or health, and 0 when that
        /// combo's first entry is selected.
        /// </summary>
        private int iSectionId = 0;
        ArrayList alTxtInst = new ArrayList();
        private float fAvgMarks = 0;
        string sGrade = "";
        string sSQL = "";
        string sUpgradeNote = "";
        private ObjectClass obj = new ObjectClass();
        DataSet repds = new DataSet();
        int m_iReport = 1;
        public bool IsTermIMarksheetOnly = false;
        private IContainer components = null;
        #endregion

        #region Form Events

        /// <summary>
        /// Constructor
        /// </summary>
        public frmCBSE_CCE()
        {
            
            // Builds every control declared above; nothing may touch them before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Calls SetFrmSize function.
        /// </summary>
        private void frmCBSC_CCE_Resize(object sender, EventArgs e)
        {
            // Fires on every resize, so the layout is recomputed each time the window size
            // changes.
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Get Sections
        /// </summary>
        /// <param name="cbo"></param>
        private void GetSections(ComboBox cbo)
        {
            // Lists the current session's sections, ordered by the class sorting order and then by
            // section name; every handler treats combo index 0 as "no section".
            GetData.Fillcombo_Distinct(cbo, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n" +
                                            "                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionID", true);
        }

        /// <summary>
        /// Set style for form ,datagrid ,tabcontrol.
        /// Set visibility of controls.
        /// </summary>
        private void frmCBSC_CCE_Load(object sender, EventArgs e)
        {
            // Only the attendance combo is filled here; the other tabs fill theirs when
            // tabCBSC_CCE_SelectedIndexChanged selects them.
            GetSections(cboSectionAttendance);
            // Headers are bold and rows regular for the attendance, health, self-awareness and
            // print grids; dgvTest and dgv2A get no style here.
            dgvAttendance.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            dgvAttendance.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            dgvHealthStatus.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            dgvHealthStatus.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            dgvSelfAwareness.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            dgvSelfAwareness.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            dgvPrintCCE.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            dgvPrintCCE.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            // Session-wide defaults from settings; getWorkingDays replaces them with
            // class-specific values once a section is chosen.
            txtWorkingDays_I.Text = getSettings.s_iWorkingDays_I.ToString();
            txtWorkingDays_II.Text = getSettings.s_iWorkingDays_II.ToString();
            txtWorkingDays_III.Text = getSettings.s_iWorkingDays_III.ToString();

            // Runs after the controls are set up; the Save and Print handlers later read the
            // getSettings permission flags (bIsAdd_UP, bIsEdit_UP, bIsPrint_UP).
            getSettings.UserPermission(28);
        }

        #endregion

        #region College Scholastic Attendance

        private void SetStudentGrid(int SectionID, string sOrderBy, bool bIsBySet)
        {
        }

        /// <summary>
        /// Set Student Grid.
        /// </summary>
        private void SetStudentGrid(DataGridView dgv, int SectionID)
        {
            // Sorts students by first, middle and last name, so the grid order is alphabetical and
            // not by roll number.
            string sSQL = "";
            string sTemp = "sr.FName,sr.MName,sr.LName";
            DataSet ds = new DataSet();
            // Returns only rows with StudentSection status 0 and registration status 1. SrNo comes
            // back as a constant 0 and is numbered after loading; a section id with no students
            // gives an empty table.
            sSQL = "SELECT 0 AS SrNo, sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS [Student Name], ss.RollNo AS [Roll No] FROM (StudentReg AS sr INNER JOIN StudentSection AS ss ON sr.StudId = ss.StudId) " +
                " WHERE ss.SectionId=" + SectionID + " AND  ss.Status=0 " +
                " AND sr.StudStatus=1 " +
                "ORDER BY " + sTemp;
            ds = GetData.getInfo(sSQL, "StudentSection");

            int i = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Writes 1-based serial numbers into the table in query order; three students get
                // 1, 2 and 3.
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["SrNo"] = (i + 1);
                }
            }
            // Binds the table as the grid's source; the handlers then read the bound values
            // through the columns named studid_* and studname_*.
            dgv.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Sets the combo on selectchange.
        /// </summary>
        private void tabCBSC_CCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatch compares tab page names as strings, so renaming a TabPage silently stops
            // its branch from running.
            if (tabCBSC_CCE.SelectedTab.Name == "tabAttendance")
            {
                // Refills the section list and resets the attendance inputs, so data from another
                // tab or an earlier visit is not shown.
                GetSections(cboSectionAttendance);
                Clear_Attendance();
            }
            else if (tabCBSC_CCE.SelectedTab.Name == "tabHealthStatus")
            {
                GetSections(cboSectionHealthStatus);
                Clear_HealthStatus();
            }
            else if (tabCBSC_CCE.SelectedTab.Name == "tabAcademicPerformance")
            {
                
                
                // The academic tab prepares dgvTest and reloads sections but, unlike the other
                // tabs, clears nothing.
                getSettings.AvoidOverWriteOnGrid(dgvTest);
                GetSections(cboSection_AP);
                
            }
            else if (tabCBSC_CCE.SelectedTab.Name == "tabCoScholastic")
            {
                // The co-scholastic tab does all of its setup in CS_2A_Load.
                CS_2A_Load();
            }
            else if (tabCBSC_CCE.SelectedTab.Name == "tabSelfAwareness")
            {
                GetSections(cboSection_SA);
                Clear_SA();
            }
            else if (tabCBSC_CCE.SelectedTab.Name == "tabPrint")
            {
                // The print tab also reloads the stored logo along with the sections and cleared
                // inputs.
                GetSections(cboSection_PrintCCE);
                Clear_PrintCCE();
                GetCBSCLogo();
            }
            
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, control keys such as Backspace, and separator characters such as space
            // through; for any other key, Handled is set to true and the key is dropped, so typing
            // 'a' has no effect. Pasted text is not filtered, which is why the save path still
            // parses every value.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsSeparator(e.KeyChar));
        }

        /// <summary>
        /// Shows details of the selected record and modifies the record.Enables or dis-ables controls.
        /// </summary>
        private void dgvAttendance_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first resets mStudId to 0 and the button to "Save". A double-click on the
            // header row (RowIndex -1) therefore leaves no student picked, finds no record, and
            // the later save stops at the student-name check.
            Clear_Attendance();
            if (e.RowIndex >= 0)
            {
                // The id and name come from the bound grid row, not from a query.
                mStudId = Convert.ToInt32(dgvAttendance.Rows[e.RowIndex].Cells["studid_A"].FormattedValue);
                lblStudName_A.Text = dgvAttendance.Rows[e.RowIndex].Cells["studname_A"].FormattedValue.ToString();
            }

            // Looks up the record by student and session only, so it is found whichever section
            // combo is showing.
            DataSet ds = GetData.getInfo("SELECT * FROM CCE_Attendance WHERE StudID=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId, "Attendance");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Locks the section combo while editing, so the section saved with the update
                // matches the student's section.
                cboSectionAttendance.Enabled = false;
                btnPrint_A.Enabled = true;
                btnSave_A.Text = "Update";
                // Stored working days override the section defaults that Clear_Attendance just
                // loaded.
                txtWorkingDays_I.Text = ds.Tables[0].Rows[0]["WorkingDaysI"].ToString();
                txtWorkingDays_II.Text = ds.Tables[0].Rows[0]["WorkingDaysII"].ToString();
                txtWorkingDays_III.Text = ds.Tables[0].Rows[0]["WorkingDaysIII"].ToString();
                txtAttendDays_I.Text = ds.Tables[0].Rows[0]["AttendDaysI"].ToString();
                txtAttendDays_II.Text = ds.Tables[0].Rows[0]["AttendDaysII"].ToString();
                txtAttendDays_III.Text = ds.Tables[0].Rows[0]["AttendDaysIII"].ToString();
            }
        }

        /// <summary>
        /// Clear() Attendance
        /// </summary>
        private void Clear_Attendance()
        {
            // Returns the tab to add mode: section combo editable, no student, Save text and Print
            // disabled.
            cboSectionAttendance.Enabled = true;
            lblStudName_A.Text = "";

            txtAttendDays_I.Clear();
            txtAttendDays_II.Clear();
            txtAttendDays_III.Clear();
            // iSectionId is shared with the health tab, so the defaults come from whichever
            // section combo changed last.
            getWorkingDays(iSectionId);

            btnSave_A.Text = "Save";
            btnPrint_A.Enabled = false;
            // With mStudId at 0 and the name label empty, Save refuses to proceed until a student
            // is double-clicked again.
            mStudId = 0;
        }

        /// <summary>
        /// Gets WorkingDays from the WorkingDays table for the Session and ClassId.Sets the getSettings variables of workings days to the Labels.
        /// </summary>
        private void getWorkingDays(int iSectionId)
        {
            // Working days are stored per class: the join finds the section's class, so every
            // section of one class shares the same three values. If more than one row matches, the
            // first is used.
            DataTable dt = GetData.getInfo("SELECT wd.ClassId ,cs.SectionId, WorkingDays_I,WorkingDays_II,WorkingDays_III from WorkingDays wd \r\n" +
                                                                "LEFT JOIN Class_Section cs ON wd.ClassId=cs.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " AND cs.SectionId=" + iSectionId, "WorkingDays").Tables[0];
            
            if (dt.Rows.Count > 0)
            {
                txtWorkingDays_I.Text = dt.Rows[0]["WorkingDays_I"].ToString();
                txtWorkingDays_II.Text = dt.Rows[0]["WorkingDays_II"].ToString();
                txtWorkingDays_III.Text = dt.Rows[0]["WorkingDays_III"].ToString();
            }
            else
            {
                // Used when the section has no WorkingDays row, or when iSectionId is 0, so the
                // boxes always hold a value.
                txtWorkingDays_I.Text = getSettings.s_iWorkingDays_I.ToString();
                txtWorkingDays_II.Text = getSettings.s_iWorkingDays_II.ToString();
                txtWorkingDays_III.Text = getSettings.s_iWorkingDays_III.ToString();
            }
        }

        /// <summary>
        /// Performs validation. 
        /// Adds or updates the record.
        /// </summary>
        private void btnSave_A_Click(object sender, EventArgs e)
        {
            // The button text chooses the needed right: "Update" needs edit permission and "Save"
            // needs add permission; without it, a message shows and nothing is saved.
            if (btnSave_A.Text.Trim() == "Update")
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

            // Checks run in this order and stop at the first failure: section chosen, grid not
            // empty, student picked.
            if (cboSectionAttendance.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSectionAttendance.Focus();
            }
            else if (dgvAttendance.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Students Found In This Section.", "School Magica");
                cboSectionAttendance.Focus();
            }
            else if (string.IsNullOrEmpty(lblStudName_A.Text))
            {
                getSettings.Message_Warning("Please select student !", "School Magica");
            }
            else
            {
                // Leaving all three attended-day boxes blank is allowed only after the user
                // confirms.
                if (string.IsNullOrEmpty(txtAttendDays_I.Text.Trim()) && string.IsNullOrEmpty(txtAttendDays_II.Text.Trim()) && string.IsNullOrEmpty(txtAttendDays_III.Text.Trim()))
                    if (System.Windows.Forms.DialogResult.No == getSettings.Message_Confirmation("You have not entered attended days in  term for the selected student. \n Do you still want to continue?", "School Magica (Confirmation)"))
                        return;
                oCCE = new cCBSE_CCE();
                // Blank boxes are written back as "0" in the textboxes themselves, so the user
                // sees the zeros that are about to be saved.
                if (string.IsNullOrEmpty(txtWorkingDays_I.Text.Trim()))
                    txtWorkingDays_I.Text = "0";
                if (string.IsNullOrEmpty(txtWorkingDays_II.Text.Trim()))
                    txtWorkingDays_II.Text = "0";
                if (string.IsNullOrEmpty(txtWorkingDays_III.Text.Trim()))
                    txtWorkingDays_III.Text = "0";
                if (string.IsNullOrEmpty(txtAttendDays_I.Text.Trim()))
                    txtAttendDays_I.Text = "0";
                if (string.IsNullOrEmpty(txtAttendDays_II.Text.Trim()))
                    txtAttendDays_II.Text = "0";
                if (string.IsNullOrEmpty(txtAttendDays_III.Text.Trim()))
                    txtAttendDays_III.Text = "0";
                short sDays;
                // Every one of the six values must fit a short (-32768 to 32767); text such as
                // "12a" or "40000" fails and nothing is saved.
                if (!short.TryParse(txtWorkingDays_I.Text.Trim(), out sDays) || !short.TryParse(txtWorkingDays_II.Text.Trim(), out sDays)
                    || !short.TryParse(txtWorkingDays_III.Text.Trim(), out sDays) || !short.TryParse(txtAttendDays_I.Text.Trim(), out sDays)
                    || !short.TryParse(txtAttendDays_II.Text.Trim(), out sDays) || !short.TryParse(txtAttendDays_III.Text.Trim(), out sDays))
                {
                    getSettings.Message_Warning("Please enter valid number of days.", "School Magica");
                    return;
                }
                // The three Int16 values are added as int, so the sum cannot overflow. For
                // example, 120 + 120 + 130 = 370 is rejected.
                if (Convert.ToInt16(txtWorkingDays_I.Text.Trim()) + Convert.ToInt16(txtWorkingDays_II.Text.Trim())
                    + Convert.ToInt16(txtWorkingDays_III.Text.Trim()) > 365)
                {
                    getSettings.Message_Warning("Working Days Of First Term + Second Term + Third Term Not More Than 365 Days.", "School Magica");
                    return;
                }
                // Each term's attended days must not exceed that term's working days; the first
                // term that fails gets the focus.
                if (Convert.ToInt16(txtAttendDays_I.Text) > Convert.ToInt16(txtWorkingDays_I.Text))
                {
                    getSettings.Message_Warning("Attended days can not be more than working days.", "School Magica");
                    txtAttendDays_I.Focus();
                    return;
                }
                else if (Convert.ToInt16(txtAttendDays_II.Text) > Convert.ToInt16(txtWorkingDays_II.Text))
                {
                    getSettings.Message_Warning("Attended days can not be more than working days.", "School Magica");
                    txtAttendDays_II.Focus();
                    return;
                }
                else if (Convert.ToInt16(txtAttendDays_III.Text) > Convert.ToInt16(txtWorkingDays_III.Text))
                {
                    getSettings.Message_Warning("Attended days can not be more than working days.", "School Magica");
                    txtAttendDays_III.Focus();
                    return;
                }
                else
                {
                    // Parsing succeeded above, so these conversions cannot throw.
                    oCCE.WorkingDaysI = Convert.ToInt16(txtWorkingDays_I.Text);
                    oCCE.WorkingDaysII = Convert.ToInt16(txtWorkingDays_II.Text);
                    oCCE.WorkingDaysIII = Convert.ToInt16(txtWorkingDays_III.Text);
                    oCCE.AttendDaysI = Convert.ToInt16(txtAttendDays_I.Text);
                    oCCE.AttendDaysII = Convert.ToInt16(txtAttendDays_II.Text);
                    oCCE.AttendDaysIII = Convert.ToInt16(txtAttendDays_III.Text);
                    // The student comes from the last double-click and the section from the combo,
                    // which stays locked while an update is in progress.
                    oCCE.StudId = mStudId;
                    oCCE.SectionId = Convert.ToInt32(cboSectionAttendance.SelectedValue);
                    // Action code 1 is passed in Save mode and 2 in Update mode; an update also
                    // needs a yes to the confirmation before CCE_Attendance_IU runs.
                    int iAction = 1;
                    if (btnSave_A.Text.Trim() == "Update")
                    {
                        iAction = 2;
                        if (System.Windows.Forms.DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Update Records?", "School Magica (Confirmation)"))
                            return;
                        
                    }
                    // Only a successful write clears the form and repaints the grid, so the newly
                    // saved student turns green; on failure the entered values stay in place.
                    if (oCCE.CCE_Attendance_IU(iAction))
                    {
                        Clear_Attendance();
                        changeGridColor_Attendance();
                    }
                }
            }
        }

        private void btnClear_A_Click(object sender, EventArgs e)
        {
            Clear_Attendance();
        }

        private void btnClose_A_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_A_Click(object sender, EventArgs e)
        {
            // Only checks print permission and shows the permission message when it is missing.
            if (getSettings.bIsPrint_UP == false)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
        }

        /// <summary>
        /// Gets the grid and sets the Sections combo based on selected values from combo.
        /// Changes color of the grid if student record exists.
        /// </summary>
        private void cboSectionAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the picked student's name so a student from the previous section cannot be
            // saved under the new one.
            lblStudName_A.Text = "";
            if (cboSectionAttendance.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSectionAttendance.SelectedValue);
                // The group box caption names the section and prompts a double-click; index 0
                // empties it and sets iSectionId to 0.
                gbAttendance.Text = (cboSectionAttendance.Text + "(Double Click To Add Or Modify)");
            }
            else
            {
                iSectionId = 0;
                gbAttendance.Text = "";
            }
            // Working days load first, then the grid, then the colours; the colouring walks the
            // grid rows, so it has to run after the grid is filled.
            getWorkingDays(iSectionId);
            SetStudentGrid(dgvAttendance, iSectionId);
            changeGridColor_Attendance();
        }

        /// <summary>
        /// Gets Section id and set the grid accordingly.
        /// </summary>
        private void changeGridColor_Attendance()
        {
            // Despite its name, SectionId collects the comma-joined student ids that have
            // attendance rows for this session and section.
            string SectionId = "";
            if (cboSectionAttendance.SelectedIndex > 0)
            {
                // For example, ids 5 and 9 build "5,9,", which is trimmed to "5,9" and split into
                // ["5","9"].
                DataSet ds = GetData.getInfo("SELECT DISTINCT StudId FROM CCE_Attendance WHERE  SessionId=" + getSettings.s_iSessionId + " AND SectionId=" + cboSectionAttendance.SelectedValue, "CCE_Attendance");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SectionId += ds.Tables[0].Rows[i][0].ToString() + ",";
                }
                SectionId = SectionId.TrimEnd(new char[] { ',' });
            }
            // With no section chosen or no saved rows, splitting the empty string gives one empty
            // element, which the IsNullOrEmpty check below skips.
            string[] strArr = SectionId.Split(new char[] { ',' });
            
            for (int j = 0; j < dgvAttendance.Rows.Count; j++)
            {
                // Every row is reset to white on black first, so rows painted in an earlier pass
                // do not stay green.
                dgvAttendance.Rows[j].DefaultCellStyle.BackColor = Color.White;
                dgvAttendance.Rows[j].DefaultCellStyle.ForeColor = Color.Black;
                int studid = Convert.ToInt32(dgvAttendance.Rows[j].Cells["studid_A"].FormattedValue);
                for (int i = 0; i < strArr.Count(); i++)
                {
                    if (!string.IsNullOrEmpty(strArr[i].ToString()))
                    {
                        if (Convert.ToInt32(strArr[i]) == studid)
                        {
                            // Green background with white text marks a student whose attendance is
                            // already saved.
                            dgvAttendance.Rows[j].DefaultCellStyle.BackColor = Color.Green;
                            dgvAttendance.Rows[j].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }
        #endregion
        #region Health Status

        /// <summary>
        /// Gets Section id and set the grid accordingly.
        /// </summary>
        private void cboSectionHealthStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as the attendance combo, without working days. It also overwrites the
            // shared iSectionId.
            if (cboSectionHealthStatus.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSectionHealthStatus.SelectedValue);
                gbHealthStatus.Text = (cboSectionHealthStatus.Text + "(Double Click To Add Or Modify)");
            }
            else
            {
                iSectionId = 0;
                gbHealthStatus.Text = "";
            }
            // The grid must be filled before changeGridColor_HealthStatus walks its rows.
            SetStudentGrid(dgvHealthStatus, iSectionId);
            changeGridColor_HealthStatus();
        }

        /// <summary>
        /// Shows details of the selected record and modifies the record.Enables or dis-ables controls.
        /// </summary>
        private void dgvHealthStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same pattern as the attendance double-click: clear, take the student from the row,
            // then load any health record for the session.
            Clear_HealthStatus();
            if (e.RowIndex >= 0)
            {
                mStudId = Convert.ToInt32(dgvHealthStatus.Rows[e.RowIndex].Cells["studid_HS"].FormattedValue);
                lblStudentName_HS.Text = dgvHealthStatus.Rows[e.RowIndex].Cells["studname_HS"].FormattedValue.ToString();
            }

            // Looks up by student and session only; a missing record leaves the cleared form in
            // add mode.
            DataSet ds = GetData.getInfo("SELECT * FROM CCE_HealthStatus WHERE StudID=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId, "HealthStatus");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Locks the section and switches to update mode only when a stored record exists.
                cboSectionHealthStatus.Enabled = false;
                btnPrintHS.Enabled = true;
                btnSaveHealthStatus.Text = "Update";
                txtHeight.Text = ds.Tables[0].Rows[0]["Height"].ToString();
                txtWeight.Text = ds.Tables[0].Rows[0]["Weight"].ToString();
                // The blood group is set through the combo's text, so a stored value that is not
                // in the list is still shown.
                cboBloodGroup.Text = ds.Tables[0].Rows[0]["BloodGroup"].ToString();
                txtVisionL.Text = ds.Tables[0].Rows[0]["Vision_L"].ToString();
                txtVisionR.Text = ds.Tables[0].Rows[0]["Vision_R"].ToString();
                txtTeeth.Text = ds.Tables[0].Rows[0]["Teeth"].ToString();
                // Reads the column spelled OralHygine, exactly as it is stored.
                txtOralHygiene.Text = ds.Tables[0].Rows[0]["OralHygine"].ToString();
                txtSpecificAilment.Text = ds.Tables[0].Rows[0]["SpecificAilment"].ToString();
            }
        }
        #endregion        
    }
}
