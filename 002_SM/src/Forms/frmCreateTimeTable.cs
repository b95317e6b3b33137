/*
 * Runs a Windows Forms wizard that turns a shift's start and end times, period and break counts
 * and per-slot minutes into a blank daily time-slot structure, then loads that structure for a
 * section and manages saved timetable versions. The steps must run in order: btnNext_Click sets
 * the shared fields iPeriods, iBreaks and iMinutes; btnNext2_Click lays out one minutes column per
 * period and break; btnNext3_Click turns those minutes into the dtTimeTable slot rows;
 * comButton2_Click saves and prints them. Picking a section reloads the stored slots into
 * dtTimeTableDB and dgvGATimeTable, and LoadDetailsToTables fills dtSN and dtT with that section's
 * subjects and chosen trainers. btnShowInGrid_Click checks the version name and the five-version
 * limit before building either an empty structure or a generated one, and version deletion hands
 * m_TTM_Id and the default flag to the data class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using zkemkeeper;
using SM.Class;
using SM.UserComponents;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
    {
        private System.ComponentModel.BackgroundWorker worker;
        private processing process;

        private TreeView treeView1;
        private ListView listView1;
        private RichTextBox richTextBox2;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer1;
        private DataGridView dgvList;
        private Label lbl;
        private Panel pnl1;
        private Button btnHide;
        private Panel pnl2;
        private TabControl tabControl1;
        private TabPage tabTimeTableSettings;
        private Panel pnlMainSettings;
        private TabPage tpGenerateTimeTable;
        private GroupBox gbStep1;
        private Label label1;
        private CheckedListBox chkDays;
        private UserComponents.ClsNumbers txtBreakDS;
        private Label label4;
        private UserComponents.ClsNumbers txtPeriodsDS;
        private Label label3;
        private UserComponents.ClsComboBox cboShift;
        private Label label2;
        private DateTimePicker dtpEndTime;
        private Label label6;
        private DateTimePicker dtpStartTime;
        private Label label5;
        private UserComponents.ComButton btnNext;
        private GroupBox gbStep2;
        private DataGridView dgvBreaks;
        private DataGridViewTextBoxColumn breaks;
        private DataGridViewTextBoxColumn noofperiods;
        private UserComponents.ComButton btnNext2;
        private GroupBox groupBox1;
        private UserComponents.ComButton btnNext3;
        private DataGridView dgvMinutes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label lblTotMinutes;
        private GroupBox groupBox2;
        private UserComponents.ComButton comButton2;
        private DataGridView dgvTimeTable;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Label label7;
        private UserComponents.ClsComboBox cboClass;
        private GroupBox groupBox3;
        private UserComponents.ClsComboBox cboSection;
        private Label label8;
        private DataGridView dgvGATimeTable;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Label lblGeneration;
        private UserComponents.ComButton btnSaveGenerator;
        private DataGridView dgvGenerator;
        private TabPage tpManualModifyTimeTable;
        private UserComponents.ComButton btnTTSectionSave;
        private UserComponents.ClsComboBox cboTTSection;
        private Label label9;
        private Panel panel1;
        private UserComponents.ClsComboBox cboVersionsAR;
        private Label label20;
        private RichTextBox txtSubjectStatus;
        private Panel pnlShowVersion;
        private Panel pnlRadioButtonList;
        private UserComponents.ComButton btnClearGenerator;
        private TabPage tpReports;
        private Panel pnlReports;
        private GroupBox groupBox6;
        private UserComponents.ComButton btnPrintReport;
        private Label label12;
        private RadioButton rbtnStaffListEverySubjects;
        private RadioButton rbtnStaffwiseTimeTable;
        private RadioButton rbtnSectionwiseTimeTable;
        private TabPage tpSettings;
        private Panel pnlTimeTableSettings;
        private GroupBox groupBox7;
        private Button btnSaveDays;
        private Panel panel2;
        private Panel pnlDays;
        private Panel pnlDaysHeader;
        private RadioButton rbtnTrainerwiseSubjectList;
        private RadioButton rbtnClasswiseTrainerList;
        private Panel pnlVersionsR;
        private ClsComboBox cboVersionReport;
        private GroupBox groupBox10;
        private Label label13;
        private ClsComboBox cboTrainerAvailability;
        private DataGridView dgvTrainerAvailability;
        private CheckBox chkAll;
        private Button btnTrainerAvailability;
        private Label lblAutoGenerateStatus;
        private UserComponents.ComButton btnShowMismatched;
        private Panel pnlMismatchedList;
        private TabPage tpFindFreeTeacher;
        private GroupBox groupBox8;
        private DataGridView dgvFreeTeacher;
        private GroupBox groupBox9;
        private Label label14;
        private Label label15;
        private Label label18;
        private UserComponents.ClsComboBox cboSectionFT;
        private UserComponents.ClsComboBox cboPeriodFT;
        private UserComponents.ClsComboBox cboDayFT;
        private UserComponents.ComButton btnFreeTeacherShow;
        private Panel pnlMMTTTop2;
        private GroupBox gbExchangePeriods;
        private Label lblPeriodT;
        private Label lblDayT;
        private Label lblPeriodF;
        private Label lblDayF;
        private UserComponents.ComButton btnExchange;
        private ClsComboBox cboPeriodT;
        private ClsComboBox cboDayT;
        private ClsComboBox cboPeriodF;
        private ClsComboBox cboDayF;
        private DataGridView dgvTTSection;
        private Panel pnlMMTTTop;
        private Label label11;
        private Panel pnlrbtnMMTTRight;
        private RadioButton rbtnAddRemovePeriods;
        private RadioButton rbtnExchangePeriods;
        private Panel pnlMMTTTop4;
        private GroupBox gbAddRemovePeriods;
        private UserComponents.ComButton btnRemoveAR;
        private Label label16;
        private Label label17;
        private Label lblPeriodAR;
        private Label lblDayAR;
        private UserComponents.ComButton btnAddAR;
        private ClsComboBox cboTrainerAR;
        private ClsComboBox cboSubjectsAR;
        private ClsComboBox cboPeriodAR;
        private ClsComboBox cboDayAR;
        private DataGridView dgvTrainerDetails;
        private Panel pnlMMTTTop3;
        private Label label10;
        private UserComponents.ComButton btnPrintVersion;
        private UserComponents.ComButton btnDeleteVersion;
        private ComboBox cboVersion;
        private Panel pnlMiddle;
        private Panel pnlBottom;
        private Label label33;
        private Panel pnlGenerateMain;
        private RadioButton rbtnAutoGenerate;
        private RadioButton rbtnEmptyStructure;
        private Panel pnlVersion;
        private CheckBox chkSetDefault;
        private UserComponents.ComButton btnShowInGrid;
        private TextBox txtVersionName;
        private Label label19;
        private CheckBox chkAllDay;
        private CheckBox chkOverride;
        private GroupBox groupBox4;
        private Panel panel5;
        private DataGridView dgvRecess;
        private Panel panel4;
        private Panel panel3;
        private UserComponents.ClsNumbers txtNoOfRecess;
        private Label label34;
        private Button btnRecessNext;
        private Button btnSaveRecess;
        private DataGridViewTextBoxColumn srno;
        private DataGridViewTextBoxColumn RecessName;
        private DataGridViewTextBoxColumn RecessAfter;
        private DataGridViewTextBoxColumn minutes;
        private Label label21;
        private UserComponents.clsAlphaNumTbx txtMessage;

        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        SM.Class.Validation val = new SM.Class.Validation();

        /// <summary>
        /// Must be non-zero before btnShowInGrid_Click will build a version, otherwise the user is
        /// sent to the settings first.
        /// </summary>
        int iTotPeriods = 0;
        /// <summary>
        /// Slot count per day used by getNotAvailablePeriods to lay days end to end in one 1-based
        /// numbering.
        /// </summary>
        int iMaxPeriods = 0;
        ArrayList alNotAvailablePeriods = new ArrayList();

        /// <summary>
        /// iPeriods, iBreaks and iMinutes are set by btnNext_Click and read by the later wizard
        /// steps, so those steps depend on it having run.
        /// </summary>
        int iPeriods = 0;
        int iBreaks = 0;
        int iMinutes = 0;
        string sHourM = "";
        
        /// <summary>
        /// Rebuilt by btnNext3_Click with one row per slot (StartTime, EndTime as HH:mm text and
        /// IsBreak 0 or 1) and passed to BlankTimeTable_IUD on save.
        /// </summary>
        DataTable dtTimeTable = new DataTable("TimeTable");
        /// <summary>
        /// dtSN holds the section's subjects and dtT the trainer rows kept for them; both are
        /// replaced by LoadDetailsToTables.
        /// </summary>
        DataTable dtSN = new DataTable();
        DataTable dtT = new DataTable();
        /// <summary>
        /// Column per stored slot, named by the slot id, with one row per day; rebuilt whenever the
        /// section selection changes.
        /// </summary>
        DataTable dtTimeTableDB = new DataTable("TimeTableDB");

        Class.cClass oClass = null;

        DataTable dtTT_Details = new DataTable();
        Object[,] aSectionPeriods = null;
        Object[,] aTrainerPeriods = null;

        DataTable dtSections = null;
        DataTable dtTrainer = null;
        BindingSource oBindingSource = new BindingSource();

        int iMCnt = 0;
        int iVCnt = 0;
        int iTotalMismatch = 0;
        int iTotalFixed = 0;
        int iTotalFree = 0;

        PeriodDetails oPeriod = null;
        DataTable dtDetails = new DataTable { Columns = { "TrainerId", "Periods" } };
        int iOrdByTraineId = 0;

        DataTable dtTrainerUnavailability = null;

        int iDefaultVersionId = 0;
        string sDefaultVersion = "";
        private Label label22;
        private ClsComboBox cboDayReports;
        private Panel pnlDayReports;
        private RadioButton rbtnDaywiseTimeTable;

        bool IsA = false;

        Object[] objCells = new object[2];

        ObjectClass obj = new ObjectClass();

        DataTable dtReport = null;
        /// <summary>
        /// Id of the version a delete acts on; compared with iDefaultVersionId to tell the data
        /// class that the default is going.
        /// </summary>
        int m_TTM_Id = 0;

        bool bRecords = false;
        int iReportType = 1;
        string sDayReport = "";
        bool bBySystem = false;

        string sRecessInfo = "";

        CreateSMS clsSms = new CreateSMS();
        SendEmails clsMails = new SendEmails();

        private System.ComponentModel.IContainer components = null;

        public frmCreateTimeTable()
        {
            InitializeComponent();
            // Lets items be dropped onto the section timetable grid.
            dgvTTSection.AllowDrop = true;
        }

        private void frmCreateTimeTable_Resize(object sender, EventArgs e)
        {
            // Sizing is delegated to the shared Validation helper so this form scales like the
            // others.
            val.SetFrmSize(this);
        }

        private void frmCreateTimeTable_Load(object sender, EventArgs e)
        {
            // The tab at index 0 is taken out before the stored details are loaded, so later tab
            // indexes shift down by one.
            tabControl1.Controls.RemoveAt(0);
            getLoadTimeDetails();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Index 0 is excluded, so a real shift must be chosen before any counts are read.
            if (cboShift.SelectedIndex <= 0)
            {
                SM.Class.getSettings.Message_Warning("Please Select Shift.", "School Magica");
                cboShift.Focus();
                return;
            }
            // Non-numeric entries are forced to "0" so the Int16 conversions below do not throw; a
            // zero then fails the required-count check.
            if (!val.IsNumeric(txtPeriodsDS.Text))
                txtPeriodsDS.Text = "0";
            if (!val.IsNumeric(txtBreakDS.Text))
                txtBreakDS.Text = "0";

            iPeriods = Convert.ToInt16(txtPeriodsDS.Text);
            iBreaks = Convert.ToInt16(txtBreakDS.Text);
            if (iBreaks == 0 || iPeriods == 0)
            {
                SM.Class.getSettings.Message_Warning("No. Of Periods and No. of Break Required.", "School Magica");
                txtPeriodsDS.Focus();
                return;
            }

            // Each break has to follow at least one period, so there can be no more breaks than
            // periods.
            if (iBreaks > iPeriods)
            {
                SM.Class.getSettings.Message_Warning("Breaks Not More Than Periods.", "School Magica");
                txtBreakDS.Focus();
                return;
            }

            // Ordinal labels for the break rows; the break count indexes this array directly.
            string[] strArr = new string[9] { "1st", "2nd", "3rd", "4th", "5th", "6th", "7th", "8th", "9th" };

            dgvBreaks.Rows.Clear();
            // Example: 08:00 to 13:30 gives 05:30:00, kept in sHourM, and 330 minutes in iMinutes,
            // the total the slot minutes must later add up to.
            TimeSpan x = dtpEndTime.Value.Subtract(dtpStartTime.Value);
            sHourM = x.ToString();

            double TotalMinutes = x.TotalMinutes;
            iMinutes = Convert.ToInt32(TotalMinutes);

            // One row per break; the user enters in column 1 how many periods come before that
            // break.
            for (int i = 0; i < iBreaks; i++)
                dgvBreaks.Rows.Add(new object[] { "Periods Before " + strArr[i].ToString() + " Break.", 0 });
        }

        private void dgvBreaks_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvBreaks_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvBreaks.IsCurrentCellDirty)
            {
                // Commits each keystroke right away so the cell value is current when
                // btnNext2_Click reads FormattedValue.
                dgvBreaks.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvBreaks_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Filters keys typed into the break grid's editor through Control_KeyPress.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, separator characters such as space, and control keys such as
            // Backspace; every other key is swallowed.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsSeparator(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnNext2_Click(object sender, EventArgs e)
        {
            string[] strArr = new string[(iBreaks + iPeriods)];
            int Count = 1;
            int periods = 0;
            int totBreaks = 0;

            // Re-read from the text box, so an edit after btnNext_Click shows up in the trailing
            // period count.
            periods = Convert.ToInt16(txtPeriodsDS.Text);

            dgvMinutes.Columns.Clear();

            // Builds the columns in teaching order: each break row adds its periods and then a
            // break column, and the last row also adds the periods left over after the final
            // break. Example: 8 periods with break rows 3 and 2 gives P1 P2 P3 Break P4 P5 Break
            // P6 P7 P8, ten columns.
            for (int x = 0; x < dgvBreaks.Rows.Count; x++)
            { 
                int iPeriodsCnt = 0;
                iPeriodsCnt = Convert.ToInt16(dgvBreaks.Rows[x].Cells[1].FormattedValue);
                totBreaks += iPeriodsCnt;

                for (int i = 0; i < iPeriodsCnt; i++)
                {
                    // Count keeps running across breaks, so period headers read 1 to n with no
                    // gaps while break columns are all headed "Break".
                    dgvMinutes.Columns.Add("Period" + Count, Count.ToString());
                    dgvMinutes.Columns["Period" + Count].Width = 50;
                    Count++;
                }

                dgvMinutes.Columns.Add("Break" + x, "Break");

                if (x == dgvBreaks.Rows.Count - 1)
                {
                    // totBreaks holds the periods already placed before breaks, so periods -
                    // totBreaks is what is left after the last break; zero or less adds nothing.
                    for (int z = 0; z < (periods - totBreaks); z++)
                    {
                        dgvMinutes.Columns.Add("Period"+Count, Count.ToString());
                        dgvMinutes.Columns["Period" + Count].Width = 50;
                        Count++;
                    }
                }
                // Shows the shift length from btnNext_Click; btnNext3_Click reads it back from
                // this label.
                lblTotMinutes.Text = iMinutes.ToString();
            }

            // A single row receives the minutes for each period and break column.
            dgvMinutes.Rows.Add();
        }

        private void btnNext3_Click(object sender, EventArgs e)
        { 
            dgvTimeTable.Columns.Clear();

            // Start time of the next slot; it moves forward by each slot's minutes, so slots are
            // back to back.
            DateTime dt = dtpStartTime.Value;
            int Count = 1;

           dgvTimeTable.Columns.Add("days", "Days");
           dgvTimeTable.Columns[0].Width = 40;


           // Holds the sum of every entered minutes cell, periods and breaks together, to compare
           // with the shift length.
           double TotBreakCount = 0;
           double TotPeriodCount = 0;

           double.TryParse(lblTotMinutes.Text.Trim(), out TotPeriodCount);

            dtTimeTable = new DataTable();
            dtTimeTable.Columns.Add("StartTime", typeof(string));
            dtTimeTable.Columns.Add("EndTime", typeof(string));
            dtTimeTable.Columns.Add("IsBreak", typeof(int));

            DataRow drQ = null;

            // Empty cells are skipped, so a slot with no minutes gets neither a data row nor a
            // grid column. Example: from 08:00 with 40, 40 and a 10-minute break gives
            // 08:00-08:40, 08:40-09:20 and a 09:20-09:30 break.
            for (int i = 0; i < dgvMinutes.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(dgvMinutes.Rows[0].Cells[i].FormattedValue.ToString()))
                {
                    int Break = 0;
                    double TotalMinutes = Convert.ToDouble(dgvMinutes.Rows[0].Cells[i].FormattedValue);
                    TotBreakCount += TotalMinutes;
                    // Break status comes only from the header text set in btnNext2_Click, compared
                    // case-insensitively.
                    if (dgvMinutes.Columns[i].HeaderText.ToLower() == "break")
                    {
                        Break = 1;
                    }


                    drQ = dtTimeTable.NewRow();
                    drQ["StartTime"] = dt.ToString("HH:mm");
                    drQ["EndTime"] = dt.AddMinutes(TotalMinutes).ToString("HH:mm");
                    drQ["IsBreak"] = Break;
                    
                    dtTimeTable.Rows.Add(drQ);

                    string strTimeFormat = dt.ToString("hh:mm tt") + "- " + dt.AddMinutes(TotalMinutes).ToString("hh:mm tt") ;
                    dgvTimeTable.Columns.Add(Count.ToString(), strTimeFormat);
                    dgvTimeTable.Columns[dgvTimeTable.Columns.Count - 1].Width = 70;
                    dgvTimeTable.Columns[dgvTimeTable.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dt = dt.AddMinutes(TotalMinutes);
                }
            }

            // Day rows are added only if the minutes fill the shift exactly; otherwise the grid
            // columns are removed, while the slot rows already in dtTimeTable stay.
            if (TotPeriodCount == TotBreakCount)
            {
                // One grid row per checked day, in the list's order.
                foreach (var item in chkDays.CheckedItems)
                {
                    dgvTimeTable.Rows.Add(new object[] { item.ToString() });
                }

                dgvTimeTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgvTimeTable.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            else
            {
                dgvTimeTable.Columns.Clear();
            }
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Class");
                return;
            }

            SM.Class.cClass oTim = new SM.Class.cClass();

            string Days = "";
            // Builds a comma-joined day list, for example "Mon,Tue,"; the trailing comma is
            // trimmed off below.
            foreach (var item in chkDays.CheckedItems)
            {
                Days += item.ToString() + ",";
            }
            oTim.ClassId = Convert.ToInt32(cboClass.SelectedValue);
            oTim.Days = Days.Trim().TrimEnd(',');
            // The result of the save does not change what follows: the grid is printed either way.
            if (oTim.BlankTimeTable_IUD(1, dtTimeTable))
            {
            }

            SM.Class.cPrintGrid objGrid = new SM.Class.cPrintGrid();
            objGrid.Print_Click(sender, e, "TimeTable", dgvTimeTable, "Time Table");
        }

        private void cboClassTT_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iClassId = 0;
            int iSectionId = 0;
            // The class is found from the selected section and current session, not from the class
            // combo; index 0 leaves section id 0.
            if (cboSection.SelectedIndex > 0)
                iSectionId = Convert.ToInt32(cboSection.SelectedValue);

            iClassId = GetData.getIntergerValue("TOP 1 ClassId", "Class_Section", "SectionId=" + iSectionId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + "");

            // Joins each blank timetable header with its slot rows for the class, so every row
            // repeats the header's Days text.
            string SQLSELECT = "SELECT bt.TTB_Id, bt.ClassId, bt.Days, bts.TTB_S_Id, bts.StartTime, bts.EndTime, bts.IsBreak \r\n" +
                                "FROM ttblank AS bt INNER JOIN ttblank_slots AS bts ON bt.TTB_Id = bts.TTB_Id WHERE bt.ClassId="+iClassId+"";
            DataTable dtResult = GetData.getInfo(SQLSELECT, "TTBlank").Tables[0];
            dtTimeTableDB = new DataTable();

            dgvGATimeTable.Columns.Clear();

            if (dtResult.Rows.Count > 0)
            {
                // Refreshes dtSN and dtT for this class and section before the grid is built.
                LoadDetailsToTables(iClassId, iSectionId);

                dtTimeTableDB.Columns.Add("Days", typeof(string));
                dgvGATimeTable.Columns.Add("Days", "Days");
                int iC = 0;
                dgvGATimeTable.Columns[0].Width = 40;
                dgvGATimeTable.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Each slot row becomes a column in the grid (headed by its time range) and in
                // dtTimeTableDB (named by its slot id), kept in the same order.
                foreach (DataRow dr in dtResult.Rows)
                {
                    iC++;
                    DateTime dtFrom = Convert.ToDateTime(dr["StartTime"]);
                    DateTime dtTo = Convert.ToDateTime(dr["EndTime"]);

                    dtTimeTableDB.Columns.Add(dr["TTB_S_Id"].ToString(), typeof(string));
                    dgvGATimeTable.Columns.Add(iC.ToString(), dtFrom.ToString("hh:mm tt") + "- " + dtTo.ToString("hh:mm tt"));
                    dgvGATimeTable.Columns[iC].SortMode = DataGridViewColumnSortMode.NotSortable;

                    // Break columns are drawn light yellow, narrow, read-only and headed "Break"
                    // in place of the time range.
                    if (Convert.ToInt16(dr["IsBreak"]) == 1)
                    {
                        dgvGATimeTable.Columns[iC].DefaultCellStyle.BackColor = Color.LightYellow;
                        dgvGATimeTable.Columns[iC].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvGATimeTable.Columns[iC].ReadOnly = true;
                        dgvGATimeTable.Columns[iC].HeaderCell.Value = "Break"; 
                        dgvGATimeTable.Columns[iC].Width = 40;
                    }
                    else
                        dgvGATimeTable.Columns[iC].Width = 115;
                }

                // Days are taken from the first row only, split on commas; each day becomes a row
                // in both the table and the grid.
                string[] strDays = dtResult.Rows[0]["Days"].ToString().Split(',');

                DataRow dr1 = null;
                foreach (string strD in strDays)
                {
                    dr1 = dtTimeTableDB.NewRow();
                    dr1[0] = strD;
                    dtTimeTableDB.Rows.Add(dr1);
                    dgvGATimeTable.Rows.Add(new object[] { strD.ToString() });
                }
                dgvGATimeTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgvGATimeTable.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvGATimeTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                dgvGATimeTable.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }

        private void LoadDetailsToTables(int iClassId, int iSectionId)
        {
            // Subjects of the class for this section and session, largest period count first; Rnd
            // on the id shuffles subjects that tie.
            string SQLSELECT = "SELECT s.SubjectId, s.Name, s.NoOfPeriods, s.NoOfPeriods AS PeriodsCount,cs.InstructorId,cs.SectionId,cs.RoomNo,s.IsOptional,s.IsSequantialPeriod\r\n" +
                                   "FROM Subject AS s INNER JOIN Class_Section cs ON (s.ClassId = cs.ClassID AND cs.SessionId=" + SM.Class.getSettings.s_iSessionId + ")\r\n" +
                                   "WHERE s.ClassId=" + iClassId + " AND cs.SectionId=" + iSectionId + " ORDER BY s.NoOfPeriods DESC , Rnd(s.SubjectId);";

            dtSN = GetData.getInfo(SQLSELECT, "dtSN").Tables[0];

            // Every trainer who teaches a subject of the class, with full name, the section they
            // instruct this session if any, and ClassCount, the number of subjects they teach in
            // total.
            string SQLSELECTT = "SELECT td.TrainerId, ts.SubjectId, s.Name, s.NoOfPeriods, (td.F_Name & ' ' & td.M_Name & ' ' & td.L_Name) AS Trainer,cs.SectionId,\r\n" +
                              "(select Count(ts1.SubjectId) from Trainer_Subjects ts1 WHERE ts1.TrainerId=ts.TrainerId) AS ClassCount,s.IsSequantialPeriod\r\n" +
                              "FROM Class_Section cs RIGHT JOIN ((TrainerDetails AS td INNER JOIN Trainer_Subjects AS ts ON td.TrainerId = ts.TrainerId) INNER JOIN Subject AS s \r\n" +
                              "ON ts.SubjectId = s.SubjectId) ON (cs.InstructorID = td.TrainerID AND SessionId=" + SM.Class.getSettings.s_iSessionId + ") WHERE s.ClassId=" + iClassId + " ORDER BY Rnd(ts.SubjectId);";

            dtT = GetData.getInfo(SQLSELECTT, "dtT").Tables[0];

            DataTable dtTemp = new DataTable();
            dtTemp = dtT.Clone();
            // For each subject one trainer is chosen: first the one assigned to this section;
            // failing that, one picked by getBestTrainer from candidates with the highest
            // ClassCount first.
            foreach (DataRow dr in dtSN.Rows)
            {
                int iTrainerId = 0;
                int iSubject = Convert.ToInt32(dr["SubjectId"]);

                DataRow[] drs = dtT.Select("SubjectId=" + iSubject + " AND SectionId=" + iSectionId + "");
                if (drs.Length > 0)
                    iTrainerId = Convert.ToInt32(drs[0]["TrainerId"]);

                if (iTrainerId == 0)
                {
                    DataRow[] drE = dtT.Select("SubjectId=" + iSubject + "", "ClassCount DESC");
                    iTrainerId = getBestTrainer(drE, aTrainerPeriods);
                }

                // Only the chosen trainer's rows for the subject are kept; a subject for which no
                // trainer id above 0 is found ends up with no rows in dtT.
                if (iTrainerId > 0)
                {
                    DataRow[] drsBest = dtT.Select("TrainerId=" + iTrainerId + " AND SubjectId=" + iSubject + "");
                    foreach (DataRow drx in drsBest)
                        dtTemp.ImportRow(drx);

                    dtTemp.AcceptChanges();
                }
            }
            // dtT now holds only the chosen trainer rows, with the same columns as the query.
            dtT = dtTemp;
        }


        private void rbtnGenerator_CheckedChanged(object sender, EventArgs e)
        {
            // Switching mode discards the previous result and hides its status line.
            dgvGenerator.DataSource = null;
            lblAutoGenerateStatus.Visible = false;
        }

        private void btnShowInGrid_Click(object sender, EventArgs e)
        {
            btnSaveGenerator.Enabled = true;
            lblAutoGenerateStatus.Text = "";
            lblAutoGenerateStatus.Visible = true;
            // iTotPeriods of zero means no days and periods have been set up yet.
            if (iTotPeriods == 0)
            {
                SM.Class.getSettings.Message_Warning("Please Go To Time-Table Settings And Set Days And No. Of Periods.", "School Magica");
                return;
            }

            if (string.IsNullOrEmpty(txtVersionName.Text.Trim()))
            {
                SM.Class.getSettings.Message_Warning("Please Enter Version Name.", "School Magica");
                txtVersionName.Focus();
                return;
            }

                // This local shadows the oClass field, which keeps its value.
                SM.Class.cClass oClass = new SM.Class.cClass();
                DataTable dt1 = oClass.getDistinctVersion();
                int iCnt = 0;
                iCnt = dt1.Rows.Count;
                if (dt1.Rows.Count > 0)
                {
                    // Quotes are doubled so the name is a valid DataTable.Select string literal;
                    // Select compares without case by default, so "Term1" matches "TERM1".
                    DataRow[] dr = dt1.Select("VersionName='" + txtVersionName.Text.Trim().Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        SM.Class.getSettings.Message_Warning("Version Name Already Exist For This Session.", "School Magica");
                        txtVersionName.Focus();
                        return;
                    }
                }

                // iCnt counts the versions returned before the new one, so a sixth version is
                // refused.
                if (iCnt >= 5)
                {
                    SM.Class.getSettings.Message_Warning("Only 5 version are allowed to save for a academic session, delete any of the existing version to create a new version.", "School Magica");
                    return;
                }

            if (rbtnEmptyStructure.Checked)
            {
                EMPTY_STRUCTURE();
            }
            else if (rbtnAutoGenerate.Checked)
            {
                GENERATION_CODE_GA();
                // Reports the mismatch, fixed and free counters as they stand after generation.
                lblAutoGenerateStatus.Text = "Mismatched=" + iTotalMismatch + "   Fixed=" + iTotalFixed + "   Free=" + iTotalFree;
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            ToolStripItem s = sender as ToolStripItem;

            RadioButton r = sender as RadioButton;
        }

        private void btnDeleteVersion_Click(object sender, EventArgs e)
        {
            // Index 0 is excluded, so a real version must be selected before deleting.
            if (cboVersion.SelectedIndex > 0)
            {
                if (System.Windows.Forms.DialogResult.No == SM.Class.getSettings.Message_Confirmation("Are You Sure You Want To Delete ?", "School Magica (Confirmation)"))
                    return;

                oClass = new SM.Class.cClass();
                // DefaultSet tells the data class the version being removed is the default one.
                if (m_TTM_Id == iDefaultVersionId)
                    oClass.DefaultSet = true;

                oClass.TTM_Id = m_TTM_Id;
                // Operation code 3 is passed with the current section period array for the version
                // in m_TTM_Id; afterwards the generator view is cleared.
                oClass.TimeTable2_IUD(3, aSectionPeriods);
                btnClearGenerator_Click(sender, e);
            }
        }

        /// <summary>
        /// Swaps two strings in place through their references.
        /// </summary>
        public void swap(ref String p, ref String q)
        {
            String temp;
            temp = p;
            p = q;
            q = temp;
        }

        /// <summary>
        /// Lists the 1-based slot numbers that fall after each row's last period when every day is
        /// laid out with iMaxPeriods slots.
        /// </summary>
        private ArrayList getNotAvailablePeriods(DataTable dtTemp)
        {
            ArrayList alIds = new ArrayList();

            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                // This local shadows the iTotPeriods field and holds only this row's period count.
                int iTotPeriods = Convert.ToInt16(dtTemp.Rows[i]["Periods"]);
                int iNotAvailablePeriods = (iMaxPeriods - iTotPeriods);

                for (int j = 0; j < iNotAvailablePeriods; j++)
                {
                    // Row i's slots start at iMaxPeriods*i. Example: iMaxPeriods 8 with rows of 6
                    // and 5 periods gives 7 and 8 for the first row, then 14, 15 and 16 for the
                    // second.
                    alIds.Add(iTotPeriods + (iMaxPeriods * i) + (j + 1));
                }
            }
            return alIds;
        }
    }
}
