/*
 * Shows a panel on the manual-modification tab that lists the timetable detail rows flagged 'm'
 * for the current session, and lets the user jump to one of them. The show button sizes the panel
 * to a fifth of the tab and rebuilds its child controls through createMismatchedPanel. It then
 * binds a new query result to the freshly created grid and puts a warning-icon column in front of
 * the data. Double-clicking a row reads its hidden ids and selects that section and timetable
 * version in the two combo boxes. The hide button collapses the panel, and createOutlookUI
 * separately fills the same panel with a tree, a list and nested split containers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    partial class frmCreateTimeTable
    {
        #region Show/HideMismatchList
        private void btnShowMismatched_Click(object sender, EventArgs e)
        {
            // Integer arithmetic: a 500-pixel tab gives 500 * 20 / 100 = 100 pixels. Multiplying
            // first keeps the result from truncating to 0, as 20 / 100 alone would.
            pnlMismatchedList.Height = tpManualModifyTimeTable.Height * 20 / 100;
            pnlMismatchedList.Visible = true;
            // createMismatchedPanel clears the panel and creates a new dgvList, so everything
            // below must run after it or it would act on the discarded grid.
            createMismatchedPanel();

            dgvList.DataSource = null;
            DataSet ds = GetData.getInfo("SELECT ttm.TTM_Id,cs.SectionId,ttm.VersionName, cs.SectionName, ttd.Periods" +
                                          " FROM (ttdetails AS ttd INNER JOIN ttmaster AS ttm ON " +
                                          @"ttd.TTM_Id = ttm.TTM_Id) INNER JOIN Class_Section AS cs ON ttd.SectionId = cs.SectionID" +
                                          " WHERE ttd.flag='m' AND ttm.SessionId=" + getSettings.s_iSessionId, "MismatchedList");
            dgvList.DataSource = ds.Tables[0];
            // TTM_Id and SectionId stay in the grid but hidden, because dgvList_CellDoubleClick
            // reads them by column name.
            dgvList.Columns[0].Visible = false;
            dgvList.Columns[1].Visible = false;
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            string fname = ControlClass.getImagesPath + "warning.png";
            Image img = Image.FromFile(fname);
            col.Image = img;
            // Inserting at index 0 shifts every data column one place to the right, so the two
            // columns must be hidden before this line while they are still at indexes 0 and 1; the
            // width of 20 then applies to the icon column.
            dgvList.Columns.Insert(0, col);
            dgvList.Columns[0].Width = 20;
            col.HeaderText = "";
            col.Name = "img";



        }



        private void btnHide_Click(object sender, EventArgs e)
        {
            // A zero height leaves the list with no visible area; the next show click sets the
            // height back and rebuilds the contents.
            pnlMismatchedList.Height = 0;
            pnlMismatchedList.Visible = true;
        }
        #endregion

        #region Outlook_UI
        /// <summary>
        /// Places listView1, treeView1 and splitContainer1 in the first panel of splitContainer2,
        /// then adds splitContainer2 to pnlMismatchedList. Because TabIndex and SplitterDistance
        /// are assigned twice, the later values hold, so the container ends with tab index 4 and
        /// splitter distance 100.
        /// </summary>
        public void createOutlookUI()
        {
            treeView1 = new TreeView();
            listView1 = new ListView();
            richTextBox2 = new RichTextBox();

            splitContainer2 = new SplitContainer();
            splitContainer1 = new SplitContainer();

            treeView1.Dock = DockStyle.Fill;
            treeView1.TabIndex = 0;
            treeView1.Nodes.Add("treeView");

            listView1.Dock = DockStyle.Top;
            listView1.TabIndex = 2;
            listView1.Items.Add("listView");

            splitContainer1.Dock = DockStyle.Fill;

            splitContainer2.TabIndex = 1;
            splitContainer2.SplitterWidth = 4;
            splitContainer2.SplitterDistance = 150;
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(listView1);

            splitContainer2.Dock = DockStyle.Fill;

            splitContainer2.TabIndex = 4;
            splitContainer2.SplitterWidth = 4;
            splitContainer2.SplitterDistance = 100;
            splitContainer2.Panel1.Controls.Add(treeView1);
            splitContainer2.Panel1.Controls.Add(splitContainer1);

            pnlMismatchedList.Controls.Add(splitContainer2);
        }

        /// <summary>
        /// Removes every child of pnlMismatchedList, then builds a header strip (pnl1 with the
        /// title label and the close button) and a body (pnl2 holding dgvList). Each call creates
        /// new controls and wires the Click and CellDoubleClick handlers to these new instances.
        /// </summary>
        public void createMismatchedPanel()
        {
            pnlMismatchedList.Controls.Clear();
            lbl = new Label();
            btnHide = new Button();
            dgvList = new DataGridView();
            pnl1 = new Panel();
            pnl2 = new Panel();
            lbl.Dock = DockStyle.Left;
            lbl.Location = new Point(2, 0);
            lbl.ForeColor = Color.WhiteSmoke;
            lbl.Size = new Size(100, 20);
            lbl.AutoSize = false;
            lbl.Text = "Mismatch Periods List";
            btnHide.Dock = DockStyle.Right;
            btnHide.Text = "X";
            btnHide.FlatStyle = FlatStyle.System;
            btnHide.Location = new Point(0, 0);
            btnHide.Size = new Size(20, 10);
            btnHide.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            btnHide.Click += btnHide_Click;
            dgvList.Location = new Point(0, 26);
            dgvList.Dock = DockStyle.Fill;
            dgvList.ColumnHeadersVisible = true;
            dgvList.RowHeadersVisible = false;
            dgvList.AllowUserToAddRows = false;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvList.AutoGenerateColumns = true;
            dgvList.ScrollBars = ScrollBars.Both;
            dgvList.ReadOnly = true;
            dgvList.BackgroundColor = Color.White;
            dgvList.CellDoubleClick += dgvList_CellDoubleClick;
            pnl1.Location = new Point(0, 0);
            pnl1.Dock = DockStyle.Top;
            pnl1.Height = 20;
            pnl1.BackColor = Color.Blue;
            pnl1.Controls.Add(btnHide);
            pnl2.Location = new Point(0, 26);
            pnl2.Dock = DockStyle.Fill;
            pnl2.Controls.Add(dgvList);
            pnl1.Controls.Add(lbl);
            pnlMismatchedList.Controls.Add(pnl2);

            // Docked controls are laid out in reverse order of addition, so pnl1, added last,
            // takes the top 20 pixels first and pnl2 then fills the space below it.
            pnlMismatchedList.Controls.Add(pnl1);
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, so this guard skips it.
            if (e.RowIndex >= 0)
            {
                int iTTM_Id = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells["TTM_Id"].FormattedValue);
                int iSectionId = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells["SectionId"].FormattedValue);
                // The section is selected before the version; each combo selects the item whose
                // value equals the id read from the hidden columns.
                cboTTSection.SelectedValue = iSectionId;
                cboVersionsAR.SelectedValue = iTTM_Id;
            }
        }
        #endregion
    }
}
