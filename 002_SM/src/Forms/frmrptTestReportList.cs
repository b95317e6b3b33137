/*
 * Exports one exam's marks for a section to an .xls file through Excel automation. Export requires
 * a section and an exam, then asks for a file name. ExportList calls getList, which turns the
 * V_Test rows (one per student, subject and test type) into one row per student. Each subject and
 * test type gets its own column, followed by the total and the percentage. The sheet is then
 * written cell by cell and saved. When the list is empty, a warning is shown and no Excel instance
 * starts.
 */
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
	public class frmrptTestReportList : frmrptSectionExam
	{
		public frmrptTestReportList() : base("frmrptTestReportList", "Test Report List", "Test Report List (Excel)")
		{
			this.btnAction.Text = "Export";
			this.btnAction.Click += new System.EventHandler(this.btnExport_Click);
		}

		void btnExport_Click(object sender, EventArgs e)
		{
			// Because of short-circuit evaluation, the exam is checked only after the section
			// passes.
			if (!chosen(cboSection, "Please Select Section.") || !chosen(cboExam, "Please Select Exam."))
				return;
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
			// The rows are ordered by roll number, so students appear in roll order. A null Status
			// counts as 0.
			DataTable dtV = GetData.getInfo("SELECT v.* FROM V_Test v WHERE v.SessionId=" + getSettings.s_iSessionId + " AND v.SectionId=" + Convert.ToInt32(cboSection.SelectedValue) +
			                                " AND v.ExamId=" + Convert.ToInt32(cboExam.SelectedValue) + " AND IIF(ISNULL(v.Status),0,v.Status)=0 ORDER BY v.RollNo, v.StudName, v.SubjectId, v.TestType", "V_Test").Tables[0];
			DataTable dt = new DataTable("TestReportList");
			dt.Columns.Add("Roll No", typeof(string));
			dt.Columns.Add("Student Name", typeof(string));
			List<string> lstSubjects = new List<string>();
			// Columns follow the order in which each subject first appears in the rows. A subject
			// found only for a later student goes after the others.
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
			// Per student: [0] holds the marks obtained and [1] the maximum marks, over non-grade
			// tests only.
			Dictionary<int, double[]> dSums = new Dictionary<int, double[]>();
			foreach (DataRow dr in dtV.Rows)
			{
				int iStudId = Convert.ToInt32(dr["studid"]);
				if (!dStudents.ContainsKey(iStudId))
				{
					DataRow drNew = dt.NewRow();
					drNew["Roll No"] = dr["RollNo"].ToString();
					// Doubled spaces become single ones and the ends are trimmed, as when a middle
					// name is empty.
					drNew["Student Name"] = dr["StudName"].ToString().Replace("  ", " ").Trim();
					dt.Rows.Add(drNew);
					dStudents[iStudId] = drNew;
					dSums[iStudId] = new double[2];
				}
				bool bAbsent = dr["StudAbsent"] != DBNull.Value && Convert.ToBoolean(dr["StudAbsent"]);
				bool bGrade = dr["IsGradeSubject"] != DBNull.Value && Convert.ToBoolean(dr["IsGradeSubject"]);
				double dGot = dr["MarksObtained"] == DBNull.Value ? 0 : Convert.ToDouble(dr["MarksObtained"]);
				double dMax = dr["MaxMarks"] == DBNull.Value ? 0 : Convert.ToDouble(dr["MaxMarks"]);
				// Absent wins over grade. A later row with the same subject key overwrites the
				// cell.
				dStudents[iStudId][SubjectOf(dr)] = bAbsent ? "AB" : bGrade ? dr["Grade"].ToString() : dGot.ToString();
				if (!bGrade)
				{
					// An absent test adds its maximum but no marks. For 40/50 plus an absent test
					// out of 50, the total is "40 / 100" and the percentage 40.
					dSums[iStudId][0] += bAbsent ? 0 : dGot;
					dSums[iStudId][1] += dMax;
				}
			}
			foreach (KeyValuePair<int, DataRow> kv in dStudents)
			{
				kv.Value["Total"] = dSums[kv.Key][0] + " / " + dSums[kv.Key][1];
				// The percentage is left empty when the maximum is 0, for example when a student
				// has only grade subjects.
				kv.Value["Percentage"] = dSums[kv.Key][1] > 0 ? Math.Round(dSums[kv.Key][0] * 100 / dSums[kv.Key][1], 2).ToString() : "";
			}
			return dt;
		}

		private static string SubjectOf(DataRow dr)
		{
			string sType = dr["TestType"].ToString();
			// An empty TestType or "T" gives the bare subject. Any other type is appended, so
			// "Maths" with "P" becomes "Maths-P".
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
			// Missing.Value fills the optional COM arguments.
			object misValue = Missing.Value;
			Excel.Application xlApp = new Excel.Application();
			Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(misValue);
			// Excel collections start at 1.
			Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
			xlWorkSheet.Cells[1, 1] = "Test Report List";
			xlWorkSheet.Cells[2, 1] = "Section : " + cboSection.Text + "     Exam : " + cboExam.Text + "     Session : " + getSettings.s_Session;
			xlWorkSheet.get_Range("a1", "a2").Font.Bold = true;
			for (int c = 0; c < dt.Columns.Count; c++)
			{
				// Headings go in row 4 and students from row 5, which leaves row 3 blank under the
				// two title rows.
				xlWorkSheet.Cells[4, c + 1] = dt.Columns[c].ColumnName;
				for (int r = 0; r < dt.Rows.Count; r++)
					xlWorkSheet.Cells[r + 5, c + 1] = dt.Rows[r][c].ToString();
			}
			xlWorkSheet.Rows.AutoFit();
			xlWorkSheet.Columns.AutoFit();
			// With alerts off, SaveAs replaces an existing file without asking. Alerts are turned
			// back on before Quit.
			xlApp.DisplayAlerts = false;
			xlWorkBook.SaveAs(sFile, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
			xlWorkBook.Close(true, misValue, misValue);
			xlApp.DisplayAlerts = true;
			xlApp.Quit();
			getSettings.Message_Success_Info("Test Report List Exported Successfully.", "School Magica");
			return true;
		}
	}
}
