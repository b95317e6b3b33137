/*
 * Lets the user pick one student or staff record from a grid and returns the choice through public
 * fields. The grid can be narrowed by name, admission or employee number, contact, class, section
 * or a scanned barcode. Callers set m_RegType, m_NavigationFrom and m_For before showing the form,
 * and Load reads them to choose captions and filters. Every filter change calls FillGrid, which
 * runs the query built by getSQL and rebinds the grid. Clicking a Select link, or a barcode that
 * yields exactly one row, closes the form and fills sName, sRegNo and iRegId, which keep their
 * initial values if the form is cancelled.
 */
using System;
using System.Windows.Forms;

using System.Data;
using SM.Class;

namespace SM.Forms
{  
    public partial class frmStudentStaffSearch : Form
    {
        /// <summary>
        /// 1 searches students and 2 searches staff; any other value makes getSQL return an empty
        /// query.
        /// </summary>
        public int m_RegType = 1;
        /// <summary>
        /// 1 hides anyone who already has an active Hostel_Register row of the same RegType and,
        /// for students, queries StudentReg alone; other values join the class, fee and section
        /// tables instead.
        /// </summary>
        public int m_NavigationFrom = 1;
        /// <summary>
        /// Passed to getSQL as iPayment, and read only in the student query used when
        /// m_NavigationFrom is not 1.
        /// </summary>
        public int m_For = -1;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        BindingSource bindingSource1 = new BindingSource();
        int iSessionId = 0;
        DataTable dtTemp = null;
        public string sName = "", sRegNo = "";
        public int iRegId = 0;
        /// <summary>
        /// 1 = name, 2 = number, 3 = contact; set by rdb_CheckChanged and read by getSQL.
        /// </summary>
        int iRadioButton = 1;

        public frmStudentStaffSearch()
        {
            InitializeComponent();
        }

