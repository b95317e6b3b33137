/*
 * Windows form that records items handed out from an item stock to one student, to chosen students
 * of a section, or to a staff member, and keeps the stock count in IssueMaterial.Quantity in step.
 * The checked radio button sets the mode, which decides what cmbStudent lists, which issue table
 * (StudentIssuedMaterials or StaffIssuedMaterials) is read and written, and whether the history
 * grid or the student check list is shown. Picking a person fills the grid with their past issues.
 * Clicking a grid row loads that issue into the fields and sets issueID and issueupdate, so the
 * Issue button updates the row and the delete button removes it. Each successful write takes
 * quantity from or returns it to IssueMaterial, and the queries use Jet/Access SQL syntax (&
 * concatenation, #date# literals).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmIssueItems : Form
    {
        #region "Variables"

        /// <summary>
        /// Primary key of the issue row picked in the grid, read from hidden column 3, and 0 when
        /// none is picked. Both the update path and the delete handler target this row.
        /// </summary>
        int issueID = 0;

        bool m_Isupdate = false;
        public bool isupdate
        {
            get { return m_Isupdate; }
            set { m_Isupdate = value; }
        }
        /// <summary>
        /// True while a grid row is loaded for editing. It switches btnIssue_Click from inserting
        /// new rows to updating issueID, and it adds the row's existing quantity into the stock
        /// check.
        /// </summary>
        bool issueupdate = false;

        /// <summary>
        /// Runs the insert, update and delete statements. Each call returns a count that the
        /// handlers compare with 1 to decide whether to go on.
        /// </summary>
        SM.Class.DataSync dbsync = new Class.DataSync();
        SM.Class.Validation val = new Class.Validation();
        /// <summary>
        /// Runs the select queries and fills the combos.
        /// </summary>
        SM.Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Guards chkSelectAll_CheckedChanged: unticking the box clears every student only while
        /// this is true.
        /// </summary>
        bool allchecked = true;
        /// <summary>
        /// lstStudents_ItemChecked syncs chkSelectAll with single-item unticks only while this is
        /// true.
        /// </summary>
        bool islistpopulated = false;
        #endregion

        #region "Constructor"

        public frmIssueItems()
        {
            InitializeComponent();
        }


        #endregion

        #region "EventHandler"
        #region "Forms Events"
        private void frmIssueItems_Resize(object sender, System.EventArgs e)
        {
            // The layout is recomputed by the shared Validation helper whenever the form is
            // resized.
            val.SetFrmSize(this);
        }
        private void frmIssueItems_Load(object sender, System.EventArgs e)
        {
            // cmbStudent is filled for whichever mode radio is checked at load time.
            fillStudentOrSection(cmbStudent);

            // Lists IssueMaterial items by Name, with ID as the value. The handlers treat index 0
            // of this combo as no selection.
            GetData.Fillcombo(cmbMaterial, "IssueMaterial", "Name", "ID",true, "Name");

            // Starts in new-issue mode: the button reads Issue, and delete stays disabled until a
            // grid row is clicked.
            isupdate = false;
            btnIssue.Text = "Issue";
            btnDeleteIssue.Enabled = false;
            Class.cEntity.LoadAlldtp(this, 0);

            Class.getSettings.AvoidOverWriteOnGrid(grdStudentIssuedMaterial);

            // Called with 19. The button handlers below then consult the bIsAdd_UP, bIsEdit_UP,
            // bIsDelete_UP and bIsPrint_UP flags of Class.getSettings before acting.
            Class.getSettings.UserPermission(19);
        }
        #endregion

        #region "Student Select"
        /// <summary>
        /// Builds the cmbStudent source query for the current mode. Section mode lists sections of
        /// the current session. Student mode lists registered active students enrolled in the
        /// current session, shown as full name plus registration number. Staff mode lists active
        /// staff. All three return a display column Name and a key column ID, which
        /// Fillcombo_Distinct binds as display and value.
        /// </summary>
        private void fillStudentOrSection(SM.UserComponents.ClsComboBox cmbname)
        {
            string s = "";
            if (rdbSection.Checked)
                s = "SELECT SectionName AS Name,SectionId AS ID FROM Class_Section WHERE SessionId=" + Class.getSettings.s_iSessionId + " ORDER BY SectionName ";
            else if (rdbStudent.Checked)
                s = "SELECT sr.StudID AS Id,(sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') AS Name FROM StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID = sc.StudID WHERE sr.Reg=1 AND sr.StudStatus=1 AND sc.SessionId=" + Class.getSettings.s_iSessionId + " ORDER BY sr.FName,sr.MName,sr.LName";
            else if (rdbStaff.Checked)
                s = "SELECT (F_Name &' '& M_Name &' '& L_Name) AS Name, TrainerID AS ID FROM TrainerDetails WHERE Status=1 ORDER BY (F_Name &' '& M_Name &' '& L_Name)";
            GetData.Fillcombo_Distinct(cmbname, s, "Name", "Id", true);

        }

        #endregion

        #region "button Click"
        /// <summary>
        /// Validates the form, then either updates the loaded issue row or inserts new rows for the
        /// chosen student, the staff member or the ticked section students. IssueMaterial.Quantity
        /// is adjusted after each successful write. The checks run in this order: a person or
        /// section is chosen, the date is not in the future, an item is chosen, section mode has
        /// ticked students, and the quantity is a non-empty, non-zero whole number within stock.
        /// Any failed check shows a warning, focuses the control concerned and returns before
        /// anything is written.
        /// </summary>
        private void btnIssue_Click(object sender, EventArgs e)
        {
            if (cmbStudent.SelectedIndex > 0)
            {

                // Today counts as valid; only dates after today reach the else branch near the
                // end.
                if (dtIssueDate.Value.Date <= DateTime.Now.Date)
                {
                    if (cmbMaterial.SelectedIndex > 0)
                    {
                        // a holds the item's current stock, s holds the success text, and k holds
                        // the result of the most recent write, which decides at the end whether
                        // success is reported.
                        int a = 0;
                        string s = "";
                        int k = 0;
                        if (rdbSection.Checked)
                        {
                            // Section mode needs at least one ticked student in lstStudents,
                            // because the combo only picks the section.
                            if (lstStudents.CheckedItems.Count == 0)
                            {
                                Class.getSettings.Message_Warning("Please select at least one student.", "School Magica");
                                cmbStudent.Focus();
                                return;
                            }



                        }
                        // Blank text and the literal text 0 are both rejected as a quantity.
                        if (txtIssueQuantity.Text.Trim() == "" || txtIssueQuantity.Text.Trim() == "0")
                        {
                            Class.getSettings.Message_Warning("Please enter valid issue quantity.", "School Magica");
                            txtIssueQuantity.Focus();
                            return;
                        }

                        // Decimal quantities are refused, because the later Convert.ToInt32 calls
                        // need whole-number text.
                        if (txtIssueQuantity.Text.Contains("."))
                        {
                            Class.getSettings.Message_Warning("Not valid number.", "School Magica");
                            txtIssueQuantity.Focus();
                            return;
                        }

                        if (txtIssueQuantity.Text == "")
                            txtIssueQuantity.Text = "0";
                        DataSet ds1 = new DataSet();
                        // Reads the item's current stock. If no IssueMaterial row is found, a
                        // stays 0 and any quantity fails the check below.
                        ds1 = GetData.getInfo("select Quantity from IssueMaterial where ID=" + cmbMaterial.SelectedValue, "StudentMaterials");
                        if (ds1.Tables[0].Rows.Count > 0)
                            a = Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString());
                        // An edit may reissue the quantity already issued on the row.
                        int iAlready = issueupdate ? Convert.ToInt32(GetData.getInfo("Select IssueQuantity from " + (rdbStaff.Checked ? "StaffIssuedMaterials" : "StudentIssuedMaterials") + " where ID =" + issueID, "Issued").Tables[0].Rows[0][0]) : 0;
                        // Example: stock 4, editing a row that issued 3, new quantity 6. Since 4 +
                        // 3 = 7 is not below 6, the check passes. For a new issue iAlready is 0,
                        // so the quantity alone must fit the stock. Section mode repeats the check
                        // for the whole batch further down.
                        if (a + iAlready < Convert.ToInt32(txtIssueQuantity.Text))
                        {
                            Class.getSettings.Message_Warning("Issued Quantity cannot be more than the Actual / Remaining Quantity.", "School Magica");
                            txtIssueQuantity.Focus();
                            return;
                        }
                        string sRemark = txtremarks.Text.Trim();

                        string sDate = "";

                        // Doubling single quotes keeps a remark containing an apostrophe valid
                        // inside the quoted SQL literal.
                        sRemark = sRemark.Replace("'", "''");

                        int iStudId = 0;
                        // Update path: rewrites the single row identified by issueID in the table
                        // for the current mode.
                        if (issueupdate)
                        {


                            // Editing needs the edit permission flag from the shared settings.
                            if (Class.getSettings.bIsEdit_UP == false)
                            {
                                Class.getSettings.Message_UserPermission("Edit");
                                return;
                            }

                            // Only student mode supplies a real ID for the join-date check. Staff
                            // and section edits pass 0, so the check looks up StudId 0.
                            if (rdbStudent.Checked == true)
                            {
                                iStudId = Convert.ToInt32(cmbStudent.SelectedValue);
                            }
                            // A non-empty result lists the students who joined after the chosen
                            // issue date, and the update is then refused.
                            sDate = IssueItemBeforeRegister(Convert.ToString(iStudId));

                            if (!string.IsNullOrEmpty(sDate.Trim()))
                            {
                                Class.getSettings.Message_Warning("Issue Date Should Not Be Before Admission Date \n\n" + sDate, "School Magica");
                                return;
                            }

                            string sTable = rdbStaff.Checked ? "StaffIssuedMaterials" : "StudentIssuedMaterials";
                            DataSet ds = new DataSet();
                            // The row's old quantity is read before the update overwrites it, so
                            // the stock can be moved by the difference.
                            ds = GetData.getInfo("Select IssueQuantity from " + sTable + " where ID =" + issueID, sTable);
                            // The date goes through get_set_Date_MMddyyyy and is wrapped in # as a
                            // Jet/Access date literal. The current user is recorded as IssueBy.
                            k = dbsync.Myquery("update " + sTable + " set IssueDate = #" + Class.getSettings.get_set_Date_MMddyyyy(dtIssueDate.Value.Date) + "#,IssueBy = " + Class.getSettings.currentuserID + ", Remarks = '" + sRemark + "',IssueQuantity=" + Convert.ToInt32(txtIssueQuantity.Text) + " where ID =" + issueID);
                            // The stock is changed only when exactly one issue row was updated.
                            if (k == 1)
                            {
                                // Stock moves by the new quantity minus the old one. Example:
                                // stock 10, old issue 3, new issue 5 gives 10 - (5 - 3) = 8.
                                // Lowering the same row to 1 gives 10 - (1 - 3) = 12.
                                k = dbsync.Myquery("Update IssueMaterial set Quantity=" + (a - (Convert.ToInt32(txtIssueQuantity.Text) - Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()))) + " where Id=" + Convert.ToInt32(cmbMaterial.SelectedValue));
                                s = "Item issued information updated successfully.";
                                txtremarks.Text = "";
                            }

                        }

                        else
                        {
                            // Insert path: needs the add permission flag. Each mode block below
                            // writes one row per target and lowers the stock by the quantity for
                            // that row.
                            if (Class.getSettings.bIsAdd_UP == false)
                            {
                                Class.getSettings.Message_UserPermission("Add");
                                return;
                            }

                            string sStudId = "0";
                            string names = "";
                            string sTrainerId = "0";
                            string stnames = "";

                            // Student mode works on a single student, whose ID is cmbStudent's
                            // value.
                            if (rdbStudent.Checked)
                            {
                                sStudId = cmbStudent.SelectedValue.ToString();
                                sDate = IssueItemBeforeRegister(sStudId);
                                if (!string.IsNullOrEmpty(sDate.Trim()))
                                {
                                    Class.getSettings.Message_Warning("Issue Date Should Not Be Before Admission Date \n\n" + sDate, "School Magica");
                                    return;
                                }
                                sDate = IssueItemBeforeRegister(sStudId);

                                if (!string.IsNullOrEmpty(sDate))
                                {
                                    Class.getSettings.Message_Warning("Issue Date Should Not Be Before Admission Date \n\n" + sDate, "School Magica");
                                    return;
                                }

                                // Counts earlier issues of this item per student, grouped by
                                // student. The IN list and TrimEnd(',') accept a comma-separated
                                // ID list, which here holds one ID.
                                DataSet ds = GetData.getInfo("SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS Name,Count(sr.StudId) AS Cnt FROM StudentReg AS sr INNER JOIN StudentIssuedMaterials sim ON sr.StudID = sim.StudID  WHERE sim.StudId IN (" + sStudId.Trim().TrimEnd(',') + ") and sim.MaterialID=" + cmbMaterial.SelectedValue + " Group By sr.StudId,sr.FName,sr.MName,sr.LName", "StudentMaterials");
                                // Fewer than 60 matches are listed by number, name and issue
                                // count. At 60 or more the list becomes the generic word
                                // Student(s).
                                if (ds.Tables[0].Rows.Count < 60)
                                {
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        names = names + Environment.NewLine + (i + 1) + ") " + ds.Tables[0].Rows[i]["Name"].ToString() + " [" + ds.Tables[0].Rows[i]["Cnt"].ToString() + " Time(s) ]";
                                    }
                                }
                                else
                                    names = "Student(s)";

                                // Any earlier issue of the item asks for confirmation, and
                                // answering No stops before anything is inserted.
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (DialogResult.No == Class.getSettings.Message_WarningConfirmation("This item is already issued to  " + names + ".\nDo you want to continue?", "School Magica (Warning)"))
                                        return;
                                }
                                // Splitting tolerates a trailing comma, because empty pieces are
                                // skipped below.
                                string[] arr = sStudId.Split(',');

                                for (int j = 0; j < arr.Length; j++)
                                {
                                    if (string.IsNullOrEmpty(arr[j]) == false)
                                    {
                                        // Each row stores the student, item, date, current user,
                                        // remarks, quantity and current session.
                                        k = dbsync.Myquery("insert into StudentIssuedMaterials(StudID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) values(" + arr[j] + "," + cmbMaterial.SelectedValue + ",#" + Class.getSettings.get_set_Date_MMddyyyy(dtIssueDate.Value.Date) +
                                        "#," + Class.getSettings.currentuserID + ",'" + sRemark + "'," + Convert.ToInt32(txtIssueQuantity.Text) + "," + Class.getSettings.s_iSessionId + ")");
                                        // Stock drops by the quantity per row only after that
                                        // row's insert reported 1. k then holds the stock update's
                                        // result.
                                        if (k == 1)
                                        {
                                            if (issueupdate == false)
                                            {
                                                k = dbsync.Myquery("Update IssueMaterial set Quantity=Quantity-" + Convert.ToInt32(txtIssueQuantity.Text) + " where Id=" + Convert.ToInt32(cmbMaterial.SelectedValue));
                                            }
                                        }
                                    }
                                }
                            }

                            // Staff mode mirrors the student block against TrainerDetails and
                            // StaffIssuedMaterials, with no join-date check.
                            if (rdbStaff.Checked)
                            {
                                sTrainerId = cmbStudent.SelectedValue.ToString();

                                // Same earlier-issue count as student mode, keyed on TrainerID.
                                // Names come back in the TrainerName column.
                                DataSet ds = GetData.getInfo("SELECT td.TrainerID, (td.F_Name &' '& td.M_Name &' '& td.L_Name) AS TrainerName,Count(td.TrainerID) AS Cnt FROM TrainerDetails AS td INNER JOIN StaffIssuedMaterials stim ON td.TrainerID=stim.TrainerID  WHERE stim.TrainerID IN (" + sTrainerId.Trim().TrimEnd(',') + ") AND stim.MaterialID=" + cmbMaterial.SelectedValue + " GROUP BY td.TrainerID,td.F_Name,td.M_Name,td.L_Name", "StaffIssuedMaterials");
                                if (ds.Tables[0].Rows.Count < 60)
                                {
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        stnames = stnames + Environment.NewLine + (i + 1) + ") " + ds.Tables[0].Rows[i]["TrainerName"].ToString() + " [" + ds.Tables[0].Rows[i]["Cnt"].ToString() + " Time(s) ]";
                                    }
                                }
                                else
                                    stnames = "Staff(s)";

                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (DialogResult.No == Class.getSettings.Message_WarningConfirmation("This item is already issued to  " + stnames + ".\nDo you want to continue?", "School Magica (Warning)"))
                                        return;
                                }
                                string[] arr2 = sTrainerId.Split(',');

                                for (int j = 0; j < arr2.Length; j++)
                                {
                                    if (string.IsNullOrEmpty(arr2[j]) == false)
                                    {
                                        k = dbsync.Myquery("insert into StaffIssuedMaterials(TrainerID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) values(" + arr2[j] + "," + cmbMaterial.SelectedValue + ",#" + Class.getSettings.get_set_Date_MMddyyyy(dtIssueDate.Value.Date) +
                                        "#," + Class.getSettings.currentuserID + ",'" + sRemark + "'," + Convert.ToInt32(txtIssueQuantity.Text) + "," + Class.getSettings.s_iSessionId + ")");
                                        if (k == 1)
                                        {
                                            if (issueupdate == false)
                                            {
                                                k = dbsync.Myquery("Update IssueMaterial set Quantity=Quantity-" + Convert.ToInt32(txtIssueQuantity.Text) + " where Id=" + Convert.ToInt32(cmbMaterial.SelectedValue));
                                            }
                                        }
                                    }
                                }
                            }

                            // Section mode: the stock check at the top covered only one share, so
                            // the whole batch is checked here before any insert.
                            if (rdbSection.Checked)
                            {
                                // Example: stock 10, quantity 3, four students ticked gives 10 - 3
                                // * 4 = -2. The issue is refused, and the warning shows 10
                                // remaining against 12 issued.
                                if (a - (Convert.ToInt32(txtIssueQuantity.Text) * (lstStudents.CheckedItems.Count)) < 0)
                                {
                                    Class.getSettings.Message_Warning("Issued Quantity cannot be more than the Actual / Remaining Quantity.\n" + "Remaining Quantity : " +
                                    a + "\nIssued Quantity : " + Convert.ToInt32(txtIssueQuantity.Text) * (lstStudents.CheckedItems.Count), "School Magica");
                                    lstStudents.Focus();
                                    return;
                                }

                                // Each checked item's Name is the StudID set by fillstudentList.
                                // Each one is appended to sStudId followed by a comma.
                                foreach (ListViewItem item in lstStudents.CheckedItems)
                                {

                                    sStudId = sStudId + item.Name + ",";
                                }

                                // Same earlier-issue lookup and confirmation as student mode, run
                                // over all ticked students at once.
                                DataSet ds = GetData.getInfo("SELECT sr.StudID, (sr.FName &' '& sr.MName &' '& sr.LName) AS Name,Count(sr.StudId) AS Cnt FROM StudentReg AS sr INNER JOIN StudentIssuedMaterials sim ON sr.StudID = sim.StudID  WHERE sim.StudId IN (" + sStudId.Trim().TrimEnd(',') + ") and sim.MaterialID=" + cmbMaterial.SelectedValue + " Group By sr.StudId,sr.FName,sr.MName,sr.LName", "StudentMaterials");
                                if (ds.Tables[0].Rows.Count < 60)
                                {
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        names = names + Environment.NewLine + (i + 1) + ") " + ds.Tables[0].Rows[i]["Name"].ToString() + " [" + ds.Tables[0].Rows[i]["Cnt"].ToString() + " Time(s) ]";
                                    }
                                }
                                else
                                    names = "Student(s)";

                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (DialogResult.No == Class.getSettings.Message_WarningConfirmation("This item is already issued to  " + names + ".\nDo you want to continue?", "School Magica (Warning)"))
                                        return;
                                }
                                // Writes one row per non-empty ID piece. Each successful insert
                                // lowers the stock by the quantity per student, so ticking n
                                // students takes n times the quantity.
                                string[] arr = sStudId.Split(',');

                                for (int j = 0; j < arr.Length; j++)
                                {
                                    if (string.IsNullOrEmpty(arr[j]) == false)
                                    {
                                        k = dbsync.Myquery("insert into StudentIssuedMaterials(StudID,MaterialID,IssueDate,IssueBy,Remarks,IssueQuantity,SessionId) values(" + arr[j] + "," + cmbMaterial.SelectedValue + ",#" + Class.getSettings.get_set_Date_MMddyyyy(dtIssueDate.Value.Date) +
                                        "#," + Class.getSettings.currentuserID + ",'" + sRemark + "'," + Convert.ToInt32(txtIssueQuantity.Text) + "," + Class.getSettings.s_iSessionId + ")");
                                        if (k == 1)
                                        {
                                            if (issueupdate == false)
                                            {
                                                k = dbsync.Myquery("Update IssueMaterial set Quantity=Quantity-" + Convert.ToInt32(txtIssueQuantity.Text) + " where Id=" + Convert.ToInt32(cmbMaterial.SelectedValue));
                                            }
                                        }
                                    }
                                }
                            }
                            s = "Item issued successfully.";
                        }

                        // Success is reported and the form reset only when the last write returned
                        // 1. Otherwise the entered fields stay as they are.
                        if (k == 1)
                        {
                            Class.getSettings.Message_Success_Info(s, "School Magica");

                            clearissuedata();
                        }
                    }
                    else
                    {
                        Class.getSettings.Message_Warning("Please select item.", "School Magica");
                        cmbMaterial.Focus();
                        return;
                    }
                }
                else
                {
                    Class.getSettings.Message_Warning("Issue date has to be a date prior to todays date.", "School Magica");
                    dtIssueDate.Focus();
                    return;
                }
            }
            else
            {
                // Reached when cmbStudent is on index 0. The warning names the kind of choice the
                // current mode expects.
                if (rdbStudent.Checked)
                {
                    Class.getSettings.Message_Warning("Please select student.", "School Magica");
                    cmbStudent.Focus();
                }
                else if (rdbSection.Checked)
                {
                    Class.getSettings.Message_Warning("Please select batch.", "School Magica");
                    cmbStudent.Focus();
                }
                else if (rdbStaff.Checked)
                {
                    Class.getSettings.Message_Warning("Please select staff.", "School Magica");
                    cmbStudent.Focus();
                }
                return;
            }
        }
        /// <summary>
        /// Returns one line per student in the comma-separated sStudId whose JoinDate is after the
        /// picked issue date. Each line gives the name and join date, formatted with the app-wide
        /// date format. The result is an empty string when no student qualifies. Null or empty
        /// input becomes 0, so the IN list still has a value.
        /// </summary>
        private string IssueItemBeforeRegister(string sStudId)
        {
            string sMsg = "";
            if (string.IsNullOrEmpty(sStudId))
                sStudId = "0";
            DataSet ds = GetData.getInfo("SELECT (FName&' '&MName&' '&LName) AS Name, JoinDate FROM StudentReg WHERE StudId IN (" + sStudId + ")", "Temp");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Compares the date part of the picker with the stored JoinDate; only later
                    // join dates add a line.
                    if (dtIssueDate.Value.Date < Convert.ToDateTime(ds.Tables[0].Rows[i]["JoinDate"]))
                    {
                        sMsg = sMsg + ds.Tables[0].Rows[i]["Name"].ToString() + "  (" + Convert.ToDateTime(ds.Tables[0].Rows[i]["JoinDate"]).ToString(SM.Class.getSettings.s_sDateFormat) + ") \n";
                    }
                }
            }
            return sMsg;
        }

        /// <summary>
        /// Deletes the selected issue.
        /// </summary>
        private void btnDeleteIssue_Click(object sender, EventArgs e)
        {
            // Deleting needs the delete permission flag.
            if (Class.getSettings.bIsDelete_UP == false)
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }
            // The current mode decides which issue table holds issueID.
            string sTable = rdbStaff.Checked ? "StaffIssuedMaterials" : "StudentIssuedMaterials";
            // The stock gets back the quantity the issue recorded, not what the quantity box holds now.
            int iIssued = Convert.ToInt32(GetData.getInfo("Select IssueQuantity from " + sTable + " where ID=?", sTable, issueID).Tables[0].Rows[0][0]);
            // The stock is restored only if the delete removed exactly one row.
            int k = dbsync.Myquery("delete from " + sTable + " where ID=" + issueID);
            if (k == 1)
            {
                Class.getSettings.Message_Success_Info("Item is deleted from student issued item list.", "School Magica");
                // New stock is the recorded issue plus the figure in txtTotalRemainQuantity, which
                // holds the item's stock as read when it was selected. Example: 8 in stock plus 5
                // issued gives 13.
                k = dbsync.Myquery("Update IssueMaterial set quantity=" + (iIssued + Convert.ToInt32(txtTotalRemainQuantity.Text)) + " where ID=" + Convert.ToInt32(cmbMaterial.SelectedValue));
                // Resetting the item and reloading the grid returns the form to new-issue mode,
                // since both grid fillers clear the edit fields, issueupdate and the delete
                // button.
                cmbMaterial.SelectedIndex = 0;
                if (rdbStaff.Checked)
                    fillStaffMaterialGrid();
                else
                    fillStudentMaterialGrid();
            }
        }
        private void btnClearIssueData_Click(object sender, EventArgs e)
        {
            clearissuedata();
        }
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Opening reports needs the print permission flag.
            if (Class.getSettings.bIsPrint_UP == false)
            {
                Class.getSettings.Message_UserPermission("Print");
                return;
            }

            ObjectClass clsobjQuickMenu = new ObjectClass();

            // The report opens as another MDI child of this form's parent, not as a modal dialog.
            frmIssueReports frmIssReport = new frmIssueReports();
            frmIssReport.MdiParent = this.MdiParent;
            frmIssReport.Show();
        }
        #endregion

        #region "cmbStudent / grdStudentIssuedMaterial / cmbMaterial / textbox Event"

        /// <summary>
        /// Returns to new-issue mode: clears the selections, date, remarks and quantities, resets
        /// issueID and issueupdate, and relabels the button.
        /// </summary>
        private void clearissuedata()
        {
            cmbStudent.SelectedIndex = 0;
            cmbMaterial.SelectedIndex = 0;
            cmbMaterial.Enabled = true;
            dtIssueDate.Value = DateTime.Now.Date;
            txtremarks.Text = "";
            issueupdate = false;
            issueID = 0;
            txtIssueQuantity.Text = txtTotalRemainQuantity.Text = "";
            btnIssue.Text = "Issue";
        }

        /// <summary>
        /// Loads every issue of the selected student into the grid.
        /// grdStudentIssuedMaterial_CellClick relies on the column order: 0 item ID, 1 item name, 2
        /// issue date, 3 issue row ID, 4 quantity, 5 remarks. Reordering the select list breaks
        /// that handler.
        /// </summary>
        private void fillStudentMaterialGrid()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            // Issue dates are shown in the app-wide date format from the settings.
            style.Format = SM.Class.getSettings.s_sDateFormat;
            DataSet ds = new DataSet();
            ds = GetData.getInfo("select im.ID,im.Name,sim.IssueDate,sim.ID,sim.IssueQuantity,sim.Remarks from IssueMaterial im inner join StudentIssuedMaterials sim on im.ID=sim.MaterialID where im.ID in " +
                "(select MaterialID from StudentIssuedMaterials where StudID = " + cmbStudent.SelectedValue + ") and sim.StudID = " + cmbStudent.SelectedValue, "IssueMaerial");
            // With no rows the grid is unbound, so no column setup runs.
            if (ds.Tables[0].Rows.Count > 0)
            {
                grdStudentIssuedMaterial.DataSource = ds.Tables[0];
                grdStudentIssuedMaterial.Columns[0].Visible = false;
                grdStudentIssuedMaterial.Columns[3].Visible = false;
                grdStudentIssuedMaterial.Columns[1].HeaderText = "Item Name";
                grdStudentIssuedMaterial.Columns[2].HeaderText = "Issue Date";
                // Newest issues are listed first.
                grdStudentIssuedMaterial.Sort(grdStudentIssuedMaterial.Columns[2], ListSortDirection.Descending);
                grdStudentIssuedMaterial.Columns[2].DefaultCellStyle = style;
            }
            else
                grdStudentIssuedMaterial.DataSource = null;
            // Any issue loaded for editing is discarded, because it belonged to the previously
            // selected person.
            cmbMaterial.SelectedIndex = 0;
            cmbMaterial.Enabled = true;
            dtIssueDate.Value = DateTime.Now.Date;
            issueupdate = false;
            btnDeleteIssue.Enabled = false;
            btnIssue.Text = "Issue";
            txtIssueQuantity.Clear();
            txtTotalRemainQuantity.Clear();
            txtremarks.Clear();

        }


        /// <summary>
        /// Loads a clicked issue into the edit fields and switches to update mode. Header clicks,
        /// with row index -1, are ignored.
        /// </summary>
        private void grdStudentIssuedMaterial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                issueID = Convert.ToInt32(grdStudentIssuedMaterial.Rows[e.RowIndex].Cells[3].Value);
                // Selecting the item here also drives cmbMaterial_SelectedIndexChanged, whose
                // stock figure in txtTotalRemainQuantity the delete handler adds the issued
                // quantity back onto.
                cmbMaterial.SelectedValue = Convert.ToInt32(grdStudentIssuedMaterial.Rows[e.RowIndex].Cells[0].Value);

                // A date cell that cannot be converted shows the error message and logs it, and
                // the rest of the row still loads.
                try
                {
                    dtIssueDate.Value = Convert.ToDateTime(grdStudentIssuedMaterial.Rows[e.RowIndex].Cells[2].Value);
                }
                catch (Exception x)
                {
                    Class.getSettings.Message_Warning(x.Message, "School Magica");
                    Class.cEntity.cwException(x);
                }
                btnIssue.Text = "Update";
                issueupdate = true;
                btnDeleteIssue.Enabled = true;
                // The item is locked while editing, so an update changes only the date, remarks
                // and quantity of the existing row.
                cmbMaterial.Enabled = false;
                txtremarks.Text = grdStudentIssuedMaterial.Rows[e.RowIndex].Cells[5].Value.ToString();
                txtIssueQuantity.Text = grdStudentIssuedMaterial.Rows[e.RowIndex].Cells[4].Value.ToString();

            }
        }

        /// <summary>
        /// Index 0 is the empty choice: it clears the grid, the edit state and the student check
        /// list. For a real choice, student and staff modes load that person's issue history, and
        /// section mode fills the student check list.
        /// </summary>
        private void cmbStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStudent.SelectedIndex > 0)
            {
                if (rdbStudent.Checked == true)
                    fillStudentMaterialGrid();
                else if (rdbStaff.Checked == true)
                    fillStaffMaterialGrid();
            }
            else
            {
                grdStudentIssuedMaterial.DataSource = null;
                btnIssue.Text = "Issue";
                issueupdate = false;
                btnDeleteIssue.Enabled = false;
                dtIssueDate.Value = DateTime.Now.Date;
                lstStudents.Items.Clear();

            }
            if (rdbSection.Checked & cmbStudent.SelectedIndex > 0)
            {
                fillstudentList();
            }
        }

        /// <summary>
        /// Staff counterpart of fillStudentMaterialGrid. It keeps the same column positions so that
        /// the shared CellClick handler works for both modes, and it also labels the quantity
        /// column.
        /// </summary>
        private void fillStaffMaterialGrid()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Format = SM.Class.getSettings.s_sDateFormat;
            DataSet ds = new DataSet();
            ds = GetData.getInfo("SELECT im.ID,im.Name,stim.IssueDate,stim.ID,stim.IssueQuantity,stim.Remarks FROM IssueMaterial im "
                      + "INNER JOIN StaffIssuedMaterials stim ON im.ID=stim.MaterialID WHERE im.ID in "
                      + "(SELECT MaterialID FROM StaffIssuedMaterials WHERE TrainerID=" + cmbStudent.SelectedValue + ") "
                      + "AND stim.TrainerID=" + cmbStudent.SelectedValue, "IssueMaterial");

            if (ds.Tables[0].Rows.Count > 0)
            {
                grdStudentIssuedMaterial.DataSource = ds.Tables[0];
                grdStudentIssuedMaterial.Columns[0].Visible = false;
                grdStudentIssuedMaterial.Columns[1].HeaderText = "Item Name";
                grdStudentIssuedMaterial.Columns[2].HeaderText = "Issued Date";
                grdStudentIssuedMaterial.Columns[3].Visible = false;
                grdStudentIssuedMaterial.Columns[4].HeaderText = "Issued Quantity";
                grdStudentIssuedMaterial.Sort(grdStudentIssuedMaterial.Columns[2], ListSortDirection.Descending);
                grdStudentIssuedMaterial.Columns[2].DefaultCellStyle = style;
            }
            else
                grdStudentIssuedMaterial.DataSource = null;
            cmbMaterial.SelectedIndex = 0;
            cmbMaterial.Enabled = true;
            dtIssueDate.Value = DateTime.Now.Date;
            issueupdate = false;
            btnDeleteIssue.Enabled = false;
            btnIssue.Text = "Issue";
            txtIssueQuantity.Clear();
            txtTotalRemainQuantity.Clear();
            txtremarks.Clear();
        }

        /// <summary>
        /// Shows the selected item's current stock in txtTotalRemainQuantity. Choosing index 0
        /// leaves the previous figure in place.
        /// </summary>
        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedIndex > 0)
            {
                DataSet ds = new DataSet();
                ds = GetData.getInfo("select Quantity from IssueMaterial where ID=" + cmbMaterial.SelectedValue, "StudentMaterials");

                if (ds.Tables[0].Rows.Count > 0)
                    txtTotalRemainQuantity.Text = ds.Tables[0].Rows[0][0].ToString();
            }
        }



        /// <summary>
        /// Drops any key that is neither a digit nor a control key such as Backspace.
        /// </summary>
        private void txtIssueQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        #endregion
        #endregion

        private void rdbSection_CheckedChanged(object sender, EventArgs e)
        {
            rdbChange();
        }

        /// <summary>
        /// Switches the layout to the checked mode. Only section mode enables the student check
        /// list and the Select-all box and hides the grid. It then clears the edit state and
        /// refills cmbStudent, because its entries mean sections, students or staff depending on
        /// the mode.
        /// </summary>
        private void rdbChange()
        {
            if (rdbStudent.Checked == true)
            {
                lstStudents.Enabled = false;
                lblType.Text = "Student Name : ";
                lblNote.Visible = true;
                grdStudentIssuedMaterial.Visible = true;
                chkSelectAll.Visible = false;
            }
            else if (rdbSection.Checked == true)
            {
                lstStudents.Enabled = true;
                lblType.Text = "Section Name : ";
                lblNote.Visible = false;
                grdStudentIssuedMaterial.Visible = false;
                chkSelectAll.Visible = true;

            }
            else if (rdbStaff.Checked == true)
            {
                lstStudents.Enabled = false;
                lblType.Text = "Staff Name : ";
                lblNote.Visible = true;
                grdStudentIssuedMaterial.Visible = true;
                chkSelectAll.Visible = false;
            }
            clearissuedata();
            fillStudentOrSection(cmbStudent);
        }

        /// <summary>
        /// Lists active students of the chosen section in the current session, drawn from
        /// StudentSection rows with Status 0. Each item's Text is the full name and its Name is the
        /// StudID, which btnIssue_Click reads back as the ID to issue to.
        /// </summary>
        private void fillstudentList()
        {
            string s = "SELECT (sr.FName&' '&sr.MName&' '&sr.LName) AS Name, sr.StudID FROM StudentReg sr " +
                         " INNER JOIN StudentSection ss ON sr.StudID = ss.StudId " +
                         " WHERE ss.SectionId=" + cmbStudent.SelectedValue + "  AND ss.Status=0 AND ss.SessionId=" + Class.getSettings.s_iSessionId + " AND sr.StudStatus=1 ORDER BY sr.FName,sr.MName,sr.LName ";

            DataSet ds = GetData.getInfo(s, "StudentSection");

            int i = 0;
            ListViewItem item = null;
            // The list is cleared first, so switching sections never mixes students from two
            // sections.
            lstStudents.Items.Clear();
            while (i < ds.Tables[0].Rows.Count)
            {
                item = new ListViewItem();
                item.Text = ds.Tables[0].Rows[i][0].ToString();
                item.Name = ds.Tables[0].Rows[i][1].ToString();
                lstStudents.Items.Add(item);
                i++;
            }
        }

        private void rdbStaff_CheckedChanged(object sender, EventArgs e)
        {
            rdbChange();
        }

        /// <summary>
        /// Ticking the box checks every student and sets allchecked. Unticking clears them all only
        /// while allchecked is still true, so an untick caused by one student being cleared leaves
        /// the other ticks alone.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                allchecked = true;
                foreach (ListViewItem item in lstStudents.Items)
                {
                    item.Checked = true;
                }
            }
            else
            {
                if (allchecked)
                {
                    foreach (ListViewItem item in lstStudents.Items)
                    {
                        item.Checked = false;
                    }
                }
            }

        }


        /// <summary>
        /// Keeps the Select-all caption showing the number of listed students.
        /// </summary>
        private void lstStudents_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            chkSelectAll.Text = "Select all Students (" + lstStudents.Items.Count + ")";
            // While islistpopulated is true, unchecking any student sets allchecked false before
            // unticking the box. This stops chkSelectAll_CheckedChanged from clearing the rest.
            if (islistpopulated)
            {
                if (!e.Item.Checked)
                {
                    allchecked = false;
                    chkSelectAll.Checked = false;
                }
            }
        }
    }
}
