using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SM.Class;
using Excel = Microsoft.Office.Interop.Excel;
namespace SM.Forms
{
	/// <summary>
	/// Test report list in Excel: the marks of one exam for a section, one row per student and one
	/// column per subject (AB for absent, the grade for a grade subject), with the total and the
	/// percentage of the marks subjects.
	/// </summary>
	public class frmrptTestReportList : Form
	{
		private clsGetData GetData = new clsGetData();
		private Validation val = new Validation();

		public Label lblHeading;
		private GroupBox groupBox1;
		private Label label1;
		private Label label2;
		private SM.UserComponents.ClsComboBox cboSection;
		private SM.UserComponents.ClsComboBox cboExam;
		private SM.UserComponents.ComButton btnExport;
		private SM.UserComponents.ComButton btnClose;
		private System.ComponentModel.IContainer components = null;

		public frmrptTestReportList()
		{
			InitializeComponent();
		}

		void frmrptTestReportList_Load(object sender, EventArgs e)
		{
			GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID, cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder, cs.SectionName", "SectionName", "SectionID", true);
			GetData.Fillcombo_Distinct(cboExam, "SELECT ExamId, ExamType FROM ExamType ORDER BY Sequence, ExamType", "ExamType", "ExamId", true);
		}

		void frmrptTestReportList_Resize(object sender, EventArgs e)
		{
			val.SetFrmSize(this);
		}

		void btnExport_Click(object sender, EventArgs e)
		{
			if (cboSection.SelectedIndex <= 0)
			{
				getSettings.Message_Warning("Please Select Section.", "School Magica");
				cboSection.Focus();
				return;
			}
			if (cboExam.SelectedIndex <= 0)
			{
				getSettings.Message_Warning("Please Select Exam.", "School Magica");
				cboExam.Focus();
				return;
			}
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = "Test Report List.xls";
			sfd.Filter = "Excel Worksheets|*.xls";
			if (sfd.ShowDialog() == DialogResult.OK)
				ExportList(sfd.FileName);
		}

		/// <summary>
		/// One row per student of the section with tests of the chosen exam.
		/// </summary>
		private DataTable getList()
		{
			DataTable dtV = GetData.getInfo("SELECT v.* FROM V_Test v WHERE v.SessionId=" + getSettings.s_iSessionId + " AND v.SectionId=" + Convert.ToInt32(cboSection.SelectedValue) +
			                                " AND v.ExamId=" + Convert.ToInt32(cboExam.SelectedValue) + " AND IIF(ISNULL(v.Status),0,v.Status)=0 ORDER BY v.RollNo, v.StudName, v.SubjectId, v.TestType", "V_Test").Tables[0];
			DataTable dt = new DataTable("TestReportList");
			dt.Columns.Add("Roll No", typeof(string));
			dt.Columns.Add("Student Name", typeof(string));
			List<string> lstSubjects = new List<string>();
			foreach (DataRow dr in dtV.Rows)
			{
				string sSubject = SubjectOf(dr);
				if (!lstSubjects.Contains(sSubject))
					lstSubjects.Add(sSubject);
			}
			foreach (string sSubject in lstSubjects)
				dt.Columns.Add(sSubject, typeof(string));
			dt.Columns.Add("Total", typeof(string));
			dt.Columns.Add("Percentage", typeof(string));

			Dictionary<int, DataRow> dStudents = new Dictionary<int, DataRow>();
			Dictionary<int, double[]> dSums = new Dictionary<int, double[]>();
			foreach (DataRow dr in dtV.Rows)
			{
				int iStudId = Convert.ToInt32(dr["studid"]);
				if (!dStudents.ContainsKey(iStudId))
				{
					DataRow drNew = dt.NewRow();
					drNew["Roll No"] = dr["RollNo"].ToString();
					drNew["Student Name"] = dr["StudName"].ToString().Replace("  ", " ").Trim();
					dt.Rows.Add(drNew);
					dStudents[iStudId] = drNew;
					dSums[iStudId] = new double[2];
				}
				bool bAbsent = dr["StudAbsent"] != DBNull.Value && Convert.ToBoolean(dr["StudAbsent"]);
				bool bGrade = dr["IsGradeSubject"] != DBNull.Value && Convert.ToBoolean(dr["IsGradeSubject"]);
				double dGot = dr["MarksObtained"] == DBNull.Value ? 0 : Convert.ToDouble(dr["MarksObtained"]);
				double dMax = dr["MaxMarks"] == DBNull.Value ? 0 : Convert.ToDouble(dr["MaxMarks"]);
				dStudents[iStudId][SubjectOf(dr)] = bAbsent ? "AB" : bGrade ? dr["Grade"].ToString() : dGot.ToString();
				if (!bGrade)
				{
					dSums[iStudId][0] += bAbsent ? 0 : dGot;
					dSums[iStudId][1] += dMax;
				}
			}
			foreach (KeyValuePair<int, DataRow> kv in dStudents)
			{
				kv.Value["Total"] = dSums[kv.Key][0] + " / " + dSums[kv.Key][1];
				kv.Value["Percentage"] = dSums[kv.Key][1] > 0 ? Math.Round(dSums[kv.Key][0] * 100 / dSums[kv.Key][1], 2).ToString() : "";
			}
			return dt;
		}