        private void frmHostel_StudentStaffSearch_Load(object sender, EventArgs e)
        {
            iSessionId = getSettings.s_iSessionId;
            if (m_RegType == 1)
            {
                lblHeaderText.Text = "Student";
                this.Text = "Student Search";
                // Fills the class list before FillGrid runs, because getSQL reads its
                // SelectedIndex; it lists only classes that have Class_Details in the current
                // session.
                GetData.Fillcombo_Distinct(cboClassOtherFee, "SELECT c.ClassID,c.Name as ClassName FROM Class c INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId WHERE cd.SessionId=" + iSessionId + "  ORDER BY c.SortingOrder", "ClassName", "ClassID", true);
                pnlStudent.Visible = true;
            }
            else
            {
                lblHeaderText.Text = "Staff";
                this.Text = "Staff Search";
                rdbAdmNo.Text = "Employee No.";
                pnlStaff.Visible = true;
            }
            FillGrid();
            if (getSettings.s_bIsGenerateBarcode)
                pnlBarcode.Visible = true;
            else
                pnlBarcode.Visible = false;
        }
        private void FillGrid()
        {
            // The query result gets two extra columns that the designer grid columns SrNo and
            // lnkSelect1 bind to by DataPropertyName.
            dtTemp = GetData.getInfo(getSQL(m_For), "Temp").Tables[0];
            dtTemp.Columns.Add("SrNo", typeof(Int32));
            dtTemp.Columns.Add("Select", typeof(String));
            DataView dvTemp = dtTemp.DefaultView;
            // Numbers follow DefaultView order, so serial 1 is the first row of the query's ORDER
            // BY.
            for (int i = 0; i < dvTemp.Count; i++)
            {
                dvTemp[i]["SrNo"] = i + 1;
                dvTemp[i]["Select"] = "Select";
            }
            bindingSource1.DataSource = dvTemp;
            // AutoGenerateColumns is off, so only the designer columns show; the hidden RegId and
            // IsRegister columns still carry the values the selection handlers read.
            dgvSearch.AutoGenerateColumns = false;
            dgvSearch.DataSource = bindingSource1;
            if (m_RegType == 2)
                dgvSearch.Columns["RegNo"].HeaderText = "Employee No.";
            else
                dgvSearch.Columns["RegNo"].HeaderText = "Registration No.";
            // Selecting the barcode text lets the next scan overwrite the previous one.
            txtBarcodeSearch.SelectAll();
        }
        /// <summary>
        /// Any nonzero barcode takes precedence over every other filter, e.g. text "0001234" parses
        /// to 1234 and gives " AND sr.StudId=1234". Empty or non-numeric text parses to 0, and then
        /// the name, class and section filters apply. Every filter begins with AND, because each
        /// query starts with WHERE 1=1 or another fixed condition.
        /// </summary>
        private string getSQL(int iPayment)
        {
            string sSql = "", sWhere = "";
            int iBarcodeNo = 0;
            Int32.TryParse(txtBarcodeSearch.Text.Trim(), out iBarcodeNo);
            if (iBarcodeNo == 0)
            {
                // Doubling apostrophes keeps a name such as O'Neil inside the quoted literal as
                // O''Neil; this local hides the public sName field.
                string sName = txtNameSearch_HR.Text.ToString().Trim().Replace("'", "''");
                if (!string.IsNullOrEmpty(sName))
                {
                    if (m_RegType == 1)
                    {
                        if (iRadioButton == 1)
                            sWhere = " AND sr.Fname LIKE '" + sName + "%'";
                        else if (iRadioButton == 2)
                        {
                            // A numeric entry is left-padded to seven digits before the exact
                            // match, e.g. "42" becomes "0000042"; non-numeric text is compared as
                            // typed.
                            if (GetData.IsNumeric(sName))
                                sName = sName.PadLeft(7, '0');
                            sWhere = " AND  sr.RegistrationNumber='" + sName + "' ";
                        }
                        else if (iRadioButton == 3)
                            sWhere = " AND sr.Contact LIKE '" + sName + "%' ";
                    }
                    else if (m_RegType == 2)
                    {
                        // Staff names are matched as a prefix of first, middle and last names
                        // joined by spaces, while staff numbers match anywhere in the value.
                        if (iRadioButton == 1)
                            sWhere = " AND (td.F_name&' '&td.M_Name&' '&td.L_Name) LIKE '" + sName + "%'";
                        else if (iRadioButton == 2)
                            sWhere = " AND td.RegistrationNo LIKE '%" + sName + "%' ";
                        else if (iRadioButton == 3)
                            sWhere = " AND Contact LIKE '" + sName + "%' ";
                    }
                }
                if (m_RegType == 1)
                {
                    // A section filter overrides the class filter, and it applies only when
                    // m_NavigationFrom is not 1, because only the joined query defines the ss
                    // alias; index 0 is never used as a filter.
                    if (cboSection.SelectedIndex > 0 && m_NavigationFrom != 1)
                    {
                        sWhere += " AND ss.Sectionid=" + cboSection.SelectedValue + "";
                    }
                    else if (cboClassOtherFee.SelectedIndex > 0)
                    {
                        // The m_NavigationFrom 1 query has no sc alias, so the class goes through
                        // a subquery on StudentClass.
                        if (m_NavigationFrom == 1)
                            sWhere += " AND sr.StudId IN (SELECT StudId FROM StudentClass WHERE ClassId=" + cboClassOtherFee.SelectedValue + ") ";
                        else
                            sWhere += " AND sc.ClassId=" + cboClassOtherFee.SelectedValue + "";
                    }
                    
                }
            }
            else
            {
                if (m_RegType == 1)
                    sWhere = " AND sr.StudId=" + iBarcodeNo;
                else if (m_RegType == 2)
                    sWhere = " AND td.TrainerId=" + iBarcodeNo;
            }
            if (m_RegType == 1)
            {
                if (m_NavigationFrom == 1)
                {
                    sSql = "SELECT sr.StudId AS RegId, (sr.Fname&' '&sr.MName&' '&sr.LName) AS RegName,sr.RegistrationNumber AS RegNo,sr.Reg " +
                          "FROM StudentReg sr WHERE 1=1 \r\n" +
                          "AND sr.StudId NOT IN (Select RegId FROM Hostel_Register WHERE RegType=1 AND Status=1)" + sWhere + "\r\n" +
                          "ORDER BY (sr.Fname&' '&sr.MName&' '&sr.LName) ";

                }
                else
                {
                    string sSubSql4 = "", sSubSql3 = "", sSubSql1 = "", sSubSql2 = "", sSubSql31 = "";
                    sSubSql1 = "SELECT DISTINCT sr.StudId AS RegId, (sr.Fname&' '&sr.MName&' '&sr.LName) AS RegName, sr.RegistrationNumber AS RegNo,sr.Reg FROM ";
                    sSubSql31 = " ((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID = sc.StudID) INNER JOIN ClassFees AS cf " +
                          "                                  ON (sc.ClassFeeID = cf.ClassFeeID AND cf.SessionId=" + iSessionId + ")) " +
                          "                                 LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND ss.Status=0 AND ss.SessionId=" + iSessionId + ") ";
                    // 3 adds an inner join to PaymentDetails rows with PaymentMode 0; 4 keeps
                    // students whose StudPay sum in InstallmentDetails for the session is
                    // positive.
                    if (iPayment == 3)
                        sSubSql31 = "(" + sSubSql31 + ") INNER JOIN PaymentDetails pd ON (pd.StudId=sc.StudId AND pd.SessionId=" + iSessionId + " AND pd.PaymentMode=0) ";
                    else if (iPayment == 4)
                        sSubSql4 = " AND sr.StudId IN (SELECT StudId FROM InstallmentDetails WHERE SessionId=" + iSessionId + " GROUP BY StudId HAVING SUM(StudPay)>0 )";
                    if (iPayment == 1)
                        sSubSql4 = " AND cf.FeesType='1'";
                    else if (iPayment == 2)
                        sSubSql4 = " AND cf.FeesType='2'";
                    // Every iPayment except 0 and 4 also drops RTE students, e.g. the default
                    // m_For of -1 adds no fee filter but still adds sr.RTE=False.
                    if (iPayment != 0 && iPayment != 4)
                        sSubSql3 = " AND sr.RTE=False ";
                    // Only students with Reg=1 and StudStatus=1 who have a StudentClass row in the
                    // current session are listed.
                    sSubSql2 = " WHERE sr.Reg=1 AND sc.SessionId=" + iSessionId + "" + sSubSql4 + "" + sWhere + " AND sr.StudStatus=1 " + sSubSql3 +
                    " ORDER BY (sr.Fname&' '&sr.MName&' '&sr.LName)  ";
                    sSql = sSubSql1 + sSubSql31 + sSubSql2;
                }

            }
            else if (m_RegType == 2)
            {
                string sSubSql3 = "";
                // Staff already holding an active hostel entry are hidden only when
                // m_NavigationFrom is 1.
                if (m_NavigationFrom == 1)

                    sSubSql3 = "AND td.TrainerId NOT IN (Select RegId FROM Hostel_Register WHERE RegType=2 AND Status=1)";

                sSql = "SELECT td.TrainerId AS RegId, (td.F_name&' '&td.M_Name&' '&td.L_Name) AS RegName,\r\n" +
                    "td.RegistrationNo AS RegNo FROM TrainerDetails td WHERE 1=1 AND td.Status=1 " + sSubSql3 + "" + sWhere + "\r\n" +
                    "ORDER BY (td.F_name&' '&td.M_Name&' '&td.L_Name)";
            }
            return sSql;
        }

