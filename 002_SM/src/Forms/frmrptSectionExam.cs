/*
 * Abstract base for report forms that need a section and an exam. The constructor sets the form
 * name, caption, heading and group title. Load fills the Section list for the current session and
 * the Exam list. btnAction gets no text or click handler here, so each derived form must wire it
 * and can use chosen to check both lists first.
 */
using System;
using System.Windows.Forms;
using SM.Class;
namespace SM.Forms
{
	/// <summary>
	/// A test report of a section and an exam: the heading, the Section and Exam lists, a button
	/// that makes the report and Close. The report card and the test report list build on it;
	/// each names its button and adds its own rows.
	/// </summary>
	public abstract class frmrptSectionExam : Form
	{
		protected clsGetData GetData = new clsGetData();
		private Validation val = new Validation();

		public Label lblHeading;
		protected GroupBox groupBox1;
		private Label label1;
		protected Label label2;
		protected SM.UserComponents.ClsComboBox cboSection;
		protected SM.UserComponents.ClsComboBox cboExam;
		protected SM.UserComponents.ComButton btnAction;
		protected SM.UserComponents.ComButton btnClose;
		protected System.ComponentModel.IContainer components = null;

		protected frmrptSectionExam(string sName, string sText, string sGroup)
		{
			InitializeComponent();
			this.Name = sName;
			this.Text = sText;
			this.lblHeading.Text = sText;
			this.groupBox1.Text = sGroup;
		}

		protected void frmrptSectionExam_Load(object sender, EventArgs e)
		{
			// The session id is put straight into the SQL text. Sections are ordered by the class
			// SortingOrder and then by section name.
			GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID, cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder, cs.SectionName", "SectionName", "SectionID", true);
			GetData.Fillcombo_Distinct(cboExam, "SELECT ExamId, ExamType FROM ExamType ORDER BY Sequence, ExamType", "ExamType", "ExamId", true);
		}

		void frmrptSectionExam_Resize(object sender, EventArgs e)
		{
			// Every resize hands the form to Validation.SetFrmSize.
			val.SetFrmSize(this);
		}

		/// <summary>Whether a choice is made in the list; if not, says so and goes to the list.</summary>
		protected static bool chosen(ComboBox cbo, string sWarning)
		{
			// Both -1 and 0 count as no choice, so the list's first entry is never accepted.
			if (cbo.SelectedIndex > 0)
				return true;
			getSettings.Message_Warning(sWarning, "School Magica");
			cbo.Focus();
			return false;
		}

		void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose, and only when
			// InitializeComponent has created it.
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
			this.btnAction = new SM.UserComponents.ComButton(this.components);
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
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cboSection);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboExam);
			this.groupBox1.Controls.Add(this.btnAction);
			this.groupBox1.Controls.Add(this.btnClose);
			this.groupBox1.Location = new System.Drawing.Point(10, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 140);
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
			// btnAction, btnClose
			// 
			this.btnAction.Location = new System.Drawing.Point(100, 95);
			this.btnAction.Name = "btnAction";
			this.btnAction.Size = new System.Drawing.Size(90, 30);
			this.btnClose.Location = new System.Drawing.Point(200, 95);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 30);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmrptSectionExam
			// 
			this.ClientSize = new System.Drawing.Size(420, 195);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblHeading);
			this.Load += new System.EventHandler(this.frmrptSectionExam_Load);
			this.Resize += new System.EventHandler(this.frmrptSectionExam_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
