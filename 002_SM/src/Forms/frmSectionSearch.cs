/*
 * Lists the sections of the current session, optionally filtered by class, in one grid, and the
 * active students of a clicked section in a second grid, and prints that student list as a report.
 * Load, Activated and the class combo box all call SetSectionGrid, which rebuilds the section grid
 * from a query and empties the student grid. A section click fills the student grid through
 * SetStudentGrid and stores the section id in iSecId. Printing runs worker_DoWork on a
 * BackgroundWorker while a processing dialog is shown modally. The worker reads iSecId and
 * sReportHeader, set beforehand, and builds the report into obj.studReceipt;
 * worker_RunWorkerCompleted then closes the dialog and shows that form.
 */
namespace SM.Forms
{
    using SM;
    using SM.Class;
    using SM.Reports.ReportsForm;
    using SM.Reports.RptReports;
    using SM.UserComponents;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSectionSearch : Form
    {
        private BackgroundWorker worker;
        private processing process;
        private ObjectClass obj = new ObjectClass();
        private DataSet repds = new DataSet();
        private DataSync dbsync = new DataSync();
        private clsID maxID = new clsID();
        private clsGetData GetData = new clsGetData();
        private Validation val = new Validation();
        /// <summary>
        /// Id of the section row last clicked; stays 0 until a row is clicked, and worker_DoWork
        /// uses it to pick the students to print.
        /// </summary>
        private int iSecId = 0;
        /// <summary>
        /// Composed in comButton1_Click before the worker starts and passed to the report as its
        /// "reportheader" parameter.
        /// </summary>
        private string sReportHeader = "";
        /// <summary>
        /// Set to true before each print run and to false by worker_DoWork when the query returns
        /// no rows; the completion handler reads it to decide on the warning.
        /// </summary>
        private bool studentsfount = true;
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn SectionId;
        private DataGridViewTextBoxColumn Section;
        private ClsGridControl dgvSections;
        private Label label1;
        private ClsComboBox cboClass;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Panel panel1;
        private Label lblTitlePayment;
        private ClsGridControl dgvStudent;
        private ComButton btnCnacel;
        private Panel panel2;
        private ComButton btnGo;
        private ComButton btnPrintStudent;

        public frmSectionSearch()
        {
            this.InitializeComponent();
        }

        private void btnCnacel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // The Go button is created with Visible set to false, so this handler only runs if
            // that setting is changed.
            this.SetSectionGrid();
            this.groupBox3.Text = "Student List";
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetSectionGrid treats index 0 as "no class filter", so selecting it reloads the
            // unfiltered section list.
            if (this.cboClass.SelectedIndex >= 0)
            {
                this.SetSectionGrid();
            }
            this.groupBox3.Text = "Student List";
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            // The student grid only has rows after a section has been clicked, so nothing is
            // printed before that.
            if (this.dgvStudent.Rows.Count > 0)
            {
                // The teacher name comes from the current section row; the three name parts are
                // joined with spaces by the section query.
                string sClassTeacher = this.dgvSections.CurrentRow.Cells["Class Teacher"].FormattedValue.ToString();
                if (!string.IsNullOrEmpty(sClassTeacher))
                {
                    sClassTeacher = "\nClass Teacher : " + sClassTeacher;
                }
                this.studentsfount = true;
                // For example, a caption of "12 Student(s) In Section A" with teacher T gives the
                // header "12 Student(s) In Section A" followed by a new line and "Class Teacher :
                // T"; with no teacher the header is only the caption.
                this.sReportHeader = this.groupBox3.Text + sClassTeacher;
                if (!getSettings.bIsPrint_UP)
                {
                    getSettings.Message_UserPermission("Print");
                }
                else
                {
                    // The report form is created here on the UI thread so the worker only fills
                    // its properties. Handlers are attached before RunWorkerAsync, and ShowDialog
                    // blocks until worker_RunWorkerCompleted closes the dialog.
                    this.process = new processing();
                    this.worker = new BackgroundWorker();
                    this.obj.studReceipt = new frmStdRecipt();
                    this.obj.studReceipt.MdiParent = this.MdiParent;
                    this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                    this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                    this.worker.RunWorkerAsync();
                    this.process.ShowDialog();
                }
            }
        }

