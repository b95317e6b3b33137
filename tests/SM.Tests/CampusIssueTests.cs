/*
 * Drives the Issue Items screen opened from the Campus menu of frmMainMDI, then the issue reports
 * hub and the follow-up reminder screen, checking what each one writes to the database. Each test
 * seeds rows with the shared helpers (AddStudent, AddStaff, Run), opens a form, and fills its
 * private controls found by name with Field. It fires private handlers with Click or by
 * reflection, then compares the messages captured by Answering and the values read back with
 * Scalar. Grid row clicks are raised straight on the handler with column 1, row 0, so the first
 * row of the issued list is the one loaded for edit.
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
    /// Stock items issued from the campus menu, the item issue reports hub and the follow-up reminders.
    /// </summary>
    public partial class CampusTests
    {
        [Fact]
        public void IssueItems_IssuesToAStudentAndAnEditPassesTheStockCheck()
        {
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            Run("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Tie',3)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmIssueItems frm = FromMenu(mdi, "Issue Items", () => new frmIssueItems());
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Asha K Rao (R1)");
                Pick(Field<ComboBox>(frm, "cmbMaterial"), "Tie");
                // With the quantity box still empty, the issue is refused before any stock
                // changes.
                Assert.Equal(new[] { "Please enter valid issue quantity." }, Answering(() => Click(frm, "btnIssue_Click")));
                Field<TextBox>(frm, "txtIssueQuantity").Text = "3";
                // Issuing all 3 in stock takes IssueMaterial.Quantity from 3 to 0 and records an
                // issue row of 3 for student 1.
                Answering(() => Click(frm, "btnIssue_Click"));
                Assert.Equal("0", Scalar("SELECT Quantity FROM IssueMaterial"));
                Assert.Equal("3", Scalar("SELECT IssueQuantity FROM StudentIssuedMaterials WHERE StudID=1"));

                // Nothing is left in stock, yet the issue of 3 can be cut down to 2.
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Asha K Rao (R1)");
                DataGridView grid = Field<DataGridView>(frm, "grdStudentIssuedMaterial");
                // The row click loads Asha's only issue row into the form, so the next
                // btnIssue_Click updates that row instead of adding one.
                frm.GetType().GetMethod("grdStudentIssuedMaterial_CellClick", Own).Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                Field<TextBox>(frm, "txtIssueQuantity").Text = "2";
                // For an edit, the stock check allows what is left plus what this row already
                // holds: 0 + 3 = 3, so 2 passes and the difference of 1 goes back to stock.
                Assert.Equal(new[] { "Item issued information updated successfully." }, Answering(() => Click(frm, "btnIssue_Click")));
                Assert.Equal("1", Scalar("SELECT Quantity FROM IssueMaterial"));
                Assert.Equal("2", Scalar("SELECT IssueQuantity FROM StudentIssuedMaterials WHERE StudID=1"));
                // More than is left plus what was issued is still refused.
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Asha K Rao (R1)");
                frm.GetType().GetMethod("grdStudentIssuedMaterial_CellClick", Own).Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                Field<TextBox>(frm, "txtIssueQuantity").Text = "4";
                // Now 1 is left and the row holds 2, so at most 3 may be set; 4 is refused and the
                // stored values stay as they are.
                Assert.Equal(new[] { "Issued Quantity cannot be more than the Actual / Remaining Quantity." }, Answering(() => Click(frm, "btnIssue_Click")));
                CloseMdi(mdi);
            }
        }
        [Fact]
        public void IssueItems_AnotherPersonPickedAfterARowClickGetsANewIssue()
        {
            // AddStaff gives an empty middle name, which leaves two spaces between first and last
            // name in the picker text.
            AddStaff(1, "Ravi", new DateTime(1980, 1, 1), new DateTime(2005, 1, 1));
            AddStaff(2, "Gita", new DateTime(1982, 1, 1), new DateTime(2006, 1, 1));
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            AddStudent(2, "Mira", new DateTime(2010, 7, 8));
            Run("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Tie',10)");
            Run("INSERT INTO StaffIssuedMaterials(ID,TrainerID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) VALUES(1,1,1,#01/02/2024#,1,'',2," + getSettings.s_iSessionId + ")");
            Run("INSERT INTO StaffIssuedMaterials(ID,TrainerID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) VALUES(2,2,1,#01/03/2024#,1,'',1," + getSettings.s_iSessionId + ")");
            Run("INSERT INTO StudentIssuedMaterials(ID,StudID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) VALUES(1,1,1,#01/02/2024#,1,'',1," + getSettings.s_iSessionId + ")");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmIssueItems frm = FromMenu(mdi, "Issue Items", () => new frmIssueItems());
                DataGridView grid = Field<DataGridView>(frm, "grdStudentIssuedMaterial");
                ComboBox cmbMaterial = Field<ComboBox>(frm, "cmbMaterial");
                // Staff: a row of Ravi's is clicked, then Gita, who has an issue of her own, is picked.
                Field<RadioButton>(frm, "rdbStaff").Checked = true;
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Ravi  Iyer");
                frm.GetType().GetMethod("grdStudentIssuedMaterial_CellClick", Own).Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Gita  Iyer");
                // Ravi's issue was loaded by the row click, so picking Gita must unlock the
                // material box again and drop the loaded row, so that the save below inserts an
                // issue for her.
                Assert.True(cmbMaterial.Enabled);
                Pick(cmbMaterial, "Tie");
                Field<TextBox>(frm, "txtIssueQuantity").Text = "3";
                Answering(() => Click(frm, "btnIssue_Click"));
                // Ravi's issue keeps its 2, and Gita gets a new row of 3 beside her seeded row
                // with ID 2.
                Assert.Equal("2", Scalar("SELECT IssueQuantity FROM StaffIssuedMaterials WHERE TrainerID=1"));
                Assert.Equal("3", Scalar("SELECT IssueQuantity FROM StaffIssuedMaterials WHERE TrainerID=2 AND ID<>2"));
                // Student: the material box is free again once another student is picked.
                Field<RadioButton>(frm, "rdbStudent").Checked = true;
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Asha K Rao (R1)");
                frm.GetType().GetMethod("grdStudentIssuedMaterial_CellClick", Own).Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                Pick(Field<ComboBox>(frm, "cmbStudent"), "Mira K Rao (R2)");
                // The same unlock holds for students: picking Mira after a click on Asha's row
                // frees the material box.
                Assert.True(cmbMaterial.Enabled);
                CloseMdi(mdi);
            }
        }
        [Fact]
        public void IssueItems_ADeletedIssueGivesBackTheQuantityItRecorded()
        {
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            Run("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Tie',7)");
            Run("INSERT INTO StudentIssuedMaterials(ID,StudID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) VALUES(1,1,1,#01/02/2024#,1,'',3," + getSettings.s_iSessionId + ")");
            Run("INSERT INTO StudentIssuedMaterials(ID,StudID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) VALUES(2,1,1,#01/03/2024#,1,'',2," + getSettings.s_iSessionId + ")");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmIssueItems frm = FromMenu(mdi, "Issue Items", () => new frmIssueItems());
                DataGridView grid = Field<DataGridView>(frm, "grdStudentIssuedMaterial");
                // The quantity box is changed after the row click, then cleared, before each delete.
                foreach (string sTyped in new[] { "5", "" })
                {
                    Pick(Field<ComboBox>(frm, "cmbStudent"), "Asha K Rao (R1)");
                    // Row 0 is the remaining issue on each pass, because the previous pass deleted
                    // the row it loaded.
                    frm.GetType().GetMethod("grdStudentIssuedMaterial_CellClick", Own).Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                    Field<TextBox>(frm, "txtIssueQuantity").Text = sTyped;
                    Assert.Equal(new[] { "Item is deleted from student issued item list." }, Answering(() => Click(frm, "btnDeleteIssue_Click")));
                }
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentIssuedMaterials"));
                // Stock 7 plus the two deleted issues of 3 and 2 gives 12, so each delete gave
                // back the quantity stored in its row, not the 5 or the blank typed into the box.
                Assert.Equal("12", Scalar("SELECT Quantity FROM IssueMaterial"));
                CloseMdi(mdi);
            }
        }
        [Fact]
        public void IssueReports_OpensTheChosenReport()
        {
            frmIssueReports frm = new frmIssueReports();
            frm.Show();
            Field<RadioButton>(frm, "rdbStudentWiseItemsIssuedReport").Checked = true;
            Click(frm, "btnShow_Click");
            // The checked radio button decides which report form btnShow_Click opens; the newest
            // open frmrptStudentWiseItemsIssued is the one it made.
            frmrptStudentWiseItemsIssued frmReport = Application.OpenForms.OfType<frmrptStudentWiseItemsIssued>().Last();
            Assert.Equal("Student Wise Item Issued Report", frmReport.lblHeading.Text);
            frmReport.Close();
            frm.Close();
        }
    

        [Fact]
        public void FollowUp_ListsTheDaysCallBacksAndStopsReminding()
        {
            // The middle name is NULL here, yet the listed name still carries two spaces between
            // first and last name.
            Run("INSERT INTO StudentReg(StudId,FName,MName,LName,Contact,Reg) VALUES(1,'Asha',NULL,'Rao','98450',0)");
            // The call back falls on today and the flag to remind is set, so the row is listed;
            // dates are written as #-delimited month/day/year literals.
            Run("INSERT INTO FollowupDetails(StudID,CallDate,CallBackDateTime,Remarks,Remind) VALUES(1,#" + DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy") + "#,#" + DateTime.Today.ToString("MM/dd/yyyy") + "#,'call again',True)");
            frmFollow_Up frm = new frmFollow_Up(null);
            frm.Show();
            DataGridView dgv = Field<DataGridView>(frm, "dgvFollowup");
            Assert.Equal("Asha  Rao", dgv.Rows[0].Cells["StudentName"].Value);
            // With no row ticked in the notremind column, nothing is changed and the user is asked
            // to tick one.
            Assert.Equal(new[] { "Please Select At Least One" }, Answering(() => Click(frm, "btnNotRemind_Click")));
            dgv.Rows[0].Cells["notremind"].Value = true;
            Answering(() => Click(frm, "btnNotRemind_Click"));
            // Ticking the row and confirming clears its Remind flag, and the grid is refilled
            // without it.
            Assert.Equal("0", Scalar("SELECT Count(*) FROM FollowupDetails WHERE Remind=True"));
            Assert.Equal(0, dgv.Rows.Count);
            frm.Close();
        }
    }
}
