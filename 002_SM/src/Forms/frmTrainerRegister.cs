/*
 * Registers staff members and keeps their attached document images. Load checks the license, fills
 * the lookup combos and subject list, and calls SetFields when isupdate was set beforehand. A grid
 * click also calls SetFields, which loads one TrainerDetails row into the controls and switches
 * the form to update mode. Save runs RequiredField, IsAttendanceIdAlreadyExist and
 * IsDuplicateContactNo in that order, then inserts through a parameterized OleDb command or
 * updates through DataSync, and afterwards brings Trainer_Subjects in line with the checked
 * subjects. The Document tab builds dgvAttachment rows one at a time and saves them in one batch
 * through cClass. Print builds the report on a BackgroundWorker while a processing dialog is
 * shown. m_trainerid, m_Isupdate, tDefaultPhoto, imgSource and sAttendClearSQL are shared across
 * these paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using System.Data.OleDb;
using SM.UserComponents;
using System.IO;
using System.Drawing;
using SM.Reports.RptReports;
using SM.Reports.ReportsForm;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace SM.Forms
{
    public partial class frmTrainerRegister : Form
    {
        /// <summary>
        /// Photo bytes for an insert. btnSave_Click sets them from pb_snap only when imgSource is
        /// "Browse" or "WebCam". A null value makes the insert store an empty PhotoPath and delete
        /// any file at the computed path.
        /// </summary>
        private byte[] content;
        /// <summary>
        /// Holds the value ImageOption returns through showImageDialog. Save and update compare it
        /// with "Browse" and "WebCam" to decide whether pb_snap is encoded again.
        /// </summary>
        string imgSource;
        /// <summary>
        /// The print path uses worker and process together. The worker builds the report while
        /// process is shown modally, and worker_RunWorkerCompleted closes process.
        /// </summary>
        private BackgroundWorker worker;
        private processing process;

        public frmTrainerRegister()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the argument in frombatch before the controls are built. btnCancel_Click reads
        /// it.
        /// </summary>
        public frmTrainerRegister(int a)
        {
            frombatch = a;
            InitializeComponent();
        }

        /// <summary>
        /// The attendance id loaded by SetFields, or 0 for a new record. IsAttendanceIdAlreadyExist
        /// puts it back into txtAttendanceId when the user declines to take over an id that is
        /// already allocated.
        /// </summary>
        int iPrvAttendId = 0;
        /// <summary>
        /// An UPDATE statement that IsAttendanceIdAlreadyExist builds to set another person's
        /// attendance id to 0. Every check resets it to empty. It runs only after the insert or
        /// update of this record returns 1, so a failed save leaves the other person unchanged.
        /// </summary>
        string sAttendClearSQL = "";
        /// <summary>
        /// Set by KeyDown when Ctrl+S is pressed and read by the KeyPress that follows. Every
        /// KeyDown resets it, so only the Ctrl+S keystroke itself triggers a save.
        /// </summary>
        bool ctrlS = false;
        /// <summary>
        /// True while pb_snap shows the default picture. Save and update then store no photo bytes;
        /// when it is false they encode pb_snap.Image.
        /// </summary>
        bool tDefaultPhoto = true;

        #region "Private Data Members"

        /// <summary>
        /// TrainerPic column as text, used by SetFields only to test whether stored bytes exist. A
        /// byte array converts to a non-empty type name, and DBNull converts to "".
        /// </summary>
        string strTrainerPhoto = "";
        byte[] trainerPhoto = new byte[0];
        int frombatch = 0;
        clsGetData GetData = new clsGetData();
        Boolean m_Isupdate = false;
        Boolean changebysystem = false;
        /// <summary>
        /// Column names and values for inserting one Trainer_Subjects row. Load fixes the names to
        /// TrainerID and SubjectID. Slot 0 takes the trainer id once per save, and slot 1 takes
        /// each checked subject's id in turn.
        /// </summary>
        object[] fldSaveCourse = new object[2];
        object[] valSaveCourse = new object[2];
        /// <summary>
        /// Id of the record most recently loaded by SetFields or offered for printing after an
        /// insert. worker_DoWork queries this id, and IsAttendanceIdAlreadyExist uses it to
        /// recognise this record as the current holder of an id. It is kept apart from m_trainerid,
        /// which Clear resets to 0.
        /// </summary>
        int trainerID = 0;
        MemoryStream stream = new MemoryStream();
        /// <summary>
        /// Word placed in front of every warning and success message, for example "Please Enter
        /// Staff's First Name."
        /// </summary>
        private string sStaffType="Staff";  
        #endregion
        /// <summary>
        /// Setting this to true before the form loads makes frmTrainerRegister_Load call SetFields
        /// for TrainerID. SetFields and Clear also change it, so it tells whether the next save
        /// updates or inserts.
        /// </summary>
        public bool isupdate
        {
            set
            {
                m_Isupdate = value;
            }
            get { return m_Isupdate; }
        }
        private int m_trainerid = 0;
        /// <summary>
        /// Id of the record being edited. SetFields reads it and gdvTrainerList_CellClick sets it.
        /// btnDelete_Click uses it as the row to remove.
        /// </summary>
        public int TrainerID
        {
            get
            {
                return m_trainerid;
            }
            set
            {
                m_trainerid = value;
            }
        }
        
        #region "Objects Creation"

        /// <summary>
        /// Provides the connection passed to the insert command in btnSave_Click.
        /// </summary>
        DataManager dm = new DataManager();
        /// <summary>
        /// Carries the field values for an update, and runs the subject inserts, deletes and the
        /// attendance-clearing SQL.
        /// </summary>
        DataSync dbsync = new DataSync();
        Validation val = new Validation();
        clsGetData gd = new clsGetData();
        /// <summary>
        /// Supplies new key values for TrainerDetails and StaffEducation inserts.
        /// </summary>
        clsID maxID = new clsID();
        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();
        #endregion
        cClass oClass = null;
        /// <summary>
        /// Working values on the Document tab. lblAddDocument_Click and btnAdd_Click fill them from
        /// the current choices, and fillAttachmentGrid reuses them while copying stored rows into
        /// the grid.
        /// </summary>
        int iDoc_Id = 0; int iStaff_Id = 0; string sDoc_Type = ""; string sImageName = ""; string sSize = ""; byte[] bImgDoc = null;
        /// <summary>
        /// The configured date format with single quotes removed, so it can sit inside the quoted
        /// FORMAT argument that fillAttachmentGrid builds. sSQL is scratch text shared by several
        /// methods.
        /// </summary>
        string sSQL = ""; string sStringFormat = getSettings.s_sDateFormat.Replace("'","");Image imgTemp=null;
        ToolTip ttView = new ToolTip();
        #region " Form Level Events"

        /// <summary>
        /// Holds the frmStdRecipt instance that the print path fills on the worker thread and shows
        /// on completion.
        /// </summary>
        ObjectClass obj = new ObjectClass();

        /// <summary>
        /// The nested checks close the application only when all three fail. A full license skips
        /// the other two. A failed full check with a valid rental license skips the trial check.
        /// The trial check decides only when both earlier checks are false.
        /// </summary>
        private void frmTrainerRegister_Load(object sender, EventArgs e)
        {
			if(!checkLic.chkLicense())
			{
				if(!checkLic.chkRentalLicense(0))
                if (!checkLic.chkTrialLicense())
                     Application.Exit();
			}
            openStaffPhoto.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG";
            dtpDOJ.Value = System.DateTime.Now.Date;
            // Column names for the subject inserts. They stay fixed for the form's lifetime, while
            // only valSaveCourse changes.
            fldSaveCourse[0] = "TrainerID";
            fldSaveCourse[1] = "SubjectID";

            // Details view with one header-less column, so each subject takes a full line with its
            // checkbox. The width subtracts the vertical scroll bar so long names are not hidden
            // behind it when the list scrolls.
            lstCourses.View = View.Details;
            lstCourses.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader ch = new ColumnHeader();
            ch.Width = lstCourses.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstCourses.Columns.Add(ch);

            ddlEducation.SelectedIndex = 0;
            fillDepartment_City();
            GetData.Fillcombo(ddlEducation, "StaffEducation", "EducationName", "EducationId", false, "");
            ddlCategory.SelectedIndex = 0;
            ddlMaritalStatus.SelectedIndex = 0;
            cboBloodGroup.SelectedIndex = 0;
            // SelectedIndex was set to 0 just above, so the spouse name, spouse contact and
            // marriage date start disabled until Married is chosen.
            if (ddlMaritalStatus.SelectedIndex == 0)
            {
                txtSpouseName.Enabled = false;
                txtSpouseContact.Enabled = false;
                dtpMarriageDate.Enabled = false;
            }
            DataSet ds = new DataSet();

            // The subject list must be filled before SetFields runs, because SetFields ticks items
            // by matching each item's Name against stored SubjectId values.
            PopListView();
            // Resets the birth date to 1 January 1900, the same placeholder Clear uses. SetFields
            // runs after this and replaces it with a stored DOB when one exists.
            DateTime dt = System.DateTime.Parse("1-1-1900");
            dtpDOB.Value = dt;
            if (m_Isupdate)
            {
                SetFields();
            }
            // Fills the staff list at the bottom on every load, whether or not a record was
            // loaded.
            SetGrid();
            // The custom formats are applied after the values are set, so every picker shows the
            // configured date format whichever path set its value.
            dtpDOJ.Format = DateTimePickerFormat.Custom;
            dtpDOJ.CustomFormat = getSettings.s_sDateFormat;
            dtpDOB.Format = DateTimePickerFormat.Custom;
            dtpDOB.CustomFormat = getSettings.s_sDateFormat;
            dtpMarriageDate.Format = DateTimePickerFormat.Custom;
            dtpMarriageDate.CustomFormat = getSettings.s_sDateFormat;

            lblShowMsg.ForeColor = Color.FromArgb(0, 70, 213);

            // The barcode search box and the barcode image are shown only when barcode generation
            // is enabled in the settings.
            if (getSettings.s_bIsGenerateBarcode)
            {
                pnlBarcode.Visible = true;
                pbBarcode.Visible = true;
            }
            else
            {
                pnlBarcode.Visible = false;
                pbBarcode.Visible = false;
            }
            getSettings.UserPermission(11);
        }
        #endregion

        #region "Functions"

        /// <summary>
        /// Rebuilds the checkable subject list from Subject joined to Class. The query keeps only
        /// subjects with ClassID above 0 and sorts them by subject name, then class order, then
        /// class id. Any existing ticks are lost because the items are recreated.
        /// </summary>
        private void PopListView()
        {
            lstCourses.Items.Clear();
            
            ListViewItem li;
            // The & operator joins text in the Access SQL dialect, so each line reads like "Maths
            // (Class 5)" built from the two Name columns.
            string strquery = "select s.SubjectId, s.Name &' (' & c.Name &')'  AS SubjectName from " +
                                            "Subject  s INNER JOIN Class c on " +
                                            "s.ClassId=c.ClassId where s.ClassID>0 ORDER BY s.Name,c.SortingOrder,c.ClassId";
            
            
            DataTable dt = GetData.getInfo(strquery, "Class").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                li = new ListViewItem();
                // The item's Name holds the SubjectId as text. Save, update and SetFields all
                // identify subjects by this value, never by the displayed text.
                li.Name = dr["SubjectId"].ToString();
                li.Text = dr["SubjectName"].ToString();
                lstCourses.Items.Add(li);
            }

            // With 12 subjects the label reads "Total 12 Subject(s) : ". With none it falls back
            // to "Subjects : ".
            lblSubjectCount.Text = lstCourses.Items.Count > 0 ? "Total " + lstCourses.Items.Count.ToString() + " Subject(s) : " : "Subjects : ";
        }

        /// <summary>
        /// Loads the TrainerDetails row for m_trainerid into every control and puts the form in
        /// update mode. Several fields are read by position in ItemArray (0 to 15), so their
        /// meaning depends on the column order returned by the "*" query. The others are read by
        /// column name. Rows[0] is read directly, so the row must exist.
        /// </summary>
        private void SetFields()
        {
            DataSet ds = new DataSet();
            object[] valind = new object[3];

            valind[0] = "TrainerID";
            valind[1] = m_trainerid;
            valind[2] = "*";

            // CompareType.Two with the three-item array selects by TrainerID equal to m_trainerid.
            // The "*" in slot 2 asks for every column.
            ds = GetData.GetDataAsOut1("TrainerDetails", valind, clsGetData.CompareType.Two);
            trainerID = System.Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0].ToString());
            txtFName.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
            txtMName.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
            txtLName.Text = ds.Tables[0].Rows[0].ItemArray[3].ToString();
            txtEmail.Text = ds.Tables[0].Rows[0].ItemArray[4].ToString();
            txtAddress.Text = ds.Tables[0].Rows[0].ItemArray[5].ToString();

            cboCity.Text = ds.Tables[0].Rows[0].ItemArray[6].ToString();
            txtContact.Text = ds.Tables[0].Rows[0].ItemArray[7].ToString();
            DateTime sDate = Convert.ToDateTime(ds.Tables[0].Rows[0].ItemArray[8]);
            DateTime eDate = Convert.ToDateTime(ds.Tables[0].Rows[0].ItemArray[8]);
            // Column 8 is read twice. Only eDate is used, as the joining date.
            dtpDOJ.Value = eDate;

            ddlEducation.Text = ds.Tables[0].Rows[0]["Qualification"].ToString();
            txtExperience.Text = ds.Tables[0].Rows[0].ItemArray[10].ToString();
            txtLastEmployer.Text = ds.Tables[0].Rows[0].ItemArray[11].ToString();

            // Changing a staff-type radio fires its CheckedChanged handler. Teaching rebuilds
            // lstCourses through PopListView, and Non-Teaching empties it. This is why the subject
            // ticks are applied at the end of this method, after the list has settled.
            if (Convert.ToBoolean(ds.Tables[0].Rows[0].ItemArray[13].ToString()))
                rdbTeaching.Checked = true;
            else
                rdbNonTeaching.Checked = true;

            txtStaffRegNo.Text = ds.Tables[0].Rows[0].ItemArray[15].ToString();
            if(!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DOB"].ToString()))
                dtpDOB.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DOB"]);
            ddlCategory.Text = ds.Tables[0].Rows[0]["Category"].ToString();
            txtAttendanceId.Text = ds.Tables[0].Rows[0]["AttendanceId"].ToString();
            // Remembers the stored attendance id, or 0 when the column is empty. A declined
            // replacement in IsAttendanceIdAlreadyExist restores this value.
            if (string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AttendanceId"].ToString())) iPrvAttendId = 0;
            else iPrvAttendId = Convert.ToInt32(ds.Tables[0].Rows[0]["AttendanceId"]);
            txtalternateContact.Text = ds.Tables[0].Rows[0]["TrainerAlternateContact"].ToString();
            // Gender 0 or a missing value selects Male. Any other stored number selects Female.
            if (ds.Tables[0].Rows[0]["Gender"] == DBNull.Value)
            {
                rdoMail.Checked = true;
                rdoFemail.Checked = false;
            }
            else
            {
                int Gender = Convert.ToInt32(ds.Tables[0].Rows[0]["Gender"]);
                if (Gender == 0)
                    rdoMail.Checked = true;
                else
                    rdoFemail.Checked = true;
            }
            // Stored 1 selects Un-Married and 2 selects Married with its marriage date. Anything
            // else or empty selects Select. Setting SelectedIndex fires
            // ddlMaritalStatus_SelectedIndexChanged, which enables the spouse controls only for
            // Married.
            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MaritalStatus"].ToString()))
            {
                int MaritalStatus = Convert.ToInt32(ds.Tables[0].Rows[0]["MaritalStatus"]);
                if (MaritalStatus == 1)
                    ddlMaritalStatus.SelectedIndex = 1;
                else if (MaritalStatus == 2)
                {
                    ddlMaritalStatus.SelectedIndex = 2;
                    dtpMarriageDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["MarriageDate"]);
                }
                else
                    ddlMaritalStatus.SelectedIndex = 0;
            }
            else
                ddlMaritalStatus.SelectedIndex = 0;

            txtSpouseName.Text = ds.Tables[0].Rows[0]["SpouseName"].ToString();
            txtSpouseContact.Text = ds.Tables[0].Rows[0]["SpouseContact"].ToString();

            txtF_FName.Text=ds.Tables[0].Rows[0]["F_FName"].ToString();
            txtF_MName.Text=ds.Tables[0].Rows[0]["F_MName"].ToString();
            txtF_LName.Text=ds.Tables[0].Rows[0]["F_LName"].ToString();
            txtFContact.Text=ds.Tables[0].Rows[0]["FatherContact"].ToString();
            txtDesignation.Text=ds.Tables[0].Rows[0]["Designation"].ToString();
            // BloodGroup is applied only when non-empty. Callers reach this after Clear, so the
            // combo then stays on Select.
            if(!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BloodGroup"].ToString()))
                cboBloodGroup.Text=ds.Tables[0].Rows[0]["BloodGroup"].ToString();
            cboDepartment.Text=ds.Tables[0].Rows[0]["Department"].ToString();
            txtAadhar.Text = ds.Tables[0].Rows[0]["AadharCardNo"].ToString();
            txtPanNo.Text = ds.Tables[0].Rows[0]["PanNo"].ToString();
            txtACNo.Text = ds.Tables[0].Rows[0]["ACNo"].ToString();
            txtIFSCCode.Text = ds.Tables[0].Rows[0]["IFSCCode"].ToString();
            txtNameOfBank.Text = ds.Tables[0].Rows[0]["NameOfBank"].ToString();
            txtBranch.Text = ds.Tables[0].Rows[0]["BankBranch"].ToString();
            txtPFNo.Text = ds.Tables[0].Rows[0]["PFNo"].ToString();
            txtUANNo.Text = ds.Tables[0].Rows[0]["UANNo"].ToString();
            txtBPLCardNo.Text = ds.Tables[0].Rows[0]["BPLCardNo"].ToString();
            txtVoterIdNo.Text = ds.Tables[0].Rows[0]["VoterIdNo"].ToString();
            txtDrivingLicenceNo.Text = ds.Tables[0].Rows[0]["DrivingLicenceNo"].ToString();
            txtHobbies.Text = ds.Tables[0].Rows[0]["Hobbies"].ToString();
            // Status 0 means Inactive and any other value means Active. The status radios become
            // visible further down.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Status"]) == 0)
                rdbInactive.Checked = true;
            else
                rdbActive.Checked = true;

            // The photo comes from the first source found. Bytes stored in column 12 come first.
            // Next is the file at the database folder plus PhotoPath. Otherwise DefaultPhoto.jpg
            // from the startup folder is used. The label switches between "Clear Photo" and "Add
            // Photo" to match, and label33_Click reads that text to decide what it does.
            strTrainerPhoto = ds.Tables[0].Rows[0].ItemArray[12].ToString();
            if (strTrainerPhoto != "" && strTrainerPhoto != null)
            {
                trainerPhoto = (byte[])ds.Tables[0].Rows[0].ItemArray[12];
                MemoryStream ms = new System.IO.MemoryStream(trainerPhoto);
                pb_snap.Image = Image.FromStream(ms);

                tDefaultPhoto = false;
                label33.Text = "Clear Photo";
            }
            else
            {
                string picPath =ControlClass.s_getDBPath + ds.Tables[0].Rows[0]["PhotoPath"].ToString();
                if (File.Exists(picPath))
                {
                    byte[] content = File.ReadAllBytes(picPath);
                    MemoryStream ms = new System.IO.MemoryStream(content);
                    pb_snap.Image = Image.FromStream(ms);
                    tDefaultPhoto = false;
                    label33.Text = "Clear Photo";
                }
                else
                {
                    trainerPhoto = null;
                    pb_snap.Image = new Bitmap(Application.StartupPath + "/DefaultPhoto.jpg");
                    tDefaultPhoto = true;
                    label33.Text = "Add Photo";
                }
            }

            // The barcode follows the same order: stored bytes, then the file at BarcodePath, then
            // no image. The caption pads the id to five digits, so id 42 shows "00042", the form
            // txtBarcodeSearch_TextChanged expects.
            string strBarcode = ds.Tables[0].Rows[0]["Barcode"].ToString();
            lblBarcodeNo.Text = string.Empty;
            if (!string.IsNullOrEmpty(strBarcode))
            {
                byte[] Barcode = (byte[])ds.Tables[0].Rows[0]["Barcode"];
                MemoryStream ms = new System.IO.MemoryStream(Barcode);
                pbBarcode.Image = Image.FromStream(ms);
                lblBarcodeNo.Text = m_trainerid.ToString("00000");
            }
            else
            {
                string picBarcode = ControlClass.s_getDBPath + ds.Tables[0].Rows[0]["BarcodePath"].ToString();
                if (File.Exists(picBarcode))
                {
                    byte[] content = File.ReadAllBytes(picBarcode);
                    MemoryStream ms = new System.IO.MemoryStream(content);
                    pbBarcode.Image = Image.FromStream(ms);
                    lblBarcodeNo.Text = m_trainerid.ToString("00000");
                }
                else
                {
                    pbBarcode.Image = null;
                }
            }
            

            // Update mode: the Save button reads Update, and Delete and Print become available.
            // btnSave_Click goes to UpdateRecords while m_Isupdate is true.
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
            btnPrintRegistration.Enabled = true;
            m_Isupdate = true;
            pnlStatus.Visible = true;

            // Reads the trainer's SubjectId rows and ticks each list item whose Name equals one of
            // them as text. Items with no match stay unticked because every item is cleared first.
            DataSet ds_Courses = new DataSet();
            object[] valindCources = new object[3];

            valindCources[0] = "TrainerID";
            valindCources[1] = m_trainerid;
            valindCources[2] = "SubjectId";

            ds_Courses = GetData.GetDataAsOut1("Trainer_Subjects", valindCources, clsGetData.CompareType.Two);

            foreach (ListViewItem li in lstCourses.Items)
            {
                li.Checked = false;
                if (ds_Courses.Tables.Count > 0)
                    if (ds_Courses.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds_Courses.Tables[0].Rows.Count; i++)
                        {
                            if (li.Name == ds_Courses.Tables[0].Rows[i][0].ToString())
                            {
                                int id = li.Index;
                                lstCourses.Items[id].Checked = true;
                            }
                        }
                    }
            }

        }

        /// <summary>
        /// Reloads the staff list. valind and fldind pair up by position: each TrainerDetails
        /// column in valind goes with the name at the same index in fldind. SetNewDt then turns the
        /// result into display text.
        /// </summary>
        private void SetGrid()
        {
            object[] valind = new object[8];
            object[] fldind = new object[8];

            valind[0] = "TrainerID";
            valind[1] = "F_Name";
            valind[2] = "M_Name";
            valind[3] = "L_Name";
            valind[4] = "Contact";
            valind[5] = "EMail";
            valind[6] = "Teaching";
            valind[7] = "Status";

            fldind[0] = "ID";
            fldind[1] = "FirstName";
            fldind[2] = "MiddleName";
            fldind[3] = "LastName";
            fldind[4] = "ContactNO";
            fldind[5] = "EMailID";
            fldind[6] = "Teaching";
            fldind[7] = "Status";

            DataSet ds = new DataSet();
            ds = gd.GetDataAsOutByCondition("TrainerDetails", 8, valind, fldind);


            // Unbinds and empties the grid before rebinding, so rows from an earlier binding do
            // not remain.
            gdvTrainerList.DataSource = null;
            gdvTrainerList.Rows.Clear();
            gdvTrainerList.Refresh();

            DataTable dtNew = SetNewDt("td", ds);
            DataView dv = new DataView();
            dv = dtNew.DefaultView;
            // Binding a DataTable shows its DefaultView, so this sort on "First Name" is the order
            // the grid displays.
            dv.Sort = "First Name";

            gdvTrainerList.DataSource = dtNew;
            // Column 0 is TrainerID. It is hidden but still read by gdvTrainerList_CellClick to
            // choose the record.
            gdvTrainerList.Columns[0].Visible = false;
        }


        /// <summary>
        /// Builds the display table with readable headers and copies the first six columns
        /// unchanged. Column 6 becomes "Teaching" or "Non-Teaching" from a boolean. Column 7
        /// becomes "Active" only for status 1, otherwise "Inactive". For example, a row with
        /// Teaching true and Status 0 shows "Teaching" and "Inactive".
        /// </summary>
        private DataTable SetNewDt(string TableName, DataSet ds)
        {
            object[] valind = new object[8];
            object[] typeind = new object[8];
            DataSet dsType = new DataSet();

            valind[0] = "TrainerID";
            valind[1] = "First Name";
            valind[2] = "Middle Name";
            valind[3] = "Last Name";
            valind[4] = "Contact";
            valind[5] = "Email";
            valind[6] = "Staff Type";
            valind[7] = "Status";

            typeind[0] = "int";
            typeind[1] = "str";
            typeind[2] = "str";
            typeind[3] = "str";
            typeind[4] = "str";
            typeind[4] = "str";
            typeind[5] = "str";
            typeind[6] = "str";
            typeind[7] = "Status";

            DataTable dt = GetData.MakeNewDataTble(TableName, valind, typeind, 8);
            object[] valind2 = new object[3];
            DataSet DsA = new DataSet();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = ds.Tables[0].Rows[i].ItemArray[0];
                dr[1] = ds.Tables[0].Rows[i].ItemArray[1];
                dr[2] = ds.Tables[0].Rows[i].ItemArray[2];
                dr[3] = ds.Tables[0].Rows[i].ItemArray[3];
                dr[4] = ds.Tables[0].Rows[i].ItemArray[4];
                dr[5] = ds.Tables[0].Rows[i].ItemArray[5];

                if (Convert.ToBoolean(ds.Tables[0].Rows[i].ItemArray[6].ToString()))
                    dr[6] = "Teaching";
                else
                    dr[6] = "Non-Teaching";

                if (Convert.ToInt16(ds.Tables[0].Rows[i].ItemArray[7].ToString()) == 1)
                    dr[7] = "Active";
                else
                    dr[7] = "Inactive";

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Resizing is handled by Validation.SetFrmSize on each Resize event.
        /// </summary>
        private void frmTrainerRegister_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        #endregion

        #region "DataBase Related Stuff"
        /// <summary>
        /// Checks run in a fixed order, and the first failure warns, focuses the field and returns
        /// false. First name must be non-blank. Contact must parse to a non-zero long. A non-blank
        /// employee number must be unused by other rows. A non-blank Aadhar number must be 12
        /// characters and a non-blank PAN number 10. Upper-casing happens only after every check
        /// passes.
        /// </summary>
        private Boolean RequiredField()
        {
            Boolean flag = true;
            if (txtFName.Text.Trim() == "")
            {
                flag = false;
                getSettings.Message_Warning("Please Enter " + sStaffType + "'s First Name."
                   , "School Magica");
                txtFName.Focus();

                return flag;
            }
            else if (String.IsNullOrEmpty(txtContact.Text))
            {
                flag = false;
                getSettings.Message_Warning("Please Enter " + sStaffType + "'s Contact number.", "School Magica");
                txtContact.Focus();
                return flag;
            }
            else
            {
                long result = 0;
                // TryParse leaves result at 0 when parsing fails, so "98x" and "000" both reach
                // the "valid contact number" warning.
                if (long.TryParse(txtContact.Text, out result)) ;
                if (result == 0)
                {
                    flag = false;
                    getSettings.Message_Warning("Please enter valid contact number."
                        , "School Magica");
                    txtContact.Focus();

                    return flag;
                }
                else
                {
					if (txtStaffRegNo.Text.Trim().Length > 0)
					{
					  // The employee number is quoted with single quotes doubled so it can sit
					  // inside the SQL literal. The TrainerId filter excludes the record being
					  // edited; for a new record m_trainerid is 0, so every row is compared.
					  if(GetData.IsAlreadyExist("RegistrationNo",
									"TrainerDetails", "RegistrationNo='" + 
									txtStaffRegNo.Text.Trim().Replace("'", "''") + "' AND TrainerId <>" + m_trainerid))
					 {
						flag = false;
						getSettings.Message_Warning("Employee No. [" + txtStaffRegNo.Text + "] already exists."
							, "School Magica");
						txtStaffRegNo.Focus();

						return flag;
					}
				    }

                    if(!string.IsNullOrEmpty(txtAadhar.Text.Trim()))
                    {
                        if(txtAadhar.Text.Length !=12)
                        {
                            flag = false;
                            getSettings.Message_Warning("Aadhar Card No. Should Be 12 Digits."
                            , "School Magica");
                            txtAadhar.Focus();
                            return flag;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtPanNo.Text.Trim()))
                    {
                        if (txtPanNo.Text.Length != 10)
                        {
                            flag = false;
                            getSettings.Message_Warning("Pan No. Length Should Be 10."
                            , "School Magica");
                            txtPanNo.Focus();
                            return flag;
                        }
                    }
                }
            }
            //For StringCase Option
            if (getSettings.s_bIsUpper) cEntity.getStringInUpperCase(this);
            return flag;
        }

        /// <summary>
        /// Looks for another row with the same Contact text. A new record uses id 0, so every
        /// existing row counts. An update excludes its own TrainerId. The warning is shown here,
        /// and the caller only has to stop on true.
        /// </summary>
        private Boolean IsDuplicateContactNo()
        {
            int id = 0;
            if(m_Isupdate) id = m_trainerid;
            sSQL = "SELECT TrainerId FROM TrainerDetails WHERE Contact='" + txtContact.Text.Replace("'","''") + "' AND TrainerId<>" + id;
            DataTable dtNew = GetData.getInfo(sSQL,"Temp").Tables[0];
            if (dtNew.Rows.Count > 0)
            {
                getSettings.Message_Warning("Contact No already exists","School Magica");
                return true;
            }
            else
                return false;
        }

        #endregion

        #region "Form Button Events"
        /// <summary>
        /// Save runs as follows. RequiredField must pass first. The attendance check then runs only
        /// for its side effects: it may restore the old id into the textbox or prepare
        /// sAttendClearSQL. A duplicate contact stops the save. The update path needs edit
        /// permission and goes to UpdateRecords. The insert path needs add permission, confirms a
        /// repeated full name, writes the row, then adds its subjects.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int status = 0;
            if (!RequiredField())
            {
            }
            else
            {
                if (IsAttendanceIdAlreadyExist(true))
                {
                }
                if(IsDuplicateContactNo())
                {
                    return;
                }
                if (m_Isupdate)
                {
                    if (!getSettings.bIsEdit_UP)
                    {
                        getSettings.Message_UserPermission("Edit");
                        return;
                    }
                    else
                    {
                        UpdateRecords();
                        SetGrid();
                    }
                }
                else
                {
                    DialogResult DR;
                    if(!getSettings.bIsAdd_UP)
                    {
                        getSettings.Message_UserPermission("Add");
                        return;
                    }
                    // Any matching row counts as the same name. Answering No returns to the
                    // first-name box without saving.
                    DataSet ds = checkTrainerNameExists();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DR = getSettings.Message_WarningConfirmation(sStaffType + " with this name is already exists.\n\nDo you want to continue?", "School Magica (Warning)");
                        if (DR == DialogResult.No)
                        {
                            txtFName.Focus();
                            return;
                        }
                    }

                    // The new key comes from maxID.MaxID. The same id is the TrainerID column, the
                    // subject rows' TrainerID, and the basis of the barcode and photo paths below.
                    int id = 0;
                    id = maxID.MaxID("TrainerDetails", "TrainerID");
                    valSaveCourse[0] = id;

                    id = maxID.MaxID("TrainerDetails","TrainerID");
                    // Photo bytes are taken only when the photo was chosen in this session. In
                    // both branches the default picture gives null, so no photo file is kept.
                    if (imgSource == "Browse")
                    {
                        try
                        {
                            if (!tDefaultPhoto)
                            {
                                content = imageToByteArray(pb_snap.Image);
                            }
                            else
                            {
                                content = null;
                            }
                        }
                        catch (Exception Ex)
                        {
                            cEntity.cwException(Ex);
                        }

                    }
                    else if (imgSource == "WebCam")
                    {

                        if (!tDefaultPhoto)
                        {
                            content = imageToByteArray(pb_snap.Image);
                        }
                        else
                        {
                            content = null;
                        }
                    }

                    DataManager.GetConnection();
                    // OleDb binds parameters by position, not by name. The Add calls below must
                    // therefore follow the exact order of the VALUES list, and each if/else adds
                    // its parameter exactly once. The last two values, DataSync = 1 and DOLU =
                    // now(), are literals with no parameter.
                    OleDbCommand com = new OleDbCommand("Insert into TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Address,City,DOJ,Contact,EMail,\r\n                Qualification,Experience,LastEmp,TrainerPic,Teaching,RegistrationNo,DOB,Category,AttendanceId,TrainerAlternateContact,Gender,\r\n                MaritalStatus,SpouseName,SpouseContact,F_FName,F_MName,F_LName,FatherContact,Designation,Department,BloodGroup,AadharCardNo,PanNo,\r\n                MarriageDate,ACNo,IFSCCode,NameOfBank,BankBranch,PFNo,UANNo,BPLCardNo,VoterIdNo,DrivingLicenceNo,Hobbies,BarcodePath,PhotoPath,DataSync,DOLU)\r\n                values(@TrainerID,@F_Name,@M_Name,@L_Name,@Address,@City,@DOJ,@Contact,@EMail,@Qualification,@Experience,@LastEmp,@TrainerPic,\r\n                @Teaching,@RegistrationNo,@DOB,@Category,@AttendanceId,@TrainerAlternateContact,@Gender,@MaritalStatus,@SpouseName,@SpouseContact,\r\n                @F_FName,@F_MName,@F_LName,@FatherContact ,@Designation,@Department,@BloodGroup,@AadharCardNo,@PanNo,@MarriageDate,@ACNo,@IFSCCode,\r\n                @NameOfBank,@BankBranch,@PFNo,@UANNo,@BPLCardNo,@VoterIdNo,@DrivingLicenceNo,@Hobbies,@BarcodePath,@PhotoPath,1,now())", dm.Connect());
                    com.Parameters.Clear();
                    com.Parameters.Add("@TrainerID", OleDbType.Numeric, 100).Value = id;
                    com.Parameters.Add("@F_Name", OleDbType.VarChar, 50).Value = txtFName.Text.Trim();
                    com.Parameters.Add("@M_Name", OleDbType.VarChar, 50).Value = txtMName.Text.Trim();
                    com.Parameters.Add("@L_Name", OleDbType.VarChar, 100).Value = txtLName.Text.Trim();
                    com.Parameters.Add("@Address", OleDbType.VarChar, 150).Value = txtAddress.Text.Trim();
                    if (!string.IsNullOrEmpty(cboCity.Text.Trim()))
                        com.Parameters.Add("@City", OleDbType.VarChar, 50).Value = cboCity.Text.Trim();
                    else
                        com.Parameters.Add("@City", OleDbType.VarChar, 50).Value = string.Empty;
                    com.Parameters.Add("@DOJ", OleDbType.Date).Value = dtpDOJ.Value.Date;
                    com.Parameters.Add("@Contact", OleDbType.VarChar, 50).Value = txtContact.Text.Trim();
                    com.Parameters.Add("@EMail", OleDbType.VarChar, 50).Value = txtEmail.Text.Trim().ToLower();
                    com.Parameters.Add("@Qualification", OleDbType.VarChar, 100).Value = ddlEducation.SelectedIndex > 0 ? ddlEducation.Text : "";
                    com.Parameters.Add("@Experience", OleDbType.VarChar, 50).Value = txtExperience.Text.Trim();
                    com.Parameters.Add("@LastEmp", OleDbType.VarChar, 50).Value = txtLastEmployer.Text.Trim();

                    // TrainerPic is always written as null on insert. The photo is stored as a
                    // file at PhotoPath instead.
                    com.Parameters.Add("@TrainerPic", OleDbType.Binary).Value = DBNull.Value;

                    if (rdbTeaching.Checked)
                        com.Parameters.Add("@Teaching", OleDbType.Boolean).Value = true;
                    else
                        com.Parameters.Add("@Teaching", OleDbType.Boolean).Value = false;
                    com.Parameters.Add("@RegistrationNo", OleDbType.VarChar, 50).Value = txtStaffRegNo.Text.Trim();
                    com.Parameters.Add("@DOB", OleDbType.Date, 50).Value = dtpDOB.Value.Date;
                    if (ddlCategory.SelectedIndex > 0)
                        com.Parameters.Add("@Category", OleDbType.VarChar, 50).Value = ddlCategory.Text;
                    else
                        com.Parameters.Add("@Category", OleDbType.VarChar, 50).Value = "";
                    // A blank attendance id is written back as "0" so that Convert.ToInt32
                    // succeeds and the column stores 0.
                    if (string.IsNullOrEmpty(txtAttendanceId.Text.Trim())) txtAttendanceId.Text = "0";
                    com.Parameters.Add("@AttendanceId", OleDbType.Integer).Value = Convert.ToInt32(txtAttendanceId.Text.Trim());
                    if (!string.IsNullOrEmpty(txtalternateContact.Text.Trim()))
                        com.Parameters.Add("@TrainerAlternateContact", OleDbType.VarChar, 50).Value =
                            txtalternateContact.Text.Trim();
                    else
                        com.Parameters.Add("@TrainerAlternateContact", OleDbType.VarChar, 50).Value =
                           string.Empty;
                    // Gender is stored as 0 for Male and 1 for Female. With neither checked it
                    // falls back to 0.
                    if (rdoMail.Checked)
                        com.Parameters.Add("@Gender", OleDbType.Numeric, 10).Value = 0;
                    else if (rdoFemail.Checked)
                        com.Parameters.Add("@Gender", OleDbType.Numeric, 10).Value = 1;
                    else
                        com.Parameters.Add("@Gender", OleDbType.Numeric, 10).Value = 0;
                    // MaritalStatus stores the combo index: 1 for Un-Married, 2 for Married, 0 for
                    // Select. SetFields maps these numbers back to the same indexes.
                    if (ddlMaritalStatus.SelectedIndex == 1)
                        com.Parameters.Add("@MaritalStatus", OleDbType.Numeric, 10).Value = 1;
                    else if(ddlMaritalStatus.SelectedIndex==2)
                        com.Parameters.Add("@MaritalStatus", OleDbType.Numeric, 10).Value = 2;
                    else
                        com.Parameters.Add("@MaritalStatus", OleDbType.Numeric, 10).Value = 0;
                    // Spouse name and contact are stored only when Married is chosen. Otherwise
                    // they are stored as empty text even if the disabled boxes still hold values.
                    if (!string.IsNullOrEmpty(txtSpouseName.Text.Trim()) && ddlMaritalStatus.SelectedIndex == 2)
                        com.Parameters.Add("@SpouseName", OleDbType.VarChar, 50).Value =
                            txtSpouseName.Text.Trim();
                    else
                        com.Parameters.Add("@SpouseName", OleDbType.VarChar, 50).Value =
                            string.Empty;
                    if (!string.IsNullOrEmpty(txtSpouseContact.Text.Trim()) && ddlMaritalStatus.SelectedIndex == 2)
                        com.Parameters.Add("@SpouseContact", OleDbType.VarChar, 50).Value =
                            txtSpouseContact.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@SpouseContact", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if(!string.IsNullOrEmpty(txtF_FName.Text.Trim())) 
                        com.Parameters.Add("@F_FName",OleDbType.VarChar,50).Value = txtF_FName.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@F_FName", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if(!string.IsNullOrEmpty(txtF_MName.Text.Trim())) 
                        com.Parameters.Add("@F_MName",OleDbType.VarChar,50).Value = txtF_MName.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@F_MName", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(txtF_LName.Text.Trim())) 
                        com.Parameters.Add("@F_LName", OleDbType.VarChar, 50).Value = txtF_LName.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@F_LName", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if(!string.IsNullOrEmpty(txtFContact.Text.Trim()))
                        com.Parameters.Add("@FatherContact",OleDbType.VarChar, 50).Value = txtFContact.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@FatherContact", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(txtDesignation.Text.Trim())) 
                        com.Parameters.Add("@Designation", OleDbType.VarChar, 50).Value = txtDesignation.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@Designation", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(cboDepartment.Text.Trim())) 
                        com.Parameters.Add("@Department", OleDbType.VarChar, 50).Value = cboDepartment.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@Department", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if (cboBloodGroup.SelectedIndex>0) 
                        com.Parameters.Add("@BloodGroup",OleDbType.VarChar, 10).Value = cboBloodGroup.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@BloodGroup", OleDbType.VarChar, 10).Value = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(txtAadhar.Text.Trim())) 
                        com.Parameters.Add("@AadharCardNo", OleDbType.VarChar, 50).Value = txtAadhar.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@AadharCardNo", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(txtPanNo.Text.Trim()))
                        com.Parameters.Add("@PanNo", OleDbType.VarChar, 50).Value = txtPanNo.Text.Trim();
                    else
                    {
                        com.Parameters.Add("@PanNo", OleDbType.VarChar, 50).Value = string.Empty;
                    }
                    // Without Married the marriage date is stored as 1 January 1900, the same
                    // placeholder Clear puts in the pickers.
                    if (ddlMaritalStatus.SelectedIndex == 2)
                        com.Parameters.Add("@MarriageDate", OleDbType.Date).Value = dtpMarriageDate.Value.Date;
                    else
                    {
                        com.Parameters.Add("@MarriageDate", OleDbType.Date).Value = new DateTime(1900, 1, 1);
                    }

                    com.Parameters.Add("@ACNo",OleDbType.VarChar,20).Value = txtACNo.Text.Trim().Replace("'","''"); 
                    com.Parameters.Add("@IFSCCode",OleDbType.VarChar,20).Value =txtIFSCCode.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@NameOfBank",OleDbType.VarChar,100).Value = txtNameOfBank.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@BankBranch",OleDbType.VarChar,100).Value = txtBranch.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@PFNo",OleDbType.VarChar,20).Value = txtPFNo.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@UANNo",OleDbType.VarChar,20).Value = txtUANNo.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@BPLCardNo",OleDbType.VarChar,20).Value = txtBPLCardNo.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@VoterIdNo",OleDbType.VarChar,20).Value = txtVoterIdNo.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@DrivingLicenceNo",OleDbType.VarChar,20).Value = txtDrivingLicenceNo.Text.Trim().Replace("'","''");
                    com.Parameters.Add("@Hobbies", OleDbType.VarChar, 200).Value = txtHobbies.Text.Trim().Replace("'","''");
                    string sBarcodePath = "";string sPhotoPath = ""; string sExistsPhotoPath = "";
                    // A barcode is generated, and its path stored, only when barcode generation is
                    // on. Otherwise BarcodePath stays empty.
                    if(getSettings.s_bIsGenerateBarcode) sBarcodePath = cEntity.GenerateBarcode(id.ToString(),2);
                    com.Parameters.Add("@BarcodePath", OleDbType.VarChar, 250).Value = sBarcodePath;
                    // The photo path is built from the new id's barcode number. Its value is kept
                    // in sExistsPhotoPath before being blanked for a record without photo content,
                    // so a file already at that path can be removed after the insert.
                    sPhotoPath = cEntity.getImagePath(2, 3, cEntity.getBarcodeNo(id,2)); sExistsPhotoPath = sPhotoPath;
                    if (content == null) sPhotoPath = "";
                    com.Parameters.Add("@PhotoPath", OleDbType.VarChar, 250).Value = sPhotoPath;

                    // A single-row insert reports 1 affected row, and only that result runs the
                    // follow-up steps.
                    status = com.ExecuteNonQuery();
                    DataManager.conn.Close();
                    if (status == 1)
                    {
                        // Post-insert steps. First the pending attendance-id clearing runs. Then
                        // the photo file is written, or a stale file at the computed path is
                        // deleted. Then frmSection.iTrainerId records the new id.
                        if (!string.IsNullOrEmpty(sAttendClearSQL)) dbsync.Myquery(sAttendClearSQL);
                        if (content != null && !string.IsNullOrEmpty(sPhotoPath))
                            cEntity.SavePhoto(sPhotoPath, content);
                        else if (!string.IsNullOrEmpty(sExistsPhotoPath))
                            cEntity.DeletePhoto(sExistsPhotoPath);
                        frmSection.iTrainerId = id;


                        // Each ticked subject becomes one Trainer_Subjects row with the new
                        // TrainerID in slot 0. A Non-Teaching record has an empty list and so gets
                        // none.
                        if (lstCourses.Items.Count > 0)
                        {
                            foreach (ListViewItem li in lstCourses.CheckedItems)
                            {
                                valSaveCourse[1] = li.Name;
                                status = dbsync.SaveData("Trainer_Subjects", fldSaveCourse, valSaveCourse, 1);
                            }

                        }
                        // Answering Yes copies the new id into trainerID before printing, because
                        // worker_DoWork queries by trainerID.
                        DR = getSettings.Message_Confirmation(sStaffType + " Added Successfully.\nDo you want to print staff registration?", "School Magica (Confirmation)");
                        if (DR == DialogResult.Yes)
                        {
                            trainerID = frmSection.iTrainerId;
                            btnPrintRegistration_Click(sender, e);
                        }
                        SetGrid();
                        Clear();
                        // lblHeading is public. When its trimmed text is longer than 30 characters
                        // the form closes after saving. The default "Staff Registration" has 18
                        // characters, so the form stays open for the next entry.
                        if (lblHeading.Text.Trim().Length > 30)
                        {
                            Close();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Asks GetDataAsOutByCondition for TrainerDetails rows whose F_Name, M_Name and L_Name
        /// each equal the trimmed text boxes, using the "=" operator per pair. btnSave_Click treats
        /// any returned row as an existing staff member with that name.
        /// </summary>
        private DataSet checkTrainerNameExists()
        {
            object[] valind = new object[1];
            object[] fldind = new object[1];

            object[] type = new object[3];
            object[] valind2 = new object[3];
            object[] fldind2 = new object[3];


            valind[0] = "F_Name";
            fldind[0] = "F_Name";
            type[0] = "=";
            type[1] = "=";
            type[2] = "=";

            valind2[0] = "F_Name";
            valind2[1] = "M_Name";
            valind2[2] = "L_Name";

            fldind2[0] = txtFName.Text.Trim();
            fldind2[1] = txtMName.Text.Trim();
            fldind2[2] = txtLName.Text.Trim();
            DataSet ds = new DataSet();

            ds = GetData.GetDataAsOutByCondition("TrainerDetails", valind, fldind, 1, 2, valind2, fldind2, type);
            return ds;
        }

        /// <summary>
        /// Copies every control into DataSync properties, applying the same empty-value and code
        /// mappings as the insert. It then asks for confirmation, calls funUpdateTrainerReg, and on
        /// success makes Trainer_Subjects match the ticked subjects. Answering No writes nothing
        /// and leaves the form as it is.
        /// </summary>
        private void UpdateRecords()
        {

            int result = 0;

            dbsync.Trainer_ID = m_trainerid;
            dbsync.T_FName = txtFName.Text.Trim();
            dbsync.T_MName = txtMName.Text.Trim();
            dbsync.T_LName = txtLName.Text.Trim();
            dbsync.T_EMail = txtEmail.Text.Trim().ToLower();
            dbsync.T_Address = txtAddress.Text.Trim();
            dbsync.T_City = cboCity.Text.Trim();
            dbsync.T_Contact = txtContact.Text.Trim();
            dbsync.T_DOJ = dtpDOJ.Value.Date;
            dbsync.T_Qualification = ddlEducation.SelectedIndex > 0 ? ddlEducation.Text : "";
            dbsync.T_Experience = txtExperience.Text.Trim();
            dbsync.T_LastEmp = txtLastEmployer.Text.Trim();
            dbsync.T_RegistrationNo = txtStaffRegNo.Text.Trim();
            dbsync.T_DOB = dtpDOB.Value.Date;
            if (ddlCategory.SelectedIndex > 0)
                dbsync.T_Category = ddlCategory.Text;
            else
                dbsync.T_Category = "";
            if (rdbTeaching.Checked)
                dbsync.Teaching = true;
            else
                dbsync.Teaching = false;

            // Writes "0" into a blank attendance box so the conversion below succeeds. The insert
            // does the same.
            if (string.IsNullOrEmpty(txtAttendanceId.Text.Trim())) txtAttendanceId.Text = "0";
            dbsync.AttendanceId = Convert.ToInt32(txtAttendanceId.Text);

            if (!string.IsNullOrEmpty(txtalternateContact.Text.Trim()))
                dbsync.T_AlternateContact = txtalternateContact.Text.Trim();
            else
                dbsync.T_AlternateContact = string.Empty;
            if (rdoMail.Checked)
                dbsync.T_Gender = 0;
            else if (rdoFemail.Checked)
                dbsync.T_Gender = 1;
            else
                dbsync.T_Gender = 0;
            if (ddlMaritalStatus.SelectedIndex == 1)
                dbsync.T_MaritalStatus = 1;
            else if (ddlMaritalStatus.SelectedIndex == 2)
                dbsync.T_MaritalStatus = 2;
            else
                dbsync.T_MaritalStatus = 0;
            if (!string.IsNullOrEmpty(txtSpouseName.Text.Trim()) && ddlMaritalStatus.SelectedIndex == 2)
                dbsync.T_SpouseName = txtSpouseName.Text.Trim();
            else
                dbsync.T_SpouseName = string.Empty;
            if (!string.IsNullOrEmpty(txtSpouseContact.Text.Trim()) && ddlMaritalStatus.SelectedIndex == 2)
                dbsync.T_SpouseContact = txtSpouseContact.Text.Trim();
            else
                dbsync.T_SpouseContact = string.Empty;
            if(!string.IsNullOrEmpty(txtF_FName.Text.Trim()))
                dbsync.T_F_FName=txtF_FName.Text.Trim();
            else
                dbsync.T_F_FName=string.Empty;
            if(!string.IsNullOrEmpty(txtF_MName.Text.Trim()))
                dbsync.T_F_MName=txtF_MName.Text.Trim();
            else
                dbsync.T_F_MName=string.Empty;
            if(!string.IsNullOrEmpty(txtF_LName.Text.Trim()))
                dbsync.T_F_LName=txtF_LName.Text.Trim();
            else
                dbsync.T_F_LName=string.Empty;
            if(!string.IsNullOrEmpty(txtFContact.Text.Trim()))
                dbsync.T_Father_Contact=txtFContact.Text.Trim();
            else
                dbsync.T_Father_Contact=string.Empty;
            if(cboBloodGroup.SelectedIndex>0)
                dbsync.T_BloodGroup=cboBloodGroup.Text.Trim();
            else
                dbsync.T_BloodGroup = string.Empty;
            if(!string.IsNullOrEmpty(txtDesignation.Text.Trim()))
                dbsync.T_Designation=txtDesignation.Text.Trim();
            else
                dbsync.T_Designation=string.Empty;
            if(!string.IsNullOrEmpty(cboDepartment.Text.Trim()))
                dbsync.T_Department=cboDepartment.Text.Trim();
            else
                dbsync.T_Department=string.Empty;
            dbsync.T_AadharCardNo=txtAadhar.Text.Trim().Replace("'","''");

            dbsync.T_PanNo = txtPanNo.Text.Trim().Replace("'", "''");
            // Status is 0 when Inactive is checked and 1 otherwise. SetFields reads it back the
            // same way.
            if(rdbInactive.Checked) dbsync.Status = 0; else dbsync.Status = 1;

            // Unlike the insert, the final branches also cover a photo that was not chosen in this
            // session. A photo SetFields loaded into pb_snap is encoded again, and the default
            // picture gives null.
            if (imgSource == "Browse")
            {
                try
                {
                    if (!tDefaultPhoto)
                    {
                        dbsync.T_Picture = imageToByteArray(pb_snap.Image);
                    }
                    else
                    {
                        dbsync.T_Picture = null;
                    }
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }

            }
            else if (imgSource == "WebCam")
            {
                if (!tDefaultPhoto)
                {
                    dbsync.T_Picture = imageToByteArray(pb_snap.Image);
                }
                else
                {
                    dbsync.T_Picture = null;
                }
            }
            else if (!tDefaultPhoto)
            {
                dbsync.T_Picture = imageToByteArray(pb_snap.Image);
            }
            else
            {
                dbsync.T_Picture = null;
            }

            // The marriage date follows the insert rule: the picker value only for Married,
            // otherwise 1 January 1900.
            if (ddlMaritalStatus.SelectedIndex == 2)
                dbsync.T_MarriageDate = dtpMarriageDate.Value.Date;
            else
                dbsync.T_MarriageDate = new DateTime(1900, 1, 1);

            dbsync.T_ACNo = txtACNo.Text.Trim().Replace("'","''");
            dbsync.T_IFSCCode = txtIFSCCode.Text.Trim().Replace("'","''");
            dbsync.T_NameOfBank = txtNameOfBank.Text.Trim().Replace("'","''");
            dbsync.T_BankBranch = txtBranch.Text.Trim().Replace("'","''");
            dbsync.T_PFNo = txtPFNo.Text.Trim().Replace("'","''");
            dbsync.T_UANNo = txtUANNo.Text.Trim().Replace("'","''");
            dbsync.T_BPLCardNo = txtBPLCardNo.Text.Trim().Replace("'","''");
            dbsync.T_VoterIdNo = txtVoterIdNo.Text.Trim().Replace("'","''");
            dbsync.T_DrivingLicenseNo = txtDrivingLicenceNo.Text.Trim().Replace("'","''");
            dbsync.T_Hobbies = txtHobbies.Text.Trim().Replace("'","''");
            
            DialogResult DR = getSettings.Message_Confirmation("Do You Want To Update the " + sStaffType + " Information?", "School Magica (Confirmation)");
            if (DR == DialogResult.Yes)
            {
                // The pending attendance-id clearing runs only when the update reports exactly one
                // row.
                result = dbsync.funUpdateTrainerReg();
                if (result == 1)
                {
                    if (!string.IsNullOrEmpty(sAttendClearSQL)) dbsync.Myquery(sAttendClearSQL);
                    valSaveCourse[0] = m_trainerid;

                    object[] valind = new object[1];
                    object[] fldind = new object[1];
                    object[] type = new object[1];
                    valind[0] = "TrainerID";
                    fldind[0] = m_trainerid;
                    type[0] = "=";

                    // Loads the stored subject rows with an extra Checked column set to false.
                    // Each ticked item that already has a row marks that row; items without a row
                    // are inserted. Rows left unmarked are deleted and logged in DeleteDetails.
                    // For example, stored {5,7} with ticks {7,9} inserts 9, deletes 5 and keeps 7.
                    DataTable DT_TCourses = GetData.getInfo("SELECT Id,SubjectId,false AS Checked FROM Trainer_Subjects WHERE TrainerId=" + m_trainerid, "Trainer_Subjects").Tables[0];

                    if (result == 1)
                    {
                        if (lstCourses.Items.Count > 0)
                        {
                            foreach (ListViewItem li in lstCourses.CheckedItems)
                            {
                                bool IsExists = false;
                                foreach (DataRow DR_TCourses in DT_TCourses.Rows)
                                {
                                    if (DR_TCourses["SubjectId"].ToString() == li.Name.ToString())
                                    {
                                        DR_TCourses["Checked"] = true;
                                        IsExists = true;
                                        break;
                                    }
                                }
                                if (IsExists) continue;

                                valSaveCourse[1] = li.Name;
                                result = dbsync.SaveData("Trainer_Subjects", fldSaveCourse, valSaveCourse, 1);
                            }

                        }
                        foreach(DataRow DR_TCourses in DT_TCourses.Rows)
                        {
                            if (!Convert.ToBoolean(DR_TCourses["Checked"]))
                            {
                                dbsync.deleteQuery("DELETE FROM Trainer_Subjects WHERE " + 
                                    " Id=" + DR_TCourses["Id"].ToString());
                                // Each removed subject row is recorded in DeleteDetails with the
                                // current session id, the same way the delete button records
                                // removed staff rows.
                                dbsync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" +
                                DR_TCourses["Id"].ToString() + ",'Trainer_Subjects',1,now()," + getSettings.s_iSessionId + ")");
                            }
                        }
                    }
                }
                // result holds the last value assigned: the update's, or the last subject insert's
                // when any ran. Only 1 shows the success message, resets the form and applies the
                // heading-length close rule.
                if (result == 1)
                {

                    getSettings.Message_Success_Info(sStaffType + " Information Updated Successfully.", "School Magica");
                    frmSection.iTrainerId = m_trainerid;
                    Clear();
                    if (lblHeading.Text.Trim().Length > 30)
                    {
                        Close();
                    }
                }
            }


        }
        #endregion

        #region "CheckBox Events"
        private void chkUGraduate_CheckedChanged(object sender, EventArgs e)
        {
            if (changebysystem)
            {
            }
            else
            {
                changebysystem = true;
                changebysystem = false;
            }

        }

        private void chkGraduate_CheckedChanged(object sender, EventArgs e)
        {
            if (changebysystem)
            {
            }
            else
            {
                changebysystem = true;
                changebysystem = false;
            }

        }

        private void chkPostGraduate_CheckedChanged(object sender, EventArgs e)
        {
            if (changebysystem)
            {
            }
            else
            {
                changebysystem = true;
                changebysystem = false;
            }

        }
        #endregion
        private void txtEmail_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clear runs before the row check, so a header click also empties the form. Cell 0 is the
        /// hidden TrainerID column, typed int in SetNewDt, which allows the direct cast.
        /// </summary>
        private void gdvTrainerList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Clear();
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {
                m_trainerid = (int)gdvTrainerList.Rows[e.RowIndex].Cells[0].Value;
                SetFields();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();

        }
        /// <summary>
        /// Resets the form to new-entry mode. m_Isupdate becomes false and m_trainerid 0, so the
        /// next save inserts. The department and city lists are reloaded first, so a value typed on
        /// the last save becomes a choice. ClearAllText then blanks any text box the explicit steps
        /// did not reach.
        /// </summary>
        public void Clear()
        {
            fillDepartment_City();
            txtF_FName.Clear();
            txtDesignation.Clear();
            txtF_MName.Clear();
            txtF_LName.Clear();
            ddlMaritalStatus.SelectedIndex = 0;
            txtalternateContact.Clear();
            rdoMail.Checked = true;
            txtSpouseContact.Clear(); txtSpouseName.Clear();
            txtFContact.Clear();
            iPrvAttendId = 0;
            txtStaffRegNo.Clear();
            txtFName.Clear();
            txtLName.Clear();
            txtMName.Clear();
            txtLastEmployer.Clear();
            txtAttendanceId.Clear();
            txtEmail.Clear();
            dtpDOJ.Value = System.DateTime.Now.Date;
            txtContact.Clear();
            cboDepartment.Text = "";
            cboCity.Text = "";
            cboBloodGroup.SelectedIndex = 0;
            txtAddress.Clear();
            txtExperience.Clear();
            ddlEducation.SelectedIndex = 0;
            btnSave.Text = "Save";
            m_Isupdate = false;
            m_trainerid = 0;
            btnDelete.Enabled = false;
            txtAadhar.Text = "";
            txtPanNo.Text = "";
            foreach (ListViewItem li in lstCourses.Items)
            {
                li.Checked = false;
            }

            // The default photo path uses a backslash here, while SetFields uses a forward slash;
            // Mono's image loader takes only the forward one.
            pb_snap.Image = new Bitmap((Application.StartupPath + "\\DefaultPhoto.jpg").Replace('\\', '/'));
            pbBarcode.Image = null;
            lblBarcodeNo.Text = string.Empty;
            label33.Text = "Add Photo";
            // Both pickers return to the 1 January 1900 placeholder. dtpDOB_ValueChanged only
            // corrects dates from today onward, so this value stays.
            DateTime dt = System.DateTime.Parse("1-1-1900");
            dtpDOB.Value = dt;
            dtpMarriageDate.Value = dt;
            cEntity.ClearAllText(tcStaffRegistration);
            ddlCategory.SelectedIndex = 0;
            txtFName.Focus();
            rdbActive.Checked = true;
            pnlStatus.Visible = false;
            btnPrintRegistration.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (frombatch == 0)
                this.Close();
            else
            {
                this.Close();
            }

        }

		/// <summary>
		/// Deletes the row for TrainerID and logs it in DeleteDetails. It then removes the staff
		/// member's image files: three paths from getImagePath with different second arguments, and
		/// one path per attached document with its Attach_Id appended after an underscore. The grid
		/// is reloaded afterwards.
		/// </summary>
		[Obsolete("Not In Use")]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            int result = 0;

            DialogResult DR = getSettings.Message_Confirmation("Are you sure to delete this record ?"
                , "School Magica (Confirmation)");

            if (DR == DialogResult.Yes)
            {

                result = dbsync.Delete("TrainerDetails", "TrainerID", (long)TrainerID);
                if (result == 1)
                {
                    dbsync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + TrainerID
                    + ",'TrainerDetails',1,now()," + getSettings.s_iSessionId + ")");
                    string sPath = "";
                    sPath = cEntity.getImagePath(2, 1, cEntity.getBarcodeNo(TrainerID, 2));
                    if (!string.IsNullOrEmpty(sPath)) cEntity.DeletePhoto(sPath);
                    DataTable dt = GetData.getInfo("SELECT Attach_Id FROM Attached_Documents WHERE Type=2 AND StudId=" + TrainerID, "AD").Tables[0];
                    foreach (DataRow dr in dt.Rows)
                    {
                        sPath = cEntity.getImagePath(2, 2, (cEntity.getBarcodeNo(TrainerID, 2) + "_" + dr[0].ToString()));
                        if (!string.IsNullOrEmpty(sPath)) cEntity.DeletePhoto(sPath);
                    }
                    sPath = cEntity.getImagePath(2, 3, cEntity.getBarcodeNo(TrainerID, 2));
                    if (!string.IsNullOrEmpty(sPath)) cEntity.DeletePhoto(sPath);

                    getSettings.Message_Success_Info("Record Deleted successfully.", "School Magica");
                    Clear();
                }
                Clear();
                SetGrid();

            }
        }

        private void pb_snap_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The label's text selects the action. "Add Photo" opens ImageOption and then either a
        /// file dialog or the webcam window. Any other text resets to the default picture. A file
        /// larger than 204800 bytes (200 × 1024) is refused with its size in the message.
        /// </summary>
        private void label33_Click(object sender, EventArgs e)
        {
            if (label33.Text == "Add Photo")
            {
                imgSource = showImageDialog();
                if (imgSource == "Browse")
                {
                    if (openStaffPhoto.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.FileInfo f = new System.IO.FileInfo(openStaffPhoto.FileName);
                        long n = f.Length;
                        // n is cast to int before the integer division, so 250000 bytes gives 244
                        // and the warning shows "244 KB".
                        int u = (int)n / 1024;
                        string file_size = string.Format("{0} KB", u);

                        if (n > 204800)
                        {
                            getSettings.Message_Warning("The size of the selected picture is too big (" + file_size +
                                "). Picture upto size 200kb are allowed.", "School Magica");
                        }
                        else
                        {
                            // Image.FromFile keeps the file open while the image exists. The
                            // forced collection at the end of this method finalizes images that
                            // were replaced here.
                            pb_snap.Image = System.Drawing.Image.FromFile(openStaffPhoto.FileName);
                            label33.Text = "Clear Photo";
                            tDefaultPhoto = false;
                        }
                    }
                }
                else if (imgSource == "WebCam")
                {
                    WebCamCapture wCamera = new WebCamCapture();
                    wCamera.ShowDialog(this);

                    // Closing the camera window without a capture leaves WebCamImage null, and
                    // then the current photo and label stay as they were.
                    if (wCamera.WebCamImage != null)
                    {
                        pb_snap.Image = wCamera.WebCamImage;
                        label33.Text = "Clear Photo";
                        tDefaultPhoto = false;
                    }


                }
            }
            else
            {
                pb_snap.Image = null;
                pb_snap.Image = System.Drawing.Image.FromFile((Application.StartupPath + "\\DefaultPhoto.jpg").Replace('\\', '/'));
                label33.Text = "Add Photo";
                openStaffPhoto.FileName = "";
                tDefaultPhoto = true;
            }
            // Forces a collection and waits for finalizers, so images dropped from pb_snap above
            // release their memory and file handles now.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void label33_MouseHover(object sender, EventArgs e)
        {
            label33.ForeColor = System.Drawing.Color.Red;
        }

        private void label33_MouseLeave(object sender, EventArgs e)
        {
            label33.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Disposes the picture shown in pb_snap when the form closes.
        /// </summary>
        private void frmTrainerRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            pb_snap.Image.Dispose();
        }
        /// <summary>
        /// Shows ImageOption modally and returns the imgSource it exposes after closing.
        /// label33_Click compares that value with "Browse" and "WebCam".
        /// </summary>
        public string showImageDialog()
        {
            ImageOption imgsource = new ImageOption();
            imgsource.ShowDialog(this);
            return imgsource.imgSource;
        }
        private int funGetLastID()
        {
            int id = 0;
            string sqlid = "select MAX(TrainerID) from TrainerDetails";
            
            DataSet ds = GetData.getInfo(sqlid, "TrainerDetails");
            id = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
            return id;
        }
        private byte[] ImageToStream(string filename)
        {

            System.Drawing.Bitmap bmp = new Bitmap(filename);
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }
        /// <summary>
        /// Always encodes as BMP, whatever the source format. Photos and document images are
        /// therefore stored uncompressed, and the stored size can exceed the size of the file that
        /// was picked.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            return ms.ToArray();
        }
        private void frmTrainerRegister_KeyDown(object sender, KeyEventArgs e)
        {
            ctrlS = false;
            if (e.Control && e.KeyCode == Keys.S)
            {
                ctrlS = true;
            }
        }

        /// <summary>
        /// Ctrl+S also produces a control character, so a KeyPress follows the KeyDown. Save runs
        /// here, and marking the key handled stops the character from reaching the focused control.
        /// </summary>
        private void frmTrainerRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ctrlS)
            {
                btnSave_Click(sender, e);
                e.Handled = true;
            }
        }

        #region Radio Buttons
        /// <summary>
        /// Non-teaching staff get no subjects. Hiding and emptying the list leaves CheckedItems
        /// empty, so save and update add no subject rows. Update also deletes the stored ones
        /// because none are ticked.
        /// </summary>
        private void rdbNonTeaching_CheckedChanged(object sender, EventArgs e)
        {
            lstCourses.Visible = false;
            lstCourses.Items.Clear();
            lblSubjectCount.Visible = false;
            sStaffType = "Staff";
        }

        /// <summary>
        /// The list is rebuilt through PopListView, so all ticks are cleared. SetFields applies
        /// stored ticks afterwards.
        /// </summary>
        private void rdbTeaching_CheckedChanged(object sender, EventArgs e)
        {
            lstCourses.Visible = false;
            lblSubjectCount.Visible = true;
            PopListView();
            sStaffType = "Staff";
            lstCourses.Visible = true;
        }
        #endregion

        /// <summary>
        /// A future joining date is pulled back to today's date and time.
        /// </summary>
        private void dtpDOJ_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDOJ.Value.Date > DateTime.Now.Date) dtpDOJ.Value = DateTime.Now;
        }

        /// <summary>
        /// The birth date must be before today. Picking today or a later day resets it to
        /// yesterday.
        /// </summary>
        private void dtpDOB_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDOB.Value.Date >= DateTime.Now.Date) dtpDOB.Value = DateTime.Now.AddDays(-1);
        }

        private void txtAttendanceId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted.
            e.Handled = !(Char.IsDigit(e.KeyChar) | Char.IsControl(e.KeyChar));
        }
        /// <summary>
        /// Finds whether the typed attendance id is already used by a student or another staff
        /// member. A blank box becomes 0, and 0 skips the check. With one holder found, the user
        /// may take the id over; sAttendClearSQL is then prepared and the method returns false.
        /// Declining restores iPrvAttendId and returns true. Editing while this record is the
        /// holder returns false. No holder, or more than one, returns true.
        /// </summary>
        private bool IsAttendanceIdAlreadyExist(bool bByBtnClick)
        {
            // UNION ALL takes its column names from the first SELECT. Staff rows therefore carry
            // their TrainerId in the StudId column, and the checks below read it from there.
            string sSQL = "SELECT StudId,(FName&' '&MName&' '&LName) AS Name, " +
                        "AttendanceId,'Student' AS Type FROM StudentReg WHERE AttendanceId<>0 " +
                        "UNION ALL SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Name, " +
                        "AttendanceID ,'Staff' AS Type From TrainerDetails WHERE AttendanceId<>0  ";

            DataSet dsNew = GetData.getInfo(sSQL, "Temp");
            sAttendClearSQL = "";
            if (string.IsNullOrEmpty(txtAttendanceId.Text.Trim())) txtAttendanceId.Text = "0";
            int AttendId = Convert.ToInt32(txtAttendanceId.Text);
            if (dsNew.Tables[0].Rows.Count > 0 & AttendId != 0)
            {
                // DataTable.Select filters the in-memory union. A single match is handled below.
                // No match, or more than one, falls through to the final return.
                DataRow[] dr = dsNew.Tables[0].Select("AttendanceId=" + AttendId);
                if (dr.Length > 0)
                {
                    if (dr.Length == 1)
                    {
                        // Searches the same id among Staff rows only. An empty result means the
                        // one holder found above is a student.
                        DataRow[] dr1 = dsNew.Tables[0].Select("AttendanceId=" + AttendId + " AND Type='Staff'");
                        if (dr1.Length == 0)
                        {
                            if (getSettings.Message_WarningConfirmation("The attendance ID is already allocated to "
                                + dr[0]["Name"].ToString() + "(" + dr[0]["Type"].ToString() + ")\nDo You Want To Replace It?", "School Magica (Warning)") == DialogResult.Yes)
                            {
                                if(bByBtnClick)
                                {
                                // The student only loses the id when this is called from the Save
                                // button, and only once this staff record has been saved.
                                sAttendClearSQL = "UPDATE StudentReg SET AttendanceId=0 WHERE StudId="
                                    + Convert.ToInt32(dr[0]["StudID"]);
                                }
                                return false;
                            }
                            txtAttendanceId.Text = iPrvAttendId.ToString();
                            return true;
                        }
                        else
                        {
                            // Taking over your own id needs no question. This compares the
                            // holder's id with trainerID, which SetFields set for the loaded
                            // record.
                            if (m_Isupdate &
                                (this.trainerID == Convert.ToInt32(dr1[0]["StudId"]))) return false;
                            if (getSettings.Message_WarningConfirmation("The attendance ID is already allocated to "
                                + dr1[0]["Name"].ToString() + "(" + dr1[0]["Type"].ToString() + ")\nDo You Want To Replace It?", "School Magica (Warning)") == DialogResult.Yes)
                            {
                                // The other staff member's attendance id is set to 0 once this
                                // record has been saved.
                                sAttendClearSQL = "UPDATE TrainerDetails SET AttendanceId=0 WHERE TrainerId="
                                    + Convert.ToInt32(dr1[0]["StudID"]);
                                return false;
                            }
                            txtAttendanceId.Text =iPrvAttendId.ToString();
                            return true;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Spouse name, spouse contact and marriage date are editable only when Married (index 2)
        /// is selected.
        /// </summary>
        private void ddlMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlMaritalStatus.SelectedIndex == 2)
            {
                txtSpouseName.Enabled = true;
                txtSpouseContact.Enabled = true;
                dtpMarriageDate.Enabled = true;
            }
            else
            {
                txtSpouseName.Enabled = false;
                txtSpouseContact.Enabled = false;
                dtpMarriageDate.Enabled = false;
            }
        }

        /// <summary>
        /// Saving a new education name needs add permission and a non-blank name. A one-character
        /// name is saved only after confirmation. A longer name is saved only when
        /// checkEducationExists returns true, which happens when no StaffEducation row already has
        /// that name.
        /// </summary>
        private void btnEducationSave_Click(object sender, EventArgs e)
        {
            if(!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (txtNewEducation.Text.Trim().Length == 0)
            {

                getSettings.Message_Warning("Education can not be blank.", "School Magica");
                txtNewEducation.Focus();
                ddlEducation.Refresh();
                return;
            }
            if (txtNewEducation.Text.Trim().Length < 2)
            {
                if (getSettings.Message_WarningConfirmation("Do you want to save it ?", "School Magica (Warning)") == DialogResult.Yes)
                    newEducation();
            }
            else
            {
                if(checkEducationExists())
                {
                    newEducation();
                }
                else
                {

                    getSettings.Message_Warning("already exists.", "School Magica");
                    txtNewEducation.Focus();
                    return;
                }
            }
            btnNewEducation.Visible = true;

        }

        private void btnEducationClose_Click(object sender, EventArgs e)
        {
            pnlNewEducation.Visible = false;
            btnNewEducation.Visible = true;
        }

        private void btnNewEducation_Click(object sender, EventArgs e)
        {
            pnlNewEducation.Visible = true;
            txtNewEducation.Clear();
            txtNewEducation.Focus();
            btnNewEducation.Visible = false;
        }

        /// <summary>
        /// Queries StaffEducation by EducationName. Returns false when a matching row exists and
        /// true when the name is free.
        /// </summary>
        private bool checkEducationExists()
        {
            object[] valind = new object[3];
            valind[0] = "EducationName";
            valind[1] = txtNewEducation.Text.Trim();
            valind[2] = "EducationId";

            DataSet dsNew = new DataSet();
            dsNew = GetData.GetDataAsOut2("StaffEducation", valind, clsGetData.CompareType.Two);
            if (dsNew.Tables[0].Rows.Count > 0)
                return false;
            else return true;
        }
        /// <summary>
        /// Inserts the name with a key from maxID.MaxID. On success it reloads the combo from
        /// StaffEducation, selects the new name by its text, and hides the entry panel.
        /// </summary>
        private void newEducation()
        {
            int status = 0;
            object[] fldEducation = new object[2];
            object[] valEducation = new object[2];

            fldEducation[0] = "EducationId";
            fldEducation[1] = "EducationName";
            valEducation[0] = maxID.MaxID("StaffEducation", "EducationId");
            valEducation[1] = txtNewEducation.Text.Trim().Replace("'", "' '");
            status = dbsync.SaveData("StaffEducation", fldEducation, valEducation, 1);
            if (status == 1)
            {
                getSettings.Message_Success_Info("Saved Successfully.", "School Magica");
                ddlEducation.DataSource = null;
                ddlEducation.Items.Clear();
                GetData.Fillcombo(ddlEducation, "StaffEducation", "EducationName", "EducationId", false, "");
                ddlEducation.Refresh();
                ddlEducation.Text = txtNewEducation.Text.Trim();
                txtNewEducation.Text = "";
                pnlNewEducation.Visible = false;
            }
        }
        /// <summary>
        /// Departments are the distinct values already saved in TrainerDetails, so a department
        /// typed for one staff member appears as a choice for the next. The city list comes from
        /// GetData.Fillcombo_MultipleTables.
        /// </summary>
        private void fillDepartment_City()
        {
            GetData.Fillcombo_Distinct(cboDepartment,"SELECT DISTINCT Department FROM TrainerDetails ORDER BY Department",
                "Department","",false);
            GetData.Fillcombo_MultipleTables(cboCity, "City");
        }
        #region "Documents"

        /// <summary>
        /// Each visit to the Document tab reloads the staff and document-type lists. In update mode
        /// the current staff member is selected, which fires cboStaffName_SelectedIndexChanged and
        /// loads that member's stored documents.
        /// </summary>
        private void tcStaff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcStaff.SelectedTab.Name == "tpStaffRegistration")
            {

            }
            else if (tcStaff.SelectedTab.Name == "tpDocument")
            {
                dtpSubmissionDate.CustomFormat = getSettings.s_sDateFormat;
                fillStaffCombo(cboStaffName);
                sSQL = "SELECT Doc_Id,Doc_Type FROM Document_Type WHERE Status=0 ORDER BY Doc_Type";
                GetData.Fillcombo_Distinct(cboDocumentType, sSQL, "Doc_Type", "Doc_Id", true);
                if (m_Isupdate)
                {
                    cboStaffName.SelectedValue = m_trainerid;
                }
            }
        }
        /// <summary>
        /// Shows full names built with Access &amp; concatenation, with TrainerId as the value. The
        /// rest of the tab reads SelectedValue as the staff id.
        /// </summary>
        private void fillStaffCombo(ComboBox cbo)
        {
            GetData.Fillcombo(cbo, "TrainerDetails", "(F_Name&' '&M_Name&' '&L_Name)", "TrainerId", true, "(F_Name&' '&M_Name&' '&L_Name)");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Adds the previewed image as a grid row after checking that a staff member and a document
        /// type are chosen (index 0 counts as none). A file name already in the grid needs
        /// confirmation. Adding is refused once the grid has 15 rows. Nothing is written to the
        /// database until btnSave_Attachment_Click.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboStaffName.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Staff Name.", "School Magica");
                cboStaffName.Focus();
                return;
            }
            if (cboDocumentType.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Document Type.", "School Magica");
                cboDocumentType.Focus();
                return;
            }
            iDoc_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
            sDoc_Type = cboDocumentType.Text;
            if (pbDocumentPreview.Image == null)
            {
                getSettings.Message_Warning("Please Select Document Image.", "School Magica");
                return;
            }
            else
            {
                if (IsFileInGrid("imagename", sImageName))
                {
                    if (getSettings.Message_Confirmation("This Document Image has already been uploaded.\nAre you sure you want to add it again?"
                    , "School Magica (Confirmation)") == DialogResult.No) return;
                }
                // At most 15 document rows are allowed per staff member.
                if (dgvAttachment.Rows.Count >= 15)
                {
                    getSettings.Message_Warning("Cannot add more than 15 documents for one staff member.", "School Magica");
                    Clear_Add();
                    btnSave.Focus();
                    return;
                }
                else
                {
                    // The values follow the grid's column order: srno, doc_id, doc_type, date
                    // text, imagename, image bytes, size, the View and Remove link texts, and the
                    // raw date. srno starts at 0 and dgvSrNo renumbers it.
                    dgvAttachment.Rows.Add(new object[] { 0,iDoc_Id,sDoc_Type,dtpSubmissionDate.Value.Date.ToString(getSettings.s_sDateFormat),sImageName,bImgDoc,sSize,"View","Remove",dtpSubmissionDate.Value.Date });
                    dgvSrNo();
                    Clear_Add();
                }
            }
        }
        /// <summary>
        /// The Add button stays disabled until lblAddDocument_Click loads a new image.
        /// </summary>
        private void Clear_Add()
        {
            if (cboDocumentType.Items.Count > 0) cboDocumentType.SelectedIndex = 0;
            btnAdd.Enabled = false;
            pbDocumentPreview.Image = null;
            lblAddDocument.Text = "Add Photo";
        }
        /// <summary>
        /// Renumbers serial numbers from 1 after every add or remove. Removing row 2 of 4 leaves 1,
        /// 2, 3.
        /// </summary>
        private void dgvSrNo()
        {
            for (int i = 1; i <= dgvAttachment.Rows.Count; i++)
                dgvAttachment.Rows[i - 1].Cells["srno"].Value = i;
        }
        /// <summary>
        /// Only the link columns react. Remove drops the row from the grid without touching stored
        /// data. View opens the image in the overlay panel.
        /// </summary>
        private void dgvAttachment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvAttachment.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "remove")
                {
                    dgvAttachment.Rows.RemoveAt(e.RowIndex);
                    dgvSrNo();
                }
                else if (dgvAttachment.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == "view")
                {
                    // The image column's formatted value turns the stored byte array into an
                    // Image, so the cast works for rows added from bytes.
                    Object obj = dgvAttachment.Rows[e.RowIndex].Cells["image"].FormattedValue;
                    imgTemp = (Image)obj;
                    viewImage();
                }
            }
        }
        /// <summary>
        /// The overlay covers pnlMain. The picture box is given a fixed size larger than the panel,
        /// so AutoScroll adds scroll bars for large documents.
        /// </summary>
        private void setPanel()
        {
            pnlViewImage.Size = new System.Drawing.Size(pnlMain.Width, pnlMain.Height);
            pnlViewImage.Location = new Point(pnlMain.Location.X, pnlMain.Location.Y);
            pbDocument.Size = new System.Drawing.Size(797, 1099);
            pbDocument.Location = new Point(pnlViewImage.Location.X + 10, pnlViewImage.Location.Y + 20);
        }
        private void lnkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlViewImage.Visible = false;
        }
        /// <summary>
        /// Resets the whole Document tab: the pending add, the staff and document ids, the grid,
        /// the staff selection and the viewer.
        /// </summary>
        private void Clear_Attachment()
        {
            Clear_Add();
            iStaff_Id = 0; iDoc_Id = 0;
            dgvAttachment.Rows.Clear();
            if (cboStaffName.Items.Count > 0) cboStaffName.SelectedIndex = 0;
            cboStaffName.Focus();
            pnlViewImage.Visible = false;
            pbDocument.Image = null;
        }
        /// <summary>
        /// Returns true at the first row whose imagename cell equals sValue once both are trimmed.
        /// </summary>
        private bool IsFileInGrid(string sColName, string sValue)
        {
            bool bReturn = false;
            for (int i = 0; i < dgvAttachment.Rows.Count; i++)
            {
                if (sValue.Trim() == dgvAttachment.Rows[i].Cells["imagename"].FormattedValue.ToString().Trim())
                {
                    bReturn = true;
                    break;
                }
            }
            return bReturn;
        }
        /// <summary>
        /// At least one of add or edit permission is required. With an empty grid only warnings are
        /// shown; the staff warning and a document warning can both appear. Otherwise the grid rows
        /// are saved for the selected staff id through cClass.Attached_Document_I. On success the
        /// tab is reset, and in update mode the registration tab is selected again.
        /// </summary>
        private void btnSave_Attachment_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add Or Edit");
                return;
            }
            if (dgvAttachment.Rows.Count == 0)
            {
                if (cboStaffName.SelectedIndex <= 0) getSettings.Message_Warning("Please Select Staff Name.", "School Magica");
                if (cboDocumentType.SelectedIndex <= 0) getSettings.Message_Warning("Please select a document Type.", "School Magica");
                else if (pbDocumentPreview.Image == null) getSettings.Message_Warning("Please select a document to upload.", "School Magica");
                else getSettings.Message_Warning("Please Click on Add Button.", "School Magica");
                cboStaffName.Focus();
            }
            else
            {
                if (cboStaffName.SelectedIndex > 0) iStaff_Id = Convert.ToInt32(cboStaffName.SelectedValue);
                oClass = new cClass();
                if (oClass.Attached_Document_I(dgvAttachment, iStaff_Id, 2))
                {
                    getSettings.Message_Success_Info("Document Images Saved Successfully.", "School Magica");
                    Clear_Attachment();
                    if (m_Isupdate)
                        tcStaff.SelectedIndex = 0;
                }
                else
                    getSettings.Message_Error("Error In Saving Document Images.", "School Magica");
            }
        }
        /// <summary>
        /// Index 0 counts as no staff member throughout this tab and resets it. Any other choice
        /// reloads the grid from the stored documents.
        /// </summary>
        private void cboStaffName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStaffName.SelectedIndex > 0)
            {
                iStaff_Id = Convert.ToInt32(cboStaffName.SelectedValue);
                fillAttachmentGrid();
            }
            else
                Clear_Attachment();
        }
        /// <summary>
        /// Rebuilds the grid from Attached_Documents rows for iStaff_Id with Type=2. Image bytes
        /// come from the Image_Document column when present. Otherwise the file at the database
        /// folder plus DocumentPath is loaded and encoded as BMP. A missing file leaves the image
        /// empty. The document type name is looked up with one query per row.
        /// </summary>
        private void fillAttachmentGrid()
        {
            dgvAttachment.Rows.Clear();
            sSQL = "SELECT *,FORMAT(SubmissionDate,'" + sStringFormat + "') AS SubDate FROM Attached_Documents WHERE StudId="
                + iStaff_Id + " AND Type=2 ";
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSQL, "Attached_Documents");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    iDoc_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["Doc_Id"]);
                    sDoc_Type = GetData.getInfo("SELECT Doc_Type FROM Document_Type WHERE Doc_Id=" + iDoc_Id);
                    sImageName = ds.Tables[0].Rows[i]["Image_Name"].ToString();
                    if (ds.Tables[0].Rows[i]["Image_Document"] != DBNull.Value)
                        bImgDoc = (byte[])ds.Tables[0].Rows[i]["Image_Document"];
                    else
                    {
                        string picPath = ControlClass.s_getDBPath + ds.Tables[0].Rows[i]["DocumentPath"].ToString();
                        if (File.Exists(picPath))
                        {
                            bImgDoc = imageToByteArray(Image.FromFile(picPath.Replace('\\', '/')));
                        }
                        else
                            bImgDoc = null;
                    }
                    sSize = ds.Tables[0].Rows[i]["Image_Size"].ToString();
                    DateTime dt = Convert.ToDateTime(ds.Tables[0].Rows[i]["SubmissionDate"]);
                    dgvAttachment.Rows.Add(new object[] { 0,iDoc_Id,sDoc_Type,dt.ToString(getSettings.s_sDateFormat),sImageName,bImgDoc,sSize,"View","Remove",dt.Date });
                    dgvSrNo();
                }
            }
        }
        /// <summary>
        /// With a handler attached, DataGridView does not show its default error dialog, so
        /// formatting errors in the image column pass silently.
        /// </summary>
        private void dgvAttachment_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Shows imgTemp in the overlay. An image wider or taller than the picture box is stretched
        /// to fit it, otherwise it is drawn at its own size. For example, a 1200×900 image is wider
        /// than the 797-pixel box, so it is stretched.
        /// </summary>
        private void viewImage()
        {
            setPanel();
            pnlViewImage.AutoScroll = true;
            pnlViewImage.Visible = true;
            pbDocument.Image = imgTemp;
            if (imgTemp.Width > pbDocument.Width | imgTemp.Height > pbDocument.Height)
            {
                this.pbDocument.SizeMode = PictureBoxSizeMode.StretchImage;
                pbDocument.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
                pbDocument.SizeMode = PictureBoxSizeMode.Normal;
        }
        /// <summary>
        /// FilterIndex is 1-based and follows the filter order, so choosing the fourth entry saves
        /// PNG. Cancelling leaves FileName empty and nothing is written.
        /// </summary>
        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Png Image|*.png";
            saveFileDialog1.Title = "Save an Image File";
            saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName != "")
            {
                System.IO.FileStream fs = (System.IO.FileStream)saveFileDialog1.OpenFile();

                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        this.pbDocument.Image.Save(fs,System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case 2:
                        this.pbDocument.Image.Save(fs,System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 3:
                        this.pbDocument.Image.Save(fs,System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 4:
                        this.pbDocument.Image.Save(fs,System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }
                fs.Close();
            }
        }

        /// <summary>
        /// Prints the viewed document on the default printer. printDocument1_PrintPage draws one
        /// page.
        /// </summary>
        private void lnkPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintDocument pdoc = new PrintDocument(); ;
            pdoc.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            pdoc.Print();
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image img = pbDocument.Image;
            int x = e.MarginBounds.X;
            int y = e.MarginBounds.Y;
            int width = img.Width;
            int height = img.Height;

            // An image wider than the margin, and wider in proportion than tall, is drawn at the
            // margin width. For example, a 1600×1000 image on a 650×900 margin is drawn 650 wide
            // and 1000×650/1600 = 406 high. Otherwise it is drawn at full pixel size, or scaled to
            // the margin height when taller.
            if ((double)width / e.MarginBounds.Width > (double)height / e.MarginBounds.Height && width > e.MarginBounds.Width)
            {
                //Image is too wide for page, constrain to width
                width = e.MarginBounds.Width;
                height = (img.Height * e.MarginBounds.Width) / img.Width;
            }
            else
            {
                // When the image is not too wide it is first taken at full size, then fitted to
                // the margin height when too tall. For example, 500×2000 on a 650×900 margin
                // becomes 900 high and 500×900/2000 = 225 wide.
                height = this.pbDocument.Image.Height;
                width = this.pbDocument.Image.Width;
                if (height > e.MarginBounds.Height)
                {
                    //Image is too tall for page, constrain to height
                    height = e.MarginBounds.Height;
                    width = (img.Width * e.MarginBounds.Height) / img.Height;
                }
            }

            // The whole source image, in pixels, is drawn scaled into the destination rectangle at
            // the top-left margin corner.
            Rectangle destrect = new Rectangle(x, y, width, height);
            e.Graphics.DrawImage(img, destrect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);

        }
        static void ShortFormDateFormat(DataGridViewCellFormattingEventArgs formatting)
        {
        }

        private void dgvAttachment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Attached to ValueChanged. A future submission date is pulled back to now.
        /// </summary>
        private void dtpSubmissionDate_Leave(object sender, EventArgs e)
        {
            if(dtpSubmissionDate.Value.Date>DateTime.Now.Date)dtpSubmissionDate.Value=DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Needs print permission. Opens the documents report with the staff option checked, under
        /// the same MDI parent as this form.
        /// </summary>
        private void btnReports_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print And Show");
                return;
            }
            new frmrptDocuments{rdbStaff ={Checked = true} ,MdiParent = this.MdiParent}.Show();
        }

        /// <summary>
        /// FindString matches the first item whose text starts with the typed text. When nothing
        /// matches it returns -1 and the selection is left alone.
        /// </summary>
        private void txtStaffNameSearch_TextChanged(object sender, EventArgs e)
        {
            int Index = cboStaffName.FindString(this.txtStaffNameSearch.Text);
            if (0 <= Index)
            {
                cboStaffName.SelectedIndex = Index;
            }
        }

        /// <summary>
        /// Needs a staff member and a document type, then lets cClass.AddImage load a picture into
        /// the preview. 307200 is 300 × 1024, the same figure as the "upload upto 300 kb" note
        /// beside the preview. When an image arrives, its name (or the document type name if there
        /// is none), its BMP bytes and its size are kept for btnAdd_Click.
        /// </summary>
        private void lblAddDocument_Click(object sender, EventArgs e)
        {
            if (cboStaffName.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Staff Name.", "School Magica");
                cboStaffName.Focus();
                return;
            }
            if (cboDocumentType.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Document Type.", "School Magica");
                cboDocumentType.Focus();
                return;
            }
            iDoc_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
            sDoc_Type = cboDocumentType.Text;

            oClass = new cClass();
            string sFileSize = "";string sFileName = "";
            oClass.AddImage(lblAddDocument, pbDocumentPreview, 307200, ref sFileSize, ref sFileName,false);
            if (pbDocumentPreview.Image != null)
            {
                if (string.IsNullOrEmpty(sFileName)) sImageName = sDoc_Type; else sImageName = sFileName;
                bImgDoc = imageToByteArray(pbDocumentPreview.Image);
                sSize = sFileSize;
                btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by labels acting as links. Red while hovered, blue again on leave.
        /// </summary>
        private void label_MouseHover(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = System.Drawing.Color.Red;
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = System.Drawing.Color.Blue;
        }
        /// <summary>
        /// Needs print permission. The worker starts before the processing dialog opens, because
        /// ShowDialog blocks here. worker_RunWorkerCompleted closes that dialog and then shows the
        /// report or a warning.
        /// </summary>
        private void btnPrintRegistration_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            obj = new ObjectClass();
            process = new processing();
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent=this.MdiParent;
            this.worker = new BackgroundWorker();
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
            this.process.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread and reads trainerID. The first table is a copy of
        /// Configuration. The second is the staff row repeated once per subject, since the LEFT
        /// JOINs give one row per Trainer_Subjects entry and one row with empty subject fields when
        /// there are none. With no rows the method returns before building a report.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet dsn = new DataSet();
            ds = GetData.GetDataAsOut("Configuration");
            dsn.Tables.Add(ds.Tables[0].Copy());
            string strSubjects = "";
            sSQL = @"SELECT t.TrainerID, F_Name, M_Name, L_Name, EMail, Address, City, Contact, DOJ, Qualification, Experience, LastEmp, 
                   TrainerPic,IIF(Teaching=true,'Teaching','Non-Teaching') AS Teaching, RegistrationNo, DOB, Category, AttendanceId, 
                   TrainerAlternateContact, Gender, IIF(MaritalStatus=1,'Un-married',IIF(MaritalStatus=2,'Married','')) AS MaritalStatus, 
                   SpouseName, SpouseContact,F_FName, F_MName, F_LName, FatherContact, Designation, Department, BloodGroup, 
                   Status, AadharCardNo, PanNo, MarriageDate, ACNo, IFSCCode, NameOfBank, BankBranch, PFNo, UANNo, BPLCardNo, VoterIdNo,
                   DrivingLicenceNo, Hobbies, s.Name AS Subjects, c.Name AS Classes
                   FROM ((TrainerDetails AS t LEFT JOIN Trainer_Subjects AS ts ON t.TrainerID = ts.TrainerID) LEFT JOIN Subject AS s ON 
                   ts.SubjectId = s.SubjectID) LEFT JOIN Class AS c ON s.ClassId = c.ClassID WHERE t.TrainerId=" + trainerID;
            ds = GetData.getInfo(sSQL, "TrainerDetails");
            if (ds.Tables[0].Rows.Count == 0) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["Subjects"].ToString()))
                {
                    // Builds text like "1) Maths(Class 5), 2) Science(Class 6), ". Trim and then
                    // TrimEnd(',') remove the trailing space and comma.
                    strSubjects = strSubjects + (i + 1) + ") " + ds.Tables[0].Rows[i]["Subjects"].ToString()
                        + "(" + ds.Tables[0].Rows[i]["Classes"].ToString() + "), ";
                }
            }
            dsn.Tables.Add(ds.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "Subject";
            obj.studReceipt.paramValues[0] = strSubjects.Trim().TrimEnd(',');

            rptStaffRegistrationPrint cr = new rptStaffRegistrationPrint();
            // The report's Images table takes logo and photo data from GetLogo for this id. The
            // main data source is the two-table set built above.
            cr.Database.Tables["Images"].SetDataSource(GetLogo.getLogoPhotos(trainerID.ToString(), true));
            cr.SetDataSource(dsn);
            obj.studReceipt.crystalReport = cr;
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. Closing the processing dialog lets
        /// btnPrintRegistration_Click return. The report is shown only if DoWork assigned one.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.process.Close();
            if (this.obj.studReceipt.crystalReport != null)
                this.obj.studReceipt.Show();
            else
                getSettings.Message_Warning("Staff details not found.", "School Magica");
        }

        /// <summary>
        /// Builds an "Images" table with one row per id: the school logo bytes from Configuration
        /// in img, the staff TrainerPic bytes in img1, and the id in studId. A staff member without
        /// a picture gets an empty byte array in img1. Each id must have a TrainerDetails row,
        /// because Rows[0] is read directly.
        /// </summary>
        public DataTable StudImageForIcard(string[] sId)
        {
            DataTable dt = new DataTable();
            DataRow dr;
            byte[] content = null;
            DataSet ds = new DataSet();
            dt.TableName = "Images";
            dt.Columns.Add("img", System.Type.GetType("System.Byte[]"));
            dt.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
            dt.Columns.Add("studId", System.Type.GetType("System.Int32"));
            string schoolLogo = "Select logoimg from configuration";
            OleDbDataAdapter da1 = new OleDbDataAdapter(schoolLogo, DataManager.conn);
            da1.Fill(ds, "Configuration");
            string boundImageType = ds.Tables[0].Rows[0].ItemArray[0].ToString();
            if (boundImageType != "")
            {
                content = (byte[])ds.Tables[0].Rows[0].ItemArray[0];
            }
            else
            {
            }
            DataSet dsStud = new DataSet();
            object[] valind = new object[3];
            for (int i = 0; i < sId.Length; i++)
            {
                valind[0] = "TrainerID";
                valind[1] = sId[i];
                valind[2] = "TrainerPic";

                dsStud = GetData.GetDataAsOut1("TrainerDetails", valind, clsGetData.CompareType.Two);

                // A byte array converts to a non-empty type name and DBNull to "", so this text
                // only tells whether picture bytes exist.
                string studImgType = dsStud.Tables[0].Rows[0].ItemArray[0].ToString();
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                byte[] content1 = new byte[0];
                if (studImgType != "")
                {
                    content1 = (byte[])dsStud.Tables[0].Rows[0].ItemArray[0];
                    dr.Table.Rows[i][0] = content;
                    dr.Table.Rows[i][1] = content1;
                    dr.Table.Rows[i][2] = sId[i];
                }
                else
                {
                    dr.Table.Rows[i][0] = content;
                    dr.Table.Rows[i][1] = content1;
                    dr.Table.Rows[i][2] = sId[i];
                }
            }
            return dt;
        }

        private void txtBarcodeSearch_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts only when exactly five characters are present, the padded form shown in
        /// lblBarcodeNo. "00042" parses to 42 and selects that staff id; text that does not parse
        /// leaves id at 0. SelectAll lets the next scan replace the text.
        /// </summary>
        private void txtBarcodeSearch_TextChanged(object sender, EventArgs e)
        {
            int id = 0;
            if (int.TryParse(txtBarcodeSearch.Text.Trim(), out id)) ;
            if (txtBarcodeSearch.Text.Length == 5)
            {
                cboStaffName.SelectedValue = id;
                txtBarcodeSearch.SelectAll();
            }
        }
    }
}
