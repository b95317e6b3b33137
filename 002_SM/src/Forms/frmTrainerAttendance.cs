/*
 * Records staff attendance for the date in the picker. Active staff who joined by that date are
 * loaded into a grid with a Present checkbox and a device id column; on save the form writes one
 * master row for the date and one transaction row per grid row. Per-section hours can be saved
 * first from a side grid, and savedBatchDuration with alBatchDurationTrainers then marks them as
 * pending: changing the date, closing or deactivating the form offers to save the attendance and
 * otherwise deletes those hours. Punches read on a background worker from the fingerprint machines
 * ticked in a second grid tick the matching rows and fill hsStaffTime, which the save writes as
 * in/out time rows. Load, a date change and a batch selection all rebuild the main grid through
 * funCheckAttendanceTaken, which shows saved rows when a master row exists for the date.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using SM.Class;
using SM.UserComponents;


namespace SM.Forms
{
    public partial class frmTrainerAttendance : Form
    {
        /// <summary>
        /// Raised by the Deactivate handler just before it calls the save, so the save skips its
        /// own confirmation because the user has just answered one; a successful save lowers it
        /// again.
        /// </summary>
        bool repeatSaveMsg = false;
        /// <summary>
        /// Picker date at the last successful section-hours save. While savedBatchDuration is
        /// raised, the attendance save writes its master and time rows under this date instead of
        /// the picker value, and the date-change decline deletes this date's hours.
        /// </summary>
        DateTime durationSavedDate = default(DateTime);
        /// <summary>
        /// Raised after section hours are saved and lowered by a successful attendance save, a date
        /// change, a close, or a decline at deactivation. While it is raised, each of those three
        /// events prompts to save first.
        /// </summary>
        Boolean savedBatchDuration = false;
        // The trainers whose section hours were saved while savedBatchDuration was raised.
        ArrayList alBatchDurationTrainers = new ArrayList();
        /// <summary>
        /// Master id of the picker date, set by funCheckAttendanceTaken from the first master row
        /// it finds; the save reads its own copy from the database.
        /// </summary>
        int tAttID = 0;
        /// <summary>
        /// Index of the staff row clicked last. The section-hours save and funSetBatchDuration read
        /// the trainer id from this row, so hours go to the row clicked last even if the selection
        /// has since moved.
        /// </summary>
        int selectedRow = 0;
        Validation val = new Validation();
        /// <summary>
        /// Result of the latest staff query. funFillPresentTraiList loads only Status=1 staff into
        /// it, while funCheckAttendanceTaken reloads it without that filter when the date has a
        /// master row. The save declares a local of the same name that shadows this field.
        /// </summary>
        DataSet dsTrainerAttendance = new System.Data.DataSet();
        /// <summary>
        /// True when the picker date has a master row, and after a successful save; the device
        /// import sets it to false. When it is true, unticking All Present leaves the saved Present
        /// values as they are.
        /// </summary>
        Boolean attendanceTaken = false;
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        clsID maxid = new clsID();

        /// <summary>
        /// Passed to the machine reader on each import and cleared each time funFillPresentTraiList
        /// rebuilds the grid.
        /// </summary>
        Hashtable hsInTimeRecorded = new Hashtable();
        /// <summary>
        /// Passed to the machine reader on each import; nothing in this form clears it.
        /// </summary>
        Hashtable hsGetLastAtt = new Hashtable();
        /// <summary>
        /// Keyed by device attendance id, with a '#'-separated list of punch times as value. The
        /// machine reader receives it, the date change clears it because its punches belong to the
        /// earlier date, and the save writes its entries as in/out rows.
        /// </summary>
        Hashtable hsStaffTime = new Hashtable();
        
        /// <summary>
        /// Set by the save to the id of the picker date's master row when one exists.
        /// </summary>
        int iAttendanceID = 0;

        /// <summary>
        /// Guard raised while the code itself changes Present cells or the All Present box. It
        /// stops chkAllPresent_CheckedChanged_1 from ticking or unticking every row in reaction to
        /// a change the code made, and stops the click handler from toggling again.
        /// </summary>
        Boolean bIsBySystem = false;

        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Empty until the first device import, then "device". The reader receives the value held
        /// before the current call, and worker_RunWorkerCompleted sets AttendanceFromDevCompleted
        /// only when it reads "device".
        /// </summary>
        string worktype = "";
        /// <summary>
        /// Set to true by worker_RunWorkerCompleted; btnFromDevice_Click polls it after the
        /// progress dialog closes.
        /// </summary>
        bool AttendanceFromDevCompleted = false;
        ArrayList studidfromSoftware = new ArrayList();
        /// <summary>
        /// Maps a device attendance id to a TrainerID, both as strings, for staff whose id is
        /// neither empty nor "0". funFillPresentTraiList rebuilds it; a date with saved attendance
        /// keeps the map from the previous fill.
        /// </summary>
        Hashtable regnofromSoftware = new Hashtable();
        /// <summary>
        /// Cleared before each import. After the run, its entries are compared as strings with each
        /// row's device id to decide which rows to tick.
        /// </summary>
        ArrayList studidfromDevice = new ArrayList();

        /// <summary>
        /// Lists handed to the machine reader. The save declares DateTime locals with the same
        /// names that shadow them.
        /// </summary>
        ArrayList intime = new ArrayList();
        ArrayList outtime = new ArrayList();
        DataSet ds = new DataSet();

        /// <summary>
        /// Reset before each import. When it is true and no ids come back, the import shows the
        /// message telling the user to configure a device.
        /// </summary>
        bool bNoSettingsFound = false;
        /// <summary>
        /// Ids of the ticked machines, each followed by a comma; machines 3 and 7 ticked give
        /// "3,7,". An empty string means nothing was ticked, and the import stops.
        /// </summary>
        string fngrPrntID = "";
        /// <summary>
        /// When true and no ids come back, the "no attendance found" warning is not shown.
        /// </summary>
        bool bUnableToConnect = false;

        

        public frmTrainerAttendance()
        {
            InitializeComponent();
        }

        private void frmTrainerAttendance_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Fills the grid with every active staff member marked present, then lets
        /// funCheckAttendanceTaken replace it with saved rows if the date already has a master row.
        /// Setting chkAllPresent.Checked raises its CheckedChanged handler: true ticks every row,
        /// and false with attendance taken leaves the saved ticks alone.
        /// </summary>
        private void frmTrainerAttendance_Load(object sender, EventArgs e)
        {
            funFillPresentTraiList();

            this.lblAttendanceFlag.Visible = false;

            funCheckAttendanceTaken();


            if (this.attendanceTaken == true)
            {
                this.lblAttendanceFlag.Visible = true;
                this.lblAttendanceFlag.Text = "Attendance Taken";
                this.chkAllPresent.Checked = false;
            }
            else
            {
                this.lblAttendanceFlag.Visible = true;
                this.lblAttendanceFlag.Text = "Attendance Not Taken";
                this.chkAllPresent.Checked = true;
            }

            // Restricts the picker to today or earlier and moves it to today's midnight. When this
            // changes the value, ValueChanged runs and rebuilds the grid, labels and holiday text
            // for the new value.
            this.dtTrainerAttendance.Format = DateTimePickerFormat.Custom;
            this.dtTrainerAttendance.CustomFormat = getSettings.s_sDateFormat;
            this.dtTrainerAttendance.MaxDate = DateTime.Now.Date;
            this.dtTrainerAttendance.Value = DateTime.Now.Date;

            dgvBatchWiseDur.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            gdvTrainerAttendance.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            // The user permission flags read later, getSettings.bIsAdd_UP and bIsEdit_UP, gate the
            // attendance and hours saves.
            getSettings.UserPermission(15);

            // The machine list is bound on every load, but it and the From Device button are only
            // shown when getSettings.IsMachineConfiguration is true.
            bindFngrPrtConf_gv();
            if (getSettings.IsMachineConfiguration)
            {
                btnFromDevice.Visible = true;
                gdvFngrPrntSttng.Visible = true;
            }
        }

        /// <summary>
        /// Binds the fingerprint machine table under the designer's Select checkbox column and
        /// hides every data column except MachineName. Because the Select column was added first,
        /// it stays at index 0 and the first data column sits at index 1, which is the cell
        /// btnFromDevice_Click reads as the machine id. DataMember is set to the table's name,
        /// which is what DataTable.ToString returns when no display expression is set.
        /// </summary>
        private void bindFngrPrtConf_gv()
        {
            DataSet ds = GetData.GetDataAsOut("FingerPrintMachine");
            gdvFngrPrntSttng.DataSource = null;
            gdvFngrPrntSttng.DataSource = ds;
            gdvFngrPrntSttng.DataMember = ds.Tables[0].ToString();
            gdvFngrPrntSttng.Columns["MachineID"].Visible = false;
            gdvFngrPrntSttng.Columns["ConnectType"].Visible = false;
            gdvFngrPrntSttng.Columns["MachineName"].DisplayIndex = 1;            
            gdvFngrPrntSttng.Columns["MachineName"].HeaderText = "Machine Name";
            gdvFngrPrntSttng.Columns["MachineIP"].Visible = false;
            gdvFngrPrntSttng.Columns["MachinePort"].Visible = false;
            gdvFngrPrntSttng.Columns["Passwd"].Visible = false;            
            // Narrows the Select checkbox column to 45 pixels; the Fill sizing mode gives the rest
            // to MachineName.
            gdvFngrPrntSttng.Columns[0].Width = 45;
            
        }

        private void funFillPresentTraiList() //To fill the DataGridView with the staff names
        {
            // Loads staff with Status=1 who joined on or before the picker date, ordered by first
            // name; the date goes between # delimiters as MM/dd/yyyy. funBind maps the columns by
            // position, so the column order in this select matters.
            dsTrainerAttendance = GetData.getInfo("select TrainerID, F_Name, M_Name, L_Name,Teaching,AttendanceId from TrainerDetails WHERE DOJ <= #" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# AND Status=1 order by F_Name", "TrainerDetails");
            DataSet ds = funBind(dsTrainerAttendance);
            gdvTrainerAttendance.DataSource = ds.Tables[0];

            // Hides column 1, the trainer id, which the click and save handlers still read.
            gdvTrainerAttendance.Columns[1].Visible = false;

            // Both maps are emptied so a rebuild leaves no ids from the previous date's staff
            // list.
            regnofromSoftware.Clear();
            hsInTimeRecorded.Clear();

            // Hashtable.Add throws ArgumentException on a duplicate key, so two staff with the
            // same AttendanceId stop this loop at the second one.
            for (int i = 0; i < dsTrainerAttendance.Tables[0].Rows.Count; i++)
            {
                if (dsTrainerAttendance.Tables[0].Rows[i]["AttendanceId"].ToString() != "" & dsTrainerAttendance.Tables[0].Rows[i]["AttendanceId"].ToString().Trim() != "0")
                {
                    regnofromSoftware.Add(dsTrainerAttendance.Tables[0].Rows[i]["AttendanceId"].ToString(), dsTrainerAttendance.Tables[0].Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// Marks the grid from the date's transactions: if any exist, each staff row in
        /// dsTrainerAttendance is looked up by TrainerID and date. A match sets the row's duration
        /// from column 2 when that value is nonzero; no match unticks the row. Grid row i is
        /// assumed to be dataset row i, as funFillPresentTraiList builds them in the same order.
        /// The button text is set to "Update", and btnAttSave_Click_1 only writes when the text is
        /// "Save".
        /// </summary>
        private void funCheckAttendanceTaken1()
        {
            DateTime dtAttendance = dtTrainerAttendance.Value;

            DataSet dsTrainerDetails = new DataSet();
            DataSet dsAttendanceTaken = new DataSet();

            dsAttendanceTaken = GetData.getInfo("Select * from TrainerAttendanceTransaction where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#", "TrainerAttendanceTransaction");

            if (dsAttendanceTaken.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < dsTrainerAttendance.Tables[0].Rows.Count; i++)
                {
                    int TrainerID = Convert.ToInt32(dsTrainerAttendance.Tables[0].Rows[i][0].ToString());
                    dsTrainerDetails = GetData.getInfo("Select * from TrainerAttendanceTransaction where TrainerID=" + TrainerID + " and AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#", "TrainerAttendanceTransaction");

                    if (dsTrainerDetails.Tables[0].Rows.Count != 0)
                    {
                        this.attendanceTaken = true;
                        this.btnAttSave.Text = "Update";

                        double dDuration = Convert.ToDouble(dsTrainerDetails.Tables[0].Rows[0][2].ToString());
                        if (dDuration != 0)
                        {
                            gdvTrainerAttendance.Rows[i].Cells["tduration"].Value = dDuration;
                        }
                       
                    }

                    else
                    {
                        this.gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value = false;
                        attendanceTaken = true;
                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the grid for the picker date. When a master row exists, its first row's id
        /// selects the saved transactions, and each one becomes a row with its Present flag from
        /// column 3, trainer id from column 1 and hours from column 2; names and device id come
        /// from TrainerDetails. Staff who joined by that date but have no transaction are then
        /// appended unticked with empty hours. Without a master row, it falls back to
        /// funFillPresentTraiList, where everyone is present.
        /// </summary>
        private void funCheckAttendanceTaken()
        {
            DateTime dtAttendance = dtTrainerAttendance.Value;

            DataSet dsTrainerDetails = new DataSet();
            DataSet dsAttendanceTaken = new DataSet();
            ArrayList alTrainer = new ArrayList();

            dsAttendanceTaken = GetData.getInfo("Select * from TrainerAttendanceMaster where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#", "TrainerAttendanceTransaction");

            if (dsAttendanceTaken.Tables[0].Rows.Count != 0)
            {
                DataTable dtTrainers = new DataTable("TrainerAttendance");
                dtTrainers.Columns.Add("tPresent", typeof(Boolean));
                dtTrainers.Columns.Add("tID", typeof(int));
                dtTrainers.Columns.Add("firstName", typeof(string));
                dtTrainers.Columns.Add("middleName", typeof(string));
                dtTrainers.Columns.Add("lastName", typeof(string));
                dtTrainers.Columns.Add("tduration", typeof(String));
                dtTrainers.Columns.Add("BatchWiseDuration", typeof(String));
                dtTrainers.Columns.Add("tAttendanceId", typeof(Int32));
                this.attendanceTaken = true;
                this.btnAttSave.Text = "Save";

                this.tAttID = Convert.ToInt32(dsAttendanceTaken.Tables[0].Rows[0][0].ToString());
                // Reads the transactions that belong to the first master row of the date.
                dsTrainerDetails = GetData.getInfo("Select * from TrainerAttendanceTransaction where tAttendanceID=" + this.tAttID, "TrainerAttendanceTransaction");
                for (int i = 0; i < dsTrainerDetails.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dtTrainers.NewRow();
                    if (Convert.ToBoolean(dsTrainerDetails.Tables[0].Rows[i][3].ToString()) == true)
                        dr["tPresent"] = true;
                    else
                        dr["tPresent"] = false;

                    dr["tID"] = dsTrainerDetails.Tables[0].Rows[i][1].ToString();

                    DataSet ds = new DataSet();

                    // Per-trainer name lookup that reads Rows[0]; it throws
                    // IndexOutOfRangeException if a saved transaction's trainer is no longer in
                    // TrainerDetails.
                    ds = GetData.getInfo("Select F_Name, M_Name, L_Name,AttendanceId from TrainerDetails where TrainerID=" + Convert.ToInt32(dsTrainerDetails.Tables[0].Rows[i][1].ToString()), "TrainerDetails");

                    dr["firstName"] = ds.Tables[0].Rows[0][0].ToString();
                    dr["middleName"] = ds.Tables[0].Rows[0][1].ToString();
                    dr["lastName"] = ds.Tables[0].Rows[0][2].ToString();
                    // Kept as text; an empty hours value is turned into 0 by the save's first pass
                    // before anything parses it.
                    dr["tduration"] = dsTrainerDetails.Tables[0].Rows[i][2].ToString();
                    dr["BatchWiseDuration"] = "Sectionwise Hrs";
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AttendanceId"].ToString()))
                        dr["tAttendanceId"] = 0;
                    else
                        dr["tAttendanceId"] = Convert.ToInt32(ds.Tables[0].Rows[0]["AttendanceId"]);

                    dtTrainers.Rows.Add(dr);
                    // Trainer ids are kept as strings, so the check below compares
                    // iTrainerId.ToString(); trainer 12 is found as "12", while a boxed 12 would
                    // not match.
                    alTrainer.Add(dsTrainerDetails.Tables[0].Rows[i][1].ToString());

                }

                // This query has no Status filter, so staff who are no longer active but joined by
                // the date are listed as absent. The field is replaced, and later code reads this
                // list.
                dsTrainerAttendance = GetData.getInfo("select TrainerID, F_Name, M_Name, L_Name,Teaching,AttendanceId from TrainerDetails WHERE DOJ <= #" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# order by F_Name", "TrainerDetails");

                for (int i = 0; i < dsTrainerAttendance.Tables[0].Rows.Count; i++)
                {
                    int iTrainerId = Convert.ToInt32(dsTrainerAttendance.Tables[0].Rows[i]["TrainerId"]);

                    if (!alTrainer.Contains(iTrainerId.ToString()))
                    {
                        DataRow dr = dtTrainers.NewRow();
                        dr["tPresent"] = false;
                        dr["tID"] = iTrainerId;
                        dr["firstName"] = dsTrainerAttendance.Tables[0].Rows[i]["F_Name"].ToString();
                        dr["middleName"] = dsTrainerAttendance.Tables[0].Rows[i]["M_Name"].ToString();
                        dr["lastName"] = dsTrainerAttendance.Tables[0].Rows[i]["L_Name"].ToString();
                        // Appended rows get empty hours and leave tAttendanceId as DBNull, because
                        // it is never assigned here.
                        dr["tduration"] = "";
                        dr["BatchWiseDuration"] = "Sectionwise Hrs";
                        dtTrainers.Rows.Add(dr);
                    }
                }

                // Column 1, the trainer id, is hidden again because each new DataSource can bring
                // the column back.
                gdvTrainerAttendance.DataSource = dtTrainers;
                gdvTrainerAttendance.Columns[1].Visible = false;
            }
            else
            {
                funFillPresentTraiList();
                this.btnAttSave.Text = "Save";
                this.attendanceTaken = false;
            }
        }

        /// <summary>
        /// Converts staff query rows into the grid's table by column position: 0 is the id, and 1
        /// to 3 are the first, middle and last names. Every row starts present. Hours stay DBNull,
        /// which the save and funReqDuration skip; an empty AttendanceId becomes 0.
        /// </summary>
        private DataSet funBind(DataSet ds)
        {
            DataTable dtTrainerAttendance;
            DataSet dsAttend = new DataSet();

            dtTrainerAttendance = new DataTable("TrainerAttendance");
            dtTrainerAttendance.Columns.Add("tPresent", typeof(Boolean));
            dtTrainerAttendance.Columns.Add("tID", typeof(int));
            dtTrainerAttendance.Columns.Add("firstName", typeof(string));
            dtTrainerAttendance.Columns.Add("middleName", typeof(string));
            dtTrainerAttendance.Columns.Add("lastName", typeof(string));
            dtTrainerAttendance.Columns.Add("tduration", typeof(String));
            dtTrainerAttendance.Columns.Add("BatchWiseDuration", typeof(String));
            dtTrainerAttendance.Columns.Add("tAttendanceId", typeof(Int32));
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dtTrainerAttendance.NewRow();
                dr["tPresent"] = true;
                dr["tID"] = ds.Tables[0].Rows[i][0].ToString();
                dr["firstName"] = ds.Tables[0].Rows[i][1].ToString();
                dr["middleName"] = ds.Tables[0].Rows[i][2].ToString();
                dr["lastName"] = ds.Tables[0].Rows[i][3].ToString();                
                dr["BatchWiseDuration"] = "Sectionwise Hrs";

                if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["AttendanceId"].ToString()))
                    dr["tAttendanceId"] = 0;
                else
                    dr["tAttendanceId"] = Convert.ToInt32(ds.Tables[0].Rows[i]["AttendanceId"]);

                dtTrainerAttendance.Rows.Add(dr);

            }
            dsAttend.Tables.Add(dtTrainerAttendance);
            return dsAttend;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel black border inside the area being painted; subtracting 1 keeps
            // the right and bottom edges inside it, so a 100x50 area at 0,0 runs from 0,0 to
            // 99,49.
            e.Graphics.DrawRectangle(Pens.Black, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        private void dtTrainerAttendance_ValueChanged(object sender, EventArgs e)
        {
            // The grid still shows the earlier date at this point. Because savedBatchDuration is
            // still raised, the save below writes those rows under durationSavedDate, which is the
            // date the pending hours belong to.
            if (savedBatchDuration == true)
            {
                if (getSettings.Message_WarningConfirmation("Attendance is not saved. Do you want to Save?", "School Magica (Warning)") == DialogResult.Yes)
                {
                   
                    btnAttSave_Click_1(sender, e);
                }
                else
                {
                    // Declining removes the earlier date's duration rows of the trainers whose
                    // hours were saved since the attendance was last saved.
                    int ret = funDeleteBatchDuration("delete from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(durationSavedDate.Date) + "#");
                    // The warning only shows when the summed result of the deletes is exactly 1.
                    if (ret == 1)
                    {
                        getSettings.Message_Warning("Attendance not saved.", "School Magica");
                    }
                }
            }
            
            // The flag is cleared even when the save was skipped or failed, so the prompt appears
            // only once. The punches imported from the device belong to the earlier date.
            savedBatchDuration = false;
            hsStaffTime.Clear();
            
            // A value later than midnight today is reset to midnight, and today picked with a time
            // of day counts as later. The assignment raises ValueChanged again, and that nested
            // call reaches the else branch and performs the reload.
            if (dtTrainerAttendance.Value > DateTime.Today)
            {
                dtTrainerAttendance.Value = DateTime.Today;
            }

            else
            {
                // Rebuilds the grid, then syncs the label and box. Checking All Present ticks
                // every row through its handler; unchecking it with attendance taken keeps the
                // saved ticks. The section-hours grid is emptied either way because it belonged to
                // the old date.
                funCheckAttendanceTaken();

                if (this.attendanceTaken == false)
                {
                    this.lblAttendanceFlag.Visible = true;
                    this.lblAttendanceFlag.Text = "Attendance Not Taken";
                    this.chkAllPresent.Checked = true;
                    this.dgvBatchWiseDur.DataSource = null;
                }

                if (this.attendanceTaken == true)
                {
                    this.lblAttendanceFlag.Visible = true;
                    this.lblAttendanceFlag.Text = "Attendance Taken";
                    this.chkAllPresent.Checked = false;
                    this.dgvBatchWiseDur.DataSource = null;
                }

                // Takes the remark of the first holiday range in the current session that contains
                // the picker date; the single-argument getInfo returns text. A remark shows it as
                // a holiday; otherwise the configured working days decide whether a warning
                // appears.
                string holidaydesc = GetData.getInfo("Select  top 1 Remark From Holidays WHERE #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#  Between   Fromdate  and  Todate    and SessionId=" + SM.Class.getSettings.s_iSessionId);
                string dayString = GetData.getInfo("Select CalendarWorkingDays from Configuration");

                if (!string.IsNullOrEmpty(holidaydesc))
                {
                    lblHolidaychk.Text = "Selected date is a holiday" + "(" + holidaydesc + ").";
                }
                else
                {
                    SetWorkingDays(dayString);
                }

            }
        }

        /// <summary>
        /// days lists working weekdays as digits, 1 for Monday through 7 for Sunday; an empty
        /// string or "0" falls back to "123456", leaving Sunday off. The complement of that string
        /// becomes nonWorkingDay; "12345" gives "67", so a Saturday maps to "6", is found, and the
        /// label warns. Any text left in lblHolidaychk makes the save ask whether to continue.
        /// </summary>
        private void SetWorkingDays(string days)
        {
            if (string.IsNullOrEmpty(days) || days.Equals("0"))
            {
                days = "123456";
            }

            string nonWorkingDay = string.Empty;
            for (int i = 1; i <= 7; i++)
            {
                if (!days.Contains(i.ToString()))
                {
                    nonWorkingDay += i.ToString();
                }
            }
            string selectedDay = string.Empty;

            // Maps the weekday name to its digit; the default "0" can never occur in
            // nonWorkingDay, which only holds 1 to 7.
            switch (dtTrainerAttendance.Value.DayOfWeek.ToString())
            {
                case "Monday":
                    selectedDay = "1";
                    break;
                case "Tuesday":
                    selectedDay = "2";
                    break;
                case "Wednesday":
                    selectedDay = "3";
                    break;
                case "Thursday":
                    selectedDay = "4";
                    break;
                case "Friday":
                    selectedDay = "5";
                    break;
                case "Saturday":
                    selectedDay = "6";
                    break;
                case "Sunday":
                    selectedDay = "7";
                    break;
                default:
                    selectedDay = "0";
                    break;
            }
            if (nonWorkingDay.Contains(selectedDay))
            {
                lblHolidaychk.Text = dtTrainerAttendance.Value.DayOfWeek.ToString() + " is not a working day.";
            }
            else
            {
                lblHolidaychk.Text = string.Empty;
            }
        }

        /// <summary>
        /// Saves attendance after three gates: a holiday or non-working-day confirmation, a check
        /// that every hours cell is numeric, and funReqDuration. When the button reads "Save" and
        /// the user has permission, the master row of the date is replaced by a new one with a
        /// fresh id, old transactions are deleted, one transaction per grid row is inserted, and
        /// the time rows are rewritten from hsStaffTime. Success is judged from the last statement
        /// run.
        /// </summary>
        private void btnAttSave_Click_1(object sender, EventArgs e)
        {
            int ret = 0;
            int TrainerID = 0;
            DateTime date;
            double TrainerDuration = 0;
            Boolean Present = true;
            int TrainCount = gdvTrainerAttendance.Rows.Count;
            Boolean bContinue = true;
            string strSql = "";
            
            // The label is only non-empty for a holiday or a non-working day; answering No leaves
            // bContinue false and nothing is saved.
            if (!string.IsNullOrEmpty(lblHolidaychk.Text))
                if (DialogResult.Yes == getSettings.Message_WarningConfirmation(lblHolidaychk.Text +"\nDo you want to continue?","School Magica (Warning)"))
                    bContinue = true;
                else
                    bContinue = false;

            double dDuration = 0;
            DataSet dsTrainerAttendance = new DataSet();
            DataSet dsTrainerSearch = new DataSet();
            DataSet dsTrainerAttendanceMaster = new DataSet();


            // Reads the picker date's master id; the write path below looks it up again for the
            // date it actually uses.
            dsTrainerAttendanceMaster = GetData.getInfo("SELECT TAttendanceID FROM TrainerAttendanceMaster WHERE AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#", "TrainerAttendanceMaster");
            if (dsTrainerAttendanceMaster.Tables[0].Rows.Count > 0)
            {
                iAttendanceID = Convert.ToInt32(dsTrainerAttendanceMaster.Tables[0].Rows[0][0].ToString());
            }

            if (bContinue)
            {
                // First pass over the grid. A row whose duration cell holds an empty string gets
                // 0 hours, so the checks that follow can parse it; the rows themselves are written
                // below, once the user confirms, under the master row of the date.
                for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
                {
                    if (gdvTrainerAttendance.Columns.Contains("tduration"))
                    {
                        // Rows built by funBind carry DBNull hours, so they skip these checks
                        // entirely.
                        if (gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value != System.DBNull.Value)
                        {
                            if (gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value.ToString() == "")
                            {
                                // An empty hours cell also resets the row's device id cell to 0.
                                gdvTrainerAttendance.Rows[i].Cells["attendanceid"].Value = 0;
                                gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value = 0;
                            }
                            else if (val.IsNumeric(gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value))
                            {
                                dDuration = Convert.ToDouble(gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value.ToString());
                            }

                            // The row's own hours text must read as a number, e.g. "." or "1..2"
                            // does not.
                            if (!val.IsNumeric(gdvTrainerAttendance.Rows[i].Cells["tDuration"].Value))
                            {
                                getSettings.Message_Warning("Please enter valid value.", "School Magica");
                                return;
                            }
                        }
                    }
                }

                // funReqDuration shows its own warning and selects the offending cell before
                // returning true.
                if (funReqDuration() == true)
                {
                    return;
                }

                // funCheckAttendanceTaken always sets the text to "Save"; with any other text
                // nothing is written.
                if (btnAttSave.Text == "Save")
                {
                    // All staff, active or not. Besides gating the save on there being any staff,
                    // this table maps device ids to trainer ids for the time rows.
                    DataTable dtTrainerAttendanceTrainers = GetData.getInfo("SELECT TrainerID,AttendanceId FROM TrainerDetails", "TrainerDetails").Tables[0];
                    
                    if (dtTrainerAttendanceTrainers.Rows.Count > 0)
                    {
                        if (!getSettings.bIsAdd_UP)
                        {
                            getSettings.Message_UserPermission("Add");
                        }
                        else
                        {
                            int maxID = 0;
                            int tAttendanceID = 0;

                            DialogResult dr;
                            // The confirmation is skipped when the Deactivate handler already
                            // asked.
                            if(!repeatSaveMsg)
                                dr = getSettings.Message_Confirmation("Do You Want To save the attendance? ", "School Magica (Confirmation)");
                            else
                                dr = DialogResult.Yes;

                            if (dr == DialogResult.Yes)
                            {
                                DataSet ds1 = new DataSet();
                                // While section hours are pending, the master row goes under
                                // durationSavedDate, the date those hours were saved for.
                                if (savedBatchDuration == true)
                                    date = durationSavedDate;
                                else
                                    date = dtTrainerAttendance.Value;
                                // Overwriting an existing master row needs Edit permission as well
                                // as Add; without it, the save stops with nothing written.
                                ds1 = GetData.getInfo("select tAttendanceID from TrainerAttendanceMaster where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(date.Date) + "#", "TrainerAttendanceMaster");
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    if (!getSettings.bIsEdit_UP)
                                    {
                                        getSettings.Message_UserPermission("Edit");
                                        return;
                                    }
                                    else
                                        tAttendanceID = Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString());
                                }
                                // The master row is replaced rather than updated: the old row is
                                // deleted and a new one is inserted under the id maxid.MaxID
                                // gives. With no earlier master, tAttendanceID stays 0 and the
                                // delete targets id 0.
                                maxID = maxid.MaxID("TrainerAttendanceMaster", "tAttendanceID");

                                ret = dbsync.deleteQuery("Delete * from TrainerAttendanceMaster where tAttendanceID=" + tAttendanceID + "");
                                strSql = "Insert into TrainerAttendanceMaster(tAttendanceID,AttendanceDate) values(" + maxID + ",#" + getSettings.get_set_Date_MMddyyyy(date.Date) + "#)";
                                ret = dbsync.Myquery(strSql);
                            }
                            // Declining the confirmation leaves ret at 0, so none of the rows
                            // below are written.
                            if (ret == 1)
                            {
                                if (tAttendanceID != 0)
                                {
                                    // Transactions under the old master id are removed before
                                    // every grid row is inserted again under maxID.
                                    ret = dbsync.deleteQuery("Delete * from TrainerAttendanceTransaction where tAttendanceID=" + tAttendanceID + "");
                                }
                                for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
                                {
                                    // The cast needs a Boolean in every Present cell; funBind and
                                    // funCheckAttendanceTaken always assign one.
                                    Present = (Boolean)gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value;
                                    TrainerID = Convert.ToInt32(gdvTrainerAttendance.Rows[i].Cells["tID"].Value);
                                    if (Present)
                                    {
                                        if (gdvTrainerAttendance.Rows[i].Cells["tduration"].Value != System.DBNull.Value)
                                        {
                                            TrainerDuration = Convert.ToDouble(gdvTrainerAttendance.Rows[i].Cells["tduration"].Value);
                                        }

                                        strSql = "Insert into TrainerAttendanceTransaction(tAttendanceID,TrainerID,Duration,Present) values(" + maxID + "," + TrainerID + "," + TrainerDuration + "," + 1 + ")";
                                        // Reset after each insert so one row's hours never reach
                                        // the next; with row A at 3.5 and row B at DBNull, B is
                                        // saved with 0.
                                        TrainerDuration = 0;
                                        ret = dbsync.Myquery(strSql);
                                    }
                                    else
                                    {
                                        if (gdvTrainerAttendance.Rows[i].Cells["tduration"].Value != System.DBNull.Value)
                                        {
                                            TrainerDuration = Convert.ToDouble(gdvTrainerAttendance.Rows[i].Cells["tduration"].Value);
                                        }

                                        strSql = "Insert into TrainerAttendanceTransaction(tAttendanceID,TrainerID,Duration,Present) values(" + maxID + "," + TrainerID + "," + TrainerDuration + "," + 0 + ")";
                                        TrainerDuration = 0;
                                        ret = dbsync.Myquery(strSql);
                                    }
                                }

                                //insert time in and time out, under the master row's date
                                date = savedBatchDuration ? durationSavedDate : dtTrainerAttendance.Value ;
                                DateTime intime = DateTime.MinValue;
                                DateTime outtime = DateTime.MinValue;
                                // With punches imported for this save, clears time rows under the old
                                // master id while the new rows are inserted under maxID; without, the
                                // saved rows move to maxID. When no master existed before,
                                // tAttendanceID is 0.
                                int rettimefordelete = hsStaffTime.Count > 0 ? dbsync.deleteQuery("Delete * from TrainerAttendanceTime where tAttendanceID=" + tAttendanceID) : dbsync.Myquery("Update TrainerAttendanceTime set tAttendanceID=? where tAttendanceID=?", maxID, tAttendanceID);
                                foreach (DictionaryEntry de in hsStaffTime)
                                {
                                    // Values alternate in and out: "09:00#13:00#14:00" gives the
                                    // pairs 09:00 to 13:00 and 14:00 with no out time. The missing
                                    // out time stays DateTime.MinValue and is written as
                                    // 01/01/0001 00:00:00.
                                    string[] InAndOutTime = (de.Value).ToString().Split('#');
                                    int staffId = Convert.ToInt32(de.Key);
                                    for (int i = 0; i < InAndOutTime.Length; i += 2)
                                    {
                                        outtime = DateTime.MinValue;
                                        intime = DateTime.MinValue;
                                        intime = Convert.ToDateTime(InAndOutTime[i]);
                                        if ((i + 1) < InAndOutTime.Length)
                                            outtime = Convert.ToDateTime(InAndOutTime[i + 1]);
                                        // Finds the trainer whose device id matches the key; with
                                        // no match, TrainerId is written as 0.
                                        DataRow[] drtrainer = dtTrainerAttendanceTrainers.Select("AttendanceId=" + staffId);
                                        int TrainerId = 0;
                                        if(drtrainer.Length>0)
                                            TrainerId = Convert.ToInt32(drtrainer[0]["TrainerId"]);
                                        strSql = "Insert into TrainerAttendanceTime(tAttendanceID,AttendanceDate,staffid,InTime,OutTime,TrainerId) values(" + maxID + ",#" + getSettings.get_set_Date_MMddyyyy(date.Date) + "#," + staffId + ",#" + get_set_Date_MMddyyyy_Time(intime) + "#,#" + get_set_Date_MMddyyyy_Time(outtime) + "#,"+TrainerId+")";
                                        ret = dbsync.Myquery(strSql);
                                    }
                                }

                                // ret holds the last insert's result: a time row when punches
                                // exist, otherwise the last transaction row.
                                if (ret == 1)
                                {
                                   
                                        getSettings.Message_Success_Info("Staff attendance saved successfully.", "School Magica");
                                        repeatSaveMsg = false;

                                        // Lowering savedBatchDuration ends the pending state, so
                                        // the next section-hours save starts a new trainer list.
                                        attendanceTaken = true;
                                        if (attendanceTaken == true)
                                        {
                                            savedBatchDuration = false;
                                            lblAttendanceFlag.Visible = true;
                                            lblAttendanceFlag.Text = "Attendance Taken";
                                        }
                                   
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when TrainerDetails has no rows at all.
                        getSettings.Message_Warning("No Trainer available.", "School Magica");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Formats a date and time as MM/dd/yyyy HH:mm:ss with the en-US culture and a slash
        /// separator, whatever the machine's culture, so 2:07:09 pm reads 14:07:09. The Convert
        /// call returns dDate unchanged; only the formatting step matters.
        /// </summary>
        public string get_set_Date_MMddyyyy_Time(DateTime dDate)
        {
            IFormatProvider culture = CultureInfo.CurrentCulture;
            CultureInfo myCItrad = CultureInfo.CreateSpecificCulture("en-US");
            DateTimeFormatInfo myDTFI = myCItrad.DateTimeFormat;
            myDTFI.DateSeparator = "/";
            String strOutdate = "";
            strOutdate = Convert.ToDateTime(dDate, culture).ToString("MM/dd/yyyy HH:mm:ss", myCItrad);
            return strOutdate;
        }

        private bool funReqDuration()
        {
            double dDuration = 0;
            int iRowCnt = gdvTrainerAttendance.Rows.Count;
            for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
            {
                if (gdvTrainerAttendance.Rows[i].Cells["tduration"].Value != System.DBNull.Value)
                {
                    dDuration = Convert.ToDouble(gdvTrainerAttendance.Rows[i].Cells["tduration"].Value);
                    if (dDuration > 24)
                    {
                        getSettings.Message_Warning("Duration (Hours) Value cannot be greater than 24 hrs.", "School Magica");
                        gdvTrainerAttendance.Rows[i].Cells["tduration"].Selected = true;
                        if ((i == iRowCnt + 1))
                            gdvTrainerAttendance.Rows[iRowCnt + 1].Cells["tduration"].Selected = false;
                        return true;
                    }
                }

                if (Convert.ToBoolean(gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value) == false)
                {
                    if (gdvTrainerAttendance.Rows[i].Cells["tduration"].Value != System.DBNull.Value && gdvTrainerAttendance.Rows[i].Cells["tduration"].Value.ToString() != "0")
                    {
                        getSettings.Message_Warning("Duration(Hours) value not allowed if trainer is absent.", "School Magica");
                        gdvTrainerAttendance.Rows[i].Cells["tduration"].Selected = true;
                        return true;
                    }
                }
            }
            return false;
        }

        private void btnAttClear_Click_1(object sender, EventArgs e)
        {
            // Writing "0" rather than an empty string keeps the absent rows valid for
            // funReqDuration.
            for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
            {
                this.gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value = false;
                this.gdvTrainerAttendance.Rows[i].Cells["tduration"].Value = "0";
            }
            // Unchecking raises the box's handler, which unticks every row again only when
            // attendance is not taken.
            chkAllPresent.Checked = false;
        }

        /// <summary>
        /// Ticks every row when checked. When unchecked, it unticks rows only if the date has no
        /// saved attendance, so the unchecking done while loading a saved date keeps the saved
        /// Present values. Changes made under bIsBySystem are ignored.
        /// </summary>
        private void chkAllPresent_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!bIsBySystem)
            {
                bIsBySystem = true;
                if (chkAllPresent.Checked == true)
                {
                    for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
                    {
                        this.gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value = true;
                    }
                }
                if (chkAllPresent.Checked == false)
                {
                    if (this.attendanceTaken == false)
                    {
                        for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
                        {
                            this.gdvTrainerAttendance.Rows[i].Cells["tPresent"].Value = false;
                        }
                    }
                }
                bIsBySystem = false;
            }
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (char 8) and '.'; any number of dots gets through, which is
            // why the save re-checks each value with IsNumeric.
            if (!(char.IsDigit(e.KeyChar)))
            {
                if (e.KeyChar != (char)8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        private void gdvTrainerAttendance_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs Control_KeyPress on the grid's editing control so typed cell values are limited
            // to digits, dots and backspace.
            e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Control_KeyPress);

        }

        private void gdvTrainerAttendance_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles clicks on the staff grid. Header clicks are ignored. If the clicked trainer has
        /// saved section hours for the date, those hours are shown and the click does nothing else,
        /// so Present cannot be toggled by clicking while saved hours exist. Otherwise, column 0
        /// toggles Present and column 6 loads the trainer's sections for entry. Finally, the All
        /// Present box is synced with the number of ticked rows.
        /// </summary>
        private void gdvTrainerAttendance_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowID = e.RowIndex;
            if (rowID < 0) return;
            selectedRow = rowID;
            DataSet ds = new DataSet();
            int TrainerId = Convert.ToInt32(gdvTrainerAttendance.Rows[selectedRow].Cells[1].Value);            
            ds = GetData.getInfo("Select * from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# and TrainerID=" + TrainerId, "TrainerAttendanceDuration");

            if (ds.Tables[0].Rows.Count == 0)
            {
                if (rowID != -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        // The Present column is read-only, so a click does not change it; the code
                        // flips the value it currently shows instead.
                        string check = gdvTrainerAttendance.Rows[rowID].Cells[0].EditedFormattedValue.ToString();
                        if (!bIsBySystem)
                        {
                            bIsBySystem = true;
                            if (check == "True")
                            {
                                gdvTrainerAttendance.Rows[rowID].Cells[0].Value = false;
                            }
                            else
                            {
                                gdvTrainerAttendance.Rows[rowID].Cells[0].Value = true;
                            }
                            bIsBySystem = false;
                        }
                    }


                    if (e.ColumnIndex == 3)
                    {
                        // Clicking column 3 switches the whole grid to edit-on-enter for the rest
                        // of the session.
                        gdvTrainerAttendance.EditMode = DataGridViewEditMode.EditOnEnter;
                    }
                    // Column 6 in the designer's order is the section-hours button column.
                    // Entering hours requires a ticked row, and non-teaching staff only get an
                    // empty side grid.
                    if (e.ColumnIndex == 6)
                    {
                        if (!Convert.ToBoolean(gdvTrainerAttendance.Rows[e.RowIndex].Cells[0].Value))
                        {
                            getSettings.Message_Warning("Please tick the Present checkbox to enter trainer's batch duration.", "School Magica");
                            return;
                        }

                        string name1 = gdvTrainerAttendance.Rows[e.RowIndex].Cells["firstname"].Value.ToString();
                        string name2 = gdvTrainerAttendance.Rows[e.RowIndex].Cells["lastname"].Value.ToString();
                        lblInstructorName.Text = name1 + " " + name2;
                        DataTable dt = new System.Data.DataTable();
                        dt.Columns.Add("TrainerID", typeof(string));
                        dt.Columns.Add("SectionID", typeof(string));
                        dt.Columns.Add("SectionName", typeof(string));
                        dt.Columns.Add("AttendanceDate", typeof(DateTime));
                        dt.Columns.Add("Duration", typeof(string));
                        DataSet ds1;
                        DataRow dr;
                        DataSet ds2 = new DataSet();
                        int id = Convert.ToInt32(gdvTrainerAttendance.Rows[e.RowIndex].Cells[1].Value);
                        string teaching = GetData.getInfo("SELECT Teaching FROM TrainerDetails WHERE TrainerId=" + id);
                        if (teaching == "False")
                        {
                            dgvBatchWiseDur.DataSource = null;
                            return;
                        }
                        // Lists the sections taught by this trainer with empty hours. Cell 1 holds
                        // the section id and cell 4 the hours, the positions btnSaveDur_Click
                        // reads.
                        ds1 = GetData.getInfo("Select SectionID,SectionName from Class_Section where InstructorID=" + id, "TrainerAttendanceTransaction");
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            dr = dt.NewRow();
                            dr[0] = id;
                            dr[1] = Convert.ToInt32(ds1.Tables[0].Rows[i][0].ToString());
                            dr[2] = ds1.Tables[0].Rows[i][1].ToString();
                            dt.Rows.Add(dr);
                        }
                        dgvBatchWiseDur.DataSource = dt;
                        dgvBatchWiseDur.Columns[0].Visible = false;
                        dgvBatchWiseDur.Columns[1].Visible = false;
                        dgvBatchWiseDur.Columns[3].Visible = false;
                        dgvBatchWiseDur.Columns[4].HeaderText = "Duration (Hrs.)";
                    }
                }
            }
            else
            {
                funSetBatchDuration();
            }

            int count = 0;
            for (int i = 0; i < gdvTrainerAttendance.Rows.Count; i++)
            {
                // Counts ticked rows from their formatted values. The box is set under the guard
                // so its handler does not re-tick rows: 5 of 5 ticked checks it, 4 of 5 unchecks
                // it, and an empty grid unchecks it because the count must also be non-zero.
                if (Convert.ToBoolean(gdvTrainerAttendance.Rows[i].Cells[0].FormattedValue))
                    count++;
            }
            if (!bIsBySystem)
            {
                bIsBySystem = true;
                if (gdvTrainerAttendance.Rows.Count != 0 & gdvTrainerAttendance.Rows.Count == count)
                    chkAllPresent.Checked = true;
                else
                    chkAllPresent.Checked = false;
                bIsBySystem = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The date change clears the flag, so pending hours always belong to the picker date
            // here, and deleting by that date matches durationSavedDate.
            if (savedBatchDuration == true)
            {
                if (getSettings.Message_WarningConfirmation("Attendance is not saved. Do you want to Save?", "School Magica (Warning)") == DialogResult.Yes)
                {
                    btnAttSave_Click_1(sender, e);
                }
                else
                {
                    int ret = funDeleteBatchDuration("delete from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#");
                    if (ret == 1)
                    {
                        getSettings.Message_Warning("Attendance not saved.", "School Magica");
                        
                    }
                }
                // Lowered before Close whatever the answer was, so the Deactivate handler does not
                // ask a second time.
                savedBatchDuration = false;
            }
            Close();
        }

        private void gdvTrainerAttendance_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gdvTrainerAttendance_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void funFillBatch_ddl()
        {
            // Builds a batch list whose first entry is "Select" with id 0, followed by every batch
            // by name. When there are no batches, it only warns, and the combo keeps its earlier
            // source.
            DataTable dt = new DataTable("Batch");
            DataSet ds = new DataSet();
            DataSet dstemp = new DataSet();

            dt.Columns.Add("ID");
            dt.Columns.Add("Name");

            dt.Rows.Add(new object[] { 0, "Select" });

            dstemp.Tables.Add(dt);

            object[] col = new object[] { "nBatchId", "BatchName" };
            object[] cols = new object[] { "nBatchId", "BatchName" };
            object[] sel = new object[] { "nBatchId" };

            ds = GetData.getInfo("Select nBatchID,BatchName from Batch order by BatchName ASC", "Batch");

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dstemp.Tables[0].Rows.Add(new object[] { ds.Tables[0].Rows[i].ItemArray[0], ds.Tables[0].Rows[i].ItemArray[1] });
                }

                this.ddlBatch.DataSource = dstemp.Tables["Batch"];
                this.ddlBatch.ValueMember = "ID";
                this.ddlBatch.DisplayMember = "Name";
            }
            else
            {
                getSettings.Message_Warning("No batch alloted for this trainer.", "School Magica");
            }
        }

        /// <summary>
        /// Reloads the list for the date, with the saved rows when attendance was taken.
        /// </summary>
        private void ddlBatch_SelectedIndexChanged(object sender, EventArgs e)
        {


            funCheckAttendanceTaken();

            // Setting the box raises its handler: checked ticks every row, unchecked with
            // attendance taken leaves the saved rows as they are.
            if (this.attendanceTaken == true)
            {
                this.lblAttendanceFlag.Visible = true;
                this.lblAttendanceFlag.Text = "Attendance Taken";
                this.chkAllPresent.Checked = false;
            }
            else
            {
                this.lblAttendanceFlag.Visible = true;
                this.lblAttendanceFlag.Text = "Attendance Not Taken";
                this.chkAllPresent.Checked = true;
            }
        }

        private void gdvTrainerAttendance_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Saves the side grid's hours for the trainer in selectedRow on the picker date. Running
        /// totals above 24 are rejected, and so is a zero total; the trainer's existing rows for
        /// that date are replaced. Every section gets a row, and the trainer's total goes into the
        /// main grid's hours cell. On success, the trainer joins alBatchDurationTrainers and
        /// savedBatchDuration is raised until the attendance is saved.
        /// </summary>
        private void btnSaveDur_Click(object sender, EventArgs e)
        {
            double TrainerDuration = 0;
            double duration=0;
            int ret = 0;
            int TrainerID = 0, batchId = 0;


            for (int i = 0; i < dgvBatchWiseDur.Rows.Count; i++)
            {
                if (dgvBatchWiseDur.Rows[i].Cells[4].Value != null)
                {
                    try
                    {
                        // The running total is tested after each row, so 10, 9 and 6 hours stop at
                        // the third row with 25. Values that do not parse are skipped by the empty
                        // catch, so "abc" adds nothing.
                        duration += Convert.ToDouble(dgvBatchWiseDur.Rows[i].Cells[4].Value);
                        if (duration > 24)
                        {
                            getSettings.Message_Warning("Duration hrs cannot be greater than 24 hrs.", "School Magica");
                            return;
                        }
                    }
                    catch { }
                }
            }

            // A side grid of zeros, such as one after Clear Hours, stops the save here.
            if (duration == 0)
            {
                getSettings.Message_Warning("Please enter duration value.", "School Magica");
                return;
            }

            TrainerID = Convert.ToInt32(gdvTrainerAttendance.Rows[selectedRow].Cells["tID"].Value);
            DataSet dsTD = new DataSet();
            dsTD = GetData.getInfo("Select * from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# and TrainerID=" + TrainerID, "TrainerAttendanceDuration");

            // Replacing existing hours needs Edit permission. The delete runs before the Add
            // permission check below.
            if (dsTD.Tables[0].Rows.Count > 0)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
                else
                    ret = dbsync.Myquery("delete * from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# and TrainerID=" + TrainerID + "");
            }

            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            else
            {
                // Every section row is inserted, an empty one with 0 hours.
                for (int i = 0; i < dgvBatchWiseDur.Rows.Count; i++)
                {
                    // Cell 1 holds the section id in this layout and the batch id in
                    // funSetBatchDuration's layout; either value is stored as BatchID.
                    batchId = Convert.ToInt32(dgvBatchWiseDur.Rows[i].Cells[1].Value);
                    if (dgvBatchWiseDur.Rows[i].Cells[4].Value != null)
                    {
                        try
                        {
                            duration = Convert.ToDouble(dgvBatchWiseDur.Rows[i].Cells[4].Value);
                            TrainerDuration += duration;
                        }
                        catch
                        {
                            duration = 0;
                        }
                    }
                    else
                        duration = 0;
                    ret = dbsync.Myquery("Insert into TrainerAttendanceDuration(TrainerID,BatchID,AttendanceDate,Duration)values(" + TrainerID + "," + batchId + ",#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#," + duration + ")");
                    // The main grid's hours cell gets the running total on each pass: hours of 2,
                    // empty and 1.5 write 2, 2 and 3.5 in turn, and insert rows with 2, 0 and 1.5.
                    gdvTrainerAttendance.Rows[selectedRow].Cells["tduration"].Value = TrainerDuration;
                }

                // ret comes from the last insert only. On success, a new pending period starts
                // with a fresh trainer list, and later trainers are added to it until the
                // attendance is saved; two trainers saved in a row leave both listed.
                if (ret == 1)
                {
                    getSettings.Message_Success_Info("Staff batch duration saved successfully.", "School Magica");
                    durationSavedDate = dtTrainerAttendance.Value.Date;
                    if (!savedBatchDuration)
                        alBatchDurationTrainers.Clear();
                    alBatchDurationTrainers.Add(TrainerID);
                    savedBatchDuration = true;
                }
            }
        }

        /// <summary>
        /// Runs sSQL, a delete of one date's section hours, for each trainer in
        /// alBatchDurationTrainers, so that hours saved with an attendance already saved stay.
        /// Returns the rows deleted.
        /// </summary>
        private int funDeleteBatchDuration(string sSQL)
        {
            int ret = 0;
            foreach (int iTrainerID in alBatchDurationTrainers)
                ret += dbsync.Myquery(sSQL + " and TrainerID=?", iTrainerID);
            return ret;
        }

        private Control FindControl(string target)
        {
            // Searches the staff grid and its child controls for a control with the given name.
            return FindControl(gdvTrainerAttendance, target);
        }

        /// <summary>
        /// Depth-first search by Name: the root first, then its direct children, then a recursive
        /// search from each grandchild. It returns the first match found, or null when no control
        /// in the tree has the name.
        /// </summary>
        private static Control FindControl(Control root, string target)
        {
            if (root.Name.Equals(target))
                return root;

            for (int i = 0; i < root.Controls.Count; i++)
            {
                if (root.Controls[i].Name.Equals(target))
                    return root.Controls[i];
            }

            for (int i = 0; i < root.Controls.Count; i++)
            {
                for (int j = 0; j < root.Controls[i].Controls.Count; j++)
                {
                    Control item = FindControl(root.Controls[i].Controls[j], target);
                    if (item != null)
                        return item;
                }
            }

            return null; // target not found
        }



        private void gdvTrainerAttendance_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows the trainer's saved section hours for the picker date. The saved rows are read by
        /// column position: trainer, batch id, date and hours. Each batch name is looked up in
        /// Batch by nBatchID, and Rows[0] throws if no batch has that id. The layout keeps the id
        /// in cell 1 and the hours in cell 4, as btnSaveDur_Click expects.
        /// </summary>
        private void funSetBatchDuration()
        {
            DataTable dt = new System.Data.DataTable();
            dt.Rows.Clear();
            dt.Columns.Add("TrainerID", typeof(int));
            dt.Columns.Add("BatchID", typeof(int));
            dt.Columns.Add("BatchName", typeof(String));
            dt.Columns.Add("AttendanceDate", typeof(DateTime));
            dt.Columns.Add("Duration", typeof(double));
            DataRow dr;
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            int trainerId = Convert.ToInt32(gdvTrainerAttendance.Rows[selectedRow].Cells[1].Value);            
            ds = GetData.getInfo("Select * from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "# and TrainerID=" + trainerId, "TrainerAttendanceDuration");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = dt.NewRow();
                dr[0] = Convert.ToInt32(ds.Tables[0].Rows[i][0].ToString());
                dr[1] = Convert.ToInt32(ds.Tables[0].Rows[i][1].ToString());
                ds2 = GetData.getInfo("Select BatchName from Batch where nBatchID=" + Convert.ToInt32(ds.Tables[0].Rows[i][1].ToString()), "Batch");
                dr[2] = ds2.Tables[0].Rows[0][0].ToString();
                dr[3] = Convert.ToDateTime(ds.Tables[0].Rows[i][2].ToString());
                dr[4] = Convert.ToDouble(ds.Tables[0].Rows[i][3].ToString());
                dt.Rows.Add(dr);
            }
            dgvBatchWiseDur.DataSource = dt;
            dgvBatchWiseDur.Columns[0].Visible = false;
            dgvBatchWiseDur.Columns[1].Visible = false;
            dgvBatchWiseDur.Columns[3].Visible = false;
        }

        private void btnClearDur_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvBatchWiseDur.Rows.Count; i++)
            {
                // Zeros every section; saving right after is refused with "Please enter duration
                // value".
                dgvBatchWiseDur.Rows[i].Cells[4].Value = "0";
            }
        }


        private void frmTrainerAttendance_Deactivate(object sender, EventArgs e)
        {
            if (savedBatchDuration == true)
            {
                if (getSettings.Message_WarningConfirmation("Attendance is not saved. Do you want to Save?", "School Magica (Warning)") == DialogResult.Yes)
                {                   
                    // The user has just confirmed, so the save skips its own confirmation. On this
                    // path, savedBatchDuration is lowered only by a successful save.
                    repeatSaveMsg = true;
                    btnAttSave_Click_1(sender, e);
                }
                else
                {
                    // Cleared before the warning below, which deactivates the form again: the
                    // hours are dropped once and the user is not asked again.
                    savedBatchDuration = false;
                    int ret = funDeleteBatchDuration("delete from TrainerAttendanceDuration where AttendanceDate=#" + getSettings.get_set_Date_MMddyyyy(dtTrainerAttendance.Value.Date) + "#");
                    if (ret == 1)
                    {
                        getSettings.Message_Warning("Attendance not saved.","School Magica");
                    }
                }
            }
        }

        /// <summary>
        /// Imports punches from the ticked machines on a background worker while a progress dialog
        /// is shown modally. It then waits at most 200 polls of 200 ms, 40 seconds, for the
        /// completion flag. When device ids come back, only the rows whose device id is among them
        /// stay ticked.
        /// </summary>
        private void btnFromDevice_Click(object sender, EventArgs e)
        {
            obj.process = new processing();
            bNoSettingsFound = false;
            // Unchecking the box with attendance not taken unticks every row through its handler.
            chkAllPresent.Checked = false;
              
            fngrPrntID ="";
            for (int i = 0; i < gdvFngrPrntSttng.Rows.Count; i++)
            {

                if (Convert.ToBoolean(gdvFngrPrntSttng.Rows[i].Cells[0].Value))
                    fngrPrntID += gdvFngrPrntSttng.Rows[i].Cells[1].Value +",";

            }            

            if (fngrPrntID == "")
            {
                System.Windows.Forms.MessageBox.Show("Please select Finger print machine for taking attendance.");
                return;
            }
            studidfromDevice.Clear();

            cEsslMachine oMachine = new cEsslMachine();
            oMachine.worktype = this.worktype;
            oMachine.studidfromSoftware = this.studidfromSoftware;
            oMachine.dtpDtTime = this.dtTrainerAttendance.Value.Date;
            oMachine.regnofromSoftware = this.regnofromSoftware;
            // The reader gets the form's own collections. The code below reads studidfromDevice
            // after the run, and the save reads hsStaffTime.
            oMachine.studidfromDevice = this.studidfromDevice;
            oMachine.fngrPrntID = this.fngrPrntID;            
            oMachine.hsGetLastAtt = hsGetLastAtt;
            oMachine.intime = intime;
            oMachine.outtime = outtime;
            oMachine.hsStaffTime = hsStaffTime;
            oMachine.hsInTimeRecorded = hsInTimeRecorded;            
            oMachine.iAttendanceFor = 2; //2 for trainer attendance from fngrprnt              
            this.worktype = "device";
            obj.process = new processing();
            this.worker = new BackgroundWorker();
            this.worker.DoWork += new DoWorkEventHandler(oMachine.worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
            // ShowDialog blocks until worker_RunWorkerCompleted closes the dialog.
            obj.process.ShowDialog();
            int i1 = 0;
            while (!this.AttendanceFromDevCompleted && i1 < 200)
            {
                Thread.Sleep(200);
                i1++;
            }

            if (i1 < 200)
            {
                // Checking the box ticks every row first. When ids were found, unchecking it
                // unticks every row again (attendanceTaken is now false), and the loop ticks the
                // matches; when none were found, every row stays ticked.
                attendanceTaken = false;
                this.lblAttendanceFlag.Visible = true;
                this.lblAttendanceFlag.Text = "Attendance Not Taken";
                this.chkAllPresent.Checked = true;
                if (this.studidfromDevice.Count > 0)
                {
                    this.lblAttendanceFlag.Visible = true;
                    this.lblAttendanceFlag.Text = "Attendance Taken";
                    this.chkAllPresent.Checked = false;

                    for (int j = 0; j < gdvTrainerAttendance.Rows.Count; j++)
                    {
                        int iAttID = 0;
                        
                        string dd = gdvTrainerAttendance.Rows[j].Cells["AttendanceId"].FormattedValue.ToString();
                        if (!string.IsNullOrEmpty(gdvTrainerAttendance.Rows[j].Cells["AttendanceId"].FormattedValue.ToString()))
                            iAttID = Convert.ToInt32(gdvTrainerAttendance.Rows[j].Cells["AttendanceId"].FormattedValue);
                    

                        // A row with an empty device id is compared as "0".
                        if (this.studidfromDevice.Contains(iAttID.ToString() ))
                        {
                            gdvTrainerAttendance.Rows[j].Cells[0].Value = true;
                        }
                        
                    }
                    

                }
                else
                {
                    if(bNoSettingsFound)
                        getSettings.Message_Warning("No device configured. Please go to Configure - Settings - FingerPrint to configure the device.", "School Magica");
                    else if(!bUnableToConnect)
                        getSettings.Message_Warning("No attendance found in device for given criteria.", "School Magica");
                }
            }
            else
            {
                // After the 40-second wait, the dialog is closed here.
                getSettings.Message_Warning("No response from attendance machine.", "School Magica");
                obj.process.Close();
            }
   
        }

        /// <summary>
        /// Runs when the worker finishes. Closing the progress dialog lets btnFromDevice_Click
        /// continue past ShowDialog, and the flag marks the import as complete when the work type
        /// is "device".
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            obj.process.Close();
            if (this.worktype == "device")
            {
                this.AttendanceFromDevCompleted = true;
            }
        }


        /// <summary>
        /// Toggles a machine's Select box on a click in column 0, using the value the cell
        /// currently shows: "False" becomes ticked and anything else becomes unticked. Header
        /// clicks are ignored.
        /// </summary>
        private void gdvFngrPrntSttng_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            int iRow = e.RowIndex;
       
            if (e.ColumnIndex == 0)
            {
                string check = gdvFngrPrntSttng.Rows[iRow].Cells[0].EditedFormattedValue.ToString();
                if (check == "False")
                {
                    gdvFngrPrntSttng.Rows[iRow].Cells[0].Value = true;
                }
                else
                    gdvFngrPrntSttng.Rows[iRow].Cells[0].Value = false;
            }
           
        }
                
    }
}