		private static string SubjectOf(DataRow dr)
		{
			string sType = dr["TestType"].ToString();
			return dr["subject"].ToString() + (sType == "" || sType == "T" ? "" : "-" + sType);
		}

		/// <summary>
		/// Writes the list to sFile through Excel: the title rows, then the headings and a row per
		/// student.
		/// </summary>
		internal bool ExportList(string sFile)
		{
			DataTable dt = getList();
			if (dt.Rows.Count == 0)
			{
				getSettings.Message_Warning("No Test Found For Given Search Criteria.", "School Magica");
				return false;
			}
			object misValue = Missing.Value;
			Excel.Application xlApp = new Excel.Application();
			Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(misValue);
			Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
			xlWorkSheet.Cells[1, 1] = "Test Report List";
			xlWorkSheet.Cells[2, 1] = "Section : " + cboSection.Text + "     Exam : " + cboExam.Text + "     Session : " + getSettings.s_Session;
			xlWorkSheet.get_Range("a1", "a2").Font.Bold = true;
			for (int c = 0; c < dt.Columns.Count; c++)
			{
				xlWorkSheet.Cells[4, c + 1] = dt.Columns[c].ColumnName;
				for (int r = 0; r < dt.Rows.Count; r++)
					xlWorkSheet.Cells[r + 5, c + 1] = dt.Rows[r][c].ToString();
			}
			xlWorkSheet.Rows.AutoFit();
			xlWorkSheet.Columns.AutoFit();
			xlApp.DisplayAlerts = false;
			xlWorkBook.SaveAs(sFile, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
			xlWorkBook.Close(true, misValue, misValue);
			xlApp.DisplayAlerts = true;
			xlApp.Quit();
			getSettings.Message_Success_Info("Test Report List Exported Successfully.", "School Magica");
			return true;
		}

		void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblHeading = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
			this.cboExam = new SM.UserComponents.ClsComboBox(this.components);
			this.btnExport = new SM.UserComponents.ComButton(this.components);
			this.btnClose = new SM.UserComponents.ComButton(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHeading
			// 
			this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(420, 30);
			this.lblHeading.Text = "Test Report List";
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cboSection);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboExam);
			this.groupBox1.Controls.Add(this.btnExport);
			this.groupBox1.Controls.Add(this.btnClose);
			this.groupBox1.Location = new System.Drawing.Point(10, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 140);
			this.groupBox1.Text = "Test Report List (Excel)";
			// 
			// label1, cboSection
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 28);
			this.label1.Name = "label1";
			this.label1.Text = "Section :";
			this.cboSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSection.Location = new System.Drawing.Point(100, 25);
			this.cboSection.Name = "cboSection";
			this.cboSection.Size = new System.Drawing.Size(280, 21);
			// 
			// label2, cboExam
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 58);
			this.label2.Name = "label2";
			this.label2.Text = "Exam :";
			this.cboExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExam.Location = new System.Drawing.Point(100, 55);
			this.cboExam.Name = "cboExam";
			this.cboExam.Size = new System.Drawing.Size(280, 21);
			// 
			// btnExport, btnClose
			// 
			this.btnExport.Location = new System.Drawing.Point(100, 95);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(90, 30);
			this.btnExport.Text = "Export";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			this.btnClose.Location = new System.Drawing.Point(200, 95);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 30);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmrptTestReportList
			// 
			this.ClientSize = new System.Drawing.Size(420, 195);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblHeading);
			this.Name = "frmrptTestReportList";
			this.Text = "Test Report List";
			this.Load += new System.EventHandler(this.frmrptTestReportList_Load);
			this.Resize += new System.EventHandler(this.frmrptTestReportList_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
