/*
 * Records visitors who come to see a student or staff member, and lets users add, update, delete,
 * search and print a pass for them. Load checks permissions, resets the fields, calls
 * Delete90DaysOlder and fills the grid. Double-clicking a row puts its id in m_VisitorId and
 * reloads it into the fields with Save renamed "Update". Save validates into a cVisitor and calls
 * VisitorDetails_IUD with 1 (insert) or 2 (update); Delete uses 3. Printing builds the report on a
 * BackgroundWorker while a modal processing dialog waits. m_RegId and m_VisitorId are set by the
 * search, the grid and saving, and clear() resets both to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SM.Class;
using CrystalDecisions.CrystalReports.Engine;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;
using SM.UserComponents;
using System.Drawing.Imaging;

namespace SM.Forms
{
    public partial class frmVisitorManagement : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// One binding source is kept for the grid, and each bind replaces its DataSource with a
        /// newly filtered view.
        /// </summary>
        BindingSource bindingSource1 = new BindingSource();
        ObjectClass obj = new ObjectClass();

        /// <summary>
        /// Id of the chosen student or staff member; 0 means none chosen, which validation rejects.
        /// </summary>
        public int m_RegId = 0;
        /// <summary>
        /// 0 means a new visitor; a nonzero id comes from a grid double-click or a completed save,
        /// and update, delete and pass printing all use it.
        /// </summary>
        public int m_VisitorId = 0;
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Overwritten by both the full list query and the single-record query in
        /// setValuesForUpdate.
        /// </summary>
        DataTable dtTemp = null;
        string sName = "";
        /// <summary>
        /// Written by the worker thread and read in the completion handler, which runs after DoWork
        /// has finished.
        /// </summary>
        bool noVisitor = false;
        string sSQL = "";

        public frmVisitorManagement()
        {
            InitializeComponent();
        }

        #region Worker
        BackgroundWorker worker;
        processing process;
        #endregion Worker

        /// <summary>
        /// The cleanup call runs before the first bind, so the grid shows whatever rows remain
        /// after it.
        /// </summary>
        private void frmVisitorManagement_Load(object sender, EventArgs e)
        {
            getSettings.UserPermission(36);
            clear();
            cVisitor objV = new cVisitor();
            objV.Delete90DaysOlder();
            bindVisitorDetails();
        }

        /// <summary>
        /// Puts the form back in new-entry mode. The out picker starts five minutes after now, so
        /// if the checkbox is ticked without edits, in 10:00 and out 10:05 pass the in-before-out
        /// check.
        /// </summary>
        private void clear()
        {
            #region Registration Date
            // The configured date format gets " hh:mm tt " appended, so the picker shows the date
            // followed by a time such as 03:45 PM.
            dtpInDateTime.CustomFormat = getSettings.s_sDateFormat + " hh:mm tt ";
            dtpInDateTime.Value = DateTime.Now;
            dtpOutDateTime.CustomFormat = getSettings.s_sDateFormat + " hh:mm tt ";
            dtpOutDateTime.Value = DateTime.Now.AddMinutes(5);
            #endregion Registration Date

            txtVisitorName.Clear();
            txtAddress.Clear();
            txtContactNo.Clear();
            txtRemarks.Clear();

            #region RadioButton
            // The chosen person's id is cleared together with its display text, so an earlier
            // selection cannot be saved with this entry.
            m_RegId = 0;
            txtVisiting.Clear();
            txtVisitingPurpose.Clear();
            btnSave_HR.Text = "Save";

            // m_VisitorId 0 together with the "Save" caption is what btnSave_HR_Click treats as
            // insert mode.
            m_VisitorId = 0;
            #endregion

            chkOutDateTime.Checked = false;
            btnDelete_HR.Enabled = false;
            btnPrintPass.Enabled = false;
        }

        private void frmVisitorManagement_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClear_HR_Click(object sender, EventArgs e)
        {
            clear();
        }

        /// <summary>
        /// Only the Student button is wired, but it raises CheckedChanged both when checked and
        /// when unchecked, so any switch between Student and Staff drops the chosen person, whose
        /// id belongs to the other list.
        /// </summary>
        private void rbtnStudent_HR_CheckedChanged(object sender, EventArgs e)
        {
            btnResetRegTypeRelatedControls();
        }

        private void btnResetRegTypeRelatedControls()
        {
            m_RegId = 0;
            txtVisiting.Clear();
        }

        private void txtVisiting_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(txtVisiting);
        }

        private void pbSearch_HR_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(txtVisiting);
        }

        /// <summary>
        /// Opens the search modally with RegType 1 for student or 2 for staff, then reads the
        /// result after it closes. The registration number is appended in parentheses only when
        /// non-empty, e.g. "Name (R12)" or just "Name". m_RegId is taken from iRegId whatever the
        /// dialog returned, and validation rejects 0.
        /// </summary>
        private void showStudentStaffSearch(TextBox txt)
        {
            frmStudentStaffSearch objSearch = new frmStudentStaffSearch();
            if (rbtnStudent_HR.Checked)
                objSearch.m_RegType = 1;
            else if (rbtnStaff_HR.Checked)
                objSearch.m_RegType = 2;

            objSearch.m_NavigationFrom = 2;
            objSearch.ShowDialog();
            txt.Text = objSearch.sName + (String.IsNullOrEmpty(objSearch.sRegNo) ? "" : " (" + objSearch.sRegNo + ")");
            m_RegId = objSearch.iRegId;
            objSearch.Dispose();
        }

        private void dtpInDateTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtpOutDateTime_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Insert permission is checked only when the caption is "Save" and m_VisitorId is 0; any
        /// other combination needs edit permission.
        /// </summary>
        private void btnSave_HR_Click(object sender, EventArgs e)
        {
            if (btnSave_HR.Text == "Save" && m_VisitorId == 0)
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
            }

            cVisitor objVisitor = new cVisitor();

            // The helper returns true on failure, having already warned and focused the field.
            if (ValidationAndSetValues(objVisitor))
                return;

            // Update (2) is chosen only for a nonzero id with the "Update" caption, and it asks
            // for confirmation; everything else inserts (1).
            int iOperationType = 1;
            if (objVisitor.VisitorId > 0 && btnSave_HR.Text == "Update")
            {
                iOperationType = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update visitor details?", "School Magica (Confirmation)") == DialogResult.No)
                    return;
            }

            // PrintPass blocks on its modal dialog until the worker is done, so the report query
            // reads m_VisitorId before clear() resets it to 0.
            if (objVisitor.VisitorDetails_IUD(iOperationType))
            {
                if (getSettings.Message_Confirmation("Do you want to print visitor pass?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    m_VisitorId = objVisitor.VisitorId;
                    PrintPass();
                }
                clear();
                bindVisitorDetails();
            }
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported. A contact number under 10
        /// characters is rejected. Future checks compare dates only, so a later time today passes,
        /// while an out time equal to the in time (10:00 and 10:00) fails the greater-than check.
        /// </summary>
        bool ValidationAndSetValues(cVisitor oVisitor)
        {
            string sMessageSentTo = "";
            if (String.IsNullOrEmpty(txtVisitorName.Text.Trim()))
            {
                sMessageSentTo = "Visitor Name Required.";
                txtVisitorName.Focus();
            }
            else if (String.IsNullOrEmpty(txtAddress.Text.Trim()))
            {
                sMessageSentTo = "Address Required.";
                txtAddress.Focus();
            }
            else if (String.IsNullOrEmpty(txtContactNo.Text.Trim()))
            {
                sMessageSentTo = "Contact Number Required.";
                txtContactNo.Focus();
            }
            else if (txtContactNo.TextLength < 10)
            {
                sMessageSentTo = "Invalid Contact Number.";
                txtContactNo.Focus();
            }
            else if (String.IsNullOrEmpty(txtVisiting.Text.Trim()) || m_RegId == 0)
            {
                sMessageSentTo = "Please Select Name.";
                txtVisiting.Focus();
            }
            else if (dtpInDateTime.Value.Date > DateTime.Now.Date)
            {
                sMessageSentTo = "Visitor In Date/Time can not be future date.";
                dtpInDateTime.Focus();
            }
            else if (chkOutDateTime.Checked && dtpOutDateTime.Value.Date > DateTime.Now.Date)
            {
                sMessageSentTo = "Visitor Out Date/Time can not be future date.";
                dtpOutDateTime.Focus();
            }
            else if (chkOutDateTime.Checked && dtpInDateTime.Value >= dtpOutDateTime.Value)
            {
                sMessageSentTo = "Out Date Time Should Be Greater Than In Date Time.";
                dtpOutDateTime.Focus();
            }
            else if (String.IsNullOrEmpty(txtVisitingPurpose.Text.Trim()))
            {
                sMessageSentTo = "Visiting Purpose Required.";
                txtVisitingPurpose.Focus();
            }

            if (!String.IsNullOrEmpty(sMessageSentTo))
            {
                getSettings.Message_Warning(sMessageSentTo, "School Magica");
                return true;
            }

            // Single quotes are doubled as in a SQL string literal, e.g. O'Neil becomes O''Neil.
            oVisitor.VisitorId = m_VisitorId;
            oVisitor.VisitorName = txtVisitorName.Text.Trim().Replace("'", "''");
            oVisitor.Address = txtAddress.Text.Trim().Replace("'", "''");
            oVisitor.ContactNo = txtContactNo.Text.Trim().Replace("'", "''");
            oVisitor.Remarks = txtRemarks.Text.Trim().Replace("'", "''");
            if (rbtnStudent_HR.Checked)
                oVisitor.RegType = 1;
            else if (rbtnStaff_HR.Checked)
                oVisitor.RegType = 2;
            oVisitor.RegId = m_RegId;
            oVisitor.VisitingPurporse = txtVisitingPurpose.Text.Trim().Replace("'", "''");
            oVisitor.InDateTime = dtpInDateTime.Value;
            // With the checkbox off the out time is stored as 1 Jan 1900, which setValuesForUpdate
            // reads back as no out time.
            if (chkOutDateTime.Checked)
                oVisitor.OutDateTime = dtpOutDateTime.Value;
            else
                oVisitor.OutDateTime = new DateTime(1900, 1, 1);

            return false;
        }

        /// <summary>
        /// RegName uses IIf on RegType to pick the student name or the staff name, with the
        /// registration number in parentheses; for staff it is left out when null or empty. SrNo
        /// comes back as 0 and is numbered by the caller. sCond follows "WHERE 1=1", so it must
        /// begin with " AND". Quotes are stripped from the date format so it fits inside the FORMAT
        /// literal.
        /// </summary>
        private DataTable getVisitorDetails(string sCond = "")
        {
            string sQry_VisitorDetails = "SELECT 0 AS SrNo,vd.VisitorId,vd.VisitorName,vd.Address,vd.ContactNo, " +
                            " IIf(vd.RegType=1,(SELECT FName&' '& MName&' '&LName&' ('&RegistrationNumber " +
                                           "&') ' FROM StudentReg WHERE StudId=vd.RegId),(SELECT F_Name&' '&M_Name&' '&L_Name& IIF(ISNULL(RegistrationNo) OR RegistrationNo='' ,'', ' ('&RegistrationNo&') ') FROM TrainerDetails WHERE TrainerId" +
                            "=vd.RegId)) AS RegName,   vd.RegType, vd.RegId,vd.Remarks, vd.VisitingPurpose," +
                            "FORMAT(vd.InDateTime,'" + getSettings.s_sDateFormat.Replace("'", "") + " h:mm AM/PM') AS sInDateTime," +
                            "FORMAT(vd.OutDateTime,'" + getSettings.s_sDateFormat.Replace("'", "") + " h:mm AM/PM') AS sOutDateTime," +
                            "vd.InDateTime,vd.OutDateTime, vd.UserId FROM VisitorDetails AS vd  \r\n                           WHERE 1=1 " + sCond;
            dtTemp = GetData.getInfo(sQry_VisitorDetails, "VisitorDetails").Tables[0];
            return dtTemp;
        }

        /// <summary>
        /// The search box filters on RegName, the person visited, not on the visitor's name; typing
        /// ra gives RegName Like '%ra%'. The query runs again on every keystroke.
        /// </summary>
        private void bindVisitorDetails()
        {
            StringBuilder sb = new StringBuilder();
            sName = txtNameSearch_HR.Text.Trim().Replace("'", "''");
            if (!String.IsNullOrEmpty(sName))
                sb.Append("RegName Like '%" + sName + "%'");
            
            dtTemp = getVisitorDetails("");

            DataView dv = dtTemp.DefaultView;
            dv.RowFilter = sb.ToString();

            // Numbering runs over the filtered view, so visible rows read 1..n with no gaps.
            for (int i = 0; i < dv.Count; i++)
                dv[i]["SrNo"] = i + 1;

            bindingSource1.DataSource = dv;

            #region Visitor Details
            dgvVisitorManagement.AutoGenerateColumns = false;

            // Replaces the Fill mode set for this column in the designer with AllCells.
            dgvVisitorManagement.Columns["VisitorName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvVisitorManagement.DataSource = bindingSource1;
            #endregion
        }

        /// <summary>
        /// Only the first matching row is loaded. If none matches, the fields stay cleared and the
        /// caption stays "Save".
        /// </summary>
        private void setValuesForUpdate()
        {
            DataTable dt = getVisitorDetails(" AND vd.VisitorId="+ m_VisitorId);
            foreach (DataRow row in dt.Rows)
            {
                btnSave_HR.Text = "Update";
                btnDelete_HR.Enabled = true;
                btnPrintPass.Enabled = true;
                txtVisitorName.Text = row["VisitorName"].ToString();
                txtAddress.Text = row["Address"].ToString();
                txtContactNo.Text = row["ContactNo"].ToString();
                txtRemarks.Text = row["Remarks"].ToString();

                // The radio button is set before m_RegId and txtVisiting, because its
                // CheckedChanged handler clears both.
                if (Convert.ToInt32(row["RegType"]) == 2)
                    rbtnStaff_HR.Checked = true;
                else
                    rbtnStudent_HR.Checked = true;

                m_RegId = Convert.ToInt32(row["RegId"]);
                txtVisiting.Text = row["RegName"].ToString();

                dtpInDateTime.Value = Convert.ToDateTime(row["InDateTime"]);
                // A null, empty or 1900 placeholder OutDateTime leaves the checkbox off, with the
                // picker set five minutes after the in time to match clear(); any other stored
                // date turns the checkbox on.
                if (String.IsNullOrEmpty(row["OutDateTime"].ToString()) || Convert.ToDateTime(row["OutDateTime"]).Year <= 1900)
                    dtpOutDateTime.Value = Convert.ToDateTime(row["InDateTime"]).AddMinutes(5);
                else
                {
                    chkOutDateTime.Checked = true;
                    dtpOutDateTime.Value = Convert.ToDateTime(row["OutDateTime"]);
                }

                txtVisitingPurpose.Text = row["VisitingPurpose"].ToString();
                break;
            }
        }
        
        /// <summary>
        /// Delete needs permission, a loaded record (nonzero id) and confirmation, then calls
        /// VisitorDetails_IUD with 3.
        /// </summary>
        private void btnDelete_HR_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (m_VisitorId > 0)
            {
                cVisitor objVisitor = new cVisitor();
                objVisitor.VisitorId = m_VisitorId;
                if (getSettings.Message_Confirmation("Are you sure you want to delete visitor details?", "School Magica (Confirmation)") == DialogResult.No)
                    return;
                
                if (objVisitor.VisitorDetails_IUD(3))
                {
                    clear();
                    bindVisitorDetails();
                }
            }
        }

        private void txtNameSearch_HR_TextChanged(object sender, EventArgs e)
        {
            bindVisitorDetails();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            bindVisitorDetails();
        }

        private void btnPrintPass_Click(object sender, EventArgs e)
        {
            PrintPass();
        }

        #region Report

        /// <summary>
        /// Tables from the previous print are removed first, since repds is a field reused by every
        /// print. ShowDialog blocks until the completion handler closes the processing dialog.
        /// </summary>
        private void PrintPass()
        {
            repds.Tables.Clear();

            process = new processing();
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;

            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        #endregion Report

        /// <summary>
        /// Runs off the UI thread: it copies the configuration table and the visitor row into
        /// repds, sets noVisitor when no row matches, and attaches the finished report to the
        /// receipt form without showing it.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            dsConfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfig.Tables[0].Copy());

            sSQL = "SELECT vd.VisitorName AS StringCol1, vd.VisitingPurpose AS StringCol2, vd.InDateTime AS DateCol1," +
                "vd.OutDateTime FROM VisitorDetails vd WHERE vd.VisitorId=" + m_VisitorId;

            DataSet ds = new DataSet();

            ds = GetData.getInfo(sSQL, "CommonDt");

            if (ds.Tables[0].Rows.Count > 0)
                noVisitor = false;
            else
                noVisitor = true;

            repds.Tables.Add(ds.Tables[0].Copy());
            
            CrystalDecisions.CrystalReports.Engine.ReportDocument rptSchoolFeeReceipt = null;
            rptSchoolFeeReceipt = new rptVisitorPass();
            rptSchoolFeeReceipt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            rptSchoolFeeReceipt.SetDataSource(repds);
            rptSchoolFeeReceipt.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = rptSchoolFeeReceipt;
        }

        /// <summary>
        /// Runs after DoWork; it closes the waiting dialog, which returns control to PrintPass,
        /// then either warns or shows the report form.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (noVisitor)
            {
                getSettings.Message_Warning("No Records Found.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// clear() runs first, so a header double-click (RowIndex -1) just resets the form. The id
        /// is read from the hidden VisitorId column.
        /// </summary>
        private void dgvVisitorManagement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            clear();
            if (e.RowIndex < 0)
                return;
            m_VisitorId = Convert.ToInt32(dgvVisitorManagement.Rows[e.RowIndex].Cells["VisitorId"].FormattedValue);

            setValuesForUpdate();
        }

        /// <summary>
        /// The out picker is enabled only while the checkbox is ticked.
        /// </summary>
        private void chkOutDateTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpOutDateTime.Enabled = false;
            if (chkOutDateTime.Checked)
                dtpOutDateTime.Enabled = true;
        }
    }
}
