/*
 * Builds and prints the timetable reports, sets up the week's days, lists free staff for a slot,
 * edits a staff member's unavailable periods, and opens one staff member's timetable from the
 * generator grid. The print buttons share form state: they set iReportType and sDayReport, and the
 * timetable reports also call getVersionTimeTableDetails. They then start a fresh BackgroundWorker
 * and block behind the processing dialog. One of the two DoWork handlers builds a Crystal report
 * into obj.studReceipt and sets bRecords. worker_RunWorkerCompleted then closes the dialog and
 * either shows the report form or warns. The availability grid handlers share bBySystem so that
 * writes made by code do not start another round of propagation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using CrystalDecisions.Windows.Forms;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
    {

        #region Button_Events
        /// <summary>
        /// Prints the version picked on the generate tab as the sectionwise report. Resetting
        /// iReportType to 0 and clearing sDayReport sends it through worker_DoWork_TT without a day
        /// filter, even after a daywise print.
        /// </summary>
        private void btnPrintVersion_Click(object sender, EventArgs e)
        {
            if (m_TTM_Id > 0)
            {
                process = new processing();
                obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;

                // A new worker per click means the += lines below attach their handlers only once
                // to this run, so earlier clicks never fire twice.
                worker = new BackgroundWorker();

                iReportType = 0;
                sDayReport = "";
                getVersionTimeTableDetails(m_TTM_Id, true, 1);


                worker.DoWork += new DoWorkEventHandler(worker_DoWork_TT);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                // The worker must be started before ShowDialog, because ShowDialog blocks this
                // thread until worker_RunWorkerCompleted closes the dialog.
                worker.RunWorkerAsync();

                process.ShowDialog();
            }
            else
            {
                getSettings.Message_Warning("Please Select Version.", "School Magica");
                cboVersion.Focus();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It builds either the daywise report (iReportType 5) or the
        /// sectionwise report from dtReport, together with a copy of the Configuration table. The
        /// recess text from getRecessDetails is passed as the single "Recess" parameter.
        /// </summary>
        void worker_DoWork_TT(object sender, DoWorkEventArgs e)
        {

            DataSet configDataSet = new DataSet();
            DataSet dataSet = new DataSet();

            getRecessDetails(false);

            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];

            obj.studReceipt.paramNames[0] = "Recess";

            obj.studReceipt.paramValues[0] = sRecessInfo;
            CrystalDecisions.CrystalReports.Engine.ReportDocument report;
            if (iReportType == 5)
                report = new SM.Reports.RptReports.rptDaywiseTimeTable();
            else
                report = new SM.Reports.RptReports.rptSectionwiseTimeTable();
            // The logo table feeds the report's "Images" table directly, apart from the dataset
            // built below.
            report.Database.Tables["Images"].SetDataSource((DataTable)SM.Class.GetLogo.ImageTable());

            configDataSet = GetData.GetDataAsOut("Configuration");
            // Copy is needed because a DataTable can belong to only one DataSet, and configDataSet
            // already owns the original.
            dataSet.Tables.Add(configDataSet.Tables[0].Copy());
            // The name is set before the table is copied or filtered, so the table added to the
            // dataset carries the name TIMETABLE.
            dtReport.TableName = "TIMETABLE";
            // bRecords is worked out from the whole table, before the day filter below is applied.
            if (dtReport.Rows.Count > 0)
                bRecords = true;
            else
                bRecords = false;

            if (iReportType == 5)
            {
                DataView dv = new DataView(dtReport);
                // Keeps only rows whose Days text equals the trimmed combo text, for example
                // Days='MON'. ToTable turns the view into a separate table that can be added to
                // the dataset.
                dv.RowFilter = "Days='" + sDayReport + "'";
                dataSet.Tables.Add(dv.ToTable());
            }
            else
                dataSet.Tables.Add(dtReport.Copy());

            report.SetDataSource(dataSet);

            obj.studReceipt.crystalReport = report;
        }

        /// <summary>
        /// Runs after either DoWork handler. The processing dialog is closed first so it never
        /// stays open. If DoWork threw, e.Error holds that exception; its message is shown and the
        /// report form is skipped.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (bRecords)
            {
                obj.studReceipt.Show();
            }
            else
            {
                getSettings.Message_Warning("No Record Found", "School Magica");
            }
        }

        /// <summary>
        /// Builds the list reports from rptClassSubjectTrainer. iReportType 4 asks cClass for every
        /// subject's staff for version m_TTM_Id. Types 1 and 2 are passed straight to
        /// getClassSubjectTrainerList. bRecords comes from the first returned table.
        /// </summary>
        void worker_DoWork_New(object sender, DoWorkEventArgs e)
        {
            DataSet configDataSet = new DataSet();
            DataSet dataSet = new DataSet();

            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];

            obj.studReceipt.paramNames[0] = "reportHeader";

            obj.studReceipt.paramValues[0] = "Class Subject Staff";

            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new SM.Reports.RptReports.rptClassSubjectTrainer();

            report.Database.Tables["Images"].SetDataSource((DataTable)SM.Class.GetLogo.ImageTable());

            configDataSet = GetData.GetDataAsOut("Configuration");
            report.Database.Tables["Configuration"].SetDataSource((DataTable)configDataSet.Tables[0]);
            oClass = new SM.Class.cClass();
            if (iReportType == 4)
                dataSet = oClass.getStaffListWithEverySubject(m_TTM_Id);
            else
                dataSet = oClass.getClassSubjectTrainerList(iReportType);
            if (dataSet.Tables[0].Rows.Count > 0)
                bRecords = true;
            else
                bRecords = false;

            report.Database.Tables["CommonDt"].SetDataSource((DataTable)dataSet.Tables[0]);

            obj.studReceipt.crystalReport = report;
        }

        /// <summary>
        /// Prints the report chosen by the radio buttons. The version comes from cboVersionReport
        /// when an item past index 0 is selected. Otherwise it is the session's TTMaster row with
        /// DefaultSet=Yes, and 0 means none was found.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            if (cboVersionReport.SelectedIndex > 0)
                m_TTM_Id = Convert.ToInt16(cboVersionReport.SelectedValue);
            else
                m_TTM_Id = GetData.getIntergerValue("DISTINCT TTM_Id", "TTMaster", " SessionId=" + getSettings.s_iSessionId + " AND DefaultSet=Yes ");
            // A missing version blocks only the timetable reports. The three list reports may run
            // with m_TTM_Id at 0.
            if (m_TTM_Id == 0 && !rbtnClasswiseTrainerList.Checked && !rbtnTrainerwiseSubjectList.Checked && !rbtnStaffListEverySubjects.Checked)
            {
                getSettings.Message_Warning("No Default Version Set, Please Select Any Version To Show Report", "School Magica");
            }
            else
            {
                process = new processing();
                obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;

                worker = new BackgroundWorker();

                // The mapping is: sectionwise gives type 0 and mode 1; staffwise gives type 0 and
                // mode 2; staff with every subject gives 4; classwise staff gives 1; staffwise
                // subjects gives 2; daywise gives 5 after loading with mode 1.
                iReportType = 0;
                sDayReport = "";
                if (rbtnSectionwiseTimeTable.Checked)
                    getVersionTimeTableDetails(m_TTM_Id, true, 1);
                else if (rbtnStaffwiseTimeTable.Checked)
                    getVersionTimeTableDetails(m_TTM_Id, true, 2);
                else if (rbtnStaffListEverySubjects.Checked)
                {
                    iReportType = 4;
                }
                else if (rbtnClasswiseTrainerList.Checked)
                    iReportType = 1;
                else if (rbtnTrainerwiseSubjectList.Checked)
                    iReportType = 2;
                else if (rbtnDaywiseTimeTable.Checked)
                {
                    getVersionTimeTableDetails(m_TTM_Id, true, 1);
                    iReportType = 5;
                    // Returning here leaves the new worker unstarted and the processing dialog
                    // never shown, so nothing else needs undoing.
                    if (cboDayReports.SelectedIndex <= 0)
                    {
                        getSettings.Message_Warning("Please Select Day To Show Report", "School Magica");
                        cboDayReports.Focus();
                        return;
                    }
                    else
                        sDayReport = cboDayReports.Text.Trim();
                }
                // Types 0 and 5 read dtReport in worker_DoWork_TT. Every other type queries cClass
                // in worker_DoWork_New.
                if (iReportType == 0 || iReportType == 5)
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_TT);
                else
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_New);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                worker.RunWorkerAsync();

                process.ShowDialog();
            }
        }
        #endregion
        #region Days

        /// <summary>
        /// Rebuilds the days panel with one row per weekday. Each row has a checkbox chkN, a label
        /// lblN, a start-day radio rbtnN and a one-digit period box txtN, where N is 1 for MON
        /// through 7 for SUN and is also stored in Tag. chk_CheckedChanged and btnSaveDays_Click
        /// find these controls by those names. The saved TTDays rows are then loaded back in.
        /// </summary>
        private void CreateDaysForSettings()
        {

            RadioButton radio = null;
            CheckBox check = null;
            SM.UserComponents.ClsNumbers period = null;
            Label lbl = null;

            string[] days = new string[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };
            int iLocationX = 10;
            int iLocationY = 10;
            // Only pnlDays is cleared. The header labels below are added to pnlDaysHeader on every
            // call.
            pnlDays.Controls.Clear();
            int i = 1;
            Label lblSelect = new Label();
            lblSelect.Location = new Point(10, 0);
            lblSelect.Name = "lblSelect";
            lblSelect.Size = new Size(40, 20);
            pnlDaysHeader.Controls.Add(lblSelect);

            Label lblDays = new Label();
            lblDays.Location = new Point(60, 0);
            lblDays.Name = "lblDays";
            lblDays.Size = new Size(100, 20);
            lblDays.Text = "Days";
            pnlDaysHeader.Controls.Add(lblDays);

            Label lblStartDay = new Label();
            lblStartDay.Location = new Point(160, 0);
            lblStartDay.Name = "lblStartDay";
            lblStartDay.Size = new Size(100, 20);
            lblStartDay.Text = "Start Day";
            pnlDaysHeader.Controls.Add(lblStartDay);

            Label lblPeriods = new Label();
            lblPeriods.Location = new Point(260, 0);
            lblPeriods.Name = "lblPeriods";
            lblPeriods.Size = new Size(90, 20);
            lblPeriods.Text = "Periods";
            pnlDaysHeader.Controls.Add(lblPeriods);

            foreach (string sDay in days)
            {
                check = new CheckBox();
                check.Name = "chk" + i;
                check.Tag = i;
                // In each row, x runs 10 for the checkbox, then +50 gives 60 for the label, +120
                // gives 180 for the radio and +90 gives 270 for the period box. y steps by 25 from
                // 10, so SUN sits at y=160.
                check.Location = new Point(iLocationX, iLocationY);
                check.Size = new Size(40, 25);
                pnlDays.Controls.Add(check);
                iLocationX += 50;
                // The handler is attached after the control is created unchecked, so it first
                // fires when a day is ticked, either by the user or by the restore loop below.
                check.CheckedChanged += chk_CheckedChanged;

                lbl = new Label();
                lbl.Name = "lbl" + i;
                lbl.Tag = i;
                lbl.Text = sDay;
                lbl.Location = new Point(iLocationX, iLocationY);
                lbl.Size = new Size(100, 25);
                pnlDays.Controls.Add(lbl);

                iLocationX += 120;

                radio = new RadioButton();
                radio.Name = "rbtn" + i;
                radio.Tag = i;
                radio.Location = new Point(iLocationX, iLocationY);
                radio.Size = new Size(60, 25);
                // All seven radios share pnlDays, so WinForms treats them as one group and only
                // one day can be marked as the start day.
                radio.Enabled = false;
                pnlDays.Controls.Add(radio);

                iLocationX += 90;

                period = new SM.UserComponents.ClsNumbers();
                period.Name = "txt" + i;
                period.MaxLength = 1;
                period.Tag = i;
                period.Location = new Point(iLocationX, iLocationY);
                period.Size = new Size(40, 25);
                period.Enabled = false;
                pnlDays.Controls.Add(period);

                iLocationY += 25;

                iLocationX = 10;

                i++;
            }

            DataTable dtTTDays = getTTDays();
            if (dtTTDays.Rows.Count > 0)
            {
                // Saved Days values use the same 1–7 numbering as the control names, so day j maps
                // to chkj, rbtnj and txtj.
                for (int j = 1; j <= 7; j++)
                {
                    DataRow[] drDay = dtTTDays.Select("Days=" + j);
                    if (drDay.Length > 0)
                    {
                        Control[] ctrChk = pnlDays.Controls.Find("chk" + j, true);

                        CheckBox chkDay = ctrChk[0] as CheckBox;
                        // Setting Checked here raises chk_CheckedChanged, which already enables
                        // the radio and the period box. The explicit enabling below repeats that
                        // work.
                        chkDay.Checked = true;

                        Control[] ctrRadio = pnlDays.Controls.Find("rbtn" + j, true);
                        RadioButton rbtnStartDay = ctrRadio[0] as RadioButton;
                        rbtnStartDay.Enabled = true;
                        if (Convert.ToInt16(drDay[0]["StartDay"]) == 1)
                            rbtnStartDay.Checked = true;

                        Control[] ctrPeriods = pnlDays.Controls.Find("txt" + j, true);
                        TextBox txtPeriods = ctrPeriods[0] as TextBox;
                        txtPeriods.Enabled = true;
                        txtPeriods.Text = drDay[0]["Periods"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a fresh cClass on each call. The number of rows returned sets how many day rows
        /// the availability grid shows.
        /// </summary>
        private DataTable getTTDays()
        {
            oClass = new SM.Class.cClass();
            return oClass.getTTDays_Details();
        }

        /// <summary>
        /// Keeps each day's radio and period box in step with its checkbox, found through the
        /// shared Tag number. Unticking a day also clears its start-day mark and its period text.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            string sRadioName = "rbtn" + chk.Tag;
            string sPeriodName = "txt" + chk.Tag;

            if (!chk.Checked)
            {
                Control[] ctrRadio = pnlDays.Controls.Find(sRadioName, true);
                RadioButton rbtnStartDay = ctrRadio[0] as RadioButton;
                rbtnStartDay.Checked = false;
                rbtnStartDay.Enabled = false;

                Control[] ctrPeriods = pnlDays.Controls.Find(sPeriodName, true);
                TextBox txtPeriods = ctrPeriods[0] as TextBox;
                txtPeriods.Text = "";
                txtPeriods.Enabled = false;
            }
            else
            {
                Control[] ctrRadio = pnlDays.Controls.Find(sRadioName, true);
                RadioButton rbtnStartDay = ctrRadio[0] as RadioButton;
                rbtnStartDay.Enabled = true;

                Control[] ctrPeriods = pnlDays.Controls.Find(sPeriodName, true);
                TextBox txtPeriods = ctrPeriods[0] as TextBox;
                txtPeriods.Enabled = true;
            }
        }

        /// <summary>
        /// Saves one row per ticked day whose period box parses to more than 0. For example, MON
        /// ticked as start day with "7" gives (1, 1, 7), while TUE ticked with an empty box fails
        /// TryParse, stays 0 and is left out.
        /// </summary>
        private void btnSaveDays_Click(object sender, EventArgs e)
        {
            DataTable dtDays = new DataTable();
            dtDays.Columns.Add("Days", typeof(int));
            dtDays.Columns.Add("StartDay", typeof(int));
            dtDays.Columns.Add("Periods", typeof(int));
            DataRow drDays = null;

            int iTotalPeriods = 0;

            for (int i = 1; i <= 7; i++)
            {
                Control[] ctrChk = pnlDays.Controls.Find("chk" + i, true);
                CheckBox chkDay = ctrChk[0] as CheckBox;
                string sRadioName = "rbtn" + chkDay.Tag;
                string sPeriodName = "txt" + chkDay.Tag;

                if (chkDay.Checked)
                {
                    Control[] ctrRadio = pnlDays.Controls.Find(sRadioName, true);
                    RadioButton rbtnStartDay = ctrRadio[0] as RadioButton;

                    int iStartDay = 0;
                    if (rbtnStartDay.Checked)
                        iStartDay = 1;

                    Control[] ctrPeriods = pnlDays.Controls.Find(sPeriodName, true);
                    TextBox txtPeriods = ctrPeriods[0] as TextBox;

                    int iPeriods = 0;

                    if (int.TryParse(txtPeriods.Text, out iPeriods)) { }

                    iTotalPeriods += iPeriods;

                    if (iPeriods > 0)
                    {
                        drDays = dtDays.NewRow();
                        drDays["Days"] = chkDay.Tag;
                        drDays["StartDay"] = iStartDay;
                        drDays["Periods"] = iPeriods;
                        dtDays.Rows.Add(drDays);
                    }
                }
            }

            // If no day qualifies, nothing is saved and no message is shown.
            if (dtDays.Rows.Count > 0)
            {
                // Checks only whether the current session already has TTDays rows, so the user is
                // asked to confirm only when saving would replace them.
                DataTable dtResult = GetData.getInfo("SELECT Days,StartDay,Periods FROM TTDays WHERE SessionId=" +
                                                      getSettings.s_iSessionId, "Days").Tables[0];
                if (dtResult.Rows.Count > 0)
                {
                    if (getSettings.Message_WarningConfirmation("Days already set for this session, will get deleted as well as all timetables of this session will get deleted,"
                        + "\nAre you sure you want to continue?", "School Magica (Warning)") == DialogResult.No)
                        return;
                }
                oClass = new SM.Class.cClass();
                oClass.TTDays_I(dtDays);
                // The time details are reloaded after the insert so the rest of the form works
                // from the saved days.
                getLoadTimeDetails();


            }
        }
        #endregion
        #region FreeTeacher

        /// <summary>
        /// Lists staff who are free at the chosen day and period, optionally limited to a section.
        /// Columns are cleared first so the added button column does not pile up on repeated
        /// clicks.
        /// </summary>
        private void btnFreeTeacherShow_Click(object sender, EventArgs e)
        {
            dgvFreeTeacher.DataSource = null;
            dgvFreeTeacher.Columns.Clear();
            if (cboDayFT.SelectedIndex > 0 && cboPeriodFT.SelectedIndex > 0)
            {
                // Combines the two combo indexes, both past a placeholder at 0, with a stride of 8
                // per day. For example, day index 2 and period index 3 give (2−1)*8+3 = 11.
                int iFTDays = ((Convert.ToInt16(cboDayFT.SelectedIndex) - 1) * 8) + Convert.ToInt16(cboPeriodFT.SelectedIndex);
                int iSectionId = 0;
                if (cboSectionFT.SelectedIndex > 0)
                    iSectionId = Convert.ToInt32(cboSectionFT.SelectedValue);
                oClass = new SM.Class.cClass();
                dgvFreeTeacher.DataSource = oClass.getFreeTeacher(iFTDays, iSectionId);
                dgvFreeTeacher.Columns[0].Visible = false;
                dgvFreeTeacher.Columns[1].Width = 50;
                DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
                btn.Name = "Send SMS";
                btn.Text = "Send SMS";
                btn.UseColumnTextForButtonValue = true;
                // The button column is added after binding, so it always sits last, after the
                // returned columns.
                dgvFreeTeacher.Columns.Add(btn);

            }
            else
                getSettings.Message_Warning("Please select day and period", "School Magica");
        }

        /// <summary>
        /// Shared by the day, period and section combos. Clearing the grid means a list is never
        /// shown for a selection other than the one it was built for.
        /// </summary>
        private void cboDayFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvFreeTeacher.DataSource = null;
        }

        #endregion
        #region Trainer_Availability

        /// <summary>
        /// Builds the availability grid for the chosen staff member. It has a Select column, a Days
        /// column and one bool column per period from 1 to iMaxPeriods, with one row per saved TT
        /// day. A period is true unless a TTTrainerUnavailability row exists for it.
        /// </summary>
        private void cboTrainerAvailability_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            int iTrainerId = 0;
            int iSel = 0;
            if (cboTrainerAvailability.SelectedIndex > 0)
            {
                iTrainerId = Convert.ToInt32(cboTrainerAvailability.SelectedValue);
                DataTable dtTrainer = GetData.getInfo("SELECT TrainerId,Days,DayOff,Period FROM TTTrainerUnavailability WHERE SessionId=" + getSettings.s_iSessionId +
                    " AND TrainerId=" + iTrainerId, "TrainerUnavailability").Tables[0];
                dt.Columns.Add("Select", typeof(bool));
                dt.Columns.Add("Days", typeof(string));
                int i = 0;
                for (; i < iMaxPeriods; i++)
                    dt.Columns.Add((i + 1).ToString(), typeof(bool));
                DataTable dtTTDays = getTTDays();
                string[] days = new string[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };
                DataRow dr = null;
                for (i = 0; i < dtTTDays.Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr[0] = true;
                    // Day names come from the row position, not from the saved day number, so the
                    // first row is always labelled MON.
                    dr[1] = days[i];
                    bool bDayOff = true;
                    for (int j = 1; j <= iMaxPeriods; j++)
                    {
                        // Row i and period j map to the stored slot iMaxPeriods*i + j. With 8
                        // periods, row 2 period 3 is slot 19, the same formula
                        // btnTrainerAvailability_Click uses when saving.
                        DataRow[] drTrainer = dtTrainer.Select("Period=" + ((iMaxPeriods * i) + j));
                        if (drTrainer.Length > 0)
                        {
                            // bDayOff is true only on the first period of each row, so only that
                            // period's DayOff flag can clear Select for the whole day.
                            if (Convert.ToBoolean(drTrainer[0]["DayOff"]) && bDayOff)
                                dr[0] = false;
                            dr[j + 1] = false;
                        }
                        else
                        {
                            dr[j + 1] = true;
                        }
                        bDayOff = false;
                    }
                    if (Convert.ToBoolean(dr[0]))
                        iSel++;
                    dt.Rows.Add(dr);
                }
            }
            // With no staff selected, the table has 0 rows and iSel is 0, so chkAll ends up
            // checked over an empty grid.
            if (dt.Rows.Count == iSel)
                chkAll.Checked = true;
            else
                chkAll.Checked = false;
            dgvTrainerAvailability.DataSource = dt;
        }

        /// <summary>
        /// Copies chkAll's state into every cell except Days, on every row, and makes period cells
        /// read-only when cleared. It does nothing while bBySystem is set, because that means code
        /// rather than the user changed chkAll.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            bool bSelect = false;
            if (chkAll.Checked)
                bSelect = true;
            if (!bBySystem)
            {
                foreach (DataGridViewRow row in dgvTrainerAvailability.Rows)
                {
                    foreach (DataGridViewColumn col in dgvTrainerAvailability.Columns)
                    {
                        if (col.Name == "Days")
                            continue;
                        else
                        {
                            // bBySystem is raised around each write so
                            // dgvTrainerAvailability_CellValueChanged skips its propagation step
                            // for these changes.
                            bBySystem = true;
                            row.Cells[col.Name.ToString()].Value = bSelect;
                            if (col.Index != 0)
                                row.Cells[col.Name.ToString()].ReadOnly = !bSelect;
                            bBySystem = false;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles user edits in the availability grid. Toggling Select copies the new value to all
        /// of that row's period cells and locks them when cleared. Toggling a period sets Select to
        /// whether any period in the row is still ticked. For example, unticking the last ticked
        /// period makes iSelCol 0, so Select becomes false.
        /// </summary>
        private void dgvTrainerAvailability_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool bSelect = false;
            if (e.RowIndex >= 0 && dgvTrainerAvailability.Columns[e.ColumnIndex].Name != "Days")
            {
                if (!bBySystem)
                {
                    int iSelCol = 0;
                    bBySystem = true;
                    if (Convert.ToBoolean(dgvTrainerAvailability.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue))
                        bSelect = true;
                    bBySystem = false;
                    if (e.ColumnIndex == 0)
                    {
                        foreach (DataGridViewColumn col in dgvTrainerAvailability.Columns)
                        {
                            if (col.Name == "Days")
                                continue;
                            else if (col.Index != 0)
                            {
                                bBySystem = true;
                                dgvTrainerAvailability.Rows[e.RowIndex].Cells[col.Name.ToString()].Value = bSelect;
                                dgvTrainerAvailability.Rows[e.RowIndex].Cells[col.Name.ToString()].ReadOnly = !bSelect;
                                bBySystem = false;
                            }
                        }
                    }
                    else
                    {
                        foreach (DataGridViewColumn col in dgvTrainerAvailability.Columns)
                        {
                            if (col.Name == "Days" || col.Index == 0)
                                continue;
                            else if (Convert.ToBoolean(dgvTrainerAvailability.Rows[e.RowIndex].Cells[col.Name.ToString()].FormattedValue))
                                iSelCol++;
                        }
                        bBySystem = true;
                        if (iSelCol == 0)
                            dgvTrainerAvailability.Rows[e.RowIndex].Cells[0].Value = false;
                        else
                            dgvTrainerAvailability.Rows[e.RowIndex].Cells[0].Value = true;
                        bBySystem = false;
                    }
                }

                // This recount runs for system writes as well. chkAll is set under bBySystem so
                // chkAll_CheckedChanged does not rewrite the whole grid in response.
                int iSel = 0;
                for (int i = 0; i < dgvTrainerAvailability.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvTrainerAvailability.Rows[i].Cells[0].FormattedValue))
                        iSel++;
                }
                bBySystem = true;
                if (dgvTrainerAvailability.Rows.Count == iSel)
                    chkAll.Checked = true;
                else
                    chkAll.Checked = false;
                bBySystem = false;
            }
        }

        /// <summary>
        /// Commits each checkbox click at once. Without this, a checkbox cell raises
        /// CellValueChanged only when it loses focus, and the row logic above would lag one click
        /// behind.
        /// </summary>
        private void dgvTrainerAvailability_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvTrainerAvailability.IsCurrentCellDirty)
            {
                dgvTrainerAvailability.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, stops DataGridView from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void dgvTrainerAvailability_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Saves only the unavailable periods. For a selected row, each unticked period column
        /// becomes one row with DayOff 0. For an unselected row, every one of its iMaxPeriods slots
        /// becomes a row with DayOff 1. For example, with 8 periods, an unselected third row gives
        /// slots 17–24.
        /// </summary>
        private void btnTrainerAvailability_Click(object sender, EventArgs e)
        {
            if (cboTrainerAvailability.SelectedIndex > 0)
            {
                int iTrainerId = Convert.ToInt32(cboTrainerAvailability.SelectedValue);
                DataTable dt = new DataTable();
                dt.Columns.Add("TrainerId", typeof(int));
                dt.Columns.Add("Days", typeof(int));
                dt.Columns.Add("DayOff", typeof(int));
                dt.Columns.Add("Period", typeof(int));
                DataRow dr = null;
                int iCnt = 0;
                int iExisting = 0;
                iExisting = GetData.getIntergerValue("TrainerId", "TTTrainerUnavailability", " TrainerId=" + iTrainerId + " AND SessionId=" + getSettings.s_iSessionId);
                foreach (DataGridViewRow row in dgvTrainerAvailability.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].FormattedValue))
                    {
                        // i starts at 1 and counts only the period columns, which skip indexes 0
                        // and 1, so it matches the column header number.
                        int i = 1;
                        foreach (DataGridViewColumn col in dgvTrainerAvailability.Columns)
                        {
                            if (col.Index == 0 || col.Index == 1)
                                continue;
                            else
                            {
                                if (!Convert.ToBoolean(row.Cells[col.Index].FormattedValue))
                                {
                                    dr = dt.NewRow();
                                    int iPeriod = (iMaxPeriods * iCnt) + i;
                                    dr["TrainerId"] = iTrainerId;
                                    dr["Days"] = iCnt + 1;
                                    dr["DayOff"] = 0;
                                    dr["Period"] = iPeriod;
                                    dt.Rows.Add(dr);
                                }
                                i++;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 1; j <= iMaxPeriods; j++)
                        {
                            dr = dt.NewRow();
                            int iPeriod = (iMaxPeriods * iCnt) + j;
                            dr["TrainerId"] = iTrainerId;
                            dr["Days"] = iCnt + 1;
                            dr["DayOff"] = 1;
                            dr["Period"] = iPeriod;
                            dt.Rows.Add(dr);
                        }
                    }
                    iCnt++;
                }
                // Writes when there is at least one unavailable slot and the count differs from
                // iTotPeriods, or when the staff member already had saved rows, so an
                // all-available grid can still replace earlier records.
                if ((dt.Rows.Count > 0 && dt.Rows.Count != iTotPeriods) || iExisting > 0)
                {
                    oClass = new SM.Class.cClass();
                    oClass.TrainerId = iTrainerId;
                    oClass.TTTrainerUnavailability_I(dt);
                }
            }
        }

        #endregion

        #region frmTimetable_Popup
        /// <summary>
        /// Opens the timetable of the staff member named in the double-clicked generator cell. The
        /// "M** " and "F** " prefixes are removed and only the text before the first "/" is kept.
        /// That name is looked up in dtTrainer, with quotes doubled so the filter expression stays
        /// valid.
        /// </summary>
        private void dgvGenerator_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string sTrainerName = dgvGenerator.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();
            sTrainerName = sTrainerName.Replace("M** ", "").Replace("F** ", "");
            string[] sTrainerSplit = sTrainerName.Split(new string[] { "/" }, StringSplitOptions.None);
            // The id is reset so a failed lookup does not reopen the previously found staff
            // member.
            iOrdByTraineId = 0;
            // Split always returns at least one element, so the first part is always looked up,
            // even when the cell has no "/".
            if (sTrainerSplit.Length > 0)
            {
                DataRow[] dr = dtTrainer.Select("Trainer='" + sTrainerSplit[0].Trim().Replace("'", "''") + "'");
                if (dr.Length > 0)
                    iOrdByTraineId = Convert.ToInt32(dr[0]["TrainerId"]);
            }

            if (iOrdByTraineId > 0)
            {
                frmTimetable_Popup frm = new frmTimetable_Popup();
                frm.Size = dgvGenerator.Size;
                frm.dgvTrainerDetails_Popup.Size = dgvGenerator.Size;
                // The popup is bound to getTrainerTimeTable, given the upper bound of
                // aSectionPeriods' second dimension and a filter limited to this staff member.
                frm.dgvTrainerDetails_Popup.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, false, " AND td.TrainerId=" + iOrdByTraineId);
                gridNotSortable(frm.dgvTrainerDetails_Popup);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Deselects the cell that was just clicked, so clicks leave no selection highlight in the
        /// generator grid.
        /// </summary>
        private void dgvGenerator_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGenerator.CurrentCell != null) dgvGenerator.CurrentCell.Selected = false;
        }
        #endregion
    }
}
