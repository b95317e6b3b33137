/*
 * Handles several settings tabs of frmSetting. Optional fees are validated and collected into a
 * cClass, together with the checked classes and the excluded months, and saved through
 * OptionalFee_IUD. Issue materials are written directly to IssueMaterial. The student-delete and
 * course-delete switches, the GSM port and baud rate, and the popup reminder settings are written
 * to the Configuration table through dbsync.UpdateTable. Fingerprint machine rows are inserted or
 * updated in FingerPrintMachine. The tabs share class fields: feestypeid, MaterialID and
 * fngrPrntID choose between insert and update, port and baudRate hold the validated serial
 * settings, and result holds the last row count returned by dbsync.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        #region Fees Setting

        /// <summary>
        /// The checks are nested: fees type, then amount, then numeric amount. Each failing level
        /// shows its own warning in the matching else branch and focuses the box at fault.
        /// </summary>
        private void btnSaveOptionalFees_Click(object sender, EventArgs e)
        {
            //Enter fees Type 
            if (txtFeesType.Text.Trim() != "")
            {
                //Enter amount
                if (txtAmout.Text.Trim() != "")
                {
                    // check typed amount is valid
                    if (val.IsNumeric(txtAmout.Text.Trim()))
                    {
                        // strClassIds joins the Name of every checked class with '#'. Classes 3
                        // and 7 give "3#7#", which becomes "3#7" once the trailing '#' is trimmed.
                        // isClassId becomes 1 only when at least one class is checked.
                        string strClassIds = "";
                        int isClassId = 0;
                        // sParamType is the operation code passed to OptionalFee_IUD. It stays 1
                        // for a new fee and becomes 2 when feestypeid names an existing one;
                        // btndelete_Click passes 3.
                        int sParamType = 1;
                        foreach (ListViewItem lvItm in lvClassList.CheckedItems)
                        {
                            strClassIds = strClassIds + lvItm.Name + "#";
                        }
                        strClassIds = strClassIds.Trim().TrimEnd('#');
                        if (!String.IsNullOrEmpty(strClassIds))
                            isClassId = 1;

                        cClass c = new cClass();
                        // Single quotes are doubled because Discription goes inside a quoted
                        // literal in the duplicate query. An empty display name falls back to this
                        // already escaped text.
                        c.Discription = txtFeesType.Text.Trim().Replace("'", "''");
                        string strDispName = "";
                        if (String.IsNullOrEmpty(txtDisplayName.Text.Trim()))
                            strDispName = c.Discription;
                        else
                            strDispName = txtDisplayName.Text.Trim().Replace("'", "''");
                        c.DisplayName = strDispName;
                        // This conversion is reached only after val.IsNumeric has accepted the
                        // text.
                        c.Fees = Convert.ToDouble(txtAmout.Text.Trim());
                        // Index 0 in either combo box is stored as "1", the same as index 1. Any
                        // other index is stored as its number in text, so index 2 of cboFrequency
                        // gives "2", the value the month check below tests for.
                        if (cboAssociation.SelectedIndex > 0)
                            c.FeeCategory = cboAssociation.SelectedIndex.ToString();
                        else
                            c.FeeCategory = "1";

                        if (cboFrequency.SelectedIndex > 0)
                            c.FeeFrequency = cboFrequency.SelectedIndex.ToString();
                        else
                            c.FeeFrequency = "1";
                        //Save,Update Other fees
                        //check fees type exists or not
                        if (chkRequiredOtherFees.Enabled)
                            c.IsRequired = chkRequiredOtherFees.Checked;
                        // IsRequired is assigned only while chkRequiredOtherFees is enabled;
                        // otherwise the new cClass keeps its own default.
                        c.IsClassId = isClassId;
                        DataSet ds = new DataSet();
                        // FeesId<>feestypeid skips the fee being edited. For a new fee feestypeid
                        // is 0, so every existing description is compared.
                        ds = GetData.getInfo("Select Discription from OptionalFees WHERE Discription='" + c.Discription + "' AND FeesId<>" + feestypeid, "OptionalFees");
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            getSettings.Message_Warning("Other fees type is already exists.", "School Magica");
                            txtFeesType.Focus();
                        }
                        else
                        {

                            // feestypeid 0 means add and needs add permission. Any other value
                            // means edit, needs edit permission and switches sParamType to 2.
                            if (feestypeid == 0)
                            {
                                if (!getSettings.bIsAdd_UP)
                                {
                                    getSettings.Message_UserPermission("Add");
                                    return;
                                }
                            }
                            else
                            {
                                if (!getSettings.bIsEdit_UP)
                                {
                                    getSettings.Message_UserPermission("Edit");
                                    return;
                                }
                                sParamType = 2;
                            }

                            string strExclMonthIds = "";
                            string strExclMonths = "";
                            if (c.FeeFrequency == "2")  //For Monthly frequency
                            {
                                // Code to get Months assigned to other fees.
                                string sQuery = "SELECT DISTINCT MonthId FROM StudentsOtherFees WHERE OtherFeesId=" + feestypeid;
                                // These are the months that already have StudentsOtherFees rows
                                // for this fee. An unchecked month found here blocks the save.
                                DataTable dtAssignedMonths = GetData.getInfo(sQuery, "StudentsOtherFees").Tables[0];

                                // At least four months must stay checked. With three checked, the
                                // method returns before anything is written.
                                if (lvOtherFees_Monthly.CheckedItems.Count < 4)
                                {
                                    getSettings.Message_Warning("Please select at least 4 Months for Academic Session", "School Magica");
                                    return;
                                }

                                // loop to get Excluded MonthIds
                                foreach (ListViewItem lvItm in lvOtherFees_Monthly.Items)
                                {
                                    // Each unchecked month is excluded by appending its Name, a
                                    // month number, to strExclMonthIds. Leaving 4 and 5 unchecked
                                    // gives "4,5," and then "4,5". If that month also has student
                                    // rows, its current-culture month name is added to
                                    // strExclMonths for the warning.
                                    if (!lvItm.Checked)
                                    {
                                        strExclMonthIds = strExclMonthIds + lvItm.Name + ",";
                                        // check whether other fees is assigned to students for this month
                                        foreach (DataRow dRow in dtAssignedMonths.Rows)
                                        {
                                            if (Convert.ToInt32(dRow["MonthId"]) == Convert.ToInt32(lvItm.Name))
                                                strExclMonths = strExclMonths + (System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(lvItm.Name)) + ",");
                                        }
                                    }
                                }
                                strExclMonthIds = strExclMonthIds.Trim().TrimEnd(',');
                            }
                            // For any frequency other than "2", strExclMonthIds stays empty and
                            // strExclMonths stays empty, so nothing is excluded or blocked.
                            c.ExcludedMonthsIds = strExclMonthIds;
                            // An unchecked month that already has student rows stops the save.
                            // Those months must be checked again before saving.
                            if (!String.IsNullOrEmpty(strExclMonths))
                            {
                                getSettings.Message_Warning("Payments already done for '" + strExclMonths + "' Month(s)." + Environment.NewLine + "Please Checked Paid Months.", "School Magica");
                            }
                            else
                            {
                                // The save goes through OptionalFee_IUD with the operation code
                                // and the '#'-joined class ids. The form is reset only when that
                                // call reports success.
                                c.FeesId = feestypeid;
                                if (c.OptionalFee_IUD(sParamType, strClassIds))
                                {
                                    //Clear all info from controls
                                    clearOtherFees();
                                }
                            }
                        }
                    }
                    else
                    {
                        getSettings.Message_Warning("Please enter a valid amount.", "School Magica");
                        txtAmout.Focus();
                    }
                }
                else
                {
                    getSettings.Message_Warning("Please enter fees amount.", "School Magica");
                    txtAmout.Focus();
                }
            }
            else
            {
                getSettings.Message_Warning("Please enter fees type.", "School Magica");
                txtFeesType.Focus();
            }
        }

        /// <summary>
        /// Rebuilds lv with every class in SortingOrder, using ClassId as each item's Name and the
        /// class name as its Text. It then checks the items whose Name appears in sClassIds, which
        /// uses the '#' format built by btnSaveOptionalFees_Click, so "3#7" checks classes 3 and 7.
        /// </summary>
        private void funFillClass_lv(ListView lv, string sClassIds = "")
        {
            lv.Items.Clear();
            ListViewItem lvItm;
            DataSet ds = new DataSet();
            ds = GetData.getInfo("SELECT ClassId,Name FROM Class ORDER BY SortingOrder", "Class");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    lvItm = new ListViewItem();
                    lvItm.Name = ds.Tables[0].Rows[i][0].ToString();
                    lvItm.Text = ds.Tables[0].Rows[i][1].ToString();
                    lv.Items.Add(lvItm);
                }
            }
            // to check classids
            string[] arrClassId = sClassIds.Split('#');
            // For each id, the first item with that Name is checked and the inner loop stops.
            foreach (string sClassId in arrClassId)
            {
                foreach (ListViewItem itm in lv.Items)
                {
                    if (itm.Name == sClassId)
                    {
                        itm.Checked = true;
                        break;
                    }
                }
            }
        }

        #endregion End Fees settings

        private void btnRestoreDone_Click(object sender, EventArgs e)
        {
        }

        private void btnGoBackup_Click(object sender, EventArgs e)
        {
        }

        private void btnClearFees_Click(object sender, EventArgs e)
        {
            //Clear all info from controls
            clearOtherFees();
        }

        /// <summary>
        /// Returns the fees tab to add mode. feestypeid goes back to 0 so the next save inserts.
        /// The class list is rebuilt without passing any ids to check, and the fees grid is
        /// reloaded.
        /// </summary>
        private void clearOtherFees()
        {
            //Disabled the delete button
            btndelete.Enabled = false;

            //Change the button label to save
            btnSaveOptionalFees.Text = "Save";

            //Assign text box to null and focus
            txtAmout.Text = "";
            txtFeesType.Text = "";
            txtDisplayName.Text = "";
            feestypeid = 0;
            txtFeesType.Focus();
            funFillClass_lv(lvClassList);

            // Index 1 stores "1" on save, the same value chosen when index 0 is selected.
            cboAssociation.SelectedIndex = 1;
            cboFrequency.SelectedIndex = 1;

            fillfeesgrid();
            chkRequiredOtherFees.Checked = false;
        }

        private void txtAmout_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Requires delete permission. The fee is refused when students have rows for it.
        /// Otherwise, after confirmation, OptionalFee_IUD is called with operation 3 and no class
        /// ids, and the tab is reset on success.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            //Intialising the variable to hold the text from the text box
            string str = txtFeesType.Text;
            string str1 = txtAmout.Text;

            //Query to check if theres any fees which are paid
            DataSet dsFeesPaid = GetData.getInfo("SELECT OtherFeesID FROM StudentsOtherFees WHERE OtherFeesID=" + feestypeid, "Temp");
            if (dsFeesPaid.Tables[0].Rows.Count > 0)
            {
                getSettings.Message_Warning("Selected other fees is paid by student(s),you can not delete it.","School Magica");
                return;
            }
            else
            {

                // Confirmation message.
                if (DialogResult.No == getSettings.Message_Confirmation("Are you sure to delete this fees type?", "School Magica (Confirmation)"))
                    return;  //return function if user choose No option.

                //Assign fees ids to var
                cClass cObj = new cClass { FeesId = feestypeid };

                // Remove fees Id from table 
                if (cObj.OptionalFee_IUD(3, ""))
                {
                    //Clear all info added from controls
                    clearOtherFees();
                }
            }
        }

        #region chkDeleteStudent_CheckedChanged

        /// <summary>
        /// Writes the deleteStudent column of Configuration when the box changes. oT and oV are
        /// paired arrays. Slot 0 holds "1" and "1", and slot 1 holds the column name and the new 0
        /// or 1. In every UpdateTable call here, the count argument is one less than the array
        /// length.
        /// </summary>
        private void chkDeleteStudent_CheckedChanged(object sender, EventArgs e)
        {
            string strMsg = "";
            object[] oT = new object[2];
            object[] oV = new object[2];
            // checkedChangedActive is false while the box is being set back in code, so that
            // change does not run this handler again.
            if (checkedChangedActive)
            {
                oT[0] = "1";
                oV[0] = "1";
                oT[1] = "deleteStudent";
                if (chkDeleteStudent.Checked)
                {
                    oV[1] = 1;
                    strMsg = "This will allow user to delete the student.";
                }
                else
                {
                    oV[1] = 0;
                    strMsg = "The user will not be able to delete the students.";
                }
                // On Yes, getSettings.studentDeleteStatus follows the box only when exactly one
                // row changed. On No, the box is reset to the stored status.
                if (DialogResult.Yes == getSettings.Message_WarningConfirmation(strMsg + "\nDo you want to continue?", "School Magica (Warning)"))
                {
                    result = dbsync.UpdateTable("Configuration", oT, oV, 1);
                    if (result == 1)
                    {
                        getSettings.Message_Success_Info("Student delete status changed.","School Magica");
                        getSettings.studentDeleteStatus = chkDeleteStudent.Checked;
                    }
                }
                else
                {
                    // The flag is dropped around the reset because setting Checked raises
                    // CheckedChanged again.
                    checkedChangedActive = false;
                    chkDeleteStudent.Checked = getSettings.studentDeleteStatus;
                    checkedChangedActive = true;
                }
            }
        }

        #endregion chkDeleteStudent_CheckedChanged

        #region Issue Material Setting

        /// <summary>
        /// Saves an IssueMaterial row. MaterialID 0 inserts after a name check, and any other value
        /// updates that row. An empty quantity is stored as 0.
        /// </summary>
        private void btnSaveMaterial_Click(object sender, EventArgs e)
        {
            if (txtDiscription.Text.Trim() != "")
            {
                // Only a decimal point is rejected here; Convert.ToInt32 parses the remaining text
                // later.
                if (txtQuantity.Text.Contains("."))
                {
                    getSettings.Message_Warning("Not valid number.","School Magica");
                    return;
                }

                // The doubled quotes let the name sit inside the quoted literals of the queries
                // below.
                string strItemName = txtDiscription.Text.Replace("'", "''");
                string strMessage = "";
                if (MaterialID == 0)
                {
                    if (!getSettings.bIsAdd_UP)
                    {
                        getSettings.Message_UserPermission("Add");
                        return;
                    }

                    DataSet ds = new DataSet();
                    ds = GetData.getInfo("select Name from IssueMaterial where Name = '" + strItemName.Trim() + "'", "IssueMaterial");
                    // MaterialID is already 0 in this branch, so only the name test decides.
                    if (ds.Tables[0].Rows.Count == 0 && MaterialID == 0)
                    {
                        //Query to insert data into the table queries coming from DataSync Class
                        if (txtQuantity.Text.Trim() == "")
                            txtQuantity.Text = "0";

                        result = dbsync.Myquery("insert into IssueMaterial(Name,Details,Quantity) values('" + strItemName.Trim() + "', '" + txtItemDetails.Text.Trim().Replace("'", "''") + "'," + Convert.ToInt32 (txtQuantity.Text) + ")");
                        strMessage = "Item information saved successfully.";
                    }
                    else
                    {
                        getSettings.Message_Warning("Item already exists.", "School Magica");
                        txtDiscription.Focus();
                        return;

                    }
                }
                else
                {
                    if (!getSettings.bIsEdit_UP)
                    {
                        getSettings.Message_UserPermission("Edit");
                        return;
                    }

                    //Edit student Information
                    DataSet dsMaterials = new DataSet();
                    // In edit mode every existing name is added to fetchIssueMaterial. The name
                    // check runs only when the text differs from strIssueMaterial; keeping the
                    // same name goes straight to the update.
                    dsMaterials = GetData.getInfo("select Name from IssueMaterial", "IssueMaterial");
                    if (dsMaterials.Tables[0].Rows.Count != 0)
                    {
                        foreach (DataRow drg in dsMaterials.Tables[0].Rows)
                        {
                            fetchIssueMaterial.Add(drg["Name"].ToString());
                        }
                    }

                    if (strIssueMaterial != txtDiscription.Text)
                    {
                        // The raw text is compared here, not the escaped strItemName.
                        if (fetchIssueMaterial.Contains(txtDiscription.Text))
                        {
                            getSettings.Message_Warning("Item already exists.","School Magica");
                            txtDiscription.Focus();
                            return;
                        }
                        else
                        {
                            if (txtQuantity.Text.Trim() == "")
                                txtQuantity.Text = "0";

                            // This update is identical to the one in the else branch; the two
                            // differ only in whether the name check ran.
                            result = dbsync.Myquery("update IssueMaterial set Name = '" + strItemName.Trim() + "', Details='" + txtItemDetails.Text.Trim().Replace("'", "''") + "',Quantity=" + Convert.ToInt32(txtQuantity.Text.Trim()) + " where ID=" + MaterialID + "");
                            btnSaveMaterial.Text = "Save";
                            strMessage = "Item information updated successfully.";
                        }
                    }
                    else
                    {
                        if (txtQuantity.Text.Trim() == "")
                            txtQuantity.Text = "0";

                        result = dbsync.Myquery("update IssueMaterial set Name = '" + strItemName.Trim() + "', Details='" + txtItemDetails.Text.Trim().Replace("'", "''") + "',Quantity=" + Convert.ToInt32(txtQuantity.Text.Trim()) + " where ID=" + MaterialID + "");
                        btnSaveMaterial.Text = "Save";
                        strMessage = "Item information updated successfully.";
                    }
                }

                // result is the class field set by the Myquery calls above. The fields are cleared
                // and MaterialID returns to 0 only when exactly one row was affected.
                if (result == 1)
                {
                    getSettings.Message_Success_Info(strMessage,"School Magica");
                    txtDiscription.Text = "";
                    txtItemDetails.Text = "";
                    txtQuantity.Text = "";
                    MaterialID = 0;
                    //Refilling the grid after inserting a record into the database
                    fillMaterialgrid();
                    txtDiscription.Focus();  //again focus on empty screen.
                }
            }
            else
            {
                getSettings.Message_Warning("Please enter item name.","School Magica");
                txtDiscription.Focus();
            }
        }

        private void grdMaterials_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the item in MaterialID after confirmation. If StudentIssuedMaterials has rows
        /// for it, a second warning must also be accepted. The item row is deleted first, and its
        /// issued rows only when that delete reports exactly 1.
        /// </summary>
        private void btnDeleteMaterial_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            
            // i stays 0 when either dialog is declined, so the success block does not run.
            int i = 0;

            if (DialogResult.Yes == getSettings.Message_Confirmation("Are you sure to delete this item?","School Magica (Confirmation)"))
            {
                DataSet dsMaterials = new DataSet();
                dsMaterials = GetData.getInfo("select * from StudentIssuedMaterials where MaterialID = " + MaterialID + "", "StudentIssuedMaterials");
                if (dsMaterials.Tables[0].Rows.Count == 0)
                    i = dbsync.deleteQuery("delete from IssueMaterial where ID = " + MaterialID);
                else
                {
                    if (DialogResult.Yes == getSettings.Message_WarningConfirmation("This item has been issued to one or more students. After deleting, this item will also deleted from student issued items data." + "\n" + "Do you want to proceed?","School Magica (Warning)"))
                    {
                        i = dbsync.deleteQuery("delete from IssueMaterial where ID = " + MaterialID);
                        if (i == 1)
                            i = dbsync.deleteQuery("delete from StudentIssuedMaterials where MaterialID = " + MaterialID);
                    }
                }
            }
            // Success returns the tab to add mode with MaterialID 0 and both buttons reset.
            if (i == 1)
            {

                getSettings.Message_Success_Info("Item deleted successfully.","School Magica");
                //Refreshing the grid once the selected row is deleted
                fillMaterialgrid();

                //Change the text in save button to default label
                btnDeleteMaterial.Enabled = false;
                btnSaveMaterial.Text = "Save";

                //Empty the controls
                txtDiscription.Text = "";
                txtItemDetails.Text = "";
                MaterialID = 0;
                btnClearMaterial.Enabled = false;
                txtDiscription.Focus();  //again focus on empty screen.
            }
        }

        private void btnClearMaterial_Click(object sender, EventArgs e)
        {
            //Calling the method clear material to clear all the added data in the controls in the form.
            clearMaterial();
        }

        /*Clears all the datas in the form and removes all the data*/

        private void clearMaterial()
        {
            //making the delete button disabled after clear
            btnDeleteMaterial.Enabled = false;
            //change the label of the button to Save        
            btnSaveMaterial.Text = "Save";
            //Deleting the added information
            txtDiscription.Text = "";
            // MaterialID 0 makes the next btnSaveMaterial_Click insert.
            MaterialID = 0;
            txtItemDetails.Text = "";
            //making focus on empty item name
            txtDiscription.Focus();
            txtQuantity.Clear();
        }

        #endregion Issue Material Setting

        #region chkdeletecourse_CheckedChanged

        /// <summary>
        /// Follows the same pattern as chkDeleteStudent_CheckedChanged, for the deleteCourse column
        /// and getSettings.courseDeleteStatus.
        /// </summary>
        private void chkdeletecourse_CheckedChanged(object sender, EventArgs e)
        {
            string strMsg = "";
            object[] oT = new object[2];
            object[] oV = new object[2];
            if (checkedChangedActive)
            {
                oT[0] = "1";
                oV[0] = "1";
                oT[1] = "deleteCourse";
                if (chkdeletecourse.Checked)
                {
                    oV[1] = 1;
                    strMsg = "This will allow user to delete the course and subject.";
                }
                else
                {
                    oV[1] = 0;
                    strMsg = "The user will not be able to delete the course and subject";
                }

                if (DialogResult.Yes == getSettings.Message_WarningConfirmation(strMsg + "\nDo you want to continue?","School Magica (Warning)"))
                {
                    result = dbsync.UpdateTable("Configuration", oT, oV, 1);
                    if (result == 1)
                    {
                        getSettings.Message_Success_Info("Course and subject delete status changed.","School Magica");
                        getSettings.courseDeleteStatus = chkdeletecourse.Checked;
                    }
                }
                else
                {
                    checkedChangedActive = false;
                    chkdeletecourse.Checked = getSettings.courseDeleteStatus;
                    checkedChangedActive = true;
                }
            }
        }

        #endregion chkdeletecourse_CheckedChanged

        /// <summary>
        /// Saves a fingerprint machine row. The radio buttons set ConnectType: LAN 2, ESSL 3,
        /// Phenix 4, and 1 otherwise. Type 1 may leave IP and port empty.
        /// </summary>
        private void btnfingersave_Click(object sender, EventArgs e)
        {
            // The & operator evaluates both sides, and the user is turned away only when both add
            // and edit permission are missing.
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add And Edit");
                return;
            }
            //
            // Insert FingerPrint Configuartion
            //
            int i;
            int result = 0;
            if (rdbLAN.Checked)

                i = 2;
            else if (rdbESSL.Checked)
            {
                i = 3;
                // Writing "0" into the password box lets the password check below pass for ESSL.
                txtFingerPassword.Text = "0";
            }
            else if (rdbPhenix.Checked)
            {
                i = 4;
            }
            else

                i = 1;

            if (txtMachineName.Text.Trim() != "")
            {
                // The "|| i == 1" test lets type 1 skip the IP check, and the same test skips the
                // port check below.
                if (txtFingerIPAddress.Text.Trim() != "" || i == 1)
                {
                    if (txtFingerPortNo.Text.Trim() != "" || i == 1)
                    {
                        if (txtFingerPassword.Text.Trim() != "")
                        {
                            string strIP = "";
                            string strPort = "";
                            string strPass = "";
                            strIP = txtFingerIPAddress.Text.Replace("'", "''");
                            strPort = txtFingerPortNo.Text.Replace("'", "''");
                            strPass = txtFingerPassword.Text.Replace("'", "''");
                            string strName = txtMachineName.Text.Replace("'", "''");
                            DataSet dsFinger;
                            string str;
                            // The button text "Save" means insert; any other text updates the row
                            // fngrPrntID.
                            if (btnfingersave.Text == "Save" && btnfingersave.Text != "Update")
                            {
                                // COUNT(*) returns one row. A value above 0 means another machine
                                // already uses this name.
                                dsFinger = GetData.getInfo("SELECT COUNT(*) from FingerPrintMachine where MachineName='" + strName + "'", "FingerPrintMachine");
                                if (dsFinger.Tables[0].Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(dsFinger.Tables[0].Rows[0][0].ToString()))
                                    {
                                        if (Convert.ToInt32(dsFinger.Tables[0].Rows[0][0].ToString()) > 0)
                                        {
                                            MessageBox.Show("FingerPrint Name already exists. Please enter another FingerPrint Name.");
                                            txtMachineName.Focus();
                                            return;
                                        }
                                    }
                                }
                                // ConnectType is written as the bare number i. The text fields are
                                // quoted after their single quotes have been doubled.
                                str = "INSERT INTO FingerPrintMachine(MachineIP,MachinePort,Passwd,ConnectType,MachineName) VALUES('" + strIP.Trim() + "','" + strPort.Trim() + "','" + strPass.Trim() + "'," + i + ",'" + strName + "')";
                                result = dbsync.Myquery(str);
                                if (result == 1)
                                {
                                    getSettings.Message_Success_Info("Finger print configuration saved successfully.","School Magica");
                                    bindFngrPrtConf_gv();
                                    clearAll();
                                    // getSettings.IsMachineConfiguration is only ever set to true
                                    // here, once the grid shows at least one machine.
                                    if (gvFngrPrntConf.Rows.Count > 0)
                                        getSettings.IsMachineConfiguration = true;
                                }
                                else
                                    getSettings.Message_Error("Could not save. Please try again.","School Magica");
                            }
                            else
                            {
                                // MachineID<>fngrPrntID skips the machine being edited, so keeping
                                // its own name passes.
                                dsFinger = GetData.getInfo("SELECT COUNT(*) from FingerPrintMachine where MachineName='" + strName + "' and MachineID<>" + fngrPrntID + "", "FingerPrintMachine");
                                if (dsFinger.Tables[0].Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(dsFinger.Tables[0].Rows[0][0].ToString()))
                                    {
                                        if (Convert.ToInt32(dsFinger.Tables[0].Rows[0][0].ToString()) > 0)
                                        {
                                            MessageBox.Show("Finger print Name already exists. Please enter another FingerPrint Name.");
                                            txtMachineName.Focus();
                                            return;
                                        }
                                    }
                                }
                                str = "UPDATE FingerPrintMachine set MachineIP='" + strIP.Trim() + "',MachinePort='" + strPort.Trim() + "',Passwd='" + strPass.Trim() + "',ConnectType=" + i + ",MachineName='" + strName + "' where MachineID=" + fngrPrntID + "";
                                result = dbsync.Myquery(str);
                                if (result == 1)
                                {
                                    getSettings.Message_Success_Info("Finger print configuration updated successfully.","School Magica");
                                    // After an update the grid is reloaded, but clearAll is not
                                    // called, so the fields keep their values.
                                    bindFngrPrtConf_gv();
                                    if (gvFngrPrntConf.Rows.Count > 0)
                                        getSettings.IsMachineConfiguration = true;
                                }
                                else
                                    getSettings.Message_Error("Could not update. Please try again.","School Magica");
                            }
                        }
                        else
                        {
                            getSettings.Message_Warning("Please enter password.","School Magica");
                        }
                    }
                    else
                    {
                        getSettings.Message_Warning("Please enter port number.","School Magica");
                    }
                }
                else
                {
                    getSettings.Message_Warning("Please enter machine IP address.","School Magica");
                }
            }
            else
            {
                getSettings.Message_Warning("Please enter machine name.","School Magica");
            }
        }

        //
        // To enable IP address,port no,password textbox if LAN Radio button is checked
        //
        private void rdbLAN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbLAN.Checked)
            {
                txtFingerIPAddress.Enabled = true;
                txtFingerPortNo.Enabled = true;
                txtFingerPassword.Enabled = true;
            }
        }

        //
        // To disable IP address,port no textbox if USB Radio button is checked
        //
        private void rdbUSB_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUSB.Checked)
            {
                txtFingerIPAddress.Enabled = false;
                txtFingerPortNo.Enabled = false;
                txtFingerPassword.Enabled = true;
            }
        }

        #region SMS Setting

        /// <summary>
        /// Selects the radio button matching clsSms.smsmode and hides the other mode's group. Any
        /// other value changes nothing.
        /// </summary>
        private void funSMSOption()
        {
            if (clsSms.smsmode == "ServerString")
            {
                rdbServerStr.Checked = true;
                rdbGsm.Checked = false;
                gbGsm.Hide();
            }
            else if (clsSms.smsmode == "GSM")
            {
                rdbServerStr.Checked = false;
                rdbGsm.Checked = true;
                grpSMSDetails.Hide();
            }
        }

        /// <summary>
        /// Places the group for the chosen mode at Point(65, 73) and hides the other, so both share
        /// one spot. rdbGsm_CheckedChanged_1 repeats this body.
        /// </summary>
        private void rdbGsm_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGsm.Checked)
            {
                gbGsm.Show();
                grpSMSDetails.Hide();
                gbGsm.Location = new Point(65, 73);
            }
            if (rdbServerStr.Checked)
            {
                gbGsm.Hide();
                grpSMSDetails.Show();
                grpSMSDetails.Location = new Point(65, 73);
            }
        }

        /// <summary>
        /// Tries to enter the new port and baud rate settings, performs validations
        /// </summary>
        /// <returns>True on success, false on fail</returns>
        private bool EnterNewSettings()
        {
            // Check if valid port number entered
            int port = 0;
            int baudRate = 0;

            try
            {
                // With auto-detect, the port is every digit in the text returned by Csms.Detect,
                // so "Found on COM7" gives 7. If the text has no digits, it is shown and the
                // method returns false.
                if (chkAutoDetect.Checked)
                {
                    CreateSMS Csms = new CreateSMS();
                    string strbackstr=Csms.Detect();
                    string strPortNM = System.Text.RegularExpressions.Regex.Replace(strbackstr, @"[^\d]", "");
                    // A digit string too long for int makes int.Parse throw, which the catch
                    // reports as an invalid port.
                    if (!string.IsNullOrEmpty(strPortNM))
                        port = int.Parse(strPortNM);
                    else
                    {
                        getSettings.Message_Success_Info(strbackstr,"School Magica");
                        return false;
                    }
                    lblDetect.Text = strbackstr;
                }
                else
                {
                    // Manual mode parses the combo box text, and non-numeric text ends in the
                    // catch.
                    port = int.Parse(cboComPort.Text);
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Invalid port number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboComPort.Focus();
                return false;
            }

            // Check if valid baud rate
            try
            {
                baudRate = int.Parse(cboBaudRate.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Invalid baud rate.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboBaudRate.Focus();
                return false;
            }
            // All went well, apply settings
            this.port = port;
            // The fields port and baudRate change only after both parses succeed, so a failed call
            // leaves them as they were.
            this.baudRate = baudRate;
            return true;
        }

        /// <summary>
        /// Test whether the phone is indeed connected, and settings are correct
        /// </summary>       
        private void btnGsmTest_Click(object sender, EventArgs e)
        {
            if (!EnterNewSettings())
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The port field becomes the serial name, so 3 gives "COM3". Opening and closing
            // straight away only tests the connection.
            SMSCOMMS mySms = new SMSCOMMS("COM" + port);
            try
            {
                mySms.Open();
                mySms.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Connection error: " + ex.Message,
                    "Connection setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(this, "Successfully connected to the phone.", "Connection setup",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only GSM mode is stored here. With rdbServerStr checked, nothing happens after the
        /// permission check.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add And Edit");
                return;
            }

            if (rdbGsm.Checked)
            {
                if (cboComPort.SelectedItem != null)
                {
                    if (cboBaudRate.SelectedItem != null)
                    {
                        //Detects and validates the port only if Auto detect is enabled
                        if (chkAutoDetect.Checked)
                            if (!EnterNewSettings())
                                return;
                        // With auto-detect, EnterNewSettings has just set the port field and
                        // comPort takes it; otherwise the selected item is converted. Both combo
                        // boxes still need a selection in auto-detect mode.
                        int comPort = chkAutoDetect.Checked ? port : Convert.ToInt32(cboComPort.SelectedItem);
                        int baudRate = Convert.ToInt32(cboBaudRate.SelectedItem);
                        string smsMode = "GSM";
                        

                        // Four slots hold the leading "1"/"1" pair plus three column/value pairs,
                        // hence the count 3.
                        object[] oT = new object[4];
                        object[] oV = new object[4];
                        oT[0] = "1";
                        oV[0] = "1";
                        oT[1] = "ComPort";
                        oV[1] = comPort;
                        oT[2] = "BaudRate";
                        oV[2] = baudRate;
                        oT[3] = "SmsMode";
                        oV[3] = smsMode;
                        result = dbsync.UpdateTable("Configuration", oT, oV, 3);
                        if (result == 1)
                        {
                            getSettings.Message_Success_Info("SMS settings saved successfully","School Magica");
                        }
                        else
                        {
                            getSettings.Message_Error("Could not save record. Please try again","School Magica");
                        }
                    }
                    else
                    {
                        getSettings.Message_Warning("Please select BaudRate.","School Magica");
                        cboBaudRate.Focus();
                    }
                }
                else
                {
                    getSettings.Message_Warning("Please select Com-Port.","School Magica");
                    cboComPort.Focus();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rdbGsm_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rdbGsm.Checked)
            {
                gbGsm.Show();
                grpSMSDetails.Hide();
                gbGsm.Location = new Point(65, 73);
            }
            if (rdbServerStr.Checked)
            {
                gbGsm.Hide();
                grpSMSDetails.Show();
                grpSMSDetails.Location = new Point(65, 73);
            }
        }

        #endregion SMS Setting

        #region Popup Reminders

        /// <summary>
        /// Requires add or edit permission and then hands over to SavePopup_Reminder.
        /// </summary>
        private void btnBckSave_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add And Edit");
                return;
            }

            SavePopup_Reminder();
        }

        /// <summary>
        /// Checks the day counts of the reminders that are switched on, then writes all reminder
        /// flags and day counts to Configuration in one UpdateTable call. A checked reminder with
        /// an empty box is first set to "0", which fails the greater-than-zero test and shows its
        /// warning.
        /// </summary>
        private void SavePopup_Reminder()
        {
            // iDays stays 0 when the backup reminder is off, so 0 is stored for BackUpReminder.
            int iDays = 0;
            if (chkBckReminder.Checked)
            {
                if (string.IsNullOrEmpty(txtBackRemindDays.Text))
                    txtBackRemindDays.Text = "0";
                if (Convert.ToInt32(txtBackRemindDays.Text.Trim()) > 0)
                    iDays = Convert.ToInt32(txtBackRemindDays.Text.Trim());
                else
                {
                    getSettings.Message_Warning("Please enter No. of day for backup reminder.","School Magica");
                    txtBackRemindDays.Focus();
                    return;
                }

                // Backup days must be 1 to 10; a value of 11 stops here.
                if (iDays > 10)
                {
                    getSettings.Message_Warning("Backup reminder days cannot be greater than 10 days...","School Magica");
                    txtBackRemindDays.Focus();
                    return;
                }
            }

            if (chkMonthdue.Checked)
            {
                if (string.IsNullOrEmpty(txtMonthlydue.Text))
                    txtMonthlydue.Text = "0";
                // iMonthRemindDays and iOtherRemindDays are class fields. When their reminder is
                // unchecked they are not assigned, and their current value is written.
                if (Convert.ToInt32(txtMonthlydue.Text.Trim()) > 0)
                    iMonthRemindDays = Convert.ToInt32(txtMonthlydue.Text.Trim());
                else
                {
                    getSettings.Message_Warning("Please enter No. of days for payment reminder.","School Magica");
                    txtMonthlydue.Focus();
                    return;
                }
            }

            if (chkOtherDue.Checked)
            {
                if (string.IsNullOrEmpty(txtOtherDue.Text))
                    txtOtherDue.Text = "0";
                if (Convert.ToInt32(txtOtherDue.Text.Trim()) > 0)
                    iOtherRemindDays = Convert.ToInt32(txtOtherDue.Text.Trim());
                else
                {
                    getSettings.Message_Warning("Please enter No. of days for Other Fee payment reminder.","School Magica");
                    txtOtherDue.Focus();
                    return;
                }
            }
            int iBckChk = 0, iStdBday = 0, iStffBday = 0, iPreadmnFollowUp = 0, isDueRepayment = 0, iMonthDue = 0, iOtherDue = 0;

            // Eleven slots hold the leading "1"/1 pair plus ten column/value pairs, matching the
            // count 10 passed to UpdateTable.
            object[] oT = new object[11];
            object[] oV = new object[11];
            oT[0] = "1";
            oT[1] = "SetBackupReminder";
            oT[2] = "BackUpReminder";
            oT[3] = "StudentBirthdayReminder";
            oT[4] = "StaffBirthdayReminder";
            oT[5] = "PreAdmissionFollowupReminder";
            oT[6] = "DuePaymentReminder";
            oT[7] = "SetMonthDueReminder";
            oT[8] = "MonthDueReminder";
            oT[9] = "SetOtherDueReminder";
            oT[10] = "OtherDueReminder";
            
            // Each checkbox becomes 1 when checked and stays 0 otherwise, for its matching column.
            if (chkBckReminder.Checked) iBckChk = 1;
            if (chkStudentBirthdayReminder.Checked) iStdBday = 1;
            if (chkStaffBirthdayReminder.Checked) iStffBday = 1;
            if (chkPreAdmissionFollowupReminder.Checked) iPreadmnFollowUp = 1;
            if (chkDuePaymentReminder.Checked) isDueRepayment = 1;
            if (chkMonthdue.Checked) iMonthDue = 1;
            if (chkOtherDue.Checked) iOtherDue = 1;
            oV[0] = 1;
            oV[1] = iBckChk;
            oV[2] = iDays;
            oV[3] = iStdBday;
            oV[4] = iStffBday;
            oV[5] = iPreadmnFollowUp;
            oV[6] = isDueRepayment;
            oV[7] = iMonthDue;
            oV[8] = iMonthRemindDays;
            oV[9] = iOtherDue;
            oV[10] = iOtherRemindDays;

            result = dbsync.UpdateTable("Configuration", oT, oV, 10);
            if (result == 1)
            {
                getSettings.Message_Success_Info("Popup Reminders Updated Successfully.","School Magica");
            }
            else
            {
                getSettings.Message_Error("Error In Updating Popup Reminders.","School Magica");
            }
        }

        /// <summary>
        /// Unchecking disables the day box and resets it to "0".
        /// </summary>
        private void chkBckReminder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBckReminder.Checked)
                txtBackRemindDays.Enabled = true;
            else
            {
                txtBackRemindDays.Enabled = false;
                txtBackRemindDays.Text = "0";
            }
        }

        #endregion Popup Reminders
    }
}