        private void frmHostel_StudentStaffSearch_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Row index -1 is the header row; only cells in the Select link column count as a choice.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvSearch.Columns[e.ColumnIndex].Name.ToString().ToLower() == "lnkselect1")
            {
                if (m_RegType == 1)
                {
                    // IsRegister is bound to the Reg field; when it is 0 the user must confirm,
                    // and answering No leaves the form open with the outputs unchanged.
                    if (Convert.ToInt16(dgvSearch.Rows[e.RowIndex].Cells["IsRegister"].FormattedValue) == 0)
                    {
                        if (getSettings.Message_Confirmation("Student Not Registerd To Any Class, Are you sure you want to assign room to student?", "School Belrerex (Confirmation)") == DialogResult.No)
                            return;
                    }
                }
                // The outputs are cleared and set after Close, in the same handler, so callers
                // read them once the form has closed.
                this.Close();
                sName = ""; sRegNo = ""; iRegId = 0;
                sName = dgvSearch.Rows[e.RowIndex].Cells["RegName"].FormattedValue.ToString();
                sRegNo = dgvSearch.Rows[e.RowIndex].Cells["RegNo"].FormattedValue.ToString().Trim();
                iRegId = Convert.ToInt32(dgvSearch.Rows[e.RowIndex].Cells["RegId"].FormattedValue);
            }
        }

        private void txtNameSearch_HR_TextChanged(object sender, EventArgs e)
        {
            // The Focused check limits refreshes to user typing, not text set in code.
            if (txtNameSearch_HR.Focused)
                FillGrid();
        }

        private void rdb_CheckChanged(object sender, EventArgs e)
        {
            if (rdbName.Checked)
            {
                iRadioButton = 1;
            }
            else if (rdbAdmNo.Checked)
            {
                iRadioButton = 2;
            }
            else if (rdbContact.Checked)
            {
                iRadioButton = 3;
            }
            // The prompt label takes the caption of the radio button that raised the event, e.g.
            // "Contact :"; the grid does not refresh until the search text changes.
            lblName.Text = ((RadioButton)sender).Text + " :";
        }

        private void pbSearch_Click(object sender, EventArgs e)
        {
            if (pbSearch.Focused)
                FillGrid();
        }

        private void cboClassOtherFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sWhere = "";
            if (cboClassOtherFee.SelectedIndex > 0)
                sWhere = " AND cs.ClassId=" + cboClassOtherFee.SelectedValue + "";
            // The section list is refilled on every class change, limited to the chosen class, or
            // showing every section of the session when index 0 is selected; the grid reloads only
            // for a user change.
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n" +
                                      "WHERE cs.SessionId=" + getSettings.s_iSessionId + "" + sWhere + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            if (cboClassOtherFee.Focused)
                FillGrid();
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSection.Focused)
                FillGrid();
        }

        private void txtBarcodeSearch_Enter(object sender, EventArgs e)
        {
            txtBarcodeSearch.SelectAll();
        }
        private void txtBarcodeSearch_TextChanged(object sender, EventArgs e)
        {
            // A lookup starts only at the full barcode length, 7 characters for students and 5 for
            // staff; other lengths do nothing.
            if ((m_RegType == 1 && txtBarcodeSearch.Text.Length == 7) ||
                (m_RegType == 2 && txtBarcodeSearch.Text.Length == 5))
            {
                if (txtBarcodeSearch.Focused)
                    FillGrid();
                txtBarcodeSearch.SelectAll();
                // Auto-selection needs exactly one row; because users cannot add rows, Count
                // equals the number of results.
                if (dgvSearch.Rows.Count == 1)
                {
                    if (m_RegType == 1)
                    {
                        if (Convert.ToInt16(dgvSearch.Rows[0].Cells["IsRegister"].FormattedValue) == 0)
                        {
                            if (getSettings.Message_Confirmation("Student Not Registerd To Any Class, Are you sure you want to assign room to student?", "School Belrerex (Confirmation)") == DialogResult.No)
                                return;
                        }
                    }
                    this.Close();
                    sName = ""; sRegNo = ""; iRegId = 0;
                    sName = dgvSearch.Rows[0].Cells["RegName"].FormattedValue.ToString();
                    sRegNo = dgvSearch.Rows[0].Cells["RegNo"].FormattedValue.ToString().Trim();
                    iRegId = Convert.ToInt32(dgvSearch.Rows[0].Cells["RegId"].FormattedValue);
                }
            }
        }
    }
}
