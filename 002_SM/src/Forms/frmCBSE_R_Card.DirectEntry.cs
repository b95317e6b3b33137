/*
 * Saves one student's co-scholastic marks for two terms and marks which students in the section
 * already have saved entries. The save handler checks permissions and selections, then reads eight
 * mark boxes and the chosen point scale. It builds a four-row table, one row per co-scholastic
 * area, with grades from Calculate_Grade, and passes it to cCBSE_CCE.CoScholasticDirect_IUD. After
 * a successful save, the student list is recoloured from the CoScholastic_Direct table. The save
 * depends on mStudId and lblStudentNameDirect having been set by a student selection, and on
 * btnSaveDirect's text as the insert-or-update mode flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card
    {
        private void btnSaveDirect_Click(object sender, EventArgs e)
        {
            // Update mode needs edit permission; Save mode needs add permission.
            if (btnSaveDirect.Text.Trim() == "Update")
            {
                if (!SM.Class.getSettings.bIsEdit_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!SM.Class.getSettings.bIsAdd_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            if (!(cboSectionDirect.SelectedIndex > 0))
            {
                SM.Class.getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSectionDirect.Focus();
            }
            else if (string.IsNullOrEmpty(lblStudentNameDirect.Text) | mStudId == 0)
            {
                SM.Class.getSettings.Message_Warning("Please Select Student.", "School Magica");
                dgvStudentListDirect.Focus();
            }
            else
            {
                oCCE = new SM.Class.cCBSE_CCE();
                oCCE.SectionId = Convert.ToInt32(cboSectionDirect.SelectedValue);
                oCCE.StudId = mStudId;
                int iOperation = 1;

                // Stays 0 if neither scale radio button is checked, and that 0 is then stored as
                // MaxMarks on every row.
                float fPointScale = 0;
                float fMarks_WE_I = 0, fMarks_WE_II = 0, fMarks_AE_I = 0, fMarks_AE_II = 0, fMarks_HPE_I = 0, fMarks_HPE_II = 0, fMarks_D_I = 0, fMarks_D_II = 0;
                // An empty or non-numeric box leaves its mark at 0; TryParse sets the out value to
                // 0 on failure.
                if (float.TryParse(txtWE_I.Text, out fMarks_WE_I))
                {
                }
                if (float.TryParse(txtWE_II.Text, out fMarks_WE_II))
                {
                }
                if (float.TryParse(txtAE_I.Text, out fMarks_AE_I))
                {
                }
                if (float.TryParse(txtAE_II.Text, out fMarks_AE_II))
                {
                }
                if (float.TryParse(txtHPE_I.Text, out fMarks_HPE_I))
                {
                }
                if (float.TryParse(txtHPE_II.Text, out fMarks_HPE_II))
                {
                }
                if (float.TryParse(txtD_I.Text, out fMarks_D_I))
                {
                }
                if (float.TryParse(txtD_II.Text, out fMarks_D_II))
                {
                }
                if (rdb5PointScale.Checked == true)
                    fPointScale = 5f;
                else if (rdb3PointScale.Checked == true)
                    fPointScale = 3f;

                // Area codes 1 to 4 correspond in order to the WE, AE, HPE and D text box pairs.
                // Every row uses the same MaxMarks.
                DataTable dtActivity = new DataTable();
                dtActivity.Columns.Add("CoScholastic_Area",typeof(int));
                dtActivity.Columns.Add("MaxMarks", typeof(float));
                dtActivity.Columns.Add("TermI_Marks", typeof(float));
                dtActivity.Columns.Add("TermI_Grade", typeof(string));
                dtActivity.Columns.Add("TermII_Marks", typeof(float));
                dtActivity.Columns.Add("TermII_Grade", typeof(string));
                DataRow dr = null;
                dr = dtActivity.NewRow();
                dr["CoScholastic_Area"] = 1;
                dr["MaxMarks"] = fPointScale;
                dr["TermI_Marks"] = fMarks_WE_I;
                // Calculate_Grade receives the mark's string form, so an empty box is graded as
                // "0".
                dr["TermI_Grade"] = Calculate_Grade(fMarks_WE_I.ToString());
                dr["TermII_Marks"] = fMarks_WE_II;
                dr["TermII_Grade"] = Calculate_Grade(fMarks_WE_II.ToString());
                dtActivity.Rows.Add(dr);
                dr = dtActivity.NewRow();
                dr["CoScholastic_Area"] = 2;
                dr["MaxMarks"] = fPointScale;
                dr["TermI_Marks"] = fMarks_AE_I;
                dr["TermI_Grade"] = Calculate_Grade(fMarks_AE_I.ToString());
                dr["TermII_Marks"] = fMarks_AE_II;
                dr["TermII_Grade"] = Calculate_Grade(fMarks_AE_II.ToString());
                dtActivity.Rows.Add(dr);
                dr = dtActivity.NewRow();
                dr["CoScholastic_Area"] = 3;
                dr["MaxMarks"] = fPointScale;
                dr["TermI_Marks"] = fMarks_HPE_I;
                dr["TermI_Grade"] = Calculate_Grade(fMarks_HPE_I.ToString());
                dr["TermII_Marks"] = fMarks_HPE_II;
                dr["TermII_Grade"] = Calculate_Grade(fMarks_HPE_II.ToString());
                dtActivity.Rows.Add(dr);
                dr = dtActivity.NewRow();
                dr["CoScholastic_Area"] = 4;
                dr["MaxMarks"] = fPointScale;
                dr["TermI_Marks"] = fMarks_D_I;
                dr["TermI_Grade"] = Calculate_Grade(fMarks_D_I.ToString());
                dr["TermII_Marks"] = fMarks_D_II;
                dr["TermII_Grade"] = Calculate_Grade(fMarks_D_II.ToString());
                dtActivity.Rows.Add(dr);

                if (btnSaveDirect.Text == "Update")
                {
                    iOperation = 2;
                    if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update?", "School Magica (Confirmation)") == DialogResult.No) return;
                }

                // The list is recoloured after clearing so the student just saved turns green.
                if (oCCE.CoScholasticDirect_IUD(iOperation, dtActivity))
                {
                    clearDirect();
                    changeGridColor_CoScholasticDirect();
                }
            }

        }

        /// <summary>
        /// Colours each row of dgvStudentListDirect: green with white text if its studid_direct
        /// appears in CoScholastic_Direct for the current session and selected section, otherwise
        /// white with black text. The ids are joined into a comma list and split again. For
        /// example, ids 4 and 9 give "4,9", which turns those two rows green. With no section
        /// selected the list is empty. Splitting it yields a single empty entry, which is skipped,
        /// so every row is reset to white.
        /// </summary>
        void changeGridColor_CoScholasticDirect()
        {
            string studIDs = "";
            if (cboSectionDirect.SelectedIndex > 0)
            {
                DataSet ds = GetData.getInfo("SELECT DISTINCT StudId FROM CoScholastic_Direct WHERE  SessionId=" + SM.Class.getSettings.s_iSessionId + " AND SectionId=" + cboSectionDirect.SelectedValue + "", "CoScholastic_Direct");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    studIDs += ds.Tables[0].Rows[i][0].ToString() + ",";
                }
                studIDs = studIDs.TrimEnd(',');
            }
            string[] arr = studIDs.Split(',');
            // Deselects the current cell so its selection highlight does not cover the row colour.
            if (dgvStudentListDirect.Rows.Count > 0) dgvStudentListDirect.CurrentCell.Selected = false;
            for (int i = 0; i < dgvStudentListDirect.Rows.Count; i++)
            {
                dgvStudentListDirect.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvStudentListDirect.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                int studRowId = Convert.ToInt32(dgvStudentListDirect.Rows[i].Cells["studid_direct"].FormattedValue);

                for (int j = 0; j < arr.Count(); j++)
                {
                    if (!string.IsNullOrEmpty(arr[j].ToString()))
                    {
                        if (Convert.ToInt32(arr[j]) == studRowId)
                        {
                            dgvStudentListDirect.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgvStudentListDirect.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fires both when this button is checked and when it is unchecked. The labels start at the
        /// three-point range and switch to five only if this button is checked. pnlActivityDetails
        /// is passed to ClearAllText every time the scale changes.
        /// </summary>
        private void rdb5PointScale_CheckedChanged(object sender, EventArgs e)
        {
            lblPointScaleI.Text = "[0-3]";
            lblPointScaleII.Text = "[0-3]";
            SM.Class.cEntity.ClearAllText(pnlActivityDetails);
            if (rdb5PointScale.Checked == true)
            {
                lblPointScaleI.Text = "[0-5]";
                lblPointScaleII.Text = "[0-5]";
            }
        }
    }
}
