/*
 * Shows every item issued to one student in a report viewer. The Load handler lists only students
 * who have issued rows. View reads that student's rows with item names, and adds them to a DataSet
 * along with Configuration and the whole IssueMaterial table. A new frmStdRecipt then opens
 * non-modally under the same MDI parent, with the combo text as the name parameter.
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
    /// "Student Wise Item Issued Report": every stock item issued to the student picked.
    /// </summary>
    public class frmrptStudentWiseItemsIssued : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        public Label lblHeading;
        private Label label1;
        public SM.UserComponents.ClsComboBox cmbStudent;
        private SM.UserComponents.ComButton btnShow;
        private SM.UserComponents.ComButton btnCancel;

        public frmrptStudentWiseItemsIssued()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.label1 = new Label();
            this.cmbStudent = new SM.UserComponents.ClsComboBox(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.SuspendLayout();
            this.lblHeading.BackColor = getSettings.colBackColor;
            this.lblHeading.ForeColor = getSettings.colForeColor;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.SetBounds(0, 0, 420, 30);
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.SetBounds(15, 50, 70, 20);
            this.label1.Text = "Student :";
            this.cmbStudent.SetBounds(90, 47, 310, 21);
            this.cmbStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnShow.SetBounds(220, 85, 85, 30);
            this.btnShow.Text = "View";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.btnCancel.SetBounds(315, 85, 85, 30);
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.AddRange(new Control[] { lblHeading, label1, cmbStudent, btnShow, btnCancel });
            this.Name = "frmrptStudentWiseItemsIssued";
            this.Text = "Student Wise Item Issued Report";
            this.Load += new EventHandler(this.frmrptStudentWiseItemsIssued_Load);
            this.ResumeLayout(false);
        }

        private void frmrptStudentWiseItemsIssued_Load(object sender, EventArgs e)
        {
            // The inner join with DISTINCT lists each student with at least one issue exactly
            // once. The registration number is in brackets, so two students with the same name can
            // be told apart.
            GetData.Fillcombo_Distinct(cmbStudent, "SELECT DISTINCT sr.StudID, (sr.FName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') AS StudentName FROM StudentReg sr INNER JOIN StudentIssuedMaterials sim ON sr.StudID=sim.StudID ORDER BY (sr.FName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')", "StudentName", "StudID", true);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Index 0 and no selection both count as no student picked.
            if (cmbStudent.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select student.", "School Magica");
                cmbStudent.Focus();
                return;
            }

            DataSet repds = new DataSet();
            repds.Tables.Add(GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration").Tables[0].Copy());
            // The LEFT JOIN keeps rows whose MaterialID has no item, with ItemName null. The table
            // is named StudentIssuedMaterials for the report.
            DataTable dtIssued = GetData.getInfo("SELECT sim.*, im.Name AS ItemName FROM StudentIssuedMaterials sim LEFT JOIN IssueMaterial im ON sim.MaterialID=im.ID WHERE sim.StudID=" + Convert.ToInt32(cmbStudent.SelectedValue) + " ORDER BY sim.IssueDate", "StudentIssuedMaterials").Tables[0];
            if (dtIssued.Rows.Count == 0)
            {
                getSettings.Message_Warning("No item issued to selected student.", "School Magica");
                return;
            }
            // This is a copy because dtIssued still belongs to the DataSet from getInfo.
            repds.Tables.Add(dtIssued.Copy());
            repds.Tables.Add(GetData.getInfo("select ID,Name from IssueMaterial", "IssueMaterial").Tables[0].Copy());

            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            obj.studReceipt.paramNames = new object[] { "name" };
            // The name parameter is the combo text, including the registration number in brackets.
            obj.studReceipt.paramValues = new object[] { cmbStudent.Text };
            rptStudentWiseItemIssues crystalReport = new rptStudentWiseItemIssues();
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
