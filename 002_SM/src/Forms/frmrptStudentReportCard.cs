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
	public class frmrptStudentReportCard : Form
	{
		private clsGetData GetData = new clsGetData();
		private Validation val = new Validation();
		private ObjectClass obj = new ObjectClass();
		private BackgroundWorker worker;
		private processing process;
		private DataSet repds = new DataSet();
		private string sCond = "";
		private int iStudId = 0, iSectionId = 0;
		private bool noTest = false;

		public Label lblHeading;
		private GroupBox groupBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private SM.UserComponents.ClsComboBox cboSection;
		private SM.UserComponents.ClsComboBox cboStudent;
		private SM.UserComponents.ClsComboBox cboExam;
		private CheckBox chkA4;
		private SM.UserComponents.ComButton btnShow;
		private SM.UserComponents.ComButton btnClose;
		private System.ComponentModel.IContainer components = null;

		public frmrptStudentReportCard()
		{
			InitializeComponent();
		}

		void frmrptStudentReportCard_Load(object sender, EventArgs e)
		{
			GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID, cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder, cs.SectionName", "SectionName", "SectionID", true);
			GetData.Fillcombo_Distinct(cboExam, "SELECT ExamId, ExamType FROM ExamType ORDER BY Sequence, ExamType", "ExamType", "ExamId", true);
		}

		void frmrptStudentReportCard_Resize(object sender, EventArgs e)
		{
			val.SetFrmSize(this);
		}

		void cboSection_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iSection = cboSection.SelectedIndex > 0 ? Convert.ToInt32(cboSection.SelectedValue) : 0;
			GetData.Fillcombo_Distinct(cboStudent, "SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName FROM StudentReg sr INNER JOIN StudentSection ss ON sr.StudID=ss.StudID WHERE ss.SectionId=" + iSection + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.Status=0 AND sr.StudStatus=1 ORDER BY sr.FName, sr.MName, sr.LName", "StudName", "StudID", true);
		}

		void btnShow_Click(object sender, EventArgs e)
		{
			if (cboSection.SelectedIndex <= 0)
			{
				getSettings.Message_Warning("Please Select Section.", "School Magica");
				cboSection.Focus();
				return;
			}
			if (cboStudent.SelectedIndex <= 0)
			{
				getSettings.Message_Warning("Please Select Student.", "School Magica");
				cboStudent.Focus();
				return;
			}
			iSectionId = Convert.ToInt32(cboSection.SelectedValue);
			iStudId = Convert.ToInt32(cboStudent.SelectedValue);
			sCond = " AND v.SessionId=" + getSettings.s_iSessionId + " AND v.SectionId=" + iSectionId + " AND IIF(ISNULL(v.Status),0,v.Status)=0";
			if (cboExam.SelectedIndex > 0)
				sCond += " AND v.ExamId=" + Convert.ToInt32(cboExam.SelectedValue);

			repds = new DataSet();
			obj = new ObjectClass();
			obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
			obj.studReceipt.MdiParent = this.MdiParent;
			process = new processing();
			worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(worker_DoWork);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.RunWorkerAsync();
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
			DataTable dtRank = GetData.getInfo("SELECT v.studid, SUM(v.MarksObtained)*100.0/SUM(v.MaxMarks) AS Percentage FROM V_Test v WHERE v.IsGradeSubject=False AND v.MaxMarks>0" + sCond +
			                                   " GROUP BY v.studid ORDER BY SUM(v.MarksObtained)*100.0/SUM(v.MaxMarks) DESC", "TestRank").Tables[0];
			int iRank = 0, iStudentRank = 0;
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
			dtCopy.TableName = "V_Test";
			repds.Tables.Add(dtCopy);

			CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
			if (chkA4.Checked)
				rpt = new Reports.RptReports.rptStudentReportCardA4();
			else
				rpt = new Reports.RptReports.rptStudentReportCard();
			rpt.Database.Tables["Images"].SetDataSource(GetLogo.getLogoPhotos(iStudId.ToString(), false));
			rpt.SetDataSource(repds);
			obj.studReceipt.paramNames = new object[] { "rank", "rankoutof", "current_session" };
			obj.studReceipt.paramValues = new object[] { iStudentRank > 0 ? iStudentRank.ToString() : "", dtRank.Rows.Count.ToString(), getSettings.s_Session };
			obj.studReceipt.crystalReport = rpt;
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			process.Close();
			if (noTest)
				getSettings.Message_Warning("No Test Found For Given Search Criteria.", "School Magica");
			else
				obj.studReceipt.Show();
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
			this.label3 = new System.Windows.Forms.Label();
			this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
			this.cboStudent = new SM.UserComponents.ClsComboBox(this.components);
			this.cboExam = new SM.UserComponents.ClsComboBox(this.components);
			this.chkA4 = new System.Windows.Forms.CheckBox();
			this.btnShow = new SM.UserComponents.ComButton(this.components);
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
			this.lblHeading.Text = "Student Report Card";
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cboSection);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboStudent);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cboExam);
			this.groupBox1.Controls.Add(this.chkA4);
			this.groupBox1.Controls.Add(this.btnShow);
			this.groupBox1.Controls.Add(this.btnClose);
			this.groupBox1.Location = new System.Drawing.Point(10, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 190);
			this.groupBox1.Text = "Report Card";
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
			this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
			// 
			// label2, cboStudent
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 58);
			this.label2.Name = "label2";
			this.label2.Text = "Student :";
			this.cboStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStudent.Location = new System.Drawing.Point(100, 55);
			this.cboStudent.Name = "cboStudent";
			this.cboStudent.Size = new System.Drawing.Size(280, 21);
			// 
			// label3, cboExam
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 88);
			this.label3.Name = "label3";
			this.label3.Text = "Exam :";
			this.cboExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExam.Location = new System.Drawing.Point(100, 85);
			this.cboExam.Name = "cboExam";
			this.cboExam.Size = new System.Drawing.Size(280, 21);
			// 
			// chkA4
			// 
			this.chkA4.AutoSize = true;
			this.chkA4.Location = new System.Drawing.Point(100, 115);
			this.chkA4.Name = "chkA4";
			this.chkA4.Text = "A4 Layout";
			// 
			// btnShow, btnClose
			// 
			this.btnShow.Location = new System.Drawing.Point(100, 145);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(90, 30);
			this.btnShow.Text = "Show";
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			this.btnClose.Location = new System.Drawing.Point(200, 145);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 30);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmrptStudentReportCard
			// 
			this.ClientSize = new System.Drawing.Size(420, 245);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblHeading);
			this.Name = "frmrptStudentReportCard";
			this.Text = "Student Report Card";
			this.Load += new System.EventHandler(this.frmrptStudentReportCard_Load);
			this.Resize += new System.EventHandler(this.frmrptStudentReportCard_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
