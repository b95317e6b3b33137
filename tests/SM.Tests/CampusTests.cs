/*
 * Holds the shared setup and helpers for the CampusTests partial class, plus tests of campus
 * screens and of their data classes (cHostel, cTransportation, cVisitor, cLibrary,
 * cEventManagement) called directly. Tests seed rows with Run and the Add helpers. They open
 * screens either from the Campus menu through FromMenu or on their own, then drive private
 * controls and handlers. Each test checks both the messages captured by Answering and the stored
 * values read back with Scalar. Many values carry apostrophes to check they are stored and matched
 * as typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using SM.Reports.ReportsForm;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Campus services behind the licence: dead stock, item issues, hostel, transport, visitors,
    /// follow-up statuses, reminders and announcements, library returns, events and clubs.
    /// </summary>
    public partial class CampusTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so BehindLicence and then LogInAsAdmin run
        /// before every test in both parts of this class.
        /// </summary>
        public CampusTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        static void Run(string sql)
        {
            // Each statement must report exactly one affected row, so a seed insert that fails or
            // touches nothing stops the test at once; statements touching several rows can't go
            // through this helper.
            Assert.Equal(1, new DataSync().Myquery(sql));
        }

        /// <summary>The screen opened from the Campus menu as frmMainMDI opens it.</summary>
        static T FromMenu<T>(frmMainMDI mdi, string sCaption, Func<T> newScreen) where T : Form
        {
            // The screen is registered under the Campus menu with its factory, then opened by
            // caption as a user would; OpenMenuScreen must report success.
            mdi.AddScreen(mdi.mnuCampus, sCaption, () => newScreen());
            Assert.True(mdi.OpenMenuScreen(mdi.mnuCampus, sCaption));
            // The last MDI child of type T is taken, so the newest screen is returned even if an
            // older one of that type is open.
            return mdi.MdiChildren.OfType<T>().Last();
        }

        static void CloseMdi(frmMainMDI mdi)
        {
            // boolForceToClose is static, so it is set only around Close and reset in finally;
            // otherwise a later test's main window would inherit it, also when Close throws.
            frmMainMDI.boolForceToClose = true;
            try { mdi.Close(); }
            finally { frmMainMDI.boolForceToClose = false; }
        }

        static void Pick(ComboBox cbo, string sText)
        {
            // Items are compared by display text, not by object, so data-bound combos work too;
            // when several items match, the last one stays selected.
            for (int i = 0; i < cbo.Items.Count; i++)
                if (cbo.GetItemText(cbo.Items[i]) == sText)
                    cbo.SelectedIndex = i;
            // Fails the test when no item carried the text, since the selection then didn't
            // change.
            Assert.Equal(sText, cbo.Text);
        }

        static void AddStudent(int iStudId, string sFirst, DateTime dDOB, int iSectionId = 1)
        {
            // Fixed details are built from the id: middle name K, last name Rao, registration R
            // plus id, so student 1 named Asha shows in pickers as Asha K Rao (R1).
            Run("INSERT INTO StudentReg(StudId,FName,MName,LName,RegistrationNumber,Contact,DOB,Reg,StudStatus,JoinDate) VALUES(" + iStudId + ",'" + sFirst + "','K','Rao','R" + iStudId + "','98450" + iStudId + "',#" + dDOB.ToString("MM/dd/yyyy") + "#,1,1,#01/01/2020#)");
            // The student is placed in class 1 and in the given section, both for the current
            // session.
            Run("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(" + iStudId + ",1," + getSettings.s_iSessionId + ")");
            Run("INSERT INTO StudentSection(StudID,SectionId,SessionId) VALUES(" + iStudId + "," + iSectionId + "," + getSettings.s_iSessionId + ")");
        }

        static void AddSection(int iSectionId, string sName)
        {
            // Sections belong to class 1 in the current session, the class AddStudent uses.
            Run("INSERT INTO Class_Section(SectionID,SectionName,ClassId,SessionId) VALUES(" + iSectionId + ",'" + sName + "',1," + getSettings.s_iSessionId + ")");
        }

        static void AddStaff(int iTrainerId, string sFirst, DateTime dDOB, DateTime dMarriage)
        {
            // Middle name is empty, so staff appear as first name, two spaces, Iyer, for example
            // Meena  Iyer; the trainer is marked as teaching with status 1.
            Run("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Contact,DOB,MarriageDate,MaritalStatus,Teaching,Status) VALUES(" + iTrainerId + ",'" + sFirst + "','','Iyer','9900" + iTrainerId + "',#" + dDOB.ToString("MM/dd/yyyy") + "#,#" + dMarriage.ToString("MM/dd/yyyy") + "#,2,True,1)");
        }

        #region Dead stock
        [Fact]
        public void DeadStock_RoomAndItemWithApostropheAreStoredOnceFromTheMenu()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmDeadStock frm = FromMenu(mdi, "Dead Stock", () => new frmDeadStock());
                Field<TextBox>(frm, "txtRoomNo").Text = "O'Neil Hall";
                // A room number alone is refused until a floor is chosen.
                Assert.Equal(new[] { "Floor Required." }, Answering(() => Click(frm, "btnSave_RM_Click")));
                Field<ComboBox>(frm, "cboFloor").Text = "First";
                Assert.Equal(new[] { "Room Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_RM_Click")));
                // The apostrophe is stored as typed, not doubled.
                Assert.Equal("O'Neil Hall", Scalar("SELECT RoomNo FROM DS_RoomManagement"));
                // The same room again is found by the duplicate check, apostrophe and all.
                Field<ComboBox>(frm, "cboFloor").Text = "First";
                Field<TextBox>(frm, "txtRoomNo").Text = "O'Neil Hall";
                // Only part of the single message is matched, as the phrase above.
                Assert.Contains("Room No. Already Exist.", Answering(() => Click(frm, "btnSave_RM_Click")).Single());

                Field<TextBox>(frm, "txtItemStock").Text = "Teacher's Desk";
                Field<TextBox>(frm, "txtTotalQty").Text = "3";
                Answering(() => Click(frm, "btnSave_IS_Click"));
                Assert.Equal("Teacher's Desk", Scalar("SELECT ItemStock FROM DS_ItemStock"));
                // The count query doubles the apostrophe itself; a count of 1 shows the item was
                // saved once.
                Assert.Equal("1", Scalar("SELECT Count(*) FROM DS_ItemStock WHERE ItemStock='Teacher''s Desk'"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void DeadStock_TheRoomDoubleClickedIsTheOneOpened()
        {
            Run("INSERT INTO DS_RoomManagement(RoomId,Floor,RoomNo,Description) VALUES(1,'First','A-1','')");
            Run("INSERT INTO DS_RoomManagement(RoomId,Floor,RoomNo,Description) VALUES(2,'Second','B-2','')");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmDeadStock frm = FromMenu(mdi, "Dead Stock", () => new frmDeadStock());
                Field<TextBox>(frm, "txtNameSearch_HR").Text = "B-2";
                DataGridView dgv = Field<DataGridView>(frm, "dgvRoomManagement");
                // Sorted by room number, with a search typed in: clearing the search on the double-click rebinds the grid.
                dgv.Sort(dgv.Columns["RoomNo"], System.ComponentModel.ListSortDirection.Descending);
                // Under this order row 0 holds B-2, so the room loaded into txtRoomNo must be the
                // one in the clicked row.
                frm.GetType().GetMethod("dgvRoomManagement_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("B-2", Field<TextBox>(frm, "txtRoomNo").Text);
                CloseMdi(mdi);
            }
        }
        #endregion

        #region Item issue reports
        [Fact]
        public void ItemWiseIssues_ReportsStudentAndStaffIssuesOfTheItem()
        {
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            Run("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Tie',10)");
            Run("INSERT INTO StudentIssuedMaterials(StudID,MaterialID,IssueQuantity,IssueDate,Remarks) VALUES(1,1,2,#" + DateTime.Today.ToString("MM/dd/yyyy") + "#,'new')");
            // One student issue and one staff issue of Tie, both dated today.
            Run("INSERT INTO StaffIssuedMaterials(TrainerID,MaterialID,IssueQuantity,IssueDate,Remarks) VALUES(1,1,1,#" + DateTime.Today.ToString("MM/dd/yyyy") + "#,'')");

            frmrptItemWiseIssues frm = new frmrptItemWiseIssues();
            frm.Show();
            ComboBox cmbItems = Field<ComboBox>(frm, "cmbItems");
            // Show is refused until an item is picked.
            Assert.Equal(new[] { "Please select Item." }, Answering(() => Click(frm, "cmdShow_Click")));
            Pick(cmbItems, "Tie");
            Field<CheckBox>(frm, "chkStudent").Checked = true;
            Field<CheckBox>(frm, "chkStaff").Checked = true;
            // From starts yesterday so that today's issues fall inside the range.
            Field<DateTimePicker>(frm, "dtFrom").Value = DateTime.Today.AddDays(-1);
            // No message may appear; the viewer opened is the newest frmStdRecipt.
            Assert.Empty(AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            DataTable dt = Field<DataSet>(frm, "repds").Tables["CommonDt"];
            // StringCol1 of the report table holds the first names for both kinds of issue;
            // sorting them keeps the check free of row order.
            Assert.Equal(new[] { "Asha", "Meena" }, dt.Rows.Cast<DataRow>().Select(r => r["StringCol1"].ToString()).OrderBy(s => s));
            viewer.Close();
            // Neither box ticked: no empty report is shown.
            Field<CheckBox>(frm, "chkStudent").Checked = false;
            Field<CheckBox>(frm, "chkStaff").Checked = false;
            AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click"));
            // No visible viewer means no report opened when neither kind is ticked.
            Assert.Empty(Application.OpenForms.OfType<frmStdRecipt>().Where(f => f.Visible));
            frm.Close();
        }

        [Fact]
        public void StudentAndSectionWiseIssues_ShowTheIssuedItems()
        {
            AddSection(1, "V-A");
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            Run("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Tie',10)");
            Run("INSERT INTO StudentIssuedMaterials(StudID,MaterialID,IssueQuantity,IssueDate) VALUES(1,1,2,#" + DateTime.Today.ToString("MM/dd/yyyy") + "#)");

            frmrptStudentWiseItemsIssued frmStudent = new frmrptStudentWiseItemsIssued();
            frmStudent.Show();
            // With no student picked, the report is refused.
            Assert.Equal(new[] { "Please select student." }, Answering(() => Click(frmStudent, "btnShow_Click")));
            Pick(frmStudent.cmbStudent, "Asha K Rao (R1)");
            Click(frmStudent, "btnShow_Click");
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            // The first report parameter is the picked student's display text.
            Assert.Equal("Asha K Rao (R1)", viewer.paramValues[0]);
            viewer.Close();
            frmStudent.Close();

            frmrptSectionwiseIssueItem frmSection = new frmrptSectionwiseIssueItem();
            frmSection.Show();
            Pick(frmSection.cmbSection, "V-A");
            frmSection.dtFrom.Value = DateTime.Today.AddDays(1);
            frmSection.dtTo.Value = DateTime.Today.AddDays(2);
            // From tomorrow to the day after leaves today's issue outside the range, so no report
            // opens and the message says why.
            Assert.Equal(new[] { "No item issued to selected section within selected date range." }, Answering(() => Click(frmSection, "btnShow_Click")));
            frmSection.dtFrom.Value = DateTime.Today;
            Click(frmSection, "btnShow_Click");
            viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            // Once From is today the issue is inside; the third parameter names the section after
            // a Section : prefix.
            Assert.Equal("Section : V-A", viewer.paramValues[2]);
            viewer.Close();
            frmSection.Close();
        }
        #endregion

        #region Hostel
        [Fact]
        public void Hostel_SavesHostelRoomAndAllotment()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            // The name is given with its apostrophe already doubled, and the stored value has a
            // single one; Gym is left unset and stored as False.
            cHostel oHostel = new cHostel { HostelNo = "H1", HostelName = "St. Mary''s", Address = "Main Road", City = "Pune", State = "MH", ContactNo = "1", WardenId = 1, TotalRooms = 1, Mess = true };
            Assert.False(oHostel.IsAlreadyExist_HostelNoOrName(true));
            // Mode 1 inserts, 2 updates and 3 deletes, as the calls in this test use them.
            Assert.Equal(new[] { "Hostel Details Saved Successfully." }, Answering(() => Assert.True(oHostel.Hostel_Details_IUD(1))));
            Assert.Equal("St. Mary's", Scalar("SELECT HostelName FROM Hostel_Details"));
            Assert.Equal("1", Scalar("SELECT Count(*) FROM Hostel_Details WHERE Mess=True AND Gym=False"));
            int iHostelId = Convert.ToInt32(Scalar("SELECT HostelId FROM Hostel_Details"));
            // Another hostel with the same number counts as a duplicate.
            Assert.True(new cHostel { HostelNo = "H1", HostelName = "Other" }.IsAlreadyExist_HostelNoOrName(true));
            // The saved hostel itself, passed by its HostelId, is not a duplicate, so an edit can
            // keep its number.
            Assert.False(new cHostel { HostelNo = "H1", HostelId = iHostelId }.IsAlreadyExist_HostelNoOrName(true));

            cHostel oRoom = new cHostel { HostelId = iHostelId, RoomNo = "101", Capacity = 2 };
            // An empty string means the limit is not reached: TotalRooms is 1 and no room exists
            // yet.
            Assert.Equal("", oRoom.IsReachMaxTotalRooms());
            Answering(() => Assert.True(oRoom.Room_Details_IUD(1)));
            int iRoomId = Convert.ToInt32(Scalar("SELECT RoomId FROM Hostel_RoomDetails"));
            // The hostel has 1 room: a second one is refused, the first can still be edited.
            Assert.NotEqual("", new cHostel { HostelId = iHostelId, RoomNo = "102" }.IsReachMaxTotalRooms());
            Assert.Equal("", new cHostel { HostelId = iHostelId, RoomId = iRoomId }.IsReachMaxTotalRooms());
            // Room 101 is now found in this hostel.
            Assert.True(new cHostel { HostelId = iHostelId, RoomNo = "101" }.IsAlreadyExist_RoomNo());

            cHostel oReg = new cHostel { HostelId = iHostelId, RoomId = iRoomId, RegNo = "0000001", RegType = 2, RegId = 1, Status = 1, StartDate = DateTime.Today, EndDate = DateTime.Today.AddYears(1), ChargePerMonth = 500 };
            Answering(() => Assert.True(oReg.HostelRegister_Details_IUD(1)));
            // No DiscontinueDate was set, and the saved row holds none.
            Assert.Equal("", Scalar("SELECT DiscontinueDate FROM Hostel_Register"));
            // An allotted room and a hostel with rooms are not deleted.
            Assert.Contains("This room is allotted. Discontinue or delete its allotments first.", Answering(() => Assert.False(new cHostel { RoomId = iRoomId }.Room_Details_IUD(3))));
            Assert.Contains("Rooms of this hostel exist. Delete the rooms first.", Answering(() => Assert.False(new cHostel { HostelId = iHostelId }.Hostel_Details_IUD(3))));
            // Discontinuing needs the stored RegisterId of the allotment.
            oReg.RegisterId = Convert.ToInt32(Scalar("SELECT RegisterId FROM Hostel_Register"));
            oReg.Status = 0;
            oReg.DiscontinueDate = DateTime.Today;
            oReg.DiscontinueReason = "Left";
            Answering(() => Assert.True(oReg.HostelRegister_Details_IUD(2)));
            // The update sets status 0; after it the room has no live allotment and can be
            // deleted.
            Assert.Equal("0", Scalar("SELECT Status FROM Hostel_Register"));
            Answering(() => Assert.True(new cHostel { RoomId = iRoomId }.Room_Details_IUD(3)));
        }
        #endregion

        #region Transport
        [Fact]
        public void Transportation_BusStopRouteAndStudentsFromTheMenu()
        {
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmTransportation frm = FromMenu(mdi, "Transportation", () => new frmTransportation());
                // An empty form is refused with the mandatory-field message.
                Assert.Equal(new[] { "Please Insert all Mandatory  Field!" }, Answering(() => Click(frm, "btnSaveBD_Click")));
                Field<TextBox>(frm, "txtBusNo").Text = "7";
                Field<TextBox>(frm, "txtBusCapacity").Text = "40";
                Field<TextBox>(frm, "txtBusRTORegistration").Text = "MH-12";
                Field<TextBox>(frm, "txtDriver").Text = "D'Souza";
                Field<TextBox>(frm, "txtConductor").Text = "Ravi";
                Field<TextBox>(frm, "txtpassword").Text = "bus7";
                Field<TextBox>(frm, "txtconfirmpass").Text = "bus7";
                Assert.Equal(new[] { "Bus Details Saved Successfully!" }, Answering(() => Click(frm, "btnSaveBD_Click")));
                // The driver name with its apostrophe is stored as typed.
                Assert.Equal("D'Souza", Scalar("SELECT Driver FROM BusDetails WHERE BusNo='7'"));
                // Decrypting the stored password with PasswordEncrypt gives back bus7.
                Assert.Equal("bus7", new PasswordEncrypt().decrypt(Scalar("SELECT Password1 FROM BusDetails")));

                Assert.Equal(new[] { "Please Insert Stop Name !" }, Answering(() => Click(frm, "btnSaveBS_Click")));
                foreach (string sStop in new[] { "Gate", "Market" })
                {
                    Field<TextBox>(frm, "txtStopName").Text = sStop;
                    Assert.Equal(new[] { "Bus Stops Saved Successfully!" }, Answering(() => Click(frm, "btnSaveBS_Click")));
                }

                ComboBox cmbBusNumber = Field<ComboBox>(frm, "cmbBusNumber");
                // The route tab's bus combo is refilled through its private loader so it lists the
                // bus just saved.
                frm.GetType().GetMethod("fillComboBusNumberBR", Own).Invoke(frm, null);
                Pick(cmbBusNumber, "7");
                ListView lstSelectedStop = Field<ListView>(frm, "lstSelectedStop");
                // Stops go in descending name order, Market then Gate, as clones, because a
                // ListViewItem can belong to one ListView only.
                foreach (ListViewItem item in Field<ListView>(frm, "lstAvailableStop").Items.Cast<ListViewItem>().OrderByDescending(i => i.Text).ToList())
                    lstSelectedStop.Items.Add((ListViewItem)item.Clone());
                Assert.Equal(new[] { "Bus route details saved successfully! " }, Answering(() => Click(frm, "btnSaveBR_Click")));
                // Market gets sequence 1, so the order of the selected list is what gets stored.
                Assert.Equal("Market", Scalar("SELECT bs.StopName FROM BusRoute br INNER JOIN BusStops bs ON br.StopID=bs.StopId WHERE br.Sequence=1"));

                frm.GetType().GetMethod("fillComboBusNumberASB", Own).Invoke(frm, null);
                Pick(Field<ComboBox>(frm, "cmbBusNumberASB"), "7");
                Pick(Field<ComboBox>(frm, "cmbBusStopASB"), "Gate");
                // The student grid loader is invoked directly once bus and stop are picked.
                frm.GetType().GetMethod("fillStudentGridViewASB", Own).Invoke(frm, null);
                DataGridView dgv = Field<DataGridView>(frm, "dgvStudentListASB");
                Assert.Equal("Asha K Rao", dgv.Rows[0].Cells["StudentName"].Value);
                dgv.Rows[0].Cells["Select"].Value = true;
                Field<TextBox>(frm, "txtChargePerMonth").Text = "300";
                // Saving the assignment shows exactly one message, whose text isn't checked.
                Assert.Single(Answering(() => Click(frm, "btnSaveASB_Click")));
                // The charge is stored for the student in the current session.
                Assert.Equal("300", Scalar("SELECT ChargePerMonth FROM BusStudent WHERE StudId=1 AND SessionId=" + getSettings.s_iSessionId));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void Transportation_PickingARouteBusKeepsTheBusBeingEdited()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmTransportation frm = FromMenu(mdi, "Transportation", () => new frmTransportation());
                foreach (string sNo in new[] { "7", "8" })
                {
                    Field<TextBox>(frm, "txtBusNo").Text = sNo;
                    Field<TextBox>(frm, "txtBusCapacity").Text = "40";
                    Field<TextBox>(frm, "txtBusRTORegistration").Text = "MH-" + sNo;
                    Field<TextBox>(frm, "txtDriver").Text = "Driver " + sNo;
                    Field<TextBox>(frm, "txtConductor").Text = "Ravi";
                    Field<TextBox>(frm, "txtpassword").Text = "bus";
                    Field<TextBox>(frm, "txtconfirmpass").Text = "bus";
                    Assert.Equal(new[] { "Bus Details Saved Successfully!" }, Answering(() => Click(frm, "btnSaveBD_Click")));
                }
                // Bus 7 is opened for edit; bus 8 is picked on the route tab before it is saved.
                DataGridView dgv = Field<DataGridView>(frm, "dgvBusDetails");
                // Row 0 of the bus grid holds bus 7, and the double-click loads it for edit.
                frm.GetType().GetMethod("dgvBusDetails_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(0, 0) });
                frm.GetType().GetMethod("fillComboBusNumberBR", Own).Invoke(frm, null);
                Pick(Field<ComboBox>(frm, "cmbBusNumber"), "8");
                Field<TextBox>(frm, "txtDriver").Text = "Iqbal";
                // Picking bus 8 on the route tab must not switch the edit: the update lands on bus
                // 7 and bus 8 keeps Driver 8.
                Assert.Equal(new[] { "Bus Details Updated Successfully!" }, Answering(() => Click(frm, "btnSaveBD_Click")));
                Assert.Equal("Iqbal", Scalar("SELECT Driver FROM BusDetails WHERE BusNo='7'"));
                Assert.Equal("Driver 8", Scalar("SELECT Driver FROM BusDetails WHERE BusNo='8'"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void Transportation_NewSessionGetsCopiesOfBusesStopsAndRoutes()
        {
            // Insurance expires 3 days from today; the insert, stop and route calls each return 1
            // for the one row they write.
            cTransportation oBus = new cTransportation { BusNumber = 3, BusRTO = "KA-1", SessionId = getSettings.s_iSessionId, InsuranceExpiry = DateTime.Today.AddDays(3) };
            Assert.Equal(1, oBus.BusDetailInsert());
            Assert.Equal(1, new cTransportation { StopName = "Gate", SessionId = getSettings.s_iSessionId }.BusStopsInsert());
            int iBus = Convert.ToInt32(Scalar("SELECT BusId FROM BusDetails")), iStop = Convert.ToInt32(Scalar("SELECT StopId FROM BusStops"));
            // The route links the bus to its only stop.
            Assert.Equal(1, new cTransportation { BusId = iBus }.BusRouteInsertUpdate(new List<int> { iStop }));
            // The insurance reminder lists the bus that expires within a week.
            Assert.Equal("KA-1", new cTransportation().getInsuranceExpiryDetails().Rows[0]["RTO Registration"]);

            // Session 99 starts with no buses.
            Run("INSERT INTO Sessions(SessionId,Sessions) VALUES(99,'2099-2100')");
            Assert.True(new cTransportation().SetNewSession_Transportation(99));
            Assert.Equal("3", Scalar("SELECT BusNo FROM BusDetails WHERE SessionId=99"));
            // The copied route must join the copied bus and the copied stop, both in session 99,
            // not the rows of the old session.
            Assert.Equal("1", Scalar("SELECT Count(*) FROM BusRoute br INNER JOIN BusDetails bd ON br.BusId=bd.BusId INNER JOIN BusStops bs ON br.StopID=bs.StopId WHERE bd.SessionId=99 AND bs.SessionId=99"));
            // Copying again into a session that has buses is refused.
            Assert.Equal(new[] { "Transportation details of the selected session already exist." }, Answering(() => Assert.False(new cTransportation().SetNewSession_Transportation(99))));
        }
        #endregion

        #region Visitors
        [Fact]
        public void Visitor_SavedWithoutOutTimeCanBeUpdatedAndOldVisitsArePurged()
        {
            // An out time of 1 January 1900 means none; the name is passed with its apostrophe
            // doubled.
            cVisitor oVisitor = new cVisitor { VisitorName = "D''Costa", RegType = 1, RegId = 1, InDateTime = DateTime.Now.AddHours(-1), OutDateTime = new DateTime(1900, 1, 1) };
            Assert.Equal(new[] { "Visitor Details Saved Successfully." }, Answering(() => Assert.True(oVisitor.VisitorDetails_IUD(1))));
            // After the insert the object carries the new VisitorId, the highest in the table.
            Assert.Equal(Scalar("SELECT Max(VisitorId) FROM VisitorDetails"), oVisitor.VisitorId.ToString());
            Assert.Equal("D'Costa", Scalar("SELECT VisitorName FROM VisitorDetails"));
            // No out time is stored as none, so the screen shows the visitor as still in.
            Assert.Equal("", Scalar("SELECT OutDateTime FROM VisitorDetails"));
            oVisitor.OutDateTime = DateTime.Now;
            Answering(() => Assert.True(oVisitor.VisitorDetails_IUD(2)));
            // The update stores the out time given.
            Assert.NotEqual("", Scalar("SELECT OutDateTime FROM VisitorDetails"));

            Answering(() => new cVisitor { VisitorName = "Old", InDateTime = DateTime.Today.AddDays(-91), OutDateTime = new DateTime(1900, 1, 1) }.VisitorDetails_IUD(1));
            new cVisitor().Delete90DaysOlder();
            // A visit 91 days old is past the 90-day limit, so the purge leaves only the first
            // visitor: count 1.
            Assert.Equal("1", Scalar("SELECT Count(*) FROM VisitorDetails"));
        }
        #endregion

        #region Follow-ups, reminders and announcements
        [Fact]
        public void EnquiryFollowup_SavesStatusOnceAndRefusesAnEmptyOne()
        {
            EnquiryFollowup frm = new EnquiryFollowup();
            frm.Show();
            // An empty status is refused.
            Assert.Equal(new[] { "Status Required." }, Answering(() => Click(frm, "btnSaveStatus_Click")));
            Field<TextBox>(frm, "txtStatus").Text = "Interested";
            Field<RadioButton>(frm, "rdbProductive").Checked = true;
            Assert.Equal(new[] { "Followup status Information saved Successfully." }, Answering(() => Click(frm, "btnSaveStatus_Click")));
            // The status combo is refilled at once and lists the new status by its display text.
            Assert.Contains("Interested", Field<ComboBox>(frm, "cmbStatus").Items.Cast<object>().Select(o => Field<ComboBox>(frm, "cmbStatus").GetItemText(o)));
            Assert.Equal("Interested", Scalar("SELECT Status FROM FollowupStatus WHERE Productive=True"));
            Field<TextBox>(frm, "txtStatus").Text = "interested";
            // The duplicate check ignores case: interested matches the saved Interested.
            Assert.Equal(new[] { "This status already exists." }, Answering(() => Click(frm, "btnSaveStatus_Click")));
            frm.Close();
        }

        [Fact]
        public void BirthdayPopUp_ListsBirthdaysAnniversariesAndOpensTheBirthdayMessage()
        {
            AddSection(1, "V-A");
            AddStudent(1, "Asha", DateTime.Today.AddYears(-10));
            AddStudent(2, "Ravi", DateTime.Today.AddYears(-10).AddDays(1));
            // Asha's birthday is today and Ravi's tomorrow; Meena's birthday is today and her
            // marriage anniversary was yesterday.
            AddStaff(1, "Meena", DateTime.Today.AddYears(-40), DateTime.Today.AddYears(-15).AddDays(-1));

            // frmOtherReports opens the reminder as a dialog of its own (no MDI parent).
            birthdayPopUp frm = new birthdayPopUp(null);
            frm.Show();
            DataGridView grid = Field<DataGridView>(frm, "clsGridControl1");
            // The opening list shows only Asha; Next moves one day on to Ravi, and Today returns
            // to today.
            Assert.Equal(new[] { "Asha K Rao" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Click(frm, "btnNext_Click");
            Assert.Equal(new[] { "Ravi K Rao" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Click(frm, "btnToday_Click");
            // Print: the list goes to the default printer (CUPS), or the user is told there is none.
            List<string> msgs = Answering(() => Click(frm, "btnPrint_Click"));
            // Both outcomes are accepted so the test runs with or without a printer: either one
            // row was printed or the no-printer message appears.
            if (msgs.Count == 0) Assert.Equal(1, Field<cPrintGrid>(frm, "oPrint").RowsPrinted);
            else Assert.Equal(new[] { "No printer found. Please install a printer to print." }, msgs);

            // Send message: the announcement opens on the birthday students of the day, all ticked.
            frmAnnouncement frmA = null;
            Answering(() =>
            {
                // The timer polls every 50 ms for the first visible frmAnnouncement, keeps it in
                // frmA and closes it, so a form opened by the click is caught and the click can
                // return.
                Timer t = new Timer { Interval = 50 };
                t.Tick += delegate { if (frmA == null && (frmA = Application.OpenForms.OfType<frmAnnouncement>().FirstOrDefault(f => f.Visible)) != null) frmA.Close(); };
                t.Start();
                frm.btnSendMessage.PerformClick();
                t.Dispose();
            });
            Assert.NotNull(frmA);
            DataTable dtRecipients = (DataTable)frmA.dgvRecipients.DataSource;
            // The recipient table holds only Asha, already ticked, and the send-to choice is
            // locked.
            Assert.Equal(new[] { "Asha K Rao" }, dtRecipients.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            Assert.True((bool)dtRecipients.Rows[0]["Select"]);
            Assert.False(frmA.gbSendTo.Enabled);

            birthdayPopUp frmStaff = new birthdayPopUp(null) { iReminderType = 3 };
            frmStaff.Show();
            Click(frmStaff, "btnBack_Click");
            // With reminder type 3, one day back lists Meena, whose anniversary was yesterday.
            Assert.Equal("Meena  Iyer", Field<DataGridView>(frmStaff, "clsGridControl1").Rows[0].Cells[0].Value);
            frmStaff.Close();
        }

        [Fact]
        public void Announcement_RefusesEmptyMessageAndNoRecipient()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            frmAnnouncement frm = new frmAnnouncement();
            frm.Show();
            frm.rdbStaff.Checked = true;
            // With staff chosen but no one selected, sending is refused before the body is
            // checked.
            Assert.Equal(new[] { "Please select atleast one recipient." }, Answering(() => Click(frm, "btnSend_Click")));
            frm.chkSelectAll.Checked = true;
            // Once all are selected, the empty body is the next refusal.
            Assert.Equal(new[] { "Message Body Required." }, Answering(() => Click(frm, "btnSend_Click")));
            // Enquiries are listed for the date range; a range the wrong way round is refused.
            frm.rdbEnquiry.Checked = true;
            frm.dtFromEnquiry.Value = DateTime.Today.AddDays(1);
            frm.dtToEnquiry.Value = DateTime.Today;
            // The handler is public and is called directly with null arguments.
            Assert.Equal(new[] { "'From' date should not be greater than 'To' date." }, Answering(() => frm.btnGoAllEnquiry_Click(null, null)));
            frm.Close();
        }
        #endregion

        #region Library
        [Fact]
        public void Library_ReturnUpdateKeepsTheReturnId()
        {
            // One issued book, not yet returned, with no return id.
            Run("INSERT INTO L_Transaction(Issue_Id,Book_Id,B_Return,Return_Id) VALUES(1,1,0,0)");
            ListView lst = new ListView { CheckBoxes = true };
            // The checked item is the issue being returned; its Name and Tag both carry 1.
            lst.Items.Add(new ListViewItem("Book") { Name = "1", Tag = "1", Checked = true });
            cLibrary oLibrary = new cLibrary { Return_Id = 5, Type_IB = 1, PartyId = 1, ReturnDate = DateTime.Today, Remarks = "torn" };
            Assert.True(oLibrary.Return_Books_IUD(1, lst));
            // Saving the return writes the given Return_Id 5 onto the transaction.
            Assert.Equal("5", Scalar("SELECT Return_Id FROM L_Transaction"));
            oLibrary = new cLibrary { Return_Id = 5, Type_IB = 1, PartyId = 1, ReturnDate = DateTime.Today, Remarks = "cover's torn" };
            Assert.True(oLibrary.Return_Books_IUD(2, lst));
            Assert.Equal("5", Scalar("SELECT Return_Id FROM L_Transaction"));
            // Updating the same return keeps Return_Id 5 and stores the new remarks, apostrophe
            // included, as the condition of the books.
            Assert.Equal("cover's torn", Scalar("SELECT ConditionOfBooks FROM L_ReturnBooks WHERE Return_Id=5"));
        }
        #endregion

        #region Events and clubs
        [Fact]
        public void EventManagement_SavesEventStudentsAndClub()
        {
            cEventManagement oEvent = new cEventManagement { EventName = "Sports Day", Location = "Ground", EventFromDate = DateTime.Today, EventToDate = DateTime.Today.AddDays(1) };
            // true with id 0 inserts and false with an id updates that event; each call returns
            // the rows written.
            Assert.Equal(1, oEvent.EventInsertUpdate(true, 0));
            oEvent.EventId = Convert.ToInt32(Scalar("SELECT EventId FROM Events"));
            oEvent.Location = "Hall";
            Assert.Equal(1, oEvent.EventInsertUpdate(false, oEvent.EventId));
            Assert.Equal("Hall", Scalar("SELECT Location FROM Events"));
            // An event of another session is not touched.
            Assert.Equal(0, oEvent.EventInsertUpdate(false, oEvent.EventId + 1));

            Assert.Equal(1, oEvent.AssignStudentForEvent(new List<int> { 1, 2 }));
            Assert.Equal(1, oEvent.AssignStudentForEvent(new List<int> { 2 }));
            // Assigning students replaces the earlier list: after {1, 2} then {2}, only student 2
            // remains.
            Assert.Equal("2", Scalar("SELECT Group_Concat(StudId) FROM EventStudent"));

            cEventManagement oClub = new cEventManagement { ClubName = "Chess O'Clock", EstdDate = DateTime.Today };
            // Before the save no club has this name.
            Assert.False(oClub.IsAlreadyExist_ClubName());
            Assert.Equal(new[] { "Club Details Saved Successfully." }, Answering(() => Assert.True(oClub.Clubs_IUD(1))));
            // Once saved, the name with its apostrophe is found by the duplicate check.
            Assert.True(new cEventManagement { ClubName = "Chess O'Clock" }.IsAlreadyExist_ClubName());
        }
        #endregion
    }
}