        private void dgvSections_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This caption is overwritten below once a data row is clicked; a header click (row
            // index -1) leaves it showing the current count.
            this.groupBox3.Text = this.dgvStudent.Rows.Count + " Student(s) In Section";
            if (e.RowIndex >= 0)
            {
                // The id is converted to a 16-bit value, so it must lie between -32768 and 32767.
                int iSectionId = Convert.ToInt16(this.dgvSections.Rows[e.RowIndex].Cells["SectionId"].FormattedValue);
                this.SetStudentGrid(iSectionId);
                this.iSecId = iSectionId;
                string sSection = this.dgvSections.Rows[e.RowIndex].Cells["Section"].FormattedValue.ToString();
                this.groupBox3.Text = this.dgvStudent.Rows.Count + " Student(s) In Section " + sSection;
            }
        }

        private void dgvSections_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ObjectClass oForms = new ObjectClass();
                oForms.Batch = new frmSection();
                // Cells[0] is the hidden SectionId column, the first in the designer column list.
                int iSectionId = Convert.ToInt16(this.dgvSections.Rows[e.RowIndex].Cells[0].Value);
                oForms.Batch.IsUpdate = true;
                oForms.Batch.SectionId = iSectionId;
                oForms.Batch.MdiParent = this.MdiParent;
                oForms.Batch.Show();
            }
        }

        private void dgvSections_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvSections_Enter(object sender, EventArgs e)
        {
        }

        private void dgvSections_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmBatchsearch_Activated(object sender, EventArgs e)
        {
            this.SetSectionGrid();
            this.groupBox3.Text = "Student List";
        }

        private void frmBatchsearch_Load(object sender, EventArgs e)
        {
            // The class list is loaded before the first SetSectionGrid call, because that method
            // reads cboClass for its filter.
            this.GetData.Fillcombo((ComboBox) this.cboClass, "Class", "Name", "ClassID", false, "Name");
            this.SetSectionGrid();
            getSettings.AvoidOverWriteOnGrid(this.dgvStudent);
            this.groupBox3.Text = "Student List";
            getSettings.UserPermission(0x10);
        }

        private void frmBatchsearch_Resize(object sender, EventArgs e)
        {
            this.val.SetFrmSize(this);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintStudent = new SM.UserComponents.ComButton(this.components);
            this.lblTitlePayment = new System.Windows.Forms.Label();
            this.btnCnacel = new SM.UserComponents.ComButton(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvStudent = new SM.UserComponents.ClsGridControl(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvSections = new SM.UserComponents.ClsGridControl(this.components);
            this.SectionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSections)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnPrintStudent);
            this.panel1.Controls.Add(this.lblTitlePayment);
            this.panel1.Controls.Add(this.btnCnacel);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(627, 528);
            this.panel1.TabIndex = 0;
            // 
            // btnPrintStudent
            // 
            this.btnPrintStudent.Location = new System.Drawing.Point(423, 498);
            this.btnPrintStudent.Name = "btnPrintStudent";
            this.btnPrintStudent.Size = new System.Drawing.Size(123, 19);
            this.btnPrintStudent.TabIndex = 6;
            this.btnPrintStudent.Text = "Print Student List";
            this.btnPrintStudent.UseVisualStyleBackColor = true;
            this.btnPrintStudent.Click += new System.EventHandler(this.comButton1_Click);
            // 
            // lblTitlePayment
            // 
            this.lblTitlePayment.AutoSize = true;
            this.lblTitlePayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlePayment.Location = new System.Drawing.Point(182, 6);
            this.lblTitlePayment.Name = "lblTitlePayment";
            this.lblTitlePayment.Size = new System.Drawing.Size(132, 20);
            this.lblTitlePayment.TabIndex = 1;
            this.lblTitlePayment.Text = "Section Search";
            // 
            // btnCnacel
            // 
            this.btnCnacel.Location = new System.Drawing.Point(213, 500);
            this.btnCnacel.Name = "btnCnacel";
            this.btnCnacel.Size = new System.Drawing.Size(52, 19);
            this.btnCnacel.TabIndex = 3;
            this.btnCnacel.Text = "Close";
            this.btnCnacel.UseVisualStyleBackColor = true;
            this.btnCnacel.Click += new System.EventHandler(this.btnCnacel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvStudent);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Location = new System.Drawing.Point(317, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(307, 468);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Student List";
            // 
            // dgvStudent
            // 
            this.dgvStudent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvStudent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStudent.Location = new System.Drawing.Point(3, 16);
            this.dgvStudent.Location1 = new System.Drawing.Point(0, 0);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.Size = new System.Drawing.Size(301, 439);
            this.dgvStudent.Size1 = new System.Drawing.Size(0, 0);
            this.dgvStudent.TabIndex = 1;
            this.dgvStudent.TabIndex1 = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(301, 10);
            this.panel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvSections);
            this.groupBox2.Location = new System.Drawing.Point(4, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 409);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Section Details(click to view student list, double click to modify section)";
            // 
            // dgvSections
            // 
            this.dgvSections.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SectionId,
            this.Section});
            this.dgvSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSections.Location = new System.Drawing.Point(3, 16);
            this.dgvSections.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSections.Name = "dgvSections";
            this.dgvSections.Size = new System.Drawing.Size(304, 390);
            this.dgvSections.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSections.TabIndex = 0;
            this.dgvSections.TabIndex1 = 0;
            this.dgvSections.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSections_CellClick);
            this.dgvSections.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSections_CellDoubleClick);
            this.dgvSections.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSections_CellEnter);
            this.dgvSections.Enter += new System.EventHandler(this.dgvSections_Enter);
            this.dgvSections.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSections_MouseDoubleClick);
            // 
            // SectionId
            // 
            this.SectionId.DataPropertyName = "SectionID";
            this.SectionId.HeaderText = "Section Id";
            this.SectionId.MaxInputLength = 0;
            this.SectionId.Name = "SectionId";
            this.SectionId.ReadOnly = true;
            this.SectionId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SectionId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SectionId.Visible = false;
            // 
            // Section
            // 
            this.Section.DataPropertyName = "Section";
            this.Section.HeaderText = "Section";
            this.Section.MaxInputLength = 0;
            this.Section.Name = "Section";
            this.Section.ReadOnly = true;
            this.Section.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Section.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnGo);
            this.groupBox1.Controls.Add(this.cboClass);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Section";
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.Location = new System.Drawing.Point(410, 19);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(43, 19);
            this.btnGo.TabIndex = 5;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Visible = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(89, 19);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(116, 21);
            this.cboClass.TabIndex = 0;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Class Name :";
            // 
            // frmSectionSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSectionSearch";
            this.Activated += new System.EventHandler(this.frmBatchsearch_Activated);
            this.Load += new System.EventHandler(this.frmBatchsearch_Load);
            this.Resize += new System.EventHandler(this.frmBatchsearch_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSections)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Index 0 and -1 both mean no class filter; for example, a selected value of 3 appends "
        /// AND cs.ClassId=3". The left joins keep sections that have no teacher or class row.
        /// Results are ordered by the class sorting order, then by section name.
        /// </summary>
        private void SetSectionGrid()
        {
            DataSet dsSections = new DataSet();
            string sClassFilter = "";
            string sSQL = "";
            if (this.cboClass.SelectedIndex > 0)
            {
                sClassFilter = " AND cs.ClassId=" + Convert.ToInt32(this.cboClass.SelectedValue);
            }
            sSQL = "SELECT cs.SectionID,(td.F_Name +\" \"+td.M_Name +\" \"+ td.L_Name) As [Class Teacher],cs.SectionName AS [Section],cs.StudentCapacity AS Capacity,cs.RoomNo AS [Room No] FROM (Class_Section cs LEFT JOIN TrainerDetails td on cs.InstructorID = td.TrainerID) LEFT JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + sClassFilter + " ORDER BY c.SortingOrder,cs.SectionName ";
            dsSections = this.GetData.getInfo(sSQL, "Class_Section");
            // Column setup is skipped when the query returns no table.
            if (dsSections.Tables.Count > 0)
            {
                if (dsSections.Tables[0].Rows.Count == 0)
                {
                    this.groupBox3.Text = "Student List";
                }
                this.dgvSections.DataSource = dsSections.Tables[0];
                this.dgvSections.TabIndex = 1;
                this.dgvSections.Size1 = new Size(0, 0);
                this.dgvSections.Location1 = new Point(0, 0);
                // These names must match the aliases in the query; renaming an alias makes the
                // lookup fail.
                this.dgvSections.Columns["SectionId"].Visible = false;
                this.dgvSections.Columns["Section"].Width = 100;
                this.dgvSections.Columns["Capacity"].Width = 75;
                this.dgvSections.Columns["Capacity"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvSections.Columns["Room No"].Width = 80;
                this.dgvSections.Columns["Class Teacher"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (dsSections.Tables[0].Rows.Count > 0)
                {
                    this.groupBox2.Text = "Total " + dsSections.Tables[0].Rows.Count + " Section(s) (click to view student list, double click to modify Section)";
                }
                else
                {
                    this.groupBox2.Text = "Section Details(click to view student list, double click to modify Section)";
                }
                // The student grid is emptied so it never shows students of a section from an
                // earlier list.
                this.dgvStudent.DataSource = null;
            }
        }

        /// <summary>
        /// Only rows with Status=0 and StudStatus=1 are listed. Empty roll numbers sort first.
        /// Numeric roll numbers are left-padded to five digits, so "7" becomes "00007" and sorts
        /// before "12" ("00012"). Other roll numbers sort as they are, and ties sort by first,
        /// middle and last name.
        /// </summary>
        private void SetStudentGrid(int SectionID)
        {
            string sSQL = "";
            DataSet dsStudents = new DataSet();
            sSQL = "SELECT  0 AS SrNo,sr.StudID,(sr.FName &' '&sr.MName &' '& sr.LName) AS [Student Name],sr.RegistrationNumber AS [Adm/GR No],ss.RollNo AS [Roll No],ss.HallTicketNo AS [Hall Ticket No] FROM StudentReg sr INNER JOIN StudentSection ss ON ss.StudId=sr.StudId WHERE SectionId=" + SectionID + " AND  Status=0 AND sr.StudStatus=1  ORDER BY  IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])), sr.FName,sr.MName,sr.LName";
            dsStudents = this.GetData.getInfo(sSQL, "StudentSection");
            // SrNo comes back as 0 from the query and is overwritten with 1..n in the sorted
            // order, so the numbering follows the roll number order.
            for (int i = 0; i < dsStudents.Tables[0].Rows.Count; i++)
            {
                dsStudents.Tables[0].Rows[i]["SrNo"] = i + 1;
            }
            this.dgvStudent.DataSource = dsStudents.Tables[0];
            this.dgvStudent.Columns["StudId"].Visible = false;
            this.dgvStudent.Columns["SrNo"].Width = 30;
            this.dgvStudent.Columns["Student Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvStudent.Columns["Adm/GR No"].Width = 40;
            this.dgvStudent.Columns["Roll No"].Width = 50;
            this.dgvStudent.Columns["Hall Ticket No"].Width = 50;
            this.dgvStudent.Columns["SrNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvStudent.Columns["Adm/GR No"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvStudent.Columns["Roll No"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvStudent.Columns["Hall Ticket No"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Uses the same filter and order as SetStudentGrid, but aliases the columns StringCol1 to
        /// StringCol4 for the report's dataset. It runs off the UI thread and only assigns fields
        /// and the report form's properties.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            GlobalClass.showProcess = true;
            repds = new DataSet();
            DataSet dsSource = new DataSet();
            string sSQL = "SELECT  sr.StudID,(sr.FName &' '&sr.MName &' '& sr.LName) AS StringCol1,sr.RegistrationNumber AS StringCol2,ss.RollNo AS StringCol3,ss.HallTicketNo AS StringCol4 FROM StudentReg sr INNER JOIN StudentSection ss ON ss.StudId=sr.StudId WHERE SectionId=" + this.iSecId + " AND  Status=0 AND sr.StudStatus=1  ORDER BY  IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])),sr.FName,sr.MName,sr.LName";
            dsSource = this.GetData.getInfo(sSQL, "CommonDt");
            if (dsSource.Tables[0].Rows.Count <= 0)
            {
                this.studentsfount = false;
            }
            else
            {
                // The student table is added first and the configuration table second; the report
                // is bound to both through repds.
                this.repds.Tables.Add(dsSource.Tables[0].Copy());
                dsSource = this.GetData.GetDataAsOut("Configuration");
                this.repds.Tables.Add(dsSource.Tables[0].Copy());
                this.obj.studReceipt.paramNames = new object[1];
                this.obj.studReceipt.paramValues = new object[1];
                this.obj.studReceipt.paramNames[0] = "reportheader";
                this.obj.studReceipt.paramValues[0] = this.sReportHeader;
                rptStudentListPrint _print1 = new rptStudentListPrint();
                // The logo table is bound to the report's "Images" table separately, before the
                // main data source is set.
                _print1.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                _print1.SetDataSource(this.repds);
                this.obj.studReceipt.crystalReport = _print1;
                GlobalClass.showProcess = false;
            }
        }

        /// <summary>
        /// Runs after DoWork ends, with or without rows. It warns when no students were found and
        /// then shows the report form in both cases.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.process.Close();
            if (!this.studentsfount)
            {
                getSettings.Message_Warning("No records found", "School Magica");
            }
            this.obj.studReceipt.Show();
        }
    }
}
