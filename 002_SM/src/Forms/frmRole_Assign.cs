/*
 * Lets a user pick a role, tick for each module whether the role gets it along with its view, add,
 * edit, delete and print rights, and pass the grid to a save routine. Picking a role loads the
 * module list into the grid. It is either joined to the role's active assignments, with the save
 * button reading Update, or listed as all-false rows, with the button reading Save. The bBySystem
 * flag is shared by every handler that changes checkboxes from code. It is set around those
 * changes so the CellValueChanged and All Module handlers skip their own logic instead of setting
 * each other off. Saving needs a role and at least one ticked module, asks for confirmation in
 * Update mode, then resets the form through the Clear handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmRole_Assign : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// Created fresh on each save and used only to pass the grid, the role id and the insert
        /// flag to Insert_Role_Assign.
        /// </summary>
        cClass oClass = null;

        /// <summary>
        /// True while code is changing checkbox or cell values itself; handlers that see it set do
        /// nothing, so one programmatic change does not start a chain of others.
        /// </summary>
        bool bBySystem = false;
        
        public frmRole_Assign()
        {
            InitializeComponent();
        }

        private void frmRole_Assign_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void Fill_Role()
        {
            GetData.Fillcombo(cboRoleAP, "Role_Master", "Role", "Role_Id", true, "Role");
        }

        private void frmRole_Assign_Load(object sender, EventArgs e)
        {
            Fill_Role();
        }

        /// <summary>
        /// Reloads the grid for the new role, then clears All Module with bBySystem set so its
        /// handler does not untick every row that was just loaded.
        /// </summary>
        private void cboRoleAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            getRoleAssign();
            bBySystem = true;
            chkModuleAll.Checked = false;
            bBySystem = false;
        }

        private void btnCloseAP_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks the control tree recursively and unticks every CheckBox found. chkModuleAll is
        /// unticked here without bBySystem, so if it was ticked its handler also clears the grid
        /// rows.
        /// </summary>
        private void ClearAllCheckbox(Control.ControlCollection cc)
        {
            foreach (Control c in cc)
            {
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else
                    ClearAllCheckbox(c.Controls);
            }
        }

        /// <summary>
        /// Sets the sCol cell and the five permission cells of every row to bCheckState. Then it
        /// unlocks the five permission columns when checking and locks them when unchecking. With
        /// zero rows, only the locking step has any effect.
        /// </summary>
        private void Check_Uncheck_GridColumn(DataGridView dgv, string sCol, bool bCheckState)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {   
                if (dgv.Columns.Contains(sCol))
                {
                    dgv.Rows[i].Cells[sCol].Value = bCheckState;
                    dgv.Rows[i].Cells["Add"].Value = dgv.Rows[i].Cells["Edit"].Value = dgv.Rows[i].Cells["Delete"].Value = dgv.Rows[i].Cells["Print"].Value = dgv.Rows[i].Cells["View"].Value = bCheckState;
                }
            }
            if (bCheckState == true)
            {
                dgv.Columns["view"].ReadOnly = dgv.Columns["print"].ReadOnly = dgv.Columns["delete"].ReadOnly = dgv.Columns["edit"].ReadOnly = dgv.Columns["add"].ReadOnly = false;
            }
            else
            {
                dgv.Columns["view"].ReadOnly = dgv.Columns["print"].ReadOnly = dgv.Columns["delete"].ReadOnly = dgv.Columns["edit"].ReadOnly = dgv.Columns["add"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged when the index actually changes,
        /// and getRoleAssign then unbinds the grid.
        /// </summary>
        private void btnClearAP_Click(object sender, EventArgs e)
        {
            ClearAllCheckbox(this.Controls);
            cboRoleAP.SelectedIndex = 0;
            btnSaveAP.Text = "Save";
        }

        /// <summary>
        /// Index 0 counts as no role: the bindings are cleared and the grid is emptied. Any higher
        /// index loads that role's modules.
        /// </summary>
        private void getRoleAssign()
        {
            btnSaveAP.Text = "Save";
            if (cboRoleAP.SelectedIndex > 0)
            {
                // This query only tests whether the role has any active (Status=0) assignment row;
                // that decides between Update and Save mode.
                DataSet od = GetData.getInfo("SELECT Role_Assign_Id FROM Role_Assign WHERE Role_Id=" + Convert.ToInt32(cboRoleAP.SelectedValue) + " AND Status=0 ", "Role_Assign");
                string sWhere = "";
                if (od.Tables[0].Rows.Count > 0)
                {
                    sWhere = " AND ra.Status=0 AND ra.Role_Id=" + Convert.ToInt32(cboRoleAP.SelectedValue);
                    // btnSaveAP_Click reads this text to choose an update over an insert.
                    btnSaveAP.Text = "Update";
                    // The role filter sits in the join, so modules with no Role_Assign row for
                    // this role are listed too (unticked) and can be added to it.
                    od = GetData.getInfo("SELECT mm.Module_Id, (mm.[Module]&' :- '& mm.[Name])AS Module_Name,ra.[IsModule],ra.[IsView],ra.[IsAdd],ra.[IsEdit],ra.[IsDelete],ra.[IsPrint] " +
                                                "FROM Module_Master mm LEFT JOIN Role_Assign ra ON (ra.Module_Id=mm.Module_Id" + sWhere + ")", "Role_Assign");
                }
                else
                {
                    // For a role with no assignments, every module is listed with all flags False.
                    // The add, edit, delete and print columns are locked until a module is ticked.
                    od = GetData.getInfo("SELECT Module_Id, ([Module] &' :- '& [Name]) AS Module_Name,False AS [IsModule],False AS [IsView],False AS [IsAdd],False AS [IsEdit],False AS [IsDelete],False AS [IsPrint] " +
                                                 "FROM Module_Master", "Module_Master");
                    dgvCheckList.Columns["print"].ReadOnly = dgvCheckList.Columns["delete"].ReadOnly = dgvCheckList.Columns["edit"].ReadOnly = dgvCheckList.Columns["add"].ReadOnly = true;
                }
                // DataPropertyName is set before DataSource so the designer's columns bind to the
                // query's fields when the table is attached.
                dgvCheckList.Columns["module_id"].DataPropertyName = "Module_Id";
                dgvCheckList.Columns["module"].DataPropertyName = "IsModule";
                dgvCheckList.Columns["module_name"].DataPropertyName = "Module_Name";
                dgvCheckList.Columns["view"].DataPropertyName = "IsView";
                dgvCheckList.Columns["add"].DataPropertyName = "IsAdd";
                dgvCheckList.Columns["edit"].DataPropertyName = "IsEdit";
                dgvCheckList.Columns["delete"].DataPropertyName = "IsDelete";
                dgvCheckList.Columns["print"].DataPropertyName = "IsPrint";
                dgvCheckList.DataSource = od.Tables[0];
            }
            else
            {
                dgvCheckList.Columns["module_id"].DataPropertyName = "";
                dgvCheckList.Columns["module"].DataPropertyName = "";
                dgvCheckList.Columns["module_name"].DataPropertyName = "";
                dgvCheckList.Columns["view"].DataPropertyName = "";
                dgvCheckList.Columns["add"].DataPropertyName = "";
                dgvCheckList.Columns["edit"].DataPropertyName = "";
                dgvCheckList.Columns["delete"].DataPropertyName = "";
                dgvCheckList.Columns["print"].DataPropertyName = "";
                dgvCheckList.DataSource = null;
            }
        }

        /// <summary>
        /// Convert.ToBoolean on CheckState maps Unchecked (0) to false and Checked (1) to true. The
        /// flag is set so the per-cell handler ignores the bulk changes.
        /// </summary>
        private void chkModuleAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!bBySystem)
            {
                bBySystem = true;
                Check_Uncheck_GridColumn(dgvCheckList, "module", Convert.ToBoolean(((CheckBox)sender).CheckState));
                bBySystem = false;
            }
        }

        /// <summary>
        /// Keeps each row's Module tick and permission ticks consistent whenever the user changes a
        /// cell.
        /// </summary>
        private void dgvCheckList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0) { return; }
            if (!bBySystem)
            {
                // The column is taken from the current cell, not from e.ColumnIndex, to tell a
                // Module tick from a permission tick.
                if (dgvCheckList.CurrentCell.OwningColumn.Name.ToLower() == "module".ToLower())
                {
                    if (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Module"].FormattedValue))
                    {
                        bBySystem = true;
                        // The flag is on so these five writes do not re-enter this handler through
                        // its permission branch.
                        dgvCheckList.Rows[e.RowIndex].Cells["View"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Add"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Edit"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Delete"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Print"].Value = false;
                        bBySystem = false;
                        dgvCheckList.Rows[e.RowIndex].Cells["View"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Add"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Edit"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Delete"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = true;
                        bBySystem = true;
                        chkModuleAll.Checked = false;
                        bBySystem = false;
                    }
                    else if (Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Module"].FormattedValue))
                    {
                        bBySystem = true;
                        dgvCheckList.Rows[e.RowIndex].Cells["View"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Add"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Edit"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Delete"].Value = dgvCheckList.Rows[e.RowIndex].Cells["Print"].Value = true;
                        bBySystem = false;
                        dgvCheckList.Rows[e.RowIndex].Cells["View"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Add"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Edit"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Delete"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = false;
                        // All Module is ticked only when every row's Module cell is ticked, for
                        // example 12 of 12 but not 11 of 12.
                        bool bCheckAll = true;
                        for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                        {
                            if (!Convert.ToBoolean(dgvCheckList.Rows[i].Cells["Module"].FormattedValue))
                            {
                                bCheckAll = false;
                                break;
                            }
                        }
                        if (bCheckAll)
                        {
                            bBySystem = true;
                            chkModuleAll.Checked = true;
                            bBySystem = false;
                        }

                    }
                }
                else
                {
                    // Example: a row has only View ticked; unticking View leaves all five false,
                    // so Module is unticked and the row's permission cells are locked.
                    if ((!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["View"].FormattedValue)) && (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Add"].FormattedValue)) && (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Edit"].FormattedValue)) && (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Delete"].FormattedValue)) && (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Print"].FormattedValue)))
                    {
                        bBySystem = true;
                        dgvCheckList.Rows[e.RowIndex].Cells["Module"].Value = false;
                        dgvCheckList.Rows[e.RowIndex].Cells["View"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Add"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Edit"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Delete"].ReadOnly = dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = true;
                        bBySystem = false;
                    }
                }
            }
        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires on the click rather than
        /// only when focus leaves the cell.
        /// </summary>
        private void dgvCheckList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCheckList.IsCurrentCellDirty)
            {
                dgvCheckList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void btnSaveAP_Click(object sender, EventArgs e)
        {
            int iCount = 0;
            if (cboRoleAP.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Role.", "School Magica");
                cboRoleAP.Focus();
                return;
            }
            // iCount holds the selected role's id, which is passed to Insert_Role_Assign.
            iCount = Convert.ToInt32(cboRoleAP.SelectedValue);
            // Stops at the first ticked Module cell. The warning is shown only when the last row
            // is reached with none ticked. With zero rows the loop never runs, so no warning is
            // given.
            for (int i = 0; i < dgvCheckList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells["Module"].FormattedValue))
                {
                    break;
                }
                else if (dgvCheckList.Rows.Count == (i + 1))
                {
                    getSettings.Message_Warning("Please Select At Least One Module. ", "School Magica");
                    dgvCheckList.Focus();
                    return;
                }
            }

            oClass = new cClass();
            bool bInsert = true;
            // The mode comes from the button text set in getRoleAssign. Answering No to the
            // confirmation aborts the save.
            if (btnSaveAP.Text.Trim() == "Update")
            {
                if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Update Permission?", "School Magica (Confirmation)")) return;
                bInsert = false;
            }

            oClass.Insert_Role_Assign(dgvCheckList, iCount, bInsert);
            // Reuses the Clear handler to reset the checkboxes, the role choice and the button
            // text after saving.
            btnClearAP_Click(sender, e);
        }

        /// <summary>
        /// Opens the role master modally, disposes it through using, then refills the combo so a
        /// newly added role can be picked.
        /// </summary>
        private void lnkNewRole_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRole_Master form = new frmRole_Master())
                form.ShowDialog();
            Fill_Role();
        }
    }
}
