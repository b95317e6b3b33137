/*
 * Report card for one student in a chosen section, built on frmrptSectionExam. Picking a section
 * refills the student list. Show fixes the condition string sCond and starts a BackgroundWorker
 * while a modal processing dialog waits. The worker reads the student's tests and the section
 * ranking, then builds the report and its parameters on obj.studReceipt. The completion handler
 * closes the dialog and then shows the error, the "no test" warning or the viewer. noTest, repds,
 * obj and the ids are the state shared between the click, the worker and the completion handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
namespace SM.Forms
{
	/// <summary>
	/// Report card of one student: the marks of the student's tests this session (one exam or all),
	/// with the student's rank in the section, shown through rptStudentReportCard (A4 layout on
	/// request).
	/// </summary>
	public class frmrptStudentReportCard : frmrptSectionExam
	{
		private ObjectClass obj = new ObjectClass();
		private BackgroundWorker worker;
		private processing process;
		private DataSet repds = new DataSet();
		/// <summary>
		/// Filters shared by the tests query and the rank query, so both see the same session,
		/// section, status and exam.
		/// </summary>
		private string sCond = "";
		private int iStudId = 0, iSectionId = 0;
		private bool noTest = false;

		private Label label3 = new Label();
		private SM.UserComponents.ClsComboBox cboStudent;
		private CheckBox chkA4 = new CheckBox();

		public frmrptStudentReportCard() : base("frmrptStudentReportCard", "Student Report Card", "Report Card")
		{
			// The Student row goes above Exam and A4 Layout above the buttons: what is below moves down.
			foreach (Control c in this.groupBox1.Controls)
				c.Top += c.Top > 90 ? 50 : c.Top > 50 ? 30 : 0;
			// A control at Top 100 ends at 150, one at 60 ends at 90, and one at 30 stays where it
			// is. The group grows by the larger shift.
			this.groupBox1.Height += 50;
			this.ClientSize = new System.Drawing.Size(420, 245);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 58);
			this.label3.Name = "label3";
			this.label3.Text = "Student :";
			this.cboStudent = new SM.UserComponents.ClsComboBox(this.components);
			this.cboStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStudent.Location = new System.Drawing.Point(100, 55);
			this.cboStudent.Name = "cboStudent";
			this.cboStudent.Size = new System.Drawing.Size(280, 21);
			this.chkA4.AutoSize = true;
			this.chkA4.Location = new System.Drawing.Point(100, 115);
			this.chkA4.Name = "chkA4";
			this.chkA4.Text = "A4 Layout";
			this.groupBox1.Controls.AddRange(new Control[] { this.label3, this.cboStudent, this.chkA4 });
			int iTab = 0;
			// Tab order follows the array: section, student, exam, A4, Show, Close.
			foreach (Control c in new Control[] { this.cboSection, this.cboStudent, this.cboExam, this.chkA4, this.btnAction, this.btnClose })
				c.TabIndex = iTab++;
			this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
			this.btnAction.Text = "Show";
			this.btnAction.Click += new System.EventHandler(this.btnShow_Click);
		}

		void cboSection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no section chosen, 0 is used in the query.
			int iSection = cboSection.SelectedIndex > 0 ? Convert.ToInt32(cboSection.SelectedValue) : 0;
			// Only students whose StudentSection row is in this session with Status 0 and whose
			// StudStatus is 1 are listed.
			GetData.Fillcombo_Distinct(cboStudent, "SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudID=ss.StudID WHERE ss.SectionId=" + iSection + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.Status=0 AND sr.StudStatus=1 ORDER BY sr.FName, sr.MName, sr.LName", "StudName", "StudID", true);
		}

		void btnShow_Click(object sender, EventArgs e)
		{
			// Because of short-circuit evaluation, the student is checked only after the section
			// passes.
			if (!chosen(cboSection, "Please Select Section.") || !chosen(cboStudent, "Please Select Student."))
				return;
			iSectionId = Convert.ToInt32(cboSection.SelectedValue);
			iStudId = Convert.ToInt32(cboStudent.SelectedValue);
			// A null Status counts as 0. With exam index 0 every exam of the session is included.
			sCond = " AND v.SessionId=" + getSettings.s_iSessionId + " AND v.SectionId=" + iSectionId + " AND IIF(ISNULL(v.Status),0,v.Status)=0";
			if (cboExam.SelectedIndex > 0)
				sCond += " AND v.ExamId=" + Convert.ToInt32(cboExam.SelectedValue);

			// New objects on each click, so an earlier viewer and its tables are not reused.
			repds = new DataSet();
			obj = new ObjectClass();
			obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
			obj.studReceipt.MdiParent = this.MdiParent;
			process = new processing();
			worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(worker_DoWork);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.RunWorkerAsync();
			// ShowDialog blocks here until worker_RunWorkerCompleted closes the dialog.
			process.ShowDialog();
		}

		/// <summary>
		/// The student's tests (table V_Test) and the rank: students of the section ordered by the
		/// percentage of their marks subjects, equal percentages sharing a rank (91, 91, 88 rank
		/// 1, 1, 2).
		/// </summary>
		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			DataTable dtTests = GetData.getInfo("SELECT v.* FROM V_Test v WHERE v.studid=" + iStudId + sCond + " ORDER BY v.ExamId, v.SubjectId", "V_Test").Tables[0];
			noTest = dtTests.Rows.Count == 0;
			if (noTest)
				return;
			// Grade subjects and tests with MaxMarks 0 are left out of the ranking. That also
			// keeps SUM(MaxMarks) above zero for each student who is grouped.
			DataTable dtRank = GetData.getInfo("SELECT v.studid, SUM(v.MarksObtained)*100.0/SUM(v.MaxMarks) AS Percentage FROM V_Test v WHERE v.IsGradeSubject=False AND v.MaxMarks>0" + sCond +
			                                   " GROUP BY v.studid ORDER BY SUM(v.MarksObtained)*100.0/SUM(v.MaxMarks) DESC", "TestRank").Tables[0];
			int iRank = 0, iStudentRank = 0;
			// dLast starts at -1, so the first row opens rank 1.
			double dLast = -1;
			foreach (DataRow dr in dtRank.Rows)
			{
				double dPer = Convert.ToDouble(dr["Percentage"]);
				if (dPer != dLast)
				{
					iRank++;
					dLast = dPer;
				}
				if (Convert.ToInt32(dr["studid"]) == iStudId)
					iStudentRank = iRank;
			}

			repds.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
			DataTable dtCopy = dtTests.Copy();
			// The copy takes the name V_Test, which is the table name the report binds to.
			dtCopy.TableName = "V_Test";
			repds.Tables.Add(dtCopy);

			CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
			if (chkA4.Checked)
				rpt = new Reports.RptReports.rptStudentReportCardA4();
			else
				rpt = new Reports.RptReports.rptStudentReportCard();
			// The Images table is filled from the student's id rather than from the plain logo
			// table.
			rpt.Database.Tables["Images"].SetDataSource(GetLogo.getLogoPhotos(iStudId.ToString(), false));
			rpt.SetDataSource(repds);
			obj.studReceipt.paramNames = new object[] { "rank", "rankoutof", "current_session" };
			// rankoutof counts students, not ranks: 91, 91, 88 give ranks 1, 1, 2 out of 3.
			obj.studReceipt.paramValues = new object[] { iStudentRank > 0 ? iStudentRank.ToString() : "", dtRank.Rows.Count.ToString(), getSettings.s_Session };
			obj.studReceipt.crystalReport = rpt;
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The dialog is closed first, so the message or the viewer is not hidden behind it.
			process.Close();
			if (e.Error != null)
				getSettings.Message_Warning(e.Error.Message, "School Magica");
			else if (noTest)
				getSettings.Message_Warning("No Test Found For Given Search Criteria.", "School Magica");
			else
				obj.studReceipt.Show();
		}
	}
}
