/*
 * Runs a three-tab screen for hostels, their rooms, and room allocations for students or staff.
 * Each tab has its own bind, clear, validate-and-set, save, delete and double-click-to-edit
 * routines. Reads come from clsGetData queries into DataTables, which are filtered with
 * DataView.RowFilter, numbered in a SrNo column, and shown through one shared BindingSource.
 * Writes fill a cHostel object and pass it to an IUD method with command 1 for insert, 2 for
 * update or 3 for delete. Each tab keeps the id of the record being edited in a field, and that id
 * plus the Save button caption ("Save" or "Update") decide whether a save inserts or updates.
 * Changing tabs rebinds that tab's grid and combos and then clears its form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using SM.Class;
using System.IO;
using System.Drawing;
using System.Text;

namespace SM.Forms
{
    public partial class frmHostel : Form
    {
        /// <summary>
        /// Used only to re-fit the form in the Resize handler.
        /// </summary>
        Class.Validation val = new Class.Validation();
        /// <summary>
        /// Data helper shared by every query, combo fill and duplicate check on this form.
        /// </summary>
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Holds the photo bytes last read by setValuesForUpdate; saving takes the picture from
        /// pb_snap instead.
        /// </summary>
        byte[] HostelImage;
        /// <summary>
        /// One source shared by all three grids; each bind method points it at its own view, so
        /// every grid attached to it follows the most recent view, and each tab rebinds when it is
        /// selected.
        /// </summary>
        private BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Placeholder picture loaded from hostel.png in the startup folder when the form is built;
        /// a browsed file replaces it in label33_Click. The Bitmap constructor throws if that file
        /// is missing, so the form cannot be created without it.
        /// </summary>
        Bitmap bm = new Bitmap(Application.StartupPath + "\\hostel.png".Replace('\\', '/'));
        /// <summary>
        /// True while pb_snap shows the placeholder; ValidationAndSetValues then stores a null
        /// Picture instead of encoding the shown image.
        /// </summary>
        bool defaltImage = true;
        /// <summary>
        /// Choice returned by the ImageOption dialog; only "Browse" and "WebCam" lead to any
        /// action.
        /// </summary>
        string imgSource;
        /// <summary>
        /// Last table loaded by a bind method; each call overwrites it.
        /// </summary>
        DataTable dtTemp = null;
        /// <summary>
        /// Id of the hostel loaded for editing, 0 for a new one; set on grid double-click and reset
        /// by Clear.
        /// </summary>
        private int m_HostelId = 0;
        /// <summary>
        /// One dialog reused for every browse; its FileName is blanked when the photo is cleared.
        /// </summary>
        OpenFileDialog ofdHostelPhoto = new OpenFileDialog();

        /// <summary>
        /// Room-tab counterpart of m_HostelId, reset by Clear_RM.
        /// </summary>
        private int m_RoomId = 0;

        /// <summary>
        /// Id of the student or staff member picked in the search dialog or loaded from a register
        /// row; 0 means nobody is picked, and ValidationAndSetValues_HR rejects that.
        /// </summary>
        public int m_RegId = 0;
        /// <summary>
        /// Id of the allocation being edited, 0 for a new one; chkRegNo also uses it to leave the
        /// edited row out of its duplicate search.
        /// </summary>
        private int m_RegisterId = 0;
        /// <summary>
        /// Search text with apostrophes doubled, rebuilt by each bind method before it is put into
        /// a RowFilter.
        /// </summary>
        string sName = "";
        /// <summary>
        /// Query text shared by several methods; each sets it right before use.
        /// </summary>
        string sSQL = "";
        /// <summary>
        /// Active allocation count and capacity of the room chosen in cboRoomNo_HR, set by its
        /// change handler and read by ValidationAndSetValues_HR to decide whether to warn that the
        /// room is full.
        /// </summary>
        int m_iAllotted = 0, m_iCapacity = 0;

        public frmHostel()
        {
            InitializeComponent();
        }

        //-------------FORM LOAD-----------------------
        private void frmHostel_Load(object sender, EventArgs e)
        {
            // Runs with a fixed screen number before any data is bound; the save and delete
            // handlers later check the getSettings permission flags.
            Class.getSettings.UserPermission(35);
            // The warden list is filled only here, not on tab change, so Clear only resets its
            // index.
            bindWarden();

            // Only the register tab is bound on load because it is the first page and
            // SelectedIndex starts at 0; the other tabs bind when tcHostel_SelectedIndexChanged
            // fires.
            bindHostelRegisterDetails();
            // The hostel combo is filled before Clear_HR so that the index reset in Clear_HR acts
            // on a loaded list.
            bindHostel(cboHostelName_HR);
            Clear_HR();
        }

        private void frmHostel_Resize(object sender, EventArgs e)
        {
            // Re-fits the form on every resize through the shared Validation helper.
            val.SetFrmSize(this);
        }

        //-----------TAB CONTROL------------------
        private void tcHostel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatch compares the tab page Name, so renaming a page in InitializeComponent
            // silently stops that tab from loading. Each branch rebinds the grid, then the combos,
            // then clears the form.
            if (tcHostel.SelectedTab.Name == "tpHostelManagement")
            {
                // Rebinding applies whatever hostel search text is still in txtHostelNameSearch.
                bindHostelDetails();
                Clear();
            }
            else if (tcHostel.SelectedTab.Name == "tpRoomManagement")
            {
                bindRoomDetails();
                // The hostel combo is refilled on every visit, so hostels added on the management
                // tab appear here.
                bindHostel(cboHostelName_RM);
                Clear_RM();
            }
            else if (tcHostel.SelectedTab.Name == "tpHostelRegister")
            {
                bindHostelRegisterDetails();
                // Refilling the hostel list before Clear_HR lets its index reset act on the new
                // items.
                bindHostel(cboHostelName_HR);
                Clear_HR();
            }
        }

        //---------On Check Bus Facility---------
        private void chkBusFacility_CheckedChanged(object sender, EventArgs e)
        {
            // pnlBusFacility starts disabled in InitializeComponent. Unchecking keeps the typed
            // distances, but ValidationAndSetValues reads them only while the box is checked.
            if (chkBusFacility.Checked) pnlBusFacility.Enabled = true;
            else pnlBusFacility.Enabled = false;
        }

        //------Bind Warden-----
        private void bindWarden()
        {
            // Lists active trainers (Status=1) as warden candidates, with the three name parts
            // joined by spaces, shown as TrainerName and valued by TrainerId. Validation treats
            // index 0 as no choice.
            GetData.Fillcombo_Distinct(cboWardenName, @"SELECT  TrainerID, (F_Name &' '& M_Name&' '&L_Name) AS TrainerName
                                       FROM TrainerDetails WHERE 1=1 AND Status=1  ORDER BY (F_Name &' '& M_Name&' '&L_Name) ",
                                                                       "TrainerName", "TrainerId", true);
        }

        //---------Bind Hostel & search------------------
        private void bindHostelDetails()
        {
            // SrNo comes back as 0 and is renumbered below after filtering.
            sSQL = @"SELECT 0 AS SrNo,t1.HostelId,t1.HostelNo,
                                       t1.HostelName FROM Hostel_Details t1 ORDER BY t1.HostelName";
            dtTemp = GetData.getInfo(sSQL, "Hostel_Details").Tables[0];
            StringBuilder sBuilder = new StringBuilder();
            // Apostrophes are doubled so the search text fits inside the quoted LIKE pattern of
            // the RowFilter.
            sName = txtHostelNameSearch.Text.Trim().Replace("'", "''");

            // With no search text the filter stays empty and every hostel is shown.
            if (!String.IsNullOrEmpty(sName))
                sBuilder.Append("HostelName Like '%" + sName + "%'");

            DataView dview = dtTemp.DefaultView;
            // LIKE '%text%' keeps names containing the text anywhere; for example, "boy" keeps
            // "North Boys Hostel".
            dview.RowFilter = sBuilder.ToString();

            // Numbers follow the filtered, name-ordered view, so visible rows always run 1, 2, 3
            // whatever their place in the full table.
            for (int i = 0; i < dview.Count; i++)
            {
                dview[i]["SrNo"] = i + 1;
            }
            bindingSource1.DataSource = dview;
            // Auto-generation is off so only the designer columns appear, each matched to a table
            // column through its DataPropertyName.
            dgvHostel.AutoGenerateColumns = false;
            dgvHostel.DataSource = bindingSource1;
        }

        //--------------Bind State & City-----------------
        private void bindState_City()
        {
            // Called from Clear, so the state and city lists are queried again on every clear.
            GetData.Fillcombo_MultipleTables(cboState, "State");
            GetData.Fillcombo_MultipleTables(cboCity, "City");
        }

        //Uncheck All control into the passed control
        private void UncheckAll(Control ctrl)
        {
            // Recurses through nested containers and unchecks every CheckBox it reaches; any other
            // control is searched only for children.
            var chk = ctrl as CheckBox;
            if (chk == null)
            {
                foreach (Control control in ctrl.Controls)
                {
                    UncheckAll(control);
                }
            }
            else
            {
                chk.Checked = false;
            }
        }

        /// <summary>
        /// Encodes in BMP format, so the stored bytes are uncompressed and can be much larger than
        /// the file that passed the 200 KB check.
        /// </summary>
        public byte[] imageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            return ms.ToArray();
        }

        //-----Clear All Control After Save----
        private void Clear()
        {
            // Refills the state and city lists before their text is blanked below.
            bindState_City();

            txtHostelNo.Clear();
            txtHostelName.Clear();
            txtDescription.Clear();
            txtAddress.Clear();
            cboCity.Text = "";
            cboState.Text = "";
            txtPincode.Clear();
            txtContactNo.Clear();
            // Index 0 is the placeholder entry, so the reset happens only when a warden is
            // selected.
            if (cboWardenName.SelectedIndex > 0) cboWardenName.SelectedIndex = 0;
            txtTotalRooms.Clear();
            // Unchecks all ten facility boxes inside gbFacilities.
            UncheckAll(gbFacilities);
            // Unchecking raises chkBusFacility_CheckedChanged, which disables the distance panel
            // again.
            chkBusFacility.Checked = false;
            txtDistanceFromSchool.Clear();
            txtDistanceFromAirport.Clear();
            txtDistanceFromBusStation.Clear();
            txtDistanceFromRailwayStation.Clear();
            // Index 0 is "KM" in the items set in InitializeComponent, so every unit falls back to
            // kilometres.
            cboKMSchool.SelectedIndex = 0;
            cboKMAirport.SelectedIndex = 0;
            cboKMBus.SelectedIndex = 0;
            cboKMRailway.SelectedIndex = 0;

            // Dropping the id together with the "Save" caption and the disabled Delete button
            // makes the next save an insert.
            m_HostelId = 0;
            // Reloads the placeholder picture from the startup folder in place of any photo shown.
            pb_snap.Image = new Bitmap(Application.StartupPath + "\\hostel.png".Replace('\\', '/'));
            label33.Text = "Add Photo";
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
        }

        //-----CLICK-------
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
            // The grid is rebound with the current search text, which Clear leaves in place.
            bindHostelDetails();
        }

        //----Save Or Update Click--
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a "Save" caption with no loaded id counts as an insert; anything else is
            // checked against the edit permission.
            if ((btnSave.Text == "Save" && m_HostelId == 0))//------Save
            {
                if (!Class.getSettings.bIsAdd_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else//Update
            {
                if (!Class.getSettings.bIsEdit_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }

            Class.cHostel oHostel = new Class.cHostel();
            // The return value is inverted: true means validation failed and a message was already
            // shown, and false means oHostel is filled and ready to write.
            if (ValidationAndSetValues(oHostel)) return; // Validate the textboxes and set if validated

            int iCmdType = 1; //1=Insert, 2=Update, 3=Delete

            // An update needs both a loaded id and the "Update" caption, and answering No to the
            // confirmation abandons it with the form untouched.
            if (oHostel.HostelId > 0 && btnSave.Text == "Update")
            {
                iCmdType = 2;

                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to update hostel details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;
            }

            // Only after a successful write are the form cleared and the grid reloaded; on failure
            // the entered values stay for correction.
            if (oHostel.Hostel_Details_IUD(iCmdType))// IUD
            {
                Clear();
                bindHostelDetails();
            }
        }

        //--------Validate textboxes & set----------
        private bool ValidationAndSetValues(Class.cHostel oHostel)
        {
            // Holds the first failing check; the else-if chain below stops at that one, so only
            // one message is ever shown.
            string sgMsg = "";
            int iTotalRooms = 0;

            //---Validation----
            if (string.IsNullOrEmpty(txtHostelNo.Text.Trim()))
            {
                sgMsg = "Hostel No. Required.";
                txtHostelNo.Focus();
            }
            else if (string.IsNullOrEmpty(txtHostelName.Text.Trim()))
            {
                sgMsg = "Hostel Name Required.";
                txtHostelName.Focus();
            }
            else if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
            {
                sgMsg = "Hostel Address Required.";
                txtAddress.Focus();
            }
            else if (string.IsNullOrEmpty(cboCity.Text.Trim()))
            {
                sgMsg = "City Required.";
                cboCity.Focus();
            }
            else if (string.IsNullOrEmpty(cboState.Text.Trim()))
            {
                sgMsg = "State Required.";
                cboState.Focus();
            }
            else if (string.IsNullOrEmpty(txtContactNo.Text.Trim()))
            {
                sgMsg = "Contact No. Required.";
                txtContactNo.Focus();
            }
            else if (cboWardenName.SelectedIndex <= 0)
            {
                sgMsg = "Warden Name Required.";
                cboWardenName.Focus();
            }
            else //-------Check Total Rooms is not 0---------
            {
                // TryParse yields 0 for an empty or non-numeric entry, so "abc" and a blank field
                // are both reported as missing.
                int.TryParse(txtTotalRooms.Text, out iTotalRooms);
                if (iTotalRooms == 0)
                {
                    sgMsg = "Total Rooms Required.";
                    txtTotalRooms.Focus();
                }
            }

            // True tells btnSave_Click to stop before any write.
            if (!String.IsNullOrEmpty(sgMsg))
            {
                Class.getSettings.Message_Warning(sgMsg, "MeltaTec");
                return true;
            }

            //--------Validated so Set values to class varibale------------
            oHostel.HostelId = m_HostelId;
            // Apostrophes are doubled in every free-text value; Pincode is trimmed only.
            oHostel.HostelNo = txtHostelNo.Text.Trim().Replace("'", "''");
            oHostel.HostelName = txtHostelName.Text.Trim().Replace("'", "''");
            oHostel.Description = txtDescription.Text.Trim().Replace("'", "''");
            oHostel.Address = txtAddress.Text.Trim().Replace("'", "''");
            oHostel.City = cboCity.Text.Trim().Replace("'", "''");
            oHostel.State = cboState.Text.Trim().Replace("'", "''");
            oHostel.Pincode = txtPincode.Text.Trim();
            oHostel.ContactNo = txtContactNo.Text.Trim().Replace("'", "''");
            // SelectedValue is the TrainerId set as the value member in bindWarden.
            oHostel.WardenId = Convert.ToInt32(cboWardenName.SelectedValue);

            // While the placeholder is shown the picture is stored as null; otherwise the
            // displayed image is encoded with imageToByteArray.
            if (!defaltImage)
                oHostel.Picture = imageToByteArray(pb_snap.Image);
            else
                oHostel.Picture = null;
            
            oHostel.TotalRooms = iTotalRooms;
            // Only checked boxes assign a value here; unchecked facilities keep whatever default
            // cHostel gives them.
            if (chkMess.Checked) oHostel.Mess = true;
            if (chkAC.Checked) oHostel.AC = true;
            if (chkTV.Checked) oHostel.TV = true;
            if (chkAttachedBathrooms.Checked) oHostel.AttachedBathrooms = true;
            if (chkCleaningServices.Checked) oHostel.CleaningServices = true;
            if (chkGym.Checked) oHostel.Gym = true;
            if (chkLibrary.Checked) oHostel.Library = true;
            if (chkAirCooler.Checked) oHostel.AirCooler = true;
            if (chkInternet.Checked) oHostel.Internet = true;
            if (chkCooking.Checked) oHostel.Cooking = true;

            // Bus Facility
            if (chkBusFacility.Checked)
            {
                oHostel.Bus = true;

                // Each distance is parsed separately; an entry that is 0, blank or unparseable is
                // left unset rather than stored.
                double dbl_DistanceFromSchool = 0, dbl_DistanceFromAirport=0, dbl_DistanceFromBus=0, dbl_DistanceFromRailway=0;
                double.TryParse(txtDistanceFromSchool.Text, out dbl_DistanceFromSchool);
                double.TryParse(txtDistanceFromAirport.Text, out dbl_DistanceFromAirport);
                double.TryParse(txtDistanceFromBusStation.Text, out dbl_DistanceFromBus);
                double.TryParse(txtDistanceFromRailwayStation.Text, out dbl_DistanceFromRailway);

                // Stored as number, space and unit, so 2.5 with "KM" becomes "2.5 KM";
                // setValuesForUpdate splits on that single space to read it back.
                if (dbl_DistanceFromSchool > 0) oHostel.DistanceFromSchool = dbl_DistanceFromSchool + " " + cboKMSchool.Text;
                if (dbl_DistanceFromAirport > 0) oHostel.DistanceFromAirport = dbl_DistanceFromAirport + " " + cboKMAirport.Text;
                if (dbl_DistanceFromBus > 0) oHostel.DistanceFromBus = dbl_DistanceFromBus + " " + cboKMBus.Text;
                if (dbl_DistanceFromRailway > 0) oHostel.DistanceFromRailway = dbl_DistanceFromRailway + " " + cboKMRailway.Text;
            }

            //---Check Hostel No. Already Exists---
            if (oHostel.IsAlreadyExist_HostelNoOrName(true))
            {
                // The duplicate checks run only after oHostel is filled. The call with true pairs
                // with the number message and the call with false with the name message, and the
                // number check is reported first.
                sgMsg = "Hostel No. Already Exists.";
                txtHostelNo.Focus();
            }
            else if (oHostel.IsAlreadyExist_HostelNoOrName(false))
            {
                sgMsg = "Hostel Name Already Exists.";
                txtHostelName.Focus();
            }

            // The duplicate message follows the same rule as the field checks: true means stop.
            if (!String.IsNullOrEmpty(sgMsg))
            {
                Class.getSettings.Message_Warning(sgMsg, "MeltaTec");
                return true;
            }

            // False signals that the fields are valid and oHostel is fully set.
            return false;
        }

        //------Delete Click-----
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete permission is checked before the loaded id is even looked at.
            if (!Class.getSettings.bIsDelete_UP)// user permission
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            // Nothing happens when no hostel is loaded; Clear also disables the button in that
            // state.
            if (m_HostelId > 0)
            {
                Class.cHostel oHostel = new Class.cHostel();
                oHostel.HostelId = m_HostelId;
                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to delete hostel details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;

                // Command 3 needs only HostelId; after success the form and grid are reset.
                if (oHostel.Hostel_Details_IUD(3))
                {
                    Clear();
                    bindHostelDetails();
                }
            }
        }

        //-----------Photo Option Dialog-----------------
        public string showImageDialog()
        {
            // Opens the option dialog modally with this form as owner and returns its choice for
            // label33_Click to act on.
            ImageOption dg = new ImageOption();
            dg.ShowDialog(this);
            return dg.imgSource;
        }

        //-------OPTION FOR IMAGE---------
        private void label33_Click(object sender, EventArgs e)
        {
            // The label caption serves as the mode flag: "Add Photo" offers a new picture and
            // anything else clears it. pb_snap's Click is wired to this same handler.
            if (label33.Text == "Add Photo")
            {
                imgSource = showImageDialog();
                if (imgSource == "Browse")
                {
                    if (ofdHostelPhoto.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            //--Check for Valid Image--
                            if (GetData.IsValidImage(ofdHostelPhoto.FileName) == false) return;

                            //---Check Image Size---
                            FileInfo fi = new FileInfo(ofdHostelPhoto.FileName);
                            // FileInfo.Length is the file size in bytes.
                            long imgSize = fi.Length;
                            // For the message only; integer division truncates, so 150000 bytes
                            // shows as 146 KB.
                            int imgSizeInKB = ((int)imgSize) / (1024);
                            string ImageSize = string.Format("{0} KB", imgSizeInKB);

                            // 204800 is 200 × 1024 bytes; a file of exactly that size is still
                            // accepted.
                            if (imgSize > 204800) //--200kb
                            {
                                Class.getSettings.Message_Warning("The size of the selected picture is too big (" + ImageSize + "). Picture upto size 200kb are allowed.", "MeltaTec");
                            }
                            else
                            {
                                // A Bitmap built from a path keeps that file open while the image
                                // lives.
                                bm = new Bitmap(ofdHostelPhoto.FileName);
                                // Marking the picture as real makes the next save encode it.
                                defaltImage = false;
                                pb_snap.Image = bm;
                                label33.Text = "Clear Photo";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while checking or loading the file ends here with a
                            // warning and a logged exception; the earlier picture stays.
                            Class.getSettings.Message_Warning("The selected photo is currupted or not supported. Please select different photo.", "MeltaTec");
                            Class.cEntity.cwException(ex);
                        }
                    }
                }
                else if (imgSource == "WebCam")
                {
                    WebCamCapture dg = new WebCamCapture();
                    dg.ShowDialog(this);
                    // The photo and mode change only when the capture dialog leaves an image
                    // behind.
                    if (dg.WebCamImage != null)
                    {
                        defaltImage = false;
                        pb_snap.Image = dg.WebCamImage;
                        label33.Text = "Clear Photo";
                    }
                }
            }
            else
            {
                // The clear branch restores the placeholder, switches the caption back to "Add
                // Photo" and blanks the dialog's FileName.
                pb_snap.Image = null;
                defaltImage = true;
                pb_snap.Image = Image.FromFile(Application.StartupPath + "\\hostel.png".Replace('\\', '/'));
                label33.Text = "Add Photo";
                ofdHostelPhoto.FileName = "";
            }

            // Forces a collection and waits for finalizers after every photo action, so images
            // that are no longer referenced, such as a replaced Bitmap, are released.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        //------Update Details-----
        private void setValuesForUpdate()
        {
            // Loads the whole row for the id set by the grid double-click.
            sSQL = "SELECT * FROM Hostel_Details WHERE HostelId=" + m_HostelId;
            DataSet dsTemp = GetData.getInfo(sSQL, "Hostel_Details");

            // Only the first row is used (see the break). If no row comes back, the form stays as
            // Clear left it and the caption stays "Save".
            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                // Switching the caption and enabling Delete turn the next save into an update of
                // this id.
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
                txtHostelNo.Text = row["HostelNo"].ToString();
                txtHostelName.Text = row["HostelName"].ToString();
                txtDescription.Text = row["Description"].ToString();
                txtAddress.Text = row["Address"].ToString();
                cboCity.Text = row["City"].ToString();
                cboState.Text = row["State"].ToString();
                txtPincode.Text = row["Pincode"].ToString();
                txtContactNo.Text = row["ContactNo"].ToString();
                // Selects the warden by TrainerId, the combo's value member.
                cboWardenName.SelectedValue = Convert.ToInt32(row["WardenId"]);
                txtTotalRooms.Text = row["TotalRooms"].ToString();
                
                // The flags only ever set boxes to checked; this relies on the Clear called by the
                // double-click handler having unchecked them all first.
                if (Convert.ToBoolean(row["Mess"])) chkMess.Checked = true;
                if (Convert.ToBoolean(row["AC"])) chkAC.Checked = true;
                if (Convert.ToBoolean(row["TV"])) chkTV.Checked = true;
                if (Convert.ToBoolean(row["AttachedBathrooms"])) chkAttachedBathrooms.Checked = true;
                if (Convert.ToBoolean(row["CleaningServices"])) chkCleaningServices.Checked = true;
                if (Convert.ToBoolean(row["Gym"])) chkGym.Checked = true;
                if (Convert.ToBoolean(row["Library"])) chkLibrary.Checked = true;
                if (Convert.ToBoolean(row["AirCooler"])) chkAirCooler.Checked = true;
                if (Convert.ToBoolean(row["Internet"])) chkInternet.Checked = true;
                if (Convert.ToBoolean(row["Cooking"])) chkCooking.Checked = true;
                // Checking the bus box enables the distance panel through its CheckedChanged
                // handler.
                if (Convert.ToBoolean(row["Bus"]))
                {
                    chkBusFacility.Checked = true;

                    // "2.5 KM" splits into "2.5" and "KM". A blank value gives one part and is
                    // skipped, so that field stays empty.
                    string[] s1 = row["DistanceFromSchool"].ToString().Split(' ');
                    if (s1.Length == 2)
                    {
                        txtDistanceFromSchool.Text = s1[0].ToString();
                        cboKMSchool.Text = s1[1].ToString();
                    }

                    string[] s2 = row["DistanceFromAirport"].ToString().Split(' ');
                    if (s2.Length == 2)
                    {
                        txtDistanceFromAirport.Text = s2[0].ToString();
                        cboKMAirport.Text = s2[1].ToString();
                    }

                    string[] s3 = row["DistanceFromBus"].ToString().Split(' ');
                    if (s3.Length == 2)
                    {
                        txtDistanceFromBusStation.Text = s3[0].ToString();
                        cboKMBus.Text = s3[1].ToString();
                    }

                    string[] s4 = row["DistanceFromRailway"].ToString().Split(' ');
                    if (s4.Length == 2)
                    {
                        txtDistanceFromRailwayStation.Text = s4[0].ToString();
                        cboKMRailway.Text = s4[1].ToString();
                    }
                }
                //-----Hostel Photo----------
                string img = row["Photo"].ToString();
                // A null Photo gives an empty string from ToString, so rows without a picture take
                // the else branch.
                if (img != "" && img != null)
                {
                    // The stored bytes are cast straight to byte[] and wrapped in a stream.
                    HostelImage = (byte[])row["Photo"];
                    MemoryStream ms = new MemoryStream(HostelImage);
                    // An image from FromStream needs its stream for as long as the image is used,
                    // so ms is left open here.
                    pb_snap.Image = Image.FromStream(ms);
                    defaltImage = false;
                    label33.Text = "Clear Photo";
                }
                else
                {
                    HostelImage = null;
                    // dummy photo show
                    pb_snap.Image = new Bitmap(Application.StartupPath + "/hostel.png");
                    // Back on the placeholder, so a later save stores a null picture unless a new
                    // one is chosen.
                    defaltImage = true;
                    label33.Text = "Add Photo";
                }

                // Stops after the first row.
                break;
            }
        }

        //-----DOUBLE CLICK----
        private void dgvHostel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing comes first so that even a header double-click leaves a blank form.
            Clear();

            // A negative RowIndex means the header row was double-clicked.
            if (e.RowIndex < 0) return;

            // Reads the id from the hidden hostelid column of the clicked row.
            m_HostelId = Convert.ToInt32(dgvHostel.Rows[e.RowIndex].Cells["hostelid"].FormattedValue);
            setValuesForUpdate();
        }

        //-----Hostel Search---
        private void txtHostelNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-queries all hostels and refilters them.
            bindHostelDetails();
        }

        //------Clear----------------My Methods-------------------------------------RM------------------
        private void Clear_RM()
        {
            // Index 0 is the placeholder, so the reset only happens when a hostel is selected.
            if (cboHostelName_RM.SelectedIndex > 0) cboHostelName_RM.SelectedIndex = 0;
            txtRoomNo_RM.Clear();
            txtDescription_RM.Clear();
            txtCapacity_RM.Clear();
            // Unchecks the six room facility boxes in gbFacilities_RM.
            UncheckAll(gbFacilities_RM);

            // Dropping the id and restoring the "Save" caption make the next room save an insert.
            m_RoomId = 0;
            btnSave_RM.Text = "Save";
            btnDelete_RM.Enabled = false;
        }

        //-----Validate Control And Set Class Variable-----
        private bool ValidationAndSetValues_RM(Class.cHostel oHostel)
        {
            //Validation
            string sMsg = "";
            int iCapacity = 0;
            // Index 0 is the placeholder entry, so a real hostel must be picked.
            if (cboHostelName_RM.SelectedIndex <= 0)
            {
                sMsg = "Please Select Hostel Name.";
                cboHostelName_RM.Focus();
            }
            else if (string.IsNullOrEmpty(txtRoomNo_RM.Text.Trim()))
            {
                sMsg = "Room No. Required.";
                txtRoomNo_RM.Focus();
            }
            else //-------Check Capacity is not 0---------
            {
                // A blank or non-numeric capacity parses to 0 and is rejected as missing.
                int.TryParse(txtCapacity_RM.Text, out iCapacity);
                if (iCapacity == 0)
                {
                    sMsg = "Total Capacity Required.";
                    txtCapacity_RM.Focus();
                }
            }

            // True stops btnSave_RM_Click before the room-limit and duplicate checks run.
            if (!String.IsNullOrEmpty(sMsg))
            {
                Class.getSettings.Message_Warning(sMsg, "MeltaTec");
                return true;
            }

            //Validated, So Set Values To Class Variable.
            oHostel.RoomId = m_RoomId;
            // SelectedValue is the HostelId set as the value member in bindHostel.
            oHostel.HostelId = Convert.ToInt32(cboHostelName_RM.SelectedValue);
            oHostel.RoomNo = txtRoomNo_RM.Text.Trim().Replace("'", "''");
            oHostel.Description = txtDescription_RM.Text.Trim().Replace("'", "''");
            oHostel.Capacity = iCapacity;
            // As on the hostel tab, only checked boxes assign a value.
            if (chkAC_RM.Checked) oHostel.AC = true;
            if (chkTV_RM.Checked) oHostel.TV = true;
            if (chkAttachedBathrooms_RM.Checked) oHostel.AttachedBathrooms = true;
            if (chkAirCooler_RM.Checked) oHostel.AirCooler = true;
            if (chkInternet_RM.Checked) oHostel.Internet = true;
            if (chkCooking_RM.Checked) oHostel.Cooking = true;

            //----Check Total Rooms Exceeded-----
            sMsg = oHostel.IsReachMaxTotalRooms();
            // Any non-empty string returned is itself the warning text. It is checked before the
            // duplicate room test, so the room-limit message wins when both apply.
            if (!string.IsNullOrEmpty(sMsg))
            {
                txtRoomNo_RM.Focus();
            }
            //---Check Room No. Already Exists---
            else if (oHostel.IsAlreadyExist_RoomNo())
            {
                sMsg = "Room No. Already Exists.";
                txtRoomNo_RM.Focus();
            }

            // True stops btnSave_RM_Click before any write.
            if (!String.IsNullOrEmpty(sMsg))
            {
                Class.getSettings.Message_Warning(sMsg, "MeltaTec");
                return true;
            }

            return false;
        }

        //------Bind Room-----
        private void bindRoomDetails()
        {
            // Counts active (Status=1) allocations per room. The status test sits in the RIGHT
            // JOIN condition rather than in WHERE, so rooms with no active allocation still return
            // a row with a count of 0.
            DataTable dtAllo = GetData.getInfo(@"SELECT Count(hr.RegisterId) AS Allotted,rd.Capacity ,rd.RoomId from Hostel_Register hr 
           RIGHT JOIN Hostel_RoomDetails rd ON  (hr.RoomId=rd.RoomId AND hr.Status=1) WHERE 1=1 GROUP BY rd.Capacity ,rd.RoomId ;",
                                                                                 "Hostel_Register").Tables[0];

            // Allotted comes back as 0 and is filled in below from dtAllo.
            sSQL = @"SELECT 0 AS SrNo,hd.HostelName,rd1.RoomId,
              rd1.RoomNo,rd1.Capacity, 0 AS Allotted  FROM Hostel_RoomDetails rd1 INNER JOIN Hostel_Details hd ON rd1.HostelId=hd.HostelId ORDER BY hd.HostelName,rd1.RoomNo";
            dtTemp = GetData.getInfo(sSQL, "Hostel_RoomDetails").Tables[0];
            StringBuilder sBuilder = new StringBuilder();
            // Apostrophes are doubled so the text fits inside the quoted LIKE pattern.
            sName = txtRoomNoSearch.Text.Trim().Replace("'", "''");

            if (!String.IsNullOrEmpty(sName))
                sBuilder.Append("RoomNo Like '%" + sName + "%'");

            DataView dview = dtTemp.DefaultView;
            dview.RowFilter = sBuilder.ToString();

            for (int i = 0; i < dview.Count; i++)
            {
                // Rows are renumbered from 1 in the order of the filtered view.
                dview[i]["SrNo"] = i + 1;

                if (dtAllo.Rows.Count > 0)
                {
                    // Looks up the room's count by RoomId; for example, a room with two active
                    // allocations shows Allotted 2.
                    DataRow[] rowAllot = dtAllo.Select("RoomId='" + dview[i]["RoomId"].ToString() + "'");
                    if (rowAllot.Length > 0) dview[i]["Allotted"] = rowAllot[0]["Allotted"].ToString();
                }
            }

            // Repoints the shared binding source at this view and attaches it to the room grid.
            bindingSource1.DataSource = dview;
            dgvRoomManagement.AutoGenerateColumns = false;
            dgvRoomManagement.DataSource = bindingSource1;
        }

        //-----Bind Hostel Name To Combo------
        private void bindHostel(ComboBox cbo)
        {
            // Fills a combo with every hostel, shown by name and valued by HostelId; used by both
            // the room and register tabs.
            GetData.Fillcombo_Distinct(cbo, @"SELECT  HostelId, HostelName FROM Hostel_Details ORDER BY HostelName",
                                                                        "HostelName", "HostelId", true);
        }

        //------Update Room Details-----
        private void setValuesForUpdate_RM()
        {
            // This local sSQL hides the form-level field of the same name.
            string sSQL = "SELECT * FROM Hostel_RoomDetails WHERE RoomId=" + m_RoomId;
            DataSet dsTemp = GetData.getInfo(sSQL, "Hostel_RoomDetails");

            // Only the first row is used; if none is found the form stays cleared with a "Save"
            // caption.
            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                btnSave_RM.Text = "Update";
                btnDelete_RM.Enabled = true;
                // Selects the hostel by HostelId, the combo's value member.
                cboHostelName_RM.SelectedValue = Convert.ToInt32(row["HostelId"]);
                txtRoomNo_RM.Text = row["RoomNo"].ToString();
                txtDescription_RM.Text = row["Description"].ToString();
                txtCapacity_RM.Text = row["Capacity"].ToString();
                // Like the hostel tab, this only checks boxes and relies on Clear_RM having
                // unchecked them.
                if (Convert.ToBoolean(row["AC"])) chkAC_RM.Checked = true;
                if (Convert.ToBoolean(row["TV"])) chkTV_RM.Checked = true;
                if (Convert.ToBoolean(row["AttachedBathrooms"])) chkAttachedBathrooms_RM.Checked = true;
                if (Convert.ToBoolean(row["AirCooler"])) chkAirCooler_RM.Checked = true;
                if (Convert.ToBoolean(row["Internet"])) chkInternet_RM.Checked = true;
                if (Convert.ToBoolean(row["Cooking"])) chkCooking_RM.Checked = true;

                break;
            }
        }

        //-----Save Or Update Button----
        private void btnSave_RM_Click(object sender, EventArgs e)
        {
            // Only a "Save" caption with no loaded room counts as an insert; anything else needs
            // the edit permission.
            if ((btnSave_RM.Text == "Save" && m_RoomId == 0))//------Save
            {
                if (!Class.getSettings.bIsAdd_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else//Update
            {
                if (!Class.getSettings.bIsEdit_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }

            Class.cHostel oHostel = new Class.cHostel();
            // True from the validator means a warning was shown and nothing is written.
            if (ValidationAndSetValues_RM(oHostel)) return; // Validate the textboxes and set if validated

            int iCmdType = 1; //1=Insert, 2=Update, 3=Delete

            // Updates need both a loaded id and the "Update" caption, and a No answer abandons the
            // save.
            if (oHostel.RoomId > 0 && btnSave_RM.Text == "Update")
            {
                iCmdType = 2;

                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to update room details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;
            }

            // Only a successful write resets the form and reloads the grid.
            if (oHostel.Room_Details_IUD(iCmdType))
            {
                Clear_RM();
                bindRoomDetails();
            }
        }

        private void btnClear_RM_Click(object sender, EventArgs e)
        {
            // Rebinding keeps the current room search text.
            Clear_RM();
            bindRoomDetails();
        }

        private void btnDelete_RM_Click(object sender, EventArgs e)
        {
            // The delete permission is checked before the loaded id is looked at.
            if (!Class.getSettings.bIsDelete_UP)// user permission
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            // Nothing happens when no room is loaded.
            if (m_RoomId > 0)
            {
                Class.cHostel oHostel = new Class.cHostel();
                oHostel.RoomId = m_RoomId;
                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to delete hostel room details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;
                // Command 3 needs only RoomId.
                if (oHostel.Room_Details_IUD(3))
                {
                    Clear_RM();
                    bindRoomDetails();
                }
            }
        }

        private void dgvRoomManagement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first means a header double-click leaves a blank form.
            Clear_RM();

            if (e.RowIndex < 0) return;

            // The id comes from the hidden RoomId column of the clicked row.
            m_RoomId = Convert.ToInt32(dgvRoomManagement.Rows[e.RowIndex].Cells["roomid"].FormattedValue);
            setValuesForUpdate_RM();
        }

        //----Room Search---
        private void txtRoomNoSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke re-runs both room queries and refilters them.
            bindRoomDetails();
        }

        //------Clear----------------My Methods-------------------------------------HR------------------
        private void Clear_HR()
        {
            // Both ids are reset, so the next save is an insert with no person picked.
            m_RegId = 0;
            m_RegisterId = 0;

            if (cboHostelName_HR.SelectedIndex > 0) cboHostelName_HR.SelectedIndex = 0;
            if (cboRoomNo_HR.SelectedIndex > 0) cboRoomNo_HR.SelectedIndex = 0;
            txtRegNo_HR.Clear();
            // Selecting Student can raise rbtnStudent_CheckedChanged, which also clears the picked
            // person.
            rbtnStudent_HR.Checked = true;
            txtRegName_HR.Clear();
            // The pickers use the configured date format; the default period starts now and ends a
            // year later, which meets the rule that the end date must fall after the start date.
            dtpStartDate_HR.CustomFormat = Class.getSettings.s_sDateFormat;
            dtpStartDate_HR.Value = DateTime.Now;
            dtpEndDate_HR.CustomFormat = Class.getSettings.s_sDateFormat;
            dtpEndDate_HR.Value = DateTime.Now.AddYears(1);

            dtpDiscontinueDate_HR.CustomFormat = Class.getSettings.s_sDateFormat;
            dtpDiscontinueDate_HR.Value = DateTime.Now;
            txtDiscontinueReason_HR.Clear();

            txtChargePerMonth_HR.Clear();
            txtChargePerSession_HR.Clear();

            // Re-enables controls that setValuesForUpdate_HR disables for a discontinued record.
            pnlRegType_HR.Enabled = true;
            btnSave_HR.Text = "Save";
            btnDelete_HR.Enabled = false;
            // The discontinue box is hidden for new allocations; chkDiscontinue_CheckedChanged
            // shows the discontinue group only while the box is both visible and checked.
            chkDiscontinue_HR.Visible = false;

            gbDiscontinue_HR.Visible = false;
            gbHostelRegister_HR.Enabled = true;
       
            // Unchecking after the box is hidden keeps the discontinue group hidden.
            chkDiscontinue_HR.Checked = false;

            // If the box held text, clearing it raises TextChanged, which rebinds the register
            // grid.
            txtNameSearch_HR.Clear();
        }

        /// <summary>
        /// Returns true when the entered registration number is free, and false when another
        /// allocation already uses it.
        /// </summary>
        private bool chkRegNo()
        {
            DataSet dsTemp = new DataSet();
            string sRegNo = txtRegNo_HR.Text.Trim();
            int iRegNo = 0;
            // A numeric entry is padded to seven digits, so "42" becomes "0000042", the same form
            // ValidationAndSetValues_HR stores.
            bool bIsInt = Int32.TryParse(sRegNo, out iRegNo);
            if (bIsInt)
                sRegNo = sRegNo.PadLeft(7, '0');
            else
                sRegNo = txtRegNo_HR.Text.Trim();

            // The edited row is excluded by its RegisterId. Rows with a blank number never count,
            // so an empty registration number is always accepted.
            dsTemp = GetData.getInfo("select * from Hostel_Register where RegistrationNo = '" + sRegNo.Trim().Replace("'", "''") + "' AND RegisterId<>" + m_RegisterId + " AND RegistrationNo<>''", "RegistrationNumber");

            if (dsTemp.Tables[0].Rows.Count > 0)
                return false;
            return true;
        }

        //-----Validate Control And Set Class Variable-----
        private bool ValidationAndSetValues_HR(Class.cHostel oHostel)
        {
            //Validation
            string sMsg = "";
            // The charge values stay 0 unless every field check passes.
            int iChargePerMonth = 0, iChargePerSession = 0;

            // Index 0 in both combos is the placeholder entry.
            if (cboHostelName_HR.SelectedIndex <= 0)
            {
                sMsg = "Please Select Hostel Name.";
                cboHostelName_HR.Focus();
            }
            else if (cboRoomNo_HR.SelectedIndex <= 0)
            {
                sMsg = "Please Select Room No.";
                cboRoomNo_HR.Focus();
            }
            else if (!chkRegNo())
            {
                
                // Raised when chkRegNo found the number on another allocation.
                sMsg = "Registration number already exists. Please enter different registration number.";
                txtRegNo_HR.Focus();
            }
            else if (string.IsNullOrEmpty(txtRegName_HR.Text.Trim()) || m_RegId == 0)
            {
                // The name box is read-only, so a person must come from the search dialog, which
                // also sets m_RegId.
                sMsg = "Please Select Name.";
                txtRegName_HR.Focus();
            }
            else if (dtpStartDate_HR.Value.Date >= dtpEndDate_HR.Value.Date)
            {
                // Equal dates are rejected too, so a start and end on the same day fail.
                sMsg = "End Date Should Be Greater Than Start Date.";
                dtpEndDate_HR.Focus();
            }
            else
            {
                //---Discontinue---
                if (m_RegisterId > 0 && chkDiscontinue_HR.Checked)
                {
                    // Discontinue checks apply only to an existing allocation with the box ticked;
                    // a discontinue date on the start day itself passes.
                    if (dtpDiscontinueDate_HR.Value.Date < dtpStartDate_HR.Value.Date)
                    {
                        sMsg = "Discontinue Date Should Be Greater Than Start Date.";
                        dtpDiscontinueDate_HR.Focus();
                    }
                    else if (string.IsNullOrEmpty(txtDiscontinueReason_HR.Text.Trim()))
                    {
                        sMsg = "Discontinue Reason Required.";
                        txtDiscontinueReason_HR.Focus();
                    }
                }

                // Both charge boxes start hidden in InitializeComponent, so these usually parse to
                // 0.
                int.TryParse(txtChargePerMonth_HR.Text, out iChargePerMonth);
                int.TryParse(txtChargePerSession_HR.Text, out iChargePerSession);
            }

            // True stops btnSave_HR_Click before the capacity prompt and any write.
            if (!String.IsNullOrEmpty(sMsg))
            {
                Class.getSettings.Message_Warning(sMsg, "MeltaTec");
                return true;
            }

            //Validated, So Set Values To Class Variable.
            oHostel.RegisterId = m_RegisterId;
            // Hostel and room ids come from the value members set by bindHostel and bindRoom.
            oHostel.HostelId = Convert.ToInt32(cboHostelName_HR.SelectedValue);
            oHostel.RoomId = Convert.ToInt32(cboRoomNo_HR.SelectedValue);
            // New and edited allocations are active (1) unless the discontinue branch below sets
            // 0.
            oHostel.Status = 1;

            string sRegNo = txtRegNo_HR.Text.Trim().Replace("'", "''");
            int iRegNo = 0;
            // The same seven-digit padding as chkRegNo, so the duplicate check and the stored
            // value agree.
            bool bIsInt = Int32.TryParse(sRegNo, out iRegNo);
            if (bIsInt)
                oHostel.RegNo = txtRegNo_HR.Text.Trim().Replace("'", "''").PadLeft(7, '0') ;
            else
                oHostel.RegNo = txtRegNo_HR.Text.Trim().Replace("'", "''");

            // 1 is student and 2 is staff, matching the IIf in getHostelRegisterDetails that picks
            // the name table.
            if (rbtnStudent_HR.Checked) oHostel.RegType = 1; else if (rbtnStaff_HR.Checked) oHostel.RegType = 2;
            oHostel.RegId = m_RegId;
            oHostel.StartDate = dtpStartDate_HR.Value;
            oHostel.EndDate = dtpEndDate_HR.Value;
            oHostel.ChargePerMonth = iChargePerMonth;
            oHostel.ChargePerSession = iChargePerSession;
            // A discontinued allocation stores its date and reason and becomes inactive.
            if (m_RegisterId > 0 && chkDiscontinue_HR.Checked)
            {
                oHostel.DiscontinueDate = dtpDiscontinueDate_HR.Value;
                oHostel.DiscontinueReason = txtDiscontinueReason_HR.Text.Trim().Replace("'", "''");
                oHostel.Status = 0;
            }

            // m_iAllotted and m_iCapacity come from the last cboRoomNo_HR change. An allocation
            // being edited that already sits in this room is not counted against it.
            int iOthers = m_iAllotted;
            // If the allocation being edited is already active in this room, it is not counted
            // against the room. For example, with capacity 3 and 3 allotted, editing one of those
            // three leaves 2 and no prompt appears, while a new person meets 3 and gets the
            // prompt.
            if (m_RegisterId > 0 && GetData.IsAlreadyExist("RegisterId", "Hostel_Register", "RegisterId=" + m_RegisterId + " AND RoomId=" + oHostel.RoomId + " AND Status=1")) iOthers--;
            // Discontinuing never triggers the full-room prompt.
            if (iOthers >= m_iCapacity && !chkDiscontinue_HR.Checked)
            {
                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Capacity Already Full, Are you sure you want to register?", "MeltaTec (Confirmation)");
                // Answering No cancels the save by reporting a failed validation.
                if (dr == DialogResult.No) return true;
            }

            return false;
        }

        //-----Get Data-----
        private DataTable getHostelRegisterDetails(string sCond = "")
        {
            // The status test follows the Active/Inactive radio and is appended to any caller
            // condition. setValuesForUpdate_HR passes " AND RegisterId=n", so a row is found only
            // when its status matches the radio.
            if (rbtnActive_HR.Checked) sCond += " AND hr.Status=1 "; else sCond += " AND hr.Status=0 ";
            // IIf takes the name and registration number from StudentReg when RegType is 1 and
            // from TrainerDetails otherwise. The LEFT JOINs keep allocations whose hostel or room
            // row is missing.
            sSQL = @"SELECT 0 AS SrNo,hr.RegisterId, IIf(hr.RegType=1,(SELECT FName&' '&
                          MName&' '&LName&' ('&RegistrationNumber&') ' FROM StudentReg WHERE StudId=hr.RegId),(SELECT F_Name&' '&M_Name&' '&L_Name&' ('&RegistrationNo&') ' 
                          FROM TrainerDetails WHERE TrainerId=hr.RegId)) AS RegName, hr.RegistrationNo AS RegNo, hd.HostelName, rd.RoomNo, hr.HostelId, hr.RoomId, hr.RegType, 
                          hr.RegId, hr.StartDate, hr.EndDate, hr.ChargePerMonth, hr.ChargePerSession, hr.DiscontinueDate, hr.DiscontinueReason, hr.Status, hr.UserId FROM
                           (Hostel_Register AS hr LEFT JOIN Hostel_Details AS hd ON hr.HostelId = hd.HostelId) LEFT JOIN Hostel_RoomDetails AS rd ON hr.RoomId = rd.RoomId 
                          WHERE 1=1 " + sCond;

            // The result also becomes dtTemp, which bindHostelRegisterDetails filters next.
            dtTemp = GetData.getInfo(sSQL, "Hostel_Register").Tables[0];
            return dtTemp;
        }

        //------Bind Hostel Register Details-----search
        private void bindHostelRegisterDetails()
        {
            StringBuilder sBuilder = new StringBuilder();
            // Apostrophes are doubled so the text fits inside the quoted LIKE pattern on RegName.
            sName = txtNameSearch_HR.Text.Trim().Replace("'", "''");

            if (!String.IsNullOrEmpty(sName))
                sBuilder.Append("RegName Like '%" + sName + "%'");


            // The query runs after the filter text is built, and the filter is then applied to the
            // fresh table's default view.
            dtTemp = getHostelRegisterDetails();
            DataView dview = dtTemp.DefaultView;
            dview.RowFilter = sBuilder.ToString();

            // Numbers are assigned after filtering, so visible rows always start at 1.
            for (int i = 0; i < dview.Count; i++)
            {
                dview[i]["SrNo"] = i + 1;
            }

            // Repoints the shared binding source at this view and attaches it to the register
            // grid.
            bindingSource1.DataSource = dview;
            dgvHostelRegister.AutoGenerateColumns = false;
            dgvHostelRegister.DataSource = bindingSource1;
        }

        //------Bind Room No-----
        private void bindRoom(ComboBox cbo, int iHostelId)
        {
            string sCond = "";
            sCond = " WHERE HostelId=" + iHostelId;
            // Clears the allotted label; it is refilled when cboRoomNo_HR_SelectedIndexChanged
            // runs.
            lblAllotted.Text = "";

            // Lists only rooms of the given hostel, shown by RoomNo and valued by RoomId.
            GetData.Fillcombo_Distinct(cbo, @"SELECT RoomId, RoomNo FROM Hostel_RoomDetails " + sCond + " ORDER BY RoomNo",
                                                                       "RoomNo", "RoomId", true);
        }

        //------Update Register Details-----
        private void setValuesForUpdate_HR()
        {
            // Loads a single allocation through the same query as the grid, so RegName already
            // carries the registration number in parentheses.
            DataTable dtTemp1 = getHostelRegisterDetails(" AND RegisterId=" + m_RegisterId);

            foreach (DataRow row in dtTemp1.Rows)
            {
                // The "Update" caption and an enabled Delete button make the next save an update.
                btnSave_HR.Text = "Update";
                btnDelete_HR.Enabled = true;
                // Setting the hostel may already rebind rooms through its change handler; the
                // explicit bindRoom covers the case where the selection did not change and so
                // raised no event.
                cboHostelName_HR.SelectedValue = Convert.ToInt32(row["HostelId"]);
                bindRoom(cboRoomNo_HR, Convert.ToInt32(row["HostelId"]));
                // Selecting the room raises cboRoomNo_HR_SelectedIndexChanged, which loads the
                // allotted count and capacity used in validation.
                cboRoomNo_HR.SelectedValue = Convert.ToInt32(row["RoomId"]);
                txtRegNo_HR.Text = row["RegNo"].ToString();
                // Changing the radio clears the name and m_RegId through
                // rbtnStudent_CheckedChanged, so both are set only after this line.
                if (Convert.ToInt32(row["RegType"]) == 2) rbtnStaff_HR.Checked = true; else rbtnStudent_HR.Checked = true;
                m_RegId = Convert.ToInt32(row["RegId"]);
                txtRegName_HR.Text = row["RegName"].ToString();
                dtpStartDate_HR.Value = Convert.ToDateTime(row["StartDate"]);
                dtpEndDate_HR.Value = Convert.ToDateTime(row["EndDate"]);
                txtChargePerMonth_HR.Text = row["ChargePerMonth"].ToString();
                txtChargePerSession_HR.Text = row["ChargePerSession"].ToString();

                // Visible is set before Checked because the discontinue handler shows the group
                // only while the box is visible.
                chkDiscontinue_HR.Visible = true;
                // A discontinued allocation is shown read-only: its fields and Delete are
                // disabled, while the discontinue details stay visible.
                if (Convert.ToInt16(row["Status"]) == 0) //<---Discontinue
                {
                    chkDiscontinue_HR.Checked = true;
                    dtpDiscontinueDate_HR.Value = Convert.ToDateTime(row["DiscontinueDate"]);
                    txtDiscontinueReason_HR.Text = row["DiscontinueReason"].ToString();

                    gbHostelRegister_HR.Enabled = false;
                    btnDelete_HR.Enabled = false;
                }
                // Only the first matching row is used.
                break;
            }
        }

        //----Open Search Form----
        private void showStudentStaffSearch(TextBox txt)
        {
            frmStudentStaffSearch dg = new frmStudentStaffSearch();
            // Passes the person type so the dialog searches students (1) or staff (2).
            if (rbtnStudent_HR.Checked) dg.m_RegType = 1; else if (rbtnStaff_HR.Checked) dg.m_RegType = 2;
            dg.m_NavigationFrom = 1;
            // Shown modally; the values below are read after it closes.
            dg.ShowDialog();
            // Shows the name, followed by the registration number in parentheses when the dialog
            // returns one.
            txt.Text = dg.sName + (string.IsNullOrEmpty(dg.sRegNo) ? "" : " (" + dg.sRegNo + ")");
            // Whatever id the dialog holds replaces m_RegId; validation treats 0 as no pick.
            m_RegId = dg.iRegId; //----Student/Staff Id
            dg.Dispose();
        }

        private void pbMagn_Click(object sender, EventArgs e)
        {
            // The search icon and a click in the name box both open the same search.
            showStudentStaffSearch(txtRegName_HR);
        }

        private void txtRegName_HR_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(txtRegName_HR);
        }

        private void rbtnStudent_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the person type makes any picked person invalid, so both the id and the
            // shown name are cleared.
            m_RegId = 0;
            txtRegName_HR.Clear();
        }

        private void btnClear_HR_Click(object sender, EventArgs e)
        {
            // Clears the form; the grid is rebound only if clearing the search text raises
            // TextChanged.
            Clear_HR();
        }

        private void btnDelete_HR_Click(object sender, EventArgs e)
        {
            // The delete permission is checked before the loaded id is looked at.
            if (!Class.getSettings.bIsDelete_UP)// user permission
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            // Nothing happens when no allocation is loaded.
            if (m_RegisterId > 0)
            {
                Class.cHostel oHostel = new Class.cHostel();
                oHostel.RegisterId = m_RegisterId;
                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to delete hostel register details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;
                // Command 3 needs only RegisterId.
                if (oHostel.HostelRegister_Details_IUD(3))
                {
                    Clear_HR();
                    bindHostelRegisterDetails();
                }
            }
        }

        private void btnSave_HR_Click(object sender, EventArgs e)
        {
            // Only a "Save" caption with no loaded allocation counts as an insert; anything else
            // needs the edit permission.
            if ((btnSave_HR.Text == "Save" && m_RegisterId == 0))//------Save
            {
                if (!Class.getSettings.bIsAdd_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else//Update
            {
                if (!Class.getSettings.bIsEdit_UP)// user permission
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }

            Class.cHostel oHostel = new Class.cHostel();
            // This also shows the full-room prompt; a No there returns true and stops the save.
            if (ValidationAndSetValues_HR(oHostel)) return; // Validate the textboxes and set if validated

            int iCmdType = 1; //1=Insert, 2=Update, 3=Delete

            // Updates need both a loaded id and the "Update" caption, plus confirmation.
            if (oHostel.RegisterId > 0 && btnSave_HR.Text == "Update")
            {
                iCmdType = 2;

                DialogResult dr;
                dr = Class.getSettings.Message_Confirmation("Are you sure you want to update hostel register details?", "MeltaTec (Confirmation)");
                if (dr == DialogResult.No) return;
            }

            // Only a successful write clears the form and reloads the grid.
            if (oHostel.HostelRegister_Details_IUD(iCmdType))
            {
                Clear_HR();
                bindHostelRegisterDetails();
            }
        }

        private void dgvHostelRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The id is read before Clear_HR because clearing the search text can rebind the grid
            // and move rows under the clicked index.
            int iRegisterId = e.RowIndex < 0 ? 0 : Convert.ToInt32(dgvHostelRegister.Rows[e.RowIndex].Cells["registerid"].FormattedValue);
            Clear_HR();

            // A header double-click stops here with a cleared form.
            if (e.RowIndex < 0) return;

            m_RegisterId = iRegisterId;
            setValuesForUpdate_HR();
        }

        //------Bind Room No-----
        private void cboHostelName_HR_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iHostelId = 0;
            // With the placeholder selected the id stays 0 and the room list is rebuilt for that
            // id.
            if (cboHostelName_HR.SelectedIndex > 0) iHostelId = Convert.ToInt32(cboHostelName_HR.SelectedValue);
            bindRoom(cboRoomNo_HR, iHostelId);
        }

        //-----ALLOTED COUNT AND TOTAL CAPACITY-------
        private void cboRoomNo_HR_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iRoomId = 0;
            // Index 0 is the placeholder, so the room id stays 0.
            if (cboRoomNo_HR.SelectedIndex > 0) iRoomId = Convert.ToInt32(cboRoomNo_HR.SelectedValue);

            // The RIGHT JOIN returns the room even with no active allocation, giving Allotted 0.
            // For example, capacity 4 with two active allocations shows "Allotted : 2, Capacity :
            // 4".
            sSQL = @"SELECT Count(hr.RegisterId) AS Allotted,rd.Capacity from Hostel_Register hr RIGHT JOIN Hostel_RoomDetails rd ON  (hr.RoomId=rd.RoomId AND hr.Status=1) 
                   WHERE rd.RoomId=" + iRoomId + " GROUP BY rd.Capacity;";

            DataSet dsTemp = GetData.getInfo(sSQL, "Temp");
            string sMsg = "";

            // When no row comes back, as for room id 0, the cached count and capacity keep their
            // earlier values and the label is emptied.
            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                m_iAllotted = Convert.ToInt32(row["Allotted"]);
                m_iCapacity = Convert.ToInt32(row["Capacity"]);
                sMsg = "Allotted : " + row["Allotted"].ToString() + ",     Capacity : " + row["Capacity"].ToString();

                break;
            }

            lblAllotted.Text = sMsg;
        }

        //----Discontinue----
        private void chkDiscontinue_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the group needs the box to be visible as well as checked, so unchecking it
            // in Clear_HR or hiding it keeps the group hidden.
            if (chkDiscontinue_HR.Checked && chkDiscontinue_HR.Visible)
                gbDiscontinue_HR.Visible = true;
            else
                gbDiscontinue_HR.Visible = false;
        }

        //----Student/Staff Search---
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The search icon simply rebinds with the current name text.
            bindHostelRegisterDetails();
        }

        private void txtNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke re-queries all allocations and refilters by name.
            bindHostelRegisterDetails();
        }

        private void rbtnActive_HR_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing Inactive unchecks Active and raises this same event, so one handler reloads
            // the grid for both choices.
            bindHostelRegisterDetails();
        }
    }
}
