/*
 * Prints school certificates from two tabs, each ending in a Crystal Reports document that is
 * handed to a frmStdRecipt preview form held in obj.studReceipt. On the promotional tab, the user
 * picks a grouping (student, section or class) and presses Go to fill dgvCheckList through
 * cClass.Fill_StudentForICard, then ticks rows. Print then builds an id list, loads Configuration
 * and StudentReg rows, and picks one of ten theme reports by layout and theme. On the general tab,
 * a certificate radio button decides which parameter group is visible; Go validates input and runs
 * worker_DoWork on a BackgroundWorker while a modal processing window is shown. The worker fills
 * the shared repds DataSet and the parameter arrays, and the completion handler closes the window
 * and shows the preview. The fields bIsBySystem, iStudId, selIndex and noRecord carry state
 * between event handlers and from the click handler to the worker.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.RptReports;
using SM.Reports.ReportsForm;
using System.ComponentModel;
using System.Data;
using SM.UserComponents;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Text.RegularExpressions;

#endregion

namespace SM.Forms
{
    public partial class frmrptStudentCertificate : Form
    {
        #region Class Object

        /// <summary>
        /// Used here only to resize the form whenever the form's Resize event fires.
        /// </summary>
        Validation val = new Validation();
        /// <summary>
        /// Runs every database read and fills every combo box in this form.
        /// </summary>
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// Holds studReceipt, the preview form that both print paths create, fill with a report and
        /// parameters, and show.
        /// </summary>
        ObjectClass obj = new ObjectClass();

        #endregion

        #region Varriables

        /// <summary>
        /// A new worker is created for each press of the general-tab Go button, so handlers are
        /// never attached twice to the same worker.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// On the general path, this window is shown modally while the worker runs and closed by
        /// worker_RunWorkerCompleted; on the promotional path, it is shown modelessly and closed
        /// once the report is built.
        /// </summary>
        processing process;
        /// <summary>
        /// 1 = studentwise, 2 = sectionwise, 3 = classwise; it tells Fill_StudentForICard how to
        /// read the id taken from cmbStudentForIcard.
        /// </summary>
        int iId_Wise = 1;
        /// <summary>
        /// Set to true around every change the code itself makes to the header check box or to grid
        /// cells, so the handlers for those changes skip their syncing logic and do not feed back
        /// into each other.
        /// </summary>
        bool bIsBySystem = false;
        /// <summary>
        /// Selected value of cboStudentNameCertificate: a student id normally, or a TrainerId when
        /// the teacher certificate is chosen; read by the worker query and by the logo lookup.
        /// </summary>
        int iStudId = 0;
        /// <summary>
        /// Snapshot of cmbCharCertificateTheme.SelectedIndex, taken on the UI thread before the
        /// worker starts; the worker uses it to choose the Transfer or Character report theme.
        /// </summary>
        int selIndex = -1;
        /// <summary>
        /// Data source for the general report; it is emptied at each Go press and then refilled by
        /// the worker, Configuration table first.
        /// </summary>
        DataSet repds = new DataSet();
        /// <summary>
        /// Set by the worker when the fees query returns no rows; the completion handler then warns
        /// instead of previewing, and resets the flag.
        /// </summary>
        bool noRecord = false;
        string msg = string.Empty;
        /// <summary>
        /// Query text last built by worker_DoWork; fillStudentName uses its own local variable of
        /// the same name instead.
        /// </summary>
        string sSQL = "";
        #endregion

        #region Constructor

        public frmrptStudentCertificate()
        {
            // The designer code wires every event handler below, so handlers such as
            // tabControl1_SelectedIndexChanged are attached before Load runs.
            InitializeComponent();
        }
        #endregion
        #region Events

        private void frmrptStudentCertificate_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        /// <summary>
        /// Shared by the three grouping radio buttons; it runs for the one being unchecked as well
        /// as the one being checked, and only the branch for the currently checked button acts.
        /// </summary>
        private void rdbStudentwise_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared first so a section or class name from the previous grouping is not kept as
            // the course parameter.
            lblCourseSubject.Text = "";
            if (rdbStudentwise.Checked)
            {
                // Studentwise lists registered students who have a section row in the current
                // session, keyed by StudID.
                fillstudentnamesCombo(cmbStudentForIcard);
                lblICard.Text = "Student Name :";
                iId_Wise = 1;
            }
            else if (rdbSectionwise.Checked)
            {
                // Sectionwise lists the current session's sections ordered by their class
                // SortingOrder and then by name, keyed by SectionID.
                GetData.Fillcombo_Distinct(cmbStudentForIcard, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionID", true);
                lblICard.Text = "Section :";
                iId_Wise = 2;
            }
            else if (rdbClasswise.Checked)
            {
                // Classwise lists every row of Class, ordered by SortingOrder and keyed by
                // ClassId.
                GetData.Fillcombo(cmbStudentForIcard, "Class", "Name", "ClassId", true, "SortingOrder");
                lblICard.Text = "Class :";
                iId_Wise = 3;
            }
        }
        /// <summary>
        /// Fills a combo with teaching staff only; the name is built with &amp; concatenation and
        /// the value is TrainerId, which later reaches iStudId.
        /// </summary>
        private void fillTeacherNamesCombo(ClsComboBox cmbname)
        {
            GetData.Fillcombo_Distinct(cmbname, "SELECT F_Name&' '&M_Name&' '&L_Name AS StaffName,TrainerId FROM TrainerDetails WHERE Teaching=true ORDER BY F_Name", "StaffName", "TrainerId", true);
        }
        /// <summary>
        /// The name is FName, MName and LName joined by spaces; the combo value is StudID, which
        /// Fill_StudentForICard receives as the id when iId_Wise is 1.
        /// </summary>
        private void fillstudentnamesCombo(ClsComboBox cmbname)
        {
            GetData.Fillcombo_Distinct(cmbname, "SELECT sr.StudID, (sr.FName +\" \"+sr.MName +\" \"+ sr.LName) AS StudentName FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID WHERE sr.Reg=1  AND ss.sessionId=" + getSettings.s_iSessionId + " ORDER BY FName", "StudentName", "StudID", true);
        }
        /// <summary>
        /// The order matters: fillClass runs before the certificate radio handler because that
        /// handler calls fillStudentName, which reads cboClass; the header check box must exist
        /// before Go or a cell change, because those calls look it up by name and take element [0].
        /// </summary>
        private void frmrptStudentCertificate_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this);
            fillClass(cboClass);
            // Called directly, so the general tab's parameter groups match the designer's default
            // choice, rdbBonafide.
            rdbMigrationCertificate_CheckedChanged(sender, e);

            // checkAll check box in datagrid

            show_chkBox();
            // Replaces the designer's 9.75-point header font with a 10-point bold one at run time.
            dgvCheckList.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            // Loads permissions for the Certificates module; both print buttons later check
            // getSettings.bIsPrint_UP before doing anything.
            getSettings.UserPermission((int)ModulesName.Certificates);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The admission date range can be edited only while this box is ticked; chkDate itself
            // is also passed to the grid fill, so the filter follows the tick.
            if (chkDate.Checked)
                gbRegistrationDate.Enabled = true;
            else
                gbRegistrationDate.Enabled = false;
        }

        /// <summary>
        /// Builds the promotional check list; iId stays 0 when the combo is on index 0 or has no
        /// selection, which the code treats as no specific student, section or class chosen.
        /// </summary>
        private void studentSearchForICard()
        {
            cClass objclass = new cClass();
            int iId = 0;
            if (cmbStudentForIcard.SelectedIndex > 0)
                iId = Convert.ToInt32(cmbStudentForIcard.SelectedValue);
            // The date pickers and chkDate are passed as controls, so the callee reads their
            // current values itself.
            objclass.Fill_StudentForICard(dgvCheckList, iId_Wise, iId, dtpFromDate, dtpToDate, chkDate, false);
        }
        /// <summary>
        /// Any change of the student, section or class choice invalidates the loaded list, so the
        /// grid is emptied and Print is disabled until Go is pressed again.
        /// </summary>
        private void cmbStudentForIcard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the Include In label from the new choice before the grid is reset.
            getSubjectCourse();
            if (cmbStudentForIcard.SelectedIndex >= 0)
            {
                // Guards the Find(...)[0] lookup, so nothing is indexed if the header box has not
                // been added to the grid yet.
                if (dgvCheckList.Controls.ContainsKey("checkboxHeader"))
                {
                    if (!bIsBySystem)
                    {
                        CheckBox headerbox = dgvCheckList.Controls.Find("checkboxHeader", false)[0] as CheckBox;
                        // The header is unticked under the flag, so its handler does not loop over
                        // rows that are about to be cleared.
                        bIsBySystem = true;
                        headerbox.Checked = false;
                        bIsBySystem = false;
                    }
                }
                dgvCheckList.Rows.Clear();
                lblCheckCount.Text = "";
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Only in section or class mode, and only with a real choice (index above 0), is Include
        /// In ticked and the combo text shown, for example "Class 5"; that text later becomes the
        /// course_Subject report parameter.
        /// </summary>
        private void getSubjectCourse()
        {
            if (rdbStudentwise.Checked == false)
            {
                string s = "";
                if (cmbStudentForIcard.SelectedIndex > 0)
                {
                    // Ticking the box raises chkCourseSubject_CheckedChanged, which calls back
                    // here; the second pass sets Checked to true again without a change, so no
                    // further event fires and the calls stop.
                    chkCourseSubject.Checked = true;
                    s = cmbStudentForIcard.Text;
                    lblCourseSubject.Text = s;
                }
                else
                    chkCourseSubject.Checked = false;
            }
            else
                chkCourseSubject.Checked = false;
        }
        /// <summary>
        /// Places a check box over the header cell of column 0 (row index -1) to act as select-all.
        /// </summary>
        private void show_chkBox()
        {
            //Get the column header cell bounds
            Rectangle cellBounds = dgvCheckList.GetCellDisplayRectangle(0, -1, true);
            // Example: for the 25-pixel chkbox column starting at X = 0, X becomes 0 + 25/4 + 6 =
            // 0 + 6 + 6 = 12 with integer division, and Y is fixed at 3 pixels from the header
            // top.
            cellBounds.Y = 3;
            cellBounds.X = cellBounds.Location.X + (cellBounds.Width / 4) + 6;

            CheckBox headerbox = new CheckBox();
            // Every other handler finds the box by this name, so the name must not change.
            headerbox.Name = "checkboxHeader";
            headerbox.CheckState = CheckState.Unchecked;
            headerbox.Size = new Size(18, 18);
            headerbox.Location = cellBounds.Location;
            // Takes the header's background colour so the box blends into the teal header style.
            headerbox.BackColor = dgvCheckList.ColumnHeadersDefaultCellStyle.BackColor;
            headerbox.CheckedChanged += checkboxHeader_CheckedChanged;

            //Add the CheckBox into the DataGridView
            dgvCheckList.Controls.Add(headerbox);
        }
        /// <summary>
        /// Applies the header tick to every row when the user clicks it; RefreshEdit is called
        /// first to drop any pending edit of the current cell, so that cell also shows the new
        /// value.
        /// </summary>
        private void checkboxHeader_CheckedChanged(object sender, EventArgs e)
        {
            dgvCheckList.RefreshEdit();
            // The lookup searches child controls as well (true), while the other lookups do not;
            // the box is a direct child of the grid either way.
            CheckBox headerbox = dgvCheckList.Controls.Find("checkboxHeader", true)[0] as CheckBox;
            if (!bIsBySystem)
            {
                for (int i = 0; i < dgvCheckList.RowCount; i++)
                {
                    // Each cell write raises CellValueChanged; with the flag set, that handler
                    // only recounts and does not push a value back to the header, so lblCheckCount
                    // ends with the final total.
                    bIsBySystem = true;
                    dgvCheckList.Rows[i].Cells[0].Value = headerbox.Checked;
                    bIsBySystem = false;
                }
            }
            // Repaints the current cell, which may have been in edit mode, so it shows the value
            // just written.
            dgvCheckList.RefreshEdit();
        }
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
        }
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
        }
        private void chkCourseSubject_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking clears the label; ticking recomputes it, but in studentwise mode
            // getSubjectCourse unticks the box again right away, so it cannot stay ticked there.
            if (chkCourseSubject.Checked == false)
                lblCourseSubject.Text = "";
            else
                getSubjectCourse();
        }
        /// <summary>
        /// Print button of the promotional tab: it collects ticked student ids, builds one
        /// multi-student report for the chosen layout and theme, and opens the preview.
        /// </summary>
        private void btnview_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            // The theme is required; switching to this tab sets cboTheme to index 0, so it is
            // normally filled in.
            if (cboTheme.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please Select Theme", "School Magica");
                return;
            }
            // A label showing only "*" is treated as no course and sent as empty text.
            if (lblCourseSubject.Text.Trim() == "*")
                lblCourseSubject.Text = "";
            // This local shadows the msg field; it is seeded with "0", so when no row is ticked it
            // stays exactly "0", which the check below treats as nothing selected.
            string msg = "0";
            if (dgvCheckList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                {
                    bool isTrue = false;
                    // A check box cell's formatted value is "True" or "False", and a never-touched
                    // cell formats as False, so unticked rows are skipped.
                    isTrue = System.Convert.ToBoolean(dgvCheckList.Rows[i].Cells[0].FormattedValue.ToString());
                    if (isTrue == true)
                    {
                        // The hidden ic_studid column supplies the id that goes into the SQL IN
                        // list.
                        msg += dgvCheckList.Rows[i].Cells["ic_studid"].FormattedValue.ToString() + ",";
                    }
                }
            }
            else
            {
                // An empty grid is reported before any report objects are built.
                getSettings.Message_Warning("No Students Found In Given Search Criteria...", "School Magica");
                return;
            }
            string pmsg = msg;
            // Drops the trailing comma left by the loop, so the list can be used directly inside
            // IN ( ).
            msg = pmsg.TrimEnd(',');
            if (msg.Length < 1 | msg == "0")
            {
                getSettings.Message_Warning("Select at least one student to print the certificate.", "School Magica");
                return;
            }
            else
            {
                // A fresh preview form is created for every print and given the same MdiParent, so
                // it opens inside the same MDI frame as this form.
                obj.studReceipt = new frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;

                // The processing box is shown from this (UI) thread while the report is built
                // here; it is closed and the preview shown once the report is assigned.
                process = new processing();
                process.Show();
                // The report is built on the UI thread, so DoEvents lets the processing window
                // paint before the blocking work begins.
                Application.DoEvents();

                DataSet InsDs = new DataSet();
                DataSet StudDs = new DataSet();
                string[] sVsStudids;
                DataTable dtData;
                SM.Reports.RptReports.rptC_L_Theme1 objclt1;
                Image imgClTheme1;
                SM.Reports.RptReports.rptC_L_Theme2 objclt2;
                SM.Reports.RptReports.rptC_L_Theme3 objclt3;
                SM.Reports.RptReports.rptC_L_Theme4 objclt4;
                SM.Reports.RptReports.rptC_L_Theme5 objclt5;

                SM.Reports.RptReports.rptC_P_Theme1 objcpt1;
                SM.Reports.RptReports.rptC_P_Theme2 objcpt2;
                SM.Reports.RptReports.rptC_P_Theme3 objcpt3;
                SM.Reports.RptReports.rptC_P_Theme4 objcpt4;
                SM.Reports.RptReports.rptC_P_Theme5 objcpt5;

                // The Configuration table goes in first, then the StudentReg rows for the ticked
                // ids; each is copied because a DataTable can belong to only one DataSet.
                InsDs = GetData.GetDataAsOut("Configuration");
                StudDs.Tables.Add(InsDs.Tables[0].Copy());
                InsDs = GetData.getInfo("SELECT * FROM StudentReg WHERE StudID IN (" + msg + ")", "StudentReg");
                StudDs.Tables.Add(InsDs.Tables[0].Copy());
                // Exactly two parameters are passed: course_Subject from the Include In label, and
                // complete_date as "<From text> To <To text>" in whatever format cboDateFormat
                // applied to the pickers.
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "course_Subject";
                obj.studReceipt.paramNames[1] = "complete_date";
                obj.studReceipt.paramValues[0] = lblCourseSubject.Text;
                obj.studReceipt.paramValues[1] = dtpCompletedFrom.Text + " To " + dtpCompletedTo.Text;
                sVsStudids = msg.Split(',');

                dtData = new DataTable();
                dtData.Columns.Add("img");
                dtData.Columns.Add("img1");
                // Layout and theme together choose one of ten reports: rptC_L_ThemeN with CL_N.jpg
                // for landscape, or rptC_P_ThemeN with CP_N.jpg for portrait, where N is 1 to 5
                // and both files come from the images folder.
                if (rdbLandscape.Checked == true)
                {
                    if (cboTheme.Text.Trim() == "Theme 1")
                    {
                        objclt1 = new SM.Reports.RptReports.rptC_L_Theme1();
                        // Backslashes in the built path are turned into forward slashes before the
                        // image file is loaded.
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CL_1.jpg").Replace('\\', '/'));

                        // The report's "Images" table receives one row holding the school logo and
                        // this background as JPEG bytes, before the main data source is attached.
                        objclt1.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objclt1.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objclt1;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 2")
                    {
                        objclt2 = new SM.Reports.RptReports.rptC_L_Theme2();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CL_2.jpg").Replace('\\', '/'));

                        objclt2.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objclt2.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objclt2;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 3")
                    {
                        objclt3 = new SM.Reports.RptReports.rptC_L_Theme3();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CL_3.jpg").Replace('\\', '/'));

                        objclt3.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objclt3.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objclt3;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 4")
                    {
                        objclt4 = new SM.Reports.RptReports.rptC_L_Theme4();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CL_4.jpg").Replace('\\', '/'));

                        objclt4.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objclt4.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objclt4;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 5")
                    {
                        objclt5 = new SM.Reports.RptReports.rptC_L_Theme5();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CL_5.jpg").Replace('\\', '/'));

                        objclt5.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objclt5.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objclt5;
                    }
                }
                else if (rdbPortrait.Checked == true)
                {
                    // Portrait mirrors the landscape branch, using the rptC_P_ThemeN reports and
                    // the CP_N.jpg backgrounds.
                    if (cboTheme.Text.Trim() == "Theme 1")
                    {
                        objcpt1 = new SM.Reports.RptReports.rptC_P_Theme1();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CP_1.jpg").Replace('\\', '/'));
                        objcpt1.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objcpt1.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objcpt1;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 2")
                    {
                        objcpt2 = new SM.Reports.RptReports.rptC_P_Theme2();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CP_2.jpg").Replace('\\', '/'));
                        objcpt2.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objcpt2.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objcpt2;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 3")
                    {
                        objcpt3 = new SM.Reports.RptReports.rptC_P_Theme3();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CP_3.jpg").Replace('\\', '/'));
                        objcpt3.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objcpt3.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objcpt3;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 4")
                    {
                        objcpt4 = new SM.Reports.RptReports.rptC_P_Theme4();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CP_4.jpg").Replace('\\', '/'));
                        objcpt4.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objcpt4.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objcpt4;
                    }
                    else if (cboTheme.Text.Trim() == "Theme 5")
                    {
                        objcpt5 = new SM.Reports.RptReports.rptC_P_Theme5();
                        imgClTheme1 = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\CP_5.jpg").Replace('\\', '/'));
                        objcpt5.Database.Tables["Images"].SetDataSource(ImageForCertificate(imgClTheme1));
                        objcpt5.SetDataSource(StudDs);
                        obj.studReceipt.crystalReport = objcpt5;
                    }
                }
                // Clears the shared processing flag, closes the window opened above, and shows the
                // preview with the report and the two parameters.
                GlobalClass.showProcess = false;
                process.Close();
                obj.studReceipt.Show();
            }
        }
        private void worker_DoWorkForIcard(object sender, DoWorkEventArgs e)
        {
            processing obj = new processing();
            GlobalClass.showProcess = true;
            obj.ShowDialog();
        }

        private void worker_RunWorkerCompletedForIcard(object sender, RunWorkerCompletedEventArgs e)
        {
            GlobalClass.showProcess = false;
            obj.studReceipt.Show();
        }
        /// <summary>
        /// The chosen pattern becomes the CustomFormat of both completion pickers; for example
        /// "MMMM-yyyy" shows the full month name and year, and because complete_date is taken from
        /// the pickers' Text, this format is also what prints.
        /// </summary>
        private void cboDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtpCompletedFrom.CustomFormat = cboDateFormat.Text.Trim();
            dtpCompletedTo.CustomFormat = cboDateFormat.Text.Trim();
        }
        private void cboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectTheme();
        }
        /// <summary>
        /// Loads the theme preview picture; nothing happens until a theme is selected, and both
        /// layout radio buttons call this so the preview follows the layout.
        /// </summary>
        private void selectTheme()
        {
            if (cboTheme.SelectedIndex >= 0)
            {
                int imgHt = pictureBox1.Height;
                var pType = "L";
                var pTheme = "1";
                string imgName = "";
                pictureBox1.Width = 220;
                if (rdbPortrait.Checked == true)
                {
                    pType = "P";
                    pictureBox1.Width = 140;
                }
                // Keeps only the digits of the theme text; for example "Theme 3" with portrait
                // gives "3", the file CP_T3.jpg and a width of 140, while landscape gives
                // CL_T3.jpg and a width of 220.
                pTheme = Regex.Replace(cboTheme.Text.Trim(), "[^\\d]", "");
                imgName = "C" + pType + "_" + "T" + pTheme + ".jpg";
                pictureBox1.Image = Image.FromFile((SM.Class.ControlClass.getImagesPath + "\\" + imgName).Replace('\\', '/'));
            }
        }
        private void rdbPortrait_CheckedChanged(object sender, EventArgs e)
        {
            selectTheme();
        }
        private void rdbLandscape_CheckedChanged(object sender, EventArgs e)
        {
            selectTheme();
        }
        /// <summary>
        /// Builds the single-row "Images" table the theme reports expect: img holds the logo from
        /// the configuration table, img1 holds the given background image, and studId is left
        /// unset.
        /// </summary>
        public DataTable ImageForCertificate(Image imageIn)
        {
            DataTable ImgTable = new DataTable();
            ImgTable.TableName = "Images";
            ImgTable.Columns.Add("img", System.Type.GetType("System.Byte[]"));
            ImgTable.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
            ImgTable.Columns.Add("studId", System.Type.GetType("System.Int32"));

            DataSet dset = new DataSet();
            // Reads Rows[0], so the configuration table must contain at least one row.
            dset = GetData.getInfo("Select logoimg from configuration", "Configuration");

            byte[] imgByteData = null;
            byte[] imgBriday = null;

            // DBNull.ToString() returns an empty string, so a missing logo leaves imgByteData null
            // and the img cell stays empty.
            string logoimgage = dset.Tables[0].Rows[0].ItemArray[0].ToString();
            if (logoimgage != "")
            {
                imgByteData = (byte[])dset.Tables[0].Rows[0].ItemArray[0];
            }
            imgBriday = imageToByteArray(imageIn);

            DataRow newRow = ImgTable.NewRow();
            newRow[0] = imgByteData;
            newRow[1] = imgBriday;
            ImgTable.Rows.Add(newRow);
            return ImgTable;
        }
        /// <summary>
        /// Re-encodes any image as JPEG into memory and returns a copy of the stream's bytes.
        /// </summary>
        public byte[] imageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }
        /// <summary>
        /// If To is moved before From, both pickers are reset to now; for example, with From on the
        /// 10th and To changed to the 5th of the same month, both become the current date and time.
        /// </summary>
        private void dtpCompletedTo_ValueChanged(object sender, EventArgs e)
        {
            if (IsToDateSmallThanFromDate(dtpCompletedFrom.Value, dtpCompletedTo.Value) == true)
            {
                this.dtpCompletedFrom.Value = this.dtpCompletedTo.Value = System.DateTime.Now;
            }
        }
        /// <summary>
        /// Compares only the date parts, so the same day at different times counts as in order; the
        /// result is true only when From is strictly later than To.
        /// </summary>
        public bool IsToDateSmallThanFromDate(DateTime dtFromDate, DateTime dtToDate)
        {
            if (dtFromDate.Date > dtToDate.Date)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Go button of the promotional tab: it quietly unticks the select-all box, clears the
        /// count, reloads the grid, and enables Print only if at least one row was found.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (!bIsBySystem)
            {
                // Relies on show_chkBox having run at Load, because element [0] of the lookup is
                // taken without a check.
                CheckBox headerbox = dgvCheckList.Controls.Find("checkboxHeader", false)[0] as CheckBox;
                bIsBySystem = true;
                headerbox.Checked = false;
                bIsBySystem = false;
            }
            lblCheckCount.Text = "";
            studentSearchForICard();
            if (dgvCheckList.Rows.Count > 0)
                btnPrint.Enabled = true;
            else
                btnPrint.Enabled = false;
        }
        /// <summary>
        /// Recounts ticked rows after any change in the check box column and keeps the select-all
        /// box consistent; header cells (row -1) and other columns are ignored.
        /// </summary>
        private void dgvCheckList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 0)
            {
                int iCheckCount = 0;
                for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells[0].FormattedValue) == true)
                        iCheckCount = iCheckCount + 1;
                }
                // Example: 3 ticked rows give "Total 3 Student(s) Selected. ".
                lblCheckCount.Text = "Total " + iCheckCount + " Student(s) Selected. ";
                if (!bIsBySystem)
                {
                    CheckBox chkHeader = dgvCheckList.Controls.Find("checkboxHeader", false)[0] as CheckBox;
                    // The header is unticked unless every row is ticked and there is at least one
                    // row; for example, 4 rows with 3 ticked untick it, and 4 ticked tick it. The
                    // flag stops the header handler from rewriting the rows.
                    if ((iCheckCount == dgvCheckList.Rows.Count & dgvCheckList.Rows.Count != 0) == false)
                    {
                        bIsBySystem = true;
                        chkHeader.Checked = false;
                        bIsBySystem = false;
                    }
                    else if ((iCheckCount == dgvCheckList.Rows.Count | dgvCheckList.Rows.Count == 0) == true)
                    {
                        bIsBySystem = true;
                        chkHeader.Checked = true;
                        bIsBySystem = false;
                    }
                }
            }
        }
        private void dgvCheckList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a check box click at once, so CellValueChanged fires on the click rather
            // than only when the cell loses focus.
            if (dgvCheckList.IsCurrentCellDirty)
            {
                dgvCheckList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, stops DataGridView from showing its default error
        /// dialog for cell data errors.
        /// </summary>
        private void dgvCheckList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Index 0 is the General Certificates page and index 1 is Promotional Certificates,
        /// following the order in which the designer adds the pages.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // Resets the general tab to Bonafide; the radio handler runs only if Bonafide was
                // not already checked, so the group and mark visibility are also set here
                // directly.
                rdbBonafide.Checked = true;
                gbMigration.Visible = true;
                lblMark.Visible = false;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                fillstudentnamesCombo(cmbStudentForIcard);
                lblICard.Text = "Student Name";
                iId_Wise = 1;
                // Setting the theme and format indexes raises their handlers, which load the
                // preview picture and apply the dd-MMM-yyyy pattern to the completion pickers.
                cboTheme.SelectedIndex = 0;
                cboDateFormat.SelectedIndex = 0;
                rdbStudentwise.Checked = true;
            }
        }
        #endregion
        #region General Certificates
        /// <summary>
        /// Go button of the general tab: it validates input on the UI thread, starts the worker,
        /// and blocks in the modal processing window until the completion handler closes it.
        /// </summary>
        private void btnGoBT_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Show And Print");
                return;
            }
            // Clears the tables from the last run, so the worker's Add calls start from an empty
            // DataSet.
            repds.Tables.Clear();
            process = new processing();
            // Captured here on the UI thread because the worker uses selIndex to choose the report
            // theme.
            selIndex = cmbCharCertificateTheme.SelectedIndex;
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            // Index 0 is not accepted as a choice; the warning names a teacher or a student
            // depending on the certificate, and iStudId is reset to 0.
            if (cboStudentNameCertificate.SelectedIndex > 0)
                iStudId = Convert.ToInt32(cboStudentNameCertificate.SelectedValue);
            else
            {
                if (rdbTeacherExpCertificate.Checked)
                    getSettings.Message_Warning("Please Select Teacher Name.", "School Magica");
                else
                    getSettings.Message_Warning("Please Select Student Name.", "School Magica");
                this.cboStudentNameCertificate.Focus();
                iStudId = 0;
                return;
            }
            // && binds tighter than ||, so the range check applies to the teacher certificate, or
            // to the character certificate on its first theme.
            if (rdbTeacherExpCertificate.Checked || rdbCharacterCertificate.Checked && cmbCharCertificateTheme.SelectedIndex == 0)
            {
                if (this.dtpFromDateChar.Value.Date > this.dtpToDateChar.Value.Date)
                {
                    getSettings.Message_Warning("To date can not be less than from date!", "School Magica");
                    return;
                }
            }
            // Migration and Conduct both read txtAffiliatedBoard; the radio handler relabels it as
            // the board name or the conduct text, and either certificate needs it filled.
            if (rdbMigrationCertificate.Checked)
            {
                if (txtAffiliatedBoard.Text == string.Empty)
                {
                    getSettings.Message_Warning("Please enter the board name in which student is registered.", "School Magica");
                    txtAffiliatedBoard.Focus();
                    return;
                }
            }
            if (rdbConductCertificate.Checked)
            {
                if (txtAffiliatedBoard.Text == string.Empty)
                {
                    getSettings.Message_Warning("Please enter his/her conduct was.", "School Magica");
                    txtAffiliatedBoard.Focus();
                    return;
                }
            }
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // RunWorkerAsync comes before ShowDialog because ShowDialog does not return until
            // worker_RunWorkerCompleted closes the window.
            worker.RunWorkerAsync();
            process.ShowDialog();
        }
        /// <summary>
        /// Builds the general certificate: first the data tables in repds, then the named
        /// parameters on the preview form, then the matching ReportDocument, all chosen by reading
        /// the radio buttons.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

            DataSet imageDset = new DataSet();
            string amountToWord = "";
            // Configuration is always the first table in repds, followed by the table from the
            // query chosen below.
            imageDset = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(imageDset.Tables[0].Copy());
            DataSet dsreport = new DataSet();
            if (rdbTeacherExpCertificate.Checked)
            {
                // For teachers, the F_Name column holds first plus last name, and the iif fills
                // L_Name with the father's full name when M_Name is empty, or with M_Name plus
                // L_Name otherwise.
                sSQL = "SELECT td.F_Name&' '&td.L_Name as F_Name,   iif( td.M_Name ='' ,td.F_FName&' '&td.F_MName&' '&td.F_LName, td.M_Name&' '&td.L_Name ) as L_Name ,Address from TrainerDetails td Where TrainerId=" + iStudId;
                dsreport = GetData.getInfo(sSQL, "TrainerDetails");
            }
            else
            {
                if (rdbFeesCertificate.Checked)
                {
                    // Combines monthly fee rows and other fee rows for the student in the current
                    // session with UNION ALL; an other-fee amount is Round((Amount - Discount) +
                    // TaxAmount, 0), for example 1000 - 100 + 18 = 918.
                    sSQL = "SELECT smf.Studid,sr.FName&' '&sr.LName as Name,  (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FName ,Address, (Select c.Name  from Class c inner join studentClass sc on c.Classid=sc.classid where sc.studid=sr.studid  and smf.sessionid=sc.sessionid ) as ClassName, (SELECT SectionName FROM Class_Section cs INNER JOIN StudentSection ss1 ON  ss1.SectionId=cs.SectionId WHERE ss1.StudId=sr.StudId AND ss1.Status=0 AND ss1.SessionId=smf.sessionid ) AS SectionName , 'Monthly Fees' as FeesType,  smf.MonthName,smf.Amount from StudentsMonthFees smf  inner join studentReg sr on smf.studid=sr.studid Where smf.Studid=" + iStudId + "  and smf.SessionId=" + SM.Class.getSettings.s_iSessionId + " UNION ALL SELECT sof.StudId,sr.FName&' '&sr.LName as Name, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName)  as FName ,Address,(Select c.Name  from Class c inner join studentClass sc on c.Classid=sc.classid where sc.studid=sr.studid   and sof.sessionid=sc.sessionid) as ClassName,(SELECT SectionName FROM Class_Section cs INNER JOIN StudentSection ss1 ON  ss1.SectionId=cs.SectionId WHERE ss1.StudId=sr.StudId AND ss1.Status=0 AND ss1.SessionId=sof.sessionid ) AS SectionName,  (Select ofa.discription from OptionalFees  ofa  where ofa.FeesID=sof.OtherFeesID) as FeesType , sof.MonthName, Round( (sof.Amount-sof.Discount)+sof.TaxAmount,0) as Amount from StudentsOtherFees  sof  inner join studentReg sr on sof.studid=sr.studid  Where sof.studid=" + iStudId + " and sof.SessionId=" + SM.Class.getSettings.s_iSessionId;
                    dsreport = GetData.getInfo(sSQL, "FeesCertificate");
                    if (dsreport.Tables[0].Rows.Count > 0)
                    {
                        noRecord = false;
                        // Sums the Amount column of every row; for example, rows of 500 and 918
                        // give 1418, passed to ConvertToWords as "1418.00".
                        double amount = dsreport.Tables[0].AsEnumerable().Sum(r => Convert.ToDouble(r["Amount"]));
                        amountToWord = SM.Class.cEntity.ConvertToWords(amount.ToString("0.00"));
                    }
                    else
                        noRecord = true;
                }
                else
                {
                    // The student query returns one registered student with roll number, classes,
                    // parents and leaving details; SectionName is the single character after the
                    // last '-' in the section name, so "V-B" gives "B", and a name with no '-'
                    // gives its first character.
                    sSQL = "SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.RegistrationNumber AS AdmissionNo, (Select top 1 RollNo FROM StudentSection \r\n                       WHERE studId=sr.StudId AND Status=0 Order by SessionID DESC) AS ROLLNO, sr.DOB, sr.BirthPlace, sr.Nationality, sr.JoinDate AS AddmissionDate, \r\n                      (SELECT TOP 1 c.Name FROM Class c INNER JOIN StudentClass sc ON c.ClassId=sc.ClassId WHERE sc.StudId=sr.StudId ORDER By sc.SessionID,c.ClassId) AS \r\n                      ClassOfAddmission,(SELECT TOP 1 c.Name FROM Class c INNER JOIN StudentClass sc ON c.ClassId=sc.ClassId WHERE sc.StudId=sr.StudId AND sc.SessionId=" + SM.Class.getSettings.s_iSessionId + ")\r\n                      AS LastClassAttended,(SELECT Curriculum FROM CurriculumFollowed WHERE curriculumid=sr.curriculumid) AS Curriculum, (sr.F_FName&' '&\r\n                      sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, (Select top 1 ss.BoardRegNo FROM StudentSection ss WHERE \r\n                      ss.studId=sr.StudId AND ss.Status=0 AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + ") AS BoardRegNo, sr.JoinDate,sr.Religion,(SELECT SchoolName FROM SchoolDetails WHERE SchoolId=\r\n                      sr.SchoolId) AS LastSchoolAttended,Progress,Conduct,LeavingReason,LeavingRemark,LeavingDt,TCDate,TCNo,(Select top 1 MID(cs.SectionName,InStrRev(cs.SectionName,'-')+1,1) FROM StudentSection ss \r\n                      LEFT JOIN  Class_Section cs  ON ss.SectionId=cs.SectionId WHERE  ss.studId=sr.StudId AND Status=0 AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + ") AS SectionName,sr.Caste,sr.Country\r\n                      FROM StudentReg AS sr WHERE (((sr.Reg)=1))  AND sr.StudId=" + iStudId + "";
                    dsreport = GetData.getInfo(sSQL, "V_Certificates");
                }
            }
            // The query result becomes the second table in repds.
            repds.Tables.Add(dsreport.Tables[0].Copy());
            // Each branch creates new name and value arrays of exactly the size it fills, and the
            // names must match the parameters defined in the chosen report.
            if (rdbMigrationCertificate.Checked || rdbConductCertificate.Checked)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "affiliatedboard";
                obj.studReceipt.paramValues[0] = txtAffiliatedBoard.Text.Trim();
                obj.studReceipt.paramNames[1] = "date";
                obj.studReceipt.paramValues[1] = dtpMigrationDate.Text.Trim();
            }
            else if (rdbCharacterCertificate.Checked && selIndex == 0)
            {
                obj.studReceipt.paramNames = new object[4];
                obj.studReceipt.paramValues = new object[4];
                obj.studReceipt.paramNames[0] = "fromto";
                obj.studReceipt.paramValues[0] = dtpFromDateChar.Text + " to " + dtpToDateChar.Text;
                obj.studReceipt.paramNames[1] = "date";
                obj.studReceipt.paramValues[1] = dtpCharacterDate.Text.Trim();
                obj.studReceipt.paramNames[2] = "appearedfor";
                obj.studReceipt.paramValues[2] = txtAppearedFor.Text.Trim();
                obj.studReceipt.paramNames[3] = "heldpost";
                obj.studReceipt.paramValues[3] = txtHeldPost.Text.Trim();
            }
            else if (rdbBirthCertificate.Checked || rdbCharacterCertificate.Checked && selIndex == 1 || (rbtnStudyCertificate.Checked || rdbBonafide.Checked))
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "Session";
                DataSet schoolSession = new DataSet();
                schoolSession = GetData.getInfo("Select Sessions From Sessions Where SessionId=" + SM.Class.getSettings.s_iSessionId, "GetSession");
                obj.studReceipt.paramValues[0] = schoolSession.Tables[0].Rows[0][0].ToString();
                obj.studReceipt.paramNames[1] = "Date";
                obj.studReceipt.paramValues[1] = dtpMigrationDate.Text.Trim();
            }
            else if (rdbBonafideCharacter.Checked)
            {
                // Bonafide Character takes its Remark from txtAffiliatedBoard, which the radio
                // handler fills with "Good" by default.
                obj.studReceipt.paramNames = new object[3];
                obj.studReceipt.paramValues = new object[3];
                obj.studReceipt.paramNames[0] = "Session";
                DataSet schSession = new DataSet();
                schSession = GetData.getInfo("Select Sessions From Sessions Where SessionId=" + SM.Class.getSettings.s_iSessionId, "GetSession");
                obj.studReceipt.paramValues[0] = schSession.Tables[0].Rows[0][0].ToString();
                obj.studReceipt.paramNames[1] = "Date";
                obj.studReceipt.paramValues[1] = dtpMigrationDate.Text.Trim();
                obj.studReceipt.paramNames[2] = "Remark";
                obj.studReceipt.paramValues[2] = txtAffiliatedBoard.Text.Trim();
            }
            else if (rdbFeesCertificate.Checked)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "inwords";
                obj.studReceipt.paramValues[0] = amountToWord;
                obj.studReceipt.paramNames[1] = "Date";
                obj.studReceipt.paramValues[1] = dtpMigrationDate.Text.Trim();
            }
            else if (rdbAttemptCertificate.Checked)
            {
                obj.studReceipt.paramNames = new object[4];
                obj.studReceipt.paramValues = new object[4];
                obj.studReceipt.paramNames[0] = "Date";
                obj.studReceipt.paramValues[0] = dtpAttemptDate.Text;
                obj.studReceipt.paramNames[1] = "pMonth";
                obj.studReceipt.paramValues[1] = dtpAttemptMonthYear.Value.ToString("MMMM");
                obj.studReceipt.paramNames[2] = "pYear";
                obj.studReceipt.paramValues[2] = dtpAttemptMonthYear.Value.ToString("yyyy");
                obj.studReceipt.paramNames[3] = "pTrial";
                obj.studReceipt.paramValues[3] = txtTrial.Text.Trim();
            }
            else if (rdbTeacherExpCertificate.Checked)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "fromto";
                // Unlike the character certificate, the period text for teachers ends with a full
                // stop.
                obj.studReceipt.paramValues[0] = dtpFromDateChar.Text + " to " + dtpToDateChar.Text + ".";
                obj.studReceipt.paramNames[1] = "Date";
                obj.studReceipt.paramValues[1] = dtpCharacterDate.Text.Trim();
            }
            else if (rdbTransfer.Checked)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "DateOfLeaving";
                obj.studReceipt.paramNames[1] = "LastClassAttended";
                // The leaving date is sent only while chkCheck is ticked; otherwise the parameter
                // is an empty string. LastClassAttended comes from the text box that the name
                // combo fills in.
                if (chkCheck.Checked)
                    obj.studReceipt.paramValues[0] = dtpMigrationDate.Text;
                else
                    obj.studReceipt.paramValues[0] = string.Empty;
                obj.studReceipt.paramValues[1] = txtAffiliatedBoard.Text;
            }
            // Every branch below uses the same header rule: when Display header is unticked,
            // Section1 is hidden and ReportHeaderSection2 is shown; when it is ticked, the reverse
            // applies.
            ReportDocument rptCertificate = null;

            // Bonafide is tested on its own, and a new if/else chain starts after it; the radio
            // buttons share groupBox9, so only one of them is checked.
            if (rdbBonafide.Checked)
            {
                SM.Reports.RptReports.rptBonafideCertificate objBonafide = new SM.Reports.RptReports.rptBonafideCertificate();
                if (!chkIsHeader.Checked)
                {
                    objBonafide.Section1.SectionFormat.EnableSuppress = true;
                    objBonafide.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objBonafide.Section1.SectionFormat.EnableSuppress = false;
                    objBonafide.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objBonafide;
            }

            if (rdbBonafideCharacter.Checked)
            {
                SM.Reports.RptReports.rptBonafideCharacterCertificate objBonafide = new SM.Reports.RptReports.rptBonafideCharacterCertificate();
                if (!chkIsHeader.Checked)
                {
                    objBonafide.Section1.SectionFormat.EnableSuppress = true;
                    objBonafide.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objBonafide.Section1.SectionFormat.EnableSuppress = false;
                    objBonafide.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objBonafide;
            }
            else if (rdbTransfer.Checked)
            {
                // Transfer certificates get a third table: the student's StudentReg row with the
                // medium name looked up from Medium.
                DataTable dtt = GetData.getInfo("SELECT *,(SELECT TOP 1 Medium FROM Medium WHERE MediumId=StudentReg.MediumId) AS Medium FROM StudentReg WHERE StudId=" + iStudId + "", "StudentReg").Tables["StudentReg"];
                repds.Tables.Add(dtt.Copy());
                // selIndex 0 to 3 maps to rptTransferCertificate, rptTransferCertificate2, 3 and
                // 4, matching the four themes bound for Transfer.
                if (selIndex == 0)
                {
                    SM.Reports.RptReports.rptTransferCertificate objTransfer = new SM.Reports.RptReports.rptTransferCertificate();
                    if (!chkIsHeader.Checked)
                    {
                        objTransfer.Section1.SectionFormat.EnableSuppress = true;
                        objTransfer.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                    }
                    else
                    {
                        objTransfer.Section1.SectionFormat.EnableSuppress = false;
                        objTransfer.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }
                    rptCertificate = objTransfer;
                }
                else if (selIndex == 1)
                {
                    SM.Reports.RptReports.rptTransferCertificate2 objTransfer2 = new SM.Reports.RptReports.rptTransferCertificate2();
                    if (!chkIsHeader.Checked)
                    {
                        objTransfer2.Section1.SectionFormat.EnableSuppress = true;
                        objTransfer2.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                    }
                    else
                    {
                        objTransfer2.Section1.SectionFormat.EnableSuppress = false;
                        objTransfer2.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }
                    rptCertificate = objTransfer2;
                }
                else if (selIndex == 2)
                {
                    SM.Reports.RptReports.rptTransferCertificate3 objTransfer3 = new SM.Reports.RptReports.rptTransferCertificate3();
                    if (!chkIsHeader.Checked)
                    {
                        objTransfer3.Section1.SectionFormat.EnableSuppress = true;
                        objTransfer3.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                    }
                    else
                    {
                        objTransfer3.Section1.SectionFormat.EnableSuppress = false;
                        objTransfer3.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }
                    rptCertificate = objTransfer3;
                }
                else if (selIndex == 3)
                {
                    SM.Reports.RptReports.rptTransferCertificate4 objTransfer4 = new SM.Reports.RptReports.rptTransferCertificate4();
                    if (!chkIsHeader.Checked)
                    {
                        objTransfer4.Section1.SectionFormat.EnableSuppress = true;
                        objTransfer4.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                    }
                    else
                    {
                        objTransfer4.Section1.SectionFormat.EnableSuppress = false;
                        objTransfer4.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }
                    rptCertificate = objTransfer4;
                }
            }
            else if (rdbMigrationCertificate.Checked)
            {
                SM.Reports.RptReports.rptMigrationCertificate objMigration = new SM.Reports.RptReports.rptMigrationCertificate();
                if (!chkIsHeader.Checked)
                {
                    objMigration.Section1.SectionFormat.EnableSuppress = true;
                    objMigration.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objMigration.Section1.SectionFormat.EnableSuppress = false;
                    objMigration.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objMigration;
            }
            else if (rdbCharacterCertificate.Checked && selIndex == 0)
            {
                SM.Reports.RptReports.rptCharacterCertificateTheme1 objCharacterTheme1 = new SM.Reports.RptReports.rptCharacterCertificateTheme1();
                if (!chkIsHeader.Checked)
                {
                    objCharacterTheme1.Section1.SectionFormat.EnableSuppress = true;
                    objCharacterTheme1.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objCharacterTheme1.Section1.SectionFormat.EnableSuppress = false;
                    objCharacterTheme1.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objCharacterTheme1;
            }
            else if (rdbCharacterCertificate.Checked && selIndex == 1)
            {
                SM.Reports.RptReports.rptCharacterCertificateTheme2 objCharacterTheme2 = new SM.Reports.RptReports.rptCharacterCertificateTheme2();
                if (!chkIsHeader.Checked)
                {
                    objCharacterTheme2.Section1.SectionFormat.EnableSuppress = true;
                    objCharacterTheme2.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objCharacterTheme2.Section1.SectionFormat.EnableSuppress = false;
                    objCharacterTheme2.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objCharacterTheme2;
            }
            else if (rdbAttemptCertificate.Checked)
            {
                SM.Reports.RptReports.rptAttemptCertificate rptAttempt = new SM.Reports.RptReports.rptAttemptCertificate();
                if (!chkIsHeader.Checked)
                {
                    rptAttempt.Section1.SectionFormat.EnableSuppress = true;
                    rptAttempt.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    rptAttempt.Section1.SectionFormat.EnableSuppress = false;
                    rptAttempt.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = rptAttempt;
            }
            else if (rdbBirthCertificate.Checked)
            {
                SM.Reports.RptReports.rptBirthCertificate objBirth = new SM.Reports.RptReports.rptBirthCertificate();
                if (!chkIsHeader.Checked)
                {
                    objBirth.Section1.SectionFormat.EnableSuppress = true;
                    objBirth.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objBirth.Section1.SectionFormat.EnableSuppress = false;
                    objBirth.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objBirth;
            }
            else if (rdbConductCertificate.Checked)
            {
                SM.Reports.RptReports.rptConductCertificate objConduct = new SM.Reports.RptReports.rptConductCertificate();
                if (!chkIsHeader.Checked)
                {
                    objConduct.Section1.SectionFormat.EnableSuppress = true;
                    objConduct.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objConduct.Section1.SectionFormat.EnableSuppress = false;
                    objConduct.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objConduct;
            }
            else if (rbtnStudyCertificate.Checked)
            {
                SM.Reports.RptReports.rptStudyCertificate objStudy = new SM.Reports.RptReports.rptStudyCertificate();
                if (!chkIsHeader.Checked)
                {
                    objStudy.Section1.SectionFormat.EnableSuppress = true;
                    objStudy.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objStudy.Section1.SectionFormat.EnableSuppress = false;
                    objStudy.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objStudy;
            }
            else if (rdbTeacherExpCertificate.Checked)
            {
                SM.Reports.RptReports.rptTeacherExpCertificate objTeacher = new SM.Reports.RptReports.rptTeacherExpCertificate();
                if (!chkIsHeader.Checked)
                {
                    objTeacher.Section1.SectionFormat.EnableSuppress = true;
                    objTeacher.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objTeacher.Section1.SectionFormat.EnableSuppress = false;
                    objTeacher.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objTeacher;
            }
            else if (rdbFeesCertificate.Checked)
            {
                SM.Reports.RptReports.rptFeesCertificate objFees = new SM.Reports.RptReports.rptFeesCertificate();
                if (!chkIsHeader.Checked)
                {
                    objFees.Section1.SectionFormat.EnableSuppress = true;
                    objFees.ReportHeaderSection2.SectionFormat.EnableSuppress = false;
                }
                else
                {
                    objFees.Section1.SectionFormat.EnableSuppress = false;
                    objFees.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                rptCertificate = objFees;
            }

            // The logo and photo table comes from GetLogo.getLogoPhotos for iStudId; the whole
            // repds follows, and the preview is shown later by the completion handler.
            rptCertificate.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.getLogoPhotos(iStudId.ToString(), false));
            rptCertificate.SetDataSource(repds);
            obj.studReceipt.crystalReport = rptCertificate;
        }
        /// <summary>
        /// Runs on the UI thread; closing the window lets btnGoBT_Click return from ShowDialog, and
        /// noRecord is reset on both warning paths so the next run starts clean.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                noRecord = false;
            }
            else if (noRecord)
            {
                getSettings.Message_Warning("No fees details are available for selected student.", "School Magica");
                noRecord = false;
            }
            else
                obj.studReceipt.Show();
        }
        private void btnCloseBT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds the Theme/ThemeId list; for example, iNoOfTheme = 4 without IsSelect skips i = 0
        /// and gives "Theme 1" to "Theme 4" with ids 1 to 4, so SelectedIndex 0 means Theme 1. With
        /// IsSelect, a "Select" row with id 0 comes first and shifts every index by one.
        /// </summary>
        private void BindThemeCombo(int iNoOfTheme, bool IsSelect = false)
        {
            DataTable dtTheme = new DataTable();
            dtTheme.Columns.Add("Theme", typeof(string));
            dtTheme.Columns.Add("ThemeId", typeof(int));

            DataRow dr = null;
            for (int i = 0; i <= iNoOfTheme; i++)
            {

                dr = dtTheme.NewRow();
                if (i == 0)
                {
                    if (IsSelect)
                        dr["Theme"] = "Select";
                    else
                        continue;
                }
                else
                    dr["Theme"] = "Theme " + i;
                dr["ThemeId"] = i;
                dtTheme.Rows.Add(dr);
            }

            cmbCharCertificateTheme.DataSource = dtTheme;
            cmbCharCertificateTheme.DisplayMember = "Theme";
            cmbCharCertificateTheme.ValueMember = "ThemeId";
        }
        /// <summary>
        /// Shared by the certificate radio buttons: it first hides every parameter control and
        /// resets the texts, then shows the ones the checked certificate needs, reading the Checked
        /// state of every button rather than the sender.
        /// </summary>
        private void rdbMigrationCertificate_CheckedChanged(object sender, EventArgs e)
        {
            txtAffiliatedBoard.Text = string.Empty;
            txtAppearedFor.Text = string.Empty;
            txtAppearedFor.Text = string.Empty;
            txtAppearedFor.Visible = false;
            txtHeldPost.Visible = false;
            lblappFor.Visible = false;
            lblheldpost.Visible = false;
            gbMigration.Visible = false;
            gbCharacterCertificate.Visible = false;
            cmbCharCertificateTheme.Visible = false;
            gbAttemptCertificate.Visible = false;
            lblname.Text = "Student Name";
            cboClass.Enabled = true;
            // Reloads the student list for the current class filter; the teacher branch below
            // replaces it with staff names.
            fillStudentName();
            label5.Visible = false;
            txtAffiliatedBoard.Visible = false;
            txtAffiliatedBoard.Text = "";
            chkCheck.Visible = false;
            if (rdbMigrationCertificate.Checked)
            {
                gbMigration.Visible = true;
                label5.Visible = true;
                label5.Text = "Registered in the Board";
                txtAffiliatedBoard.Visible = true;
                lblMark.Visible = true;
            }
            else if ((rdbConductCertificate.Checked) || rdbBonafideCharacter.Checked)
            {
                gbMigration.Visible = true;
                label5.Visible = true;
                label5.Text = "His/Her Conduct Was :";
                if (rdbBonafideCharacter.Checked)
                {
                    label5.Text = "Remark";
                    txtAffiliatedBoard.Text = "Good";
                }
                txtAffiliatedBoard.Visible = true;
                lblMark.Visible = true;
            }
            if (rdbCharacterCertificate.Checked)
            {
                // Two themes are bound for Character; selecting index 0 raises
                // cmbCharCertificateTheme_SelectedIndexChanged, which moves the character group
                // into gbMigration's place.
                this.BindThemeCombo(2);
                cmbCharCertificateTheme.Visible = true;
                cmbCharCertificateTheme.SelectedIndex = 0;
                gbCharacterCertificate.Visible = true;
                txtAppearedFor.Visible = true;
                txtHeldPost.Visible = true;
                lblappFor.Visible = true;
                lblheldpost.Visible = true;
                lblMark.Visible = false;
                lblAppeared.Visible = true;
                lblPost.Visible = true;
            }
            if (rdbBirthCertificate.Checked || rdbFeesCertificate.Checked || rbtnStudyCertificate.Checked || rdbBonafide.Checked)
            {
                gbMigration.Visible = true;
                lblMark.Visible = false;
            }
            if (rdbAttemptCertificate.Checked)
            {
                // The attempt group takes gbMigration's location and size and is brought to the
                // front, so it fills the same slot on the panel.
                gbAttemptCertificate.BringToFront();
                gbAttemptCertificate.Location = gbMigration.Location;
                gbAttemptCertificate.Size = gbMigration.Size;
                gbAttemptCertificate.Visible = true;
            }
            if (rdbTeacherExpCertificate.Checked)
            {
                gbCharacterCertificate.Visible = true;
                lblname.Text = "Teacher Name";
                // Lists teachers instead of students, and the class filter is disabled because it
                // does not apply to staff.
                fillTeacherNamesCombo(cboStudentNameCertificate);
                lblMark.Visible = false;
                cboClass.Enabled = false;
                lblAppeared.Visible = false;
                lblPost.Visible = false;
            }
            if (rdbTransfer.Checked)
            {
                // Four themes are bound for Transfer; the text box is relabelled for the standard,
                // which the name combo fills with the student's latest class.
                this.BindThemeCombo(4);
                cmbCharCertificateTheme.Visible = true;
                cmbCharCertificateTheme.SelectedIndex = 0;
                gbCharacterCertificate.Visible = false;
                gbMigration.Visible = true;
                label5.Visible = true;
                label5.Text = "Standard in which studying and since when ";
                txtAffiliatedBoard.Visible = true;
                lblMark.Visible = true;
            }
        }

        /// <summary>
        /// The first theme shows the full character parameter group in gbMigration's place; any
        /// other theme hides it and shows gbMigration without the board text box, leaving only the
        /// date. For Transfer, gbMigration is left as it is.
        /// </summary>
        private void cmbCharCertificateTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCharCertificateTheme.SelectedIndex == 0)
            {
                if (rdbTransfer.Checked == false)
                {
                    this.gbCharacterCertificate.Visible = true;
                    gbCharacterCertificate.Location = gbMigration.Location;
                    this.gbMigration.Visible = false;
                }
            }
            else
            {
                this.gbCharacterCertificate.Visible = false;
                if (rdbTransfer.Checked == false)
                {
                    this.gbMigration.Visible = true;
                    label5.Visible = false;
                    txtAffiliatedBoard.Visible = false;
                }
            }
        }

        private void cboStudentNameCertificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdbTeacherExpCertificate.Checked && cboStudentNameCertificate.SelectedIndex != 0)
            {
                int TrainerId = Convert.ToInt32(cboStudentNameCertificate.SelectedValue);
                // The teacher's joining date is read as text in dd/MMM/yyyy form and parsed back;
                // if parsing fails, the From date is left unchanged.
                string joinDate = GetData.getInfo("SELECT Format(DOJ, 'dd/MMM/yyyy') as DateOfJoining  from TrainerDetails where TrainerId=" + TrainerId);
                DateTime dJoinDate;
                if (DateTime.TryParse(joinDate, out dJoinDate))
                    dtpFromDateChar.Value = dJoinDate;
            }
            if (rdbTransfer.Checked)
            {
                if (cboStudentNameCertificate.SelectedIndex > 0)
                {
                    // Prefills the class from the latest session (SessionID descending), taking
                    // the lowest ClassId on ties; it is cleared when index 0 is chosen.
                    txtAffiliatedBoard.Text = GetData.getInfo("SELECT TOP 1 c.Name FROM Class c INNER JOIN StudentClass sc ON c.ClassId=sc.ClassId \r\n                    WHERE sc.StudId=" + Convert.ToInt32(cboStudentNameCertificate.SelectedValue) + " ORDER By sc.SessionID  DESC,c.ClassId");
                }
                else
                    txtAffiliatedBoard.Text = "";
            }
        }

        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the date and parameter group only while chkCheck is ticked.
            if (chkCheck.Checked == false)
                gbMigration.Visible = false;
            else
                gbMigration.Visible = true;
        }
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillStudentName();
        }
        /// <summary>
        /// Appends a class filter only for a real class choice; for example, ClassId 7 adds " AND
        /// sc.ClassId=7". Names show as "First Middle Last (RegNo)", and DISTINCT collapses
        /// duplicate StudentClass rows.
        /// </summary>
        private void fillStudentName()
        {
            string ClassId = "";
            if (cboClass.SelectedIndex > 0)
                ClassId = " AND sc.ClassId=" + cboClass.SelectedValue;
            string sSQL = "SELECT DISTINCT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') AS StudName FROM StudentReg sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.Reg=1  AND sc.SessionId= " + getSettings.s_iSessionId + ClassId + " ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')";
            GetData.Fillcombo_Distinct(cboStudentNameCertificate, sSQL, "StudName", "StudId", true);
        }
        private void fillClass(ComboBox cbo)
        {
            // Lists only classes that have a Class_Details row in the current session, in
            // SortingOrder.
            GetData.Fillcombo_Distinct(cbo, "SELECT c.ClassID,c.Name as ClassName FROM Class c INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId WHERE cd.SessionId=" + getSettings.s_iSessionId + "  ORDER BY c.SortingOrder", "ClassName", "ClassID", true);
        }
        #endregion
    }
}
