/*
 * These tests check screens whose behaviour depends on how Mono WinForms and libgdiplus behave.
 * Each test seeds rows with SQL, then opens a screen either directly or from the main MDI menu. It
 * drives the screen's controls and private handlers through the TestSession helpers, then checks
 * what the screen shows, the message texts that Answering returns, and the rows saved in the
 * database. Screens opened through the MDI are closed with MoneyReportsTests.CloseMdi before the
 * form is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Behaviour that depends on how Mono's WinForms and libgdiplus behave: combos set by id, grids
    /// bound again, pictures from the Images folder, the book list's sort column.
    /// </summary>
    public class MonoWinFormsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every [Fact], so each test starts behind the licence
        /// check and logged in as admin, in that order.
        /// </summary>
        public MonoWinFormsTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        /// <summary>
        /// Every seeding statement must report exactly one affected row, so an insert that changes
        /// nothing fails the test at once.
        /// </summary>
        static void Run(string sql)
        {
            Assert.Equal(1, new DataSync().Myquery(sql));
        }

        /// <summary>
        /// The menu call must return true, and the last open child of type T is taken so that the
        /// newest screen is the one driven.
        /// </summary>
        static T Screen<T>(frmMainMDI mdi, ToolStripMenuItem mnuGroup, string sCaption) where T : Form
        {
            Assert.True(mdi.OpenMenuScreen(mnuGroup, sCaption));
            return mdi.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// The middle name is empty and the contact is the id appended to the digits, so id 1 gives
        /// 9000000001.
        /// </summary>
        static void Staff(int iTrainerId, string sFirst)
        {
            Run("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Contact,Teaching,Status) VALUES(" + iTrainerId + ",'" + sFirst + "','','Rao','900000000" + iTrainerId + "',True,1)");
        }

        #region Combos set by id
        [Fact]
        public void Sections_AnOpenedSectionShowsItsClassAndItsStudentsGoIntoIt()
        {
            // The section and class rows use the current session id, so the screen finds them
            // under the logged-in session.
            int iSession = getSettings.s_iSessionId;
            Staff(1, "Asha");
            Run("INSERT INTO Class(ClassId,Name,SortingOrder) VALUES(1,'Std 1',1)");
            Run("INSERT INTO Class(ClassId,Name,SortingOrder) VALUES(2,'Std 2',2)");
            // Section 1 belongs to class 2, not class 1, so a wrongly chosen class would show in
            // the combo.
            Run("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,StudentCapacity,SessionId) VALUES(1,2,1,'Std 2-A',40," + iSession + ")");
            Run("INSERT INTO StudentReg(StudId,FName,MName,LName,RegistrationNumber,Reg,StudStatus) VALUES(1,'Mira','K','Das','R1',1,1)");
            Run("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(1,2," + iSession + ")");
            // The double-click of the section list (frmSectionSearch) opens the section so; its Load
            // begins with the licence check, which stays in force, and then fills the lists as below.
            frmSection frm = new frmSection { IsUpdate = true, SectionId = 1, BindingContext = new BindingContext() };
            // The instructor and class combos are filled before SetFields, which chooses their
            // items by id; SetFields then has the items it needs to select.
            frm.GetType().GetMethod("SetInstructor", Own).Invoke(frm, null);
            new clsGetData().Fillcombo(Field<ComboBox>(frm, "cboClass"), "Class", "Name", "ClassID", true, "SortingOrder");
            frm.GetType().GetMethod("SetFields", Own).Invoke(frm, null);

            Assert.Equal("Std 2", Field<ComboBox>(frm, "cboClass").Text);
            // The two spaces come from first name, space, empty middle name, space, last name.
            Assert.Equal("Asha  Rao", Field<ComboBox>(frm, "CmbInstuctor").Text);
            ListView lstSuggested = Field<ListView>(frm, "lstSuggested");
            Assert.Equal("Mira K Das (R1)", lstSuggested.Items.Cast<ListViewItem>().Single().Text);
            // a list keeps its selection once it has a window, as on the shown screen
            Assert.NotEqual(IntPtr.Zero, lstSuggested.Handle);
            lstSuggested.Items[0].Selected = true;
            Click(frm, "btnAdd_Click");
            // Clicking New after Add saves the section and shows the update message.
            Assert.Equal(new[] { "Section Details Updated Successfully." }, Answering(() => Click(frm, "btnNew_Click")));
            // Student 1 must now sit in section 1 with status 0, and the join shows that section's
            // instructor is staff 1.
            Assert.Equal("1|1", Scalar("SELECT ss.SectionId || '|' || cs.InstructorId FROM StudentSection ss INNER JOIN Class_Section cs ON ss.SectionId=cs.SectionID WHERE ss.StudId=1 AND ss.Status=0"));
        }

        [Fact]
        public void SetupSalary_SavingWithNoStaffChosenAsksForTheStaff()
        {
            Staff(1, "Asha");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmTrainerSalarySet frm = Screen<frmTrainerSalarySet>(mdi, mdi.mnuStaff, "Setup Salary");
                // "Select" is the placeholder text, so no staff member is chosen yet.
                Assert.Equal("Select", Field<ComboBox>(frm, "ddlTrainerNameSal").Text);
                Field<TextBox>(frm, "txtBasicSal").Text = "20000";
                Assert.Equal(new[] { "Please select trainer name." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
                // The refused save wrote no salary row.
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerFixedSalary"));
                MoneyReportsTests.CloseMdi(mdi);
            }
        }
        #endregion

        #region Grids bound again
        [Fact]
        public void Library_TwoSubCategoriesAreSavedAndListed()
        {
            Run("INSERT INTO L_Category(Cat_Id,Category,Description,Status) VALUES(1,'Fiction','',0)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmLibrary frm = Screen<frmLibrary>(mdi, mdi.mnuCampus, "Library");
                // The sub-category tab is selected first so that its controls are the live ones.
                Field<TabControl>(frm, "tabControlLibrary").SelectedTab = Field<TabPage>(frm, "tabSubCategory");
                foreach (string sSub in new[] { "Novel", "Poetry" })
                {
                    // On each pass the category is picked and the name is typed before saving.
                    MoneyReportsTests.Pick(Field<ComboBox>(frm, "cboCategory_SC"), "Fiction");
                    Field<TextBox>(frm, "txtSubCategory").Text = sSub;
                    Assert.Equal(new[] { "Sub Category Saved Successfully." }, Answering(() => Click(frm, "btnSave_SC_Click")));
                    // Queued window messages run before the next pass or the grid check.
                    Application.DoEvents();
                }
                // Both sub-categories are listed in the order they were saved.
                Assert.Equal(new[] { "Novel", "Poetry" }, Field<DataGridView>(frm, "dgvSubCategory").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["subcategory"].Value.ToString()));
                MoneyReportsTests.CloseMdi(mdi);
            }
        }

        [Fact]
        public void Transportation_TwoBusesAndTwoStopsAreSavedAndListed()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmTransportation frm = Screen<frmTransportation>(mdi, mdi.mnuCampus, "Transportation");
                foreach (string sBus in new[] { "7", "8" })
                {
                    Field<TextBox>(frm, "txtBusNo").Text = sBus;
                    Field<TextBox>(frm, "txtBusCapacity").Text = "40";
                    Field<TextBox>(frm, "txtBusRTORegistration").Text = "MH-1" + sBus;
                    Field<TextBox>(frm, "txtDriver").Text = "Driver " + sBus;
                    Field<TextBox>(frm, "txtConductor").Text = "Conductor " + sBus;
                    // The chained assignment gives both password boxes the same text, for example
                    // "bus7" for bus 7.
                    Field<TextBox>(frm, "txtpassword").Text = Field<TextBox>(frm, "txtconfirmpass").Text = "bus" + sBus;
                    Assert.Equal(new[] { "Bus Details Saved Successfully!" }, Answering(() => Click(frm, "btnSaveBD_Click")));
                    Application.DoEvents();
                }
                // Both saved buses appear in the rebound grid.
                Assert.Equal(2, Field<DataGridView>(frm, "dgvBusDetails").Rows.Count);

                // The bus-stop controls sit on their own tab, which is selected before they are
                // filled.
                Field<TabControl>(frm, "tabCBSC_CCE").SelectedTab = Field<TabPage>(frm, "tabBusStops");
                foreach (string sStop in new[] { "Gate", "Market" })
                {
                    Field<TextBox>(frm, "txtStopName").Text = sStop;
                    Assert.Equal(new[] { "Bus Stops Saved Successfully!" }, Answering(() => Click(frm, "btnSaveBS_Click")));
                    Application.DoEvents();
                }
                // Both stops appear in their grid as well.
                Assert.Equal(2, Field<DataGridView>(frm, "dgvBusStops").Rows.Count);
                MoneyReportsTests.CloseMdi(mdi);
            }
        }
        #endregion

        #region Pictures and sort columns
        [Fact]
        public void Timetable_ShowMismatchedListsWithTheWarningPicture()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmCreateTimeTable frm = Screen<frmCreateTimeTable>(mdi, mdi.mnuClasses, "Timetable");
                // The mismatched-list button is on the manual-modify tab, which is selected before
                // the click.
                Field<TabControl>(frm, "tabControl1").SelectedTab = Field<TabPage>(frm, "tpManualModifyTimeTable");
                Click(frm, "btnShowMismatched_Click");
                DataGridView dgvList = Field<DataGridView>(frm, "dgvList");
                // The "img" column must have its picture loaded.
                Assert.NotNull(((DataGridViewImageColumn)dgvList.Columns["img"]).Image);
                // The mismatched panel is shown after the click.
                Assert.True(Field<Panel>(frm, "pnlMismatchedList").Visible);
                MoneyReportsTests.CloseMdi(mdi);
            }
        }

        [Fact]
        public void Library_BooksAreListedByTitle()
        {
            // The books are inserted with ids that run against the alphabet, so the listing order
            // comes from the title sort and not from the ids.
            Run("INSERT INTO L_Books(Book_Id,B_Title,B_NoOfCopy,Status) VALUES(1,'Malgudi Days',1,0)");
            Run("INSERT INTO L_Books(Book_Id,B_Title,B_NoOfCopy,Status) VALUES(2,'Godaan',1,0)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmLibrary frm = Screen<frmLibrary>(mdi, mdi.mnuCampus, "Library");
                Field<TabControl>(frm, "tabControlLibrary").SelectedTab = Field<TabPage>(frm, "tabBook");
                DataGridView dgvBook = Field<DataGridView>(frm, "dgvBook");
                // The grid reports its sorted column by header text "Book".
                Assert.Equal("Book", dgvBook.SortedColumn.HeaderText);
                // "Godaan" comes before "Malgudi Days" even though it has the higher id, which
                // confirms the sort by title.
                Assert.Equal(new[] { "Godaan", "Malgudi Days" }, dgvBook.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["b_title"].Value.ToString()));
                MoneyReportsTests.CloseMdi(mdi);
            }
        }
        #endregion
    }
}
