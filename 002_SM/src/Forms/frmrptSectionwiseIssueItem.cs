/*
 * Asks for a section and a date range, then shows the items issued to that section's students in a
 * report viewer. The Load handler fills the section list for the current session. btnShow_Click
 * checks the choices and builds a DataSet with the Configuration table and the issued rows. It
 * then hands that DataSet, the logo image table and the header parameters to a new frmStdRecipt,
 * which opens non-modally under the same MDI parent. Nothing is kept between clicks except obj,
 * whose studReceipt is replaced on every View.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;

namespace SM.Forms
{
    /// <summary>
    /// "Section Wise Item Issued Report": the items issued to the students of a section in a date range.
    /// </summary>
    public class frmrptSectionwiseIssueItem : Form
    {
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        public Label lblHeading;
        private Label label1;
        private Label label2;
        private Label label3;
        public SM.UserComponents.ClsComboBox cmbSection;
        public DateTimePicker dtFrom;
        public DateTimePicker dtTo;
        private SM.UserComponents.ComButton btnShow;
        private SM.UserComponents.ComButton btnCancel;

        public frmrptSectionwiseIssueItem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmbSection = new SM.UserComponents.ClsComboBox(this.components);
            this.dtFrom = new DateTimePicker();
            this.dtTo = new DateTimePicker();
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.SuspendLayout();
            this.lblHeading.BackColor = getSettings.colBackColor;
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.SetBounds(0, 0, 420, 30);
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.SetBounds(15, 50, 70, 20);
            this.label1.Text = "Section :";
            this.cmbSection.SetBounds(90, 47, 310, 21);
            this.cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label2.SetBounds(15, 85, 70, 20);
            this.label2.Text = "From :";
            this.dtFrom.SetBounds(90, 82, 120, 20);
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtFrom.CustomFormat = getSettings.s_sDateFormat;
            this.label3.SetBounds(230, 85, 40, 20);
            this.label3.Text = "To :";
            this.dtTo.SetBounds(280, 82, 120, 20);
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtTo.CustomFormat = getSettings.s_sDateFormat;
            this.btnShow.SetBounds(220, 120, 85, 30);
            this.btnShow.Text = "View";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.btnCancel.SetBounds(315, 120, 85, 30);
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(420, 165);
            this.Controls.AddRange(new Control[] { lblHeading, label1, cmbSection, label2, dtFrom, label3, dtTo, btnShow, btnCancel });
            this.Name = "frmrptSectionwiseIssueItem";
            this.Text = "Section Wise Item Issued Report";
            this.Load += new EventHandler(this.frmrptSectionwiseIssueItem_Load);
            this.ResumeLayout(false);
        }

        private void frmrptSectionwiseIssueItem_Load(object sender, EventArgs e)
        {
            // Only sections of the current session are listed, sorted by name. btnShow_Click
            // treats index 0 as no choice.
            GetData.Fillcombo_Distinct(cmbSection, "SELECT SectionId, SectionName FROM Class_Section WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionName", "SectionName", "SectionId", true);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // This covers both -1 (nothing selected) and 0.
            if (cmbSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cmbSection.Focus();
                return;
            }
            // Only the date parts are compared, so the pickers' time of day never trips this
            // check.
            if (dtFrom.Value.Date > dtTo.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }

            DataSet repds = new DataSet();
            repds.Tables.Add(GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration").Tables[0].Copy());
            // The columns take the generic aliases StringCol1…, DateCol1 and Int32Col1 that the
            // report table uses. The LEFT JOIN keeps issues whose MaterialID has no IssueMaterial
            // row, with StringCol3 null. The upper bound is the To day plus one day minus one
            // second: To = 10 March gives 10 March 23:59:59, so issues at any time on that day
            // count. Dates go into the Access # literals month first.
            DataTable dtIssued = GetData.getInfo("SELECT (sr.FName &' '& sr.MName &' '& sr.LName) AS StringCol1, sr.RegistrationNumber AS StringCol2, im.Name AS StringCol3, sim.IssueDate AS DateCol1, sim.IssueQuantity AS Int32Col1, sim.Remarks AS StringCol4"
                + " FROM ((StudentIssuedMaterials sim INNER JOIN StudentReg sr ON sim.StudID=sr.StudID) INNER JOIN StudentSection ss ON (ss.StudID=sr.StudID AND ss.SessionId=" + getSettings.s_iSessionId + "))"
                + " LEFT JOIN IssueMaterial im ON sim.MaterialID=im.ID WHERE ss.SectionId=" + Convert.ToInt32(cmbSection.SelectedValue)
                + " AND sim.IssueDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date.AddDays(1).AddSeconds(-1)) + "# ORDER BY sr.FName, sim.IssueDate", "CommonDt").Tables[0];
            // The viewer is never opened for an empty result.
            if (dtIssued.Rows.Count == 0)
            {
                getSettings.Message_Warning("No item issued to selected section within selected date range.", "School Magica");
                return;
            }
            // A DataTable can belong to only one DataSet, and dtIssued still belongs to the one
            // getInfo returned, so a copy is added.
            repds.Tables.Add(dtIssued.Copy());

            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            // Names and values pair by position, so both arrays must keep the same order.
            obj.studReceipt.paramNames = new object[] { "FromDate", "todate", "reportheader", "current_session" };
            obj.studReceipt.paramValues = new object[] { dtFrom.Value.Date, dtTo.Value.Date, "Section : " + cmbSection.Text, getSettings.s_Session };
            rptSectionwiseIssuedItems crystalReport = new rptSectionwiseIssuedItems();
            // The Images table gets its own source, apart from the tables in repds.
            crystalReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            crystalReport.SetDataSource(repds);
            obj.studReceipt.crystalReport = crystalReport;
            obj.studReceipt.Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
