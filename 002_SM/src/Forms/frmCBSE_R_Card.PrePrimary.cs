using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.UserComponents;
using System.Collections.Generic;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card
    {

        /// <summary>
        /// Changing the section drops the chosen student. With a section selected, every active
        /// category layout is built; otherwise the panel is emptied and the category combo is reset
        /// and disabled.
        /// </summary>
        private void cboPrePrimarySection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With mStudId at 0 the save refuses to run until a student is double-clicked again,
            // so grades entered on the new section can't go to the previous student.
            mStudId = 0;
            lblPPStudentName.Text = "";
            if (cboPrePrimarySection.SelectedIndex > 0)
            {
                // The same iSectionId goes to SetStudentGrid below; the else branch sets it to 0
                // so the grid is refilled for "no section".
                iSectionId = Convert.ToInt32(cboPrePrimarySection.SelectedValue);
                gbPPStudentList.Text = cboPrePrimarySection.Text + "(Double Click To Add Or Modify)";
                cboPrePrimaryCategory.Enabled = true;
                // Every section change rebuilds the whole layout from the database, and any grades
                // not yet saved are lost.
                Create_PP_Structure2();
            }
            else
            {
                iSectionId = 0;
                gbPPStudentList.Text = "";
                pnlPPTest.Controls.Clear();
                // Guards against setting SelectedIndex 0 on a combo with no items.
                if (!(cboPrePrimaryCategory.SelectedIndex < 0))
                {
                    cboPrePrimaryCategory.SelectedIndex = 0;
                    cboPrePrimaryCategory.Enabled = false;
                }
            }
            // This runs in both branches, so the student grid always matches the section combo,
            // including the empty case.
            SetStudentGrid(dgvPrePrimaryTest, iSectionId, false);
            // Called after SetStudentGrid, so it acts on the rows just loaded.
            changeGridColor_PP();
        }

        private void cboPrePrimaryCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no category, so the panel is simply emptied.
            if (cboPrePrimaryCategory.SelectedIndex > 0)
            {
                // The combo value is "categoryId#isSymbol"; for example "4#1" gives category 4
                // with symbol grades. With no '#', symbol grades default to off.
                string[] sPrePrimKey = cboPrePrimaryCategory.SelectedValue.ToString().Split('#');
                string sPP_IsSymbols = "0";
                bool IsSymbol = false;
                if (sPrePrimKey.Length == 2) sPP_IsSymbols = sPrePrimKey[1].ToString();
                if (sPP_IsSymbols != "0") IsSymbol = true;
                // Only the id part before the '#' goes into the query.
                DataSet dsPPDetails = GetData.getInfo("SELECT PP_Text,PP_DetailsId From PP_Details WHERE PP_CategoryId=" + sPrePrimKey[0] + "", "PP_Details");
                // This replaces the stacked layout from Create_PP_Structure2 with this one
                // category.
                Create_PP_Structure(dsPPDetails, IsSymbol);
            }
            else
                pnlPPTest.Controls.Clear();

            changeGridColor_PP();
        }

        /// <summary>
        /// Builds a single category: a header row, then for each indicator a label and two grade
        /// combos, spaced 32 pixels apart. The indicator's details id is stored in Tag so the save
        /// can map the choices back to it.
        /// </summary>
        private void Create_PP_Structure(DataSet ds, bool IsSymbol)
        {
            // alTxtInst and the panel are cleared first so no controls from the previous layout
            // remain.
            alTxtInst.Clear();
            pnlPPTest.Controls.Clear();
            // With zero indicators the loop below adds nothing, and only the three header labels
            // appear.
            int iRow = ds.Tables[0].Rows.Count;
            int iCnt = 0;

            Label lblPPText = new Label();
            lblPPText.Location = new System.Drawing.Point(1, 0);
            lblPPText.Name = "lblPPText";
            lblPPText.Size = new System.Drawing.Size(370, 28);
            lblPPText.Text = "Descriptive Indicators";
            lblPPText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            pnlPPTest.Controls.Add(lblPPText);

            Label lblTermI = new Label();
            lblTermI.Location = new System.Drawing.Point(455, 0);
            lblTermI.Name = "lblTermI";
            lblTermI.Size = new System.Drawing.Size(50, 28);
            lblTermI.Text = "Term I";
            lblTermI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            pnlPPTest.Controls.Add(lblTermI);

            Label lblTermII = new Label();
            lblTermII.Location = new System.Drawing.Point(555, 0);
            lblTermII.Name = "lblTermI";
            lblTermII.Size = new System.Drawing.Size(50, 28);
            lblTermII.Text = "Term II";
            lblTermII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            pnlPPTest.Controls.Add(lblTermII);

            // The loop is 1-based, so row data is read at iCnt - 1 and the top edge is iCnt * 32.
            // For example, the third indicator's label sits at y 96 and its combos at y 101, below
            // the header at y 0.
            for (iCnt = 1; iCnt <= iRow; iCnt++)
            {
                //Desc Index
                Label lblDI = new Label();
                lblDI.Location = new System.Drawing.Point(1, iCnt * 32);
                lblDI.Name = "lblDI" + iCnt.ToString();
                lblDI.Size = new System.Drawing.Size(455, 30);
                lblDI.BorderStyle = BorderStyle.None;
                // The label and both combos get the same id string, so a combo's Tag alone
                // identifies its indicator.
                lblDI.Tag = ds.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                lblDI.Text = ds.Tables[0].Rows[iCnt - 1]["PP_Text"].ToString();
                lblDI.BackColor = Color.WhiteSmoke;
                pnlPPTest.Controls.Add(lblDI);

                ClsComboBox cboPPTermI = new ClsComboBox();
                cboPPTermI.Location = new System.Drawing.Point(460, iCnt * 32 + 5);
                cboPPTermI.Name = "cboPPTermI" + iCnt.ToString();
                cboPPTermI.Tag = ds.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                cboPPTermI.Size = new System.Drawing.Size(90, 20);
                cboPPTermI.TabIndex = iCnt + 2;
                cboPPTermI.DropDownStyle = ComboBoxStyle.DropDownList;
                // Each call binds a new BindingSource, so the two combos of a row keep independent
                // selections.
                FillGradeCombo(cboPPTermI, IsSymbol);
                pnlPPTest.Controls.Add(cboPPTermI);

                ClsComboBox cboPPTermII_II = new ClsComboBox();
                cboPPTermII_II.Location = new System.Drawing.Point(560, iCnt * 32 + 5);
                cboPPTermII_II.Name = "cboPPTermII" + iCnt.ToString();
                cboPPTermII_II.Tag = ds.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                cboPPTermII_II.Size = new System.Drawing.Size(90, 20);
                cboPPTermII_II.TabIndex = iCnt + 3;
                cboPPTermII_II.DropDownStyle = ComboBoxStyle.DropDownList;
                FillGradeCombo(cboPPTermII_II, IsSymbol);
                pnlPPTest.Controls.Add(cboPPTermII_II);
                if (iRow == iCnt)
                {
                }
            }

            // setValuesOfPP fills the new combos with the current student's stored grades.
            if (pnlPPTest.Controls.Count > 0)
                setValuesOfPP();
        }

        /// <summary>
        /// Stacks every active PP category vertically. Each block starts at iTop, and the next
        /// block begins 32 pixels per indicator plus a 55-pixel gap lower. For example, 3
        /// indicators from iTop 0 put the next block at 151.
        /// </summary>
        private void Create_PP_Structure2()
        {
            // Only categories with Status=1 and Type 'PP' are used, and blocks appear in
            // PP_CategoryId order.
            DataTable dtMainCategory = GetData.getInfo(@"SELECT PP_CategoryId,IsSymbol,Category FROM PP_Category WHERE Status=1 AND Type='PP'
                                                     ORDER BY PP_CategoryId ", "PP_Category").Tables[0];
            pnlPPTest.Controls.Clear();

            int iTop = 0;

            foreach (DataRow dr in dtMainCategory.Rows)
            {
                bool IsSymbol = false;
                // bool.TryParse accepts only "True" or "False" text, in any case. Any other text
                // leaves IsSymbol false, which gives the Always/Mostly/Sometimes/Never grades.
                if (bool.TryParse(dr["IsSymbol"].ToString(), out IsSymbol))
                {
                }

                // One query runs per category to fetch that category's indicators.
                DataSet dsPPDetails = GetData.getInfo("SELECT PP_Text,PP_DetailsId From PP_Details WHERE PP_CategoryId=" + dr["PP_CategoryId"] + "", "PP_Details");
                int iRow = dsPPDetails.Tables[0].Rows.Count;
                int iCnt = 0;

                Label lblPPText = new Label();
                lblPPText.Location = new System.Drawing.Point(1, iTop);
                lblPPText.Name = "lblPPText";
                lblPPText.Size = new System.Drawing.Size(370, 28);
                lblPPText.Text = dr["Category"].ToString();
                lblPPText.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
                pnlPPTest.Controls.Add(lblPPText);

                Label lblTermI = new Label();
                lblTermI.Location = new System.Drawing.Point(400, iTop);
                lblTermI.Name = "lblTermI";
                lblTermI.Size = new System.Drawing.Size(100, 28);
                lblTermI.Text = "Term I";
                lblTermI.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
                pnlPPTest.Controls.Add(lblTermI);

                Label lblTermII = new Label();
                lblTermII.Location = new System.Drawing.Point(510, iTop);
                lblTermII.Name = "lblTermI";
                lblTermII.Size = new System.Drawing.Size(100, 28);
                lblTermII.Text = "Term II";
                lblTermII.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
                pnlPPTest.Controls.Add(lblTermII);
                int iTopPoz = 0;

                for (iCnt = 1; iCnt <= iRow; iCnt++)
                {
                    //Desc Index
                    Label lblDI = new Label();
                    // Each row is offset by the block's iTop. For example, in a block starting at
                    // 151 the first indicator sits at y 183.
                    lblDI.Location = new System.Drawing.Point(1, (iCnt * 32) + iTop);
                    lblDI.Name = "lblDI" + iCnt.ToString();
                    lblDI.Size = new System.Drawing.Size(400, 30);
                    lblDI.BorderStyle = BorderStyle.None;
                    lblDI.Tag = dsPPDetails.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                    lblDI.Text = dsPPDetails.Tables[0].Rows[iCnt - 1]["PP_Text"].ToString();
                    lblDI.BackColor = Color.WhiteSmoke;
                    lblDI.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular);
                    pnlPPTest.Controls.Add(lblDI);

                    ClsComboBox cboPPTermI = new ClsComboBox();
                    // The combo sits 5 pixels below its label's top edge, the same offset used for
                    // the next block's start.
                    cboPPTermI.Location = new System.Drawing.Point(405, (iCnt * 32) + 5 + iTop);
                    // Control names restart at 1 in each category block, so names repeat across
                    // blocks; the Tag holds the unique details id.
                    cboPPTermI.Name = "cboPPTermI" + iCnt.ToString();
                    cboPPTermI.Tag = dsPPDetails.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                    cboPPTermI.Size = new System.Drawing.Size(100, 20);
                    cboPPTermI.TabIndex = iCnt + 2;
                    cboPPTermI.DropDownStyle = ComboBoxStyle.DropDownList;
                    FillGradeCombo(cboPPTermI, IsSymbol);
                    pnlPPTest.Controls.Add(cboPPTermI);

                    ClsComboBox cboPPTermII_II = new ClsComboBox();
                    cboPPTermII_II.Location = new System.Drawing.Point(515, (iCnt * 32) + 5 + iTop);
                    cboPPTermII_II.Name = "cboPPTermII" + iCnt.ToString();
                    cboPPTermII_II.Tag = dsPPDetails.Tables[0].Rows[iCnt - 1]["PP_DetailsID"].ToString();
                    cboPPTermII_II.Size = new System.Drawing.Size(100, 20);
                    cboPPTermII_II.TabIndex = iCnt + 3;
                    cboPPTermII_II.DropDownStyle = ComboBoxStyle.DropDownList;
                    FillGradeCombo(cboPPTermII_II, IsSymbol);
                    pnlPPTest.Controls.Add(cboPPTermII_II);
                }

                // With zero indicators a block holds only its header, and the next block starts 55
                // pixels lower.
                iTopPoz = (iRow * 32) + 5 + iTop + 50;                
                iTop = iTopPoz;
            }

            // Existing values are loaded only once controls exist.
            if (pnlPPTest.Controls.Count > 0)
                setValuesOfPP();
        }

        /// <summary>
        /// The SortedDictionary orders the entries by display text, not by rank, and
        /// "&lt;Select&gt;" sorts first with value "0". Symbol mode shows Average, Excellent, Good,
        /// Very Good in that order.
        /// </summary>
        private void FillGradeCombo(ComboBox cbo, bool isSymbol)
        {
            // A new dictionary is built for each combo, so every combo gets its own list.
            SortedDictionary<string, string> sdIndex = new SortedDictionary<string, string>();
            sdIndex.Clear();
            sdIndex.Add("<Select>", "0");
            if (isSymbol)
            {
                sdIndex.Add("Very Good", "Star_III");
                sdIndex.Add("Good", "Star_II");
                sdIndex.Add("Average", "Star_I");
                sdIndex.Add("Excellent", "Star_E");
            }
            else
            {
                // Sorted by text, the display order is <Select>, Always, Mostly, Never, Sometimes.
                sdIndex.Add("Always", "AL");
                sdIndex.Add("Mostly", "M");
                sdIndex.Add("Sometimes", "S");
                sdIndex.Add("Never", "N");
            }

            // Binding a dictionary yields KeyValuePair items, so "Key" shows the text and "Value"
            // returns codes such as "AL" or "Star_E".
            cbo.DataSource = new BindingSource(sdIndex, null);
            cbo.DisplayMember = "Key";
            cbo.ValueMember = "Value";
        }

        /// <summary>
        /// A header double-click (row index -1) keeps the current student but still reloads the
        /// values.
        /// </summary>
        private void dgvPrePrimaryTest_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The id and name come from the grid's hidden studid_pp and studentname_pp
                // columns; the save checks both.
                mStudId = Convert.ToInt32(dgvPrePrimaryTest.Rows[e.RowIndex].Cells["studid_pp"].FormattedValue);
                lblPPStudentName.Text = dgvPrePrimaryTest.Rows[e.RowIndex].Cells["studentname_pp"].FormattedValue.ToString();
            }
            // This runs for header clicks too, reloading the combos for whichever student is
            // already selected.
            setValuesOfPP();
        }

        private void Clear_PrePrimaryTest()
        {
            cboPrePrimarySection.Enabled = true;
            lblPPStudentName.Text = "";
            // The section is reset only when the combo has items. If the index actually changes,
            // its SelectedIndexChanged handler clears the student and the panel.
            if (cboPrePrimarySection.Items.Count > 0) cboPrePrimarySection.SelectedIndex = 0;
            // With the caption back at "Save", the next save checks the Add permission and uses
            // operation 1.
            btnPPSave.Text = "Save";
            btnPPPrint.Enabled = false;
        }

        private void btnPPSave_Click(object sender, EventArgs e)
        {

            // The button caption decides both which permission is checked and, further down,
            // whether operation 1 (insert) or 2 (update) is sent.
            if (btnPPSave.Text.Trim() == "Update")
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

            if (!(cboPrePrimarySection.SelectedIndex > 0))
            {
                SM.Class.getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboPrePrimarySection.Focus();
            }
            else if (string.IsNullOrEmpty(lblPPStudentName.Text) | mStudId == 0)
            {
                SM.Class.getSettings.Message_Warning("Please Select Student.", "School Magica");
                dgvPrePrimaryTest.Focus();
            }
            else
            {
                oCCE = new SM.Class.cCBSE_CCE();
                oCCE.SectionId = Convert.ToInt32(cboPrePrimarySection.SelectedValue);
                oCCE.StudId = mStudId;
                oCCE.dtCommon = getPPStructureDetails();
                // An empty table means no grade was chosen, so the save is refused.
                if (oCCE.dtCommon.Rows.Count == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Grade", "School Magica");
                    pnlPPTest.Focus();
                    return;
                }
                // Operation 1 is used unless the caption reads exactly "Update"; an update also
                // asks for confirmation first.
                int iOperation = 1;
                if (btnPPSave.Text == "Update")
                {
                    iOperation = 2;
                    if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update?", "School Magica (Confirmation)") == DialogResult.No) return;
                }

                // After a successful save the form stays on this student in update mode, so
                // further edits go through as updates.
                if (oCCE.PrePrimaryTest_IU(iOperation))
                {
                    btnPPSave.Text = "Update";
                    changeGridColor_PP();
                }
            }
        }

        private void btnPPClear_Click(object sender, EventArgs e)
        {
            Clear_PrePrimaryTest();
        }
    }
}
