/*
 * Collects an item, a date range and a student/staff choice, then builds a report on a background
 * worker while a modal processing dialog blocks the form. cmdShow_Click validates the input and
 * stores the item id and name in fields. worker_DoWork reads those fields and the date pickers,
 * queries into repds, and attaches one of three report documents plus parameters to
 * obj.studReceipt. worker_RunWorkerCompleted closes the dialog and shows that viewer only if the
 * matching found flag was set. The flags, repds, ds and obj.studReceipt are the shared state, so
 * the click must always run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;
using System.Data;

namespace SM.Forms
{
	/// <summary>
	/// Summary description for ItemWiseIssuesReport.
	/// </summary>
	public class frmrptItemWiseIssues : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set by worker_DoWork and read by worker_RunWorkerCompleted to choose between showing the
        /// report and warning about an empty result; stafffound plays the same role for staff.
        /// </summary>
        private bool studentfound = false;
		Validation val = new Validation();
        clsGetData GetData = new clsGetData();
		ObjectClass obj = new ObjectClass();
        private System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Report data source, rebuilt on each run. It holds the Configuration table first, then
        /// the issue rows and lookup tables for the chosen mode.
        /// </summary>
        private DataSet repds = new DataSet();
        /// <summary>
        /// Result of the latest GetData.getInfo call; each query overwrites it after the previous
        /// table has been copied into repds.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Item id as text, spliced into the SQL; it is "0" when the selected value is not a whole
        /// number.
        /// </summary>
        private string id = "0";
        private string name = "";
        private string SQL = "";
        /// <summary>
        /// Modal dialog shown while the worker runs and closed by the completion handler.
        /// </summary>
        private processing process;
        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.ClsComboBox cmbItems;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private SM.UserComponents.ComButton cmdShow;
        private System.Windows.Forms.Label label38;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox chkStaff;
        private System.Windows.Forms.CheckBox chkStudent;
        private bool stafffound=false;
        public Label lblHeading;
        private Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmrptItemWiseIssues()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Student is checked by default, so a run with no further changes produces the
		/// student-only report.
		/// </summary>
		private void ItemWiseIssuesReport_Load(object sender, System.EventArgs e)
		{
			cEntity.LoadAlldtp(this,0);
            GetData.Fillcombo(cmbItems, "IssueMaterial", "Name", "ID", true, "Name");
            chkStudent.Checked = true;
		}

		private void cmdShow_Click(object sender, System.EventArgs e)
		{
            // Index 0 is treated as no item chosen.
            if (cmbItems.SelectedIndex > 0)
            {
                long itemId;
                // Example: a selected value of "17" yields id "17"; a value that does not parse as
                // a long yields "0", so the queries filter on MaterialID=0.
                id = long.TryParse(cmbItems.SelectedValue.ToString(), out itemId) ? itemId.ToString() : "0";
                name = cmbItems.Text; 
                process = new processing();
                // A fresh viewer is created and parented on every valid click, before the date
                // check runs.
                obj.studReceipt = new frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                // Only the calendar dates are compared, so the same day with different times
                // passes.
                if (dtFrom.Value.Date > dtTo.Value.Date)
                {
                    getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Belrerex");
                    return;
                }
                else
                {
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                    // RunWorkerAsync returns at once. ShowDialog then blocks this handler until
                    // worker_RunWorkerCompleted, raised back on the UI thread, closes the dialog.
                    worker.RunWorkerAsync();
                    process.ShowDialog();
                }
            }
            else
            {
                getSettings.Message_Warning("Please select Item.", "School Belrerex");
                cmbItems.Focus();
                return;
            }
		}

        /// <summary>
        /// Chooses one of three query sets from the checkboxes, with both checked taking
        /// precedence, and leaves the finished report on obj.studReceipt; with neither checked it
        /// only resets repds. Each branch loads the Configuration row first. Date bounds are
        /// formatted month-day-year and wrapped in # as date literals.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
          

            String sids = "0";
            String stids = "0";

            repds = new DataSet();
            if ((chkStudent.Checked == true) && (chkStaff.Checked == true))
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());
                // One UNION query returns staff and student issues together. Each row is tagged
                // 'Staff' or 'Student', and its columns are aliased to the generic
                // StringCol/Int32Col names; the result table is named CommonDt.
                this.SQL = "SELECT TrainerDetails.F_Name AS StringCol1, 'Staff' AS StringCol2, StaffIssuedMaterials.IssueDate AS StringCol3, StaffIssuedMaterials.IssueQuantity AS Int32Col1, StaffIssuedMaterials.Remarks AS StringCol4 FROM IssueMaterial INNER JOIN (StaffIssuedMaterials INNER JOIN TrainerDetails ON StaffIssuedMaterials.TrainerID = TrainerDetails.TrainerID) ON IssueMaterial.ID = StaffIssuedMaterials.MaterialID where StaffIssuedMaterials.MaterialID=" + this.id + " AND StaffIssuedMaterials.IssueDate between #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# AND #" +getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# UNION SELECT StudentReg.FName AS StringCol1, 'Student' AS StringCol2, StudentIssuedMaterials.IssueDate AS StringCol3, StudentIssuedMaterials.IssueQuantity AS Int32Col1, StudentIssuedMaterials.Remarks AS StringCol4 FROM IssueMaterial INNER JOIN (StudentIssuedMaterials INNER JOIN StudentReg ON StudentIssuedMaterials.StudID = StudentReg.StudID) ON IssueMaterial.ID = StudentIssuedMaterials.MaterialID where StudentIssuedMaterials.MaterialID=" + this.id + " AND StudentIssuedMaterials.IssueDate between #" +getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# and #" +getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "#";
                ds = GetData.getInfo(this.SQL, "CommonDt");
                // Both flags come from the single combined row count, so they are always equal in
                // this mode.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    studentfound = true;
                    stafffound = true;
                }
                else
                {
                    studentfound = false;
                    stafffound = false;
                }
                // Added even when empty, unlike in the single-mode branches.
                repds.Tables.Add(ds.Tables[0].Copy());
                
                // Names and values are paired by index: todate, FromDate, item.
                obj.studReceipt.paramNames = new Object[3];
                obj.studReceipt.paramValues = new Object[3];
                obj.studReceipt.paramNames[0] = "todate";
                obj.studReceipt.paramNames[1] = "FromDate";
                obj.studReceipt.paramNames[2] = "item";

                obj.studReceipt.paramValues[0] = this.dtTo.Value;
                obj.studReceipt.paramValues[1] = this.dtFrom.Value;
                obj.studReceipt.paramValues[2] = name;
                rptItemsWiseIssuesSummary ReportDocument = new rptItemsWiseIssuesSummary();
                // The Images table gets its own source from GetLogo before the whole dataset is
                // bound to the report.
                ReportDocument.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                ReportDocument.SetDataSource(repds);
                obj.studReceipt.crystalReport = ReportDocument;
                
            }
            else if (chkStudent.Checked == true)
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());
                this.ds = GetData.getInfo("select * from StudentIssuedMaterials where IssueDate between #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# and MaterialID = " + id, "StudentIssuedMaterials");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    repds.Tables.Add(ds.Tables[0].Copy());
                    studentfound = true;
                     sids = "0";
                    // Builds an IN list from column index 1 of each issue row and matches it
                    // against StudID. The list starts from 0 so it is never empty; rows holding 5
                    // and 9 there give "0,5,9".
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        sids = sids + "," + ds.Tables[0].Rows[i][1].ToString();

                    }
                    ds = GetData.getInfo("select StudID, FName, LName,Contact from StudentReg where StudID in (" + sids + ")", "StudentReg");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    // The Users table is loaded in full, with no filter.
                    ds = GetData.getInfo("select UserID,UserName from Users", "Users");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    obj.studReceipt.paramNames = new Object[3];
                    obj.studReceipt.paramValues = new Object[3];
                    obj.studReceipt.paramNames[0] = "todate";
                    obj.studReceipt.paramNames[1] = "FromDate";
                    obj.studReceipt.paramNames[2] = "item";

                    obj.studReceipt.paramValues[0] = this.dtTo.Value;
                    obj.studReceipt.paramValues[1] = this.dtFrom.Value;
                    obj.studReceipt.paramValues[2] = name; ;
                    rptItemsWiseIssues ReportDocument = new rptItemsWiseIssues();
                    ReportDocument.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                    ReportDocument.SetDataSource(repds);
                    obj.studReceipt.crystalReport = ReportDocument; 
                }
                else
                {
                    // With no issue rows, repds holds only Configuration and no report is
                    // attached; the completion handler turns this flag into a warning.
                    studentfound = false;
                }
            }
            else if (chkStaff.Checked==true)
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());
                this.ds = GetData.getInfo("select * from StaffIssuedMaterials where IssueDate between #" +getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# and #" +getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# and MaterialID = " + id, "StaffIssuedMaterials");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    repds.Tables.Add(ds.Tables[0].Copy());
                    stafffound = true;
                    stids = "0";
                    // Same IN-list build as the student branch, here matched against TrainerID.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        stids = stids + "," + ds.Tables[0].Rows[i][1].ToString();

                    }
                    ds = GetData.getInfo("select TrainerID, F_Name, L_Name, Contact from TrainerDetails where TrainerID in (" + stids + ")", "TrainerDetails");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    ds = GetData.getInfo("select UserID,UserName from Users", "Users");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    obj.studReceipt.paramNames = new Object[3];
                    obj.studReceipt.paramValues = new Object[3];
                    obj.studReceipt.paramNames[0] = "todate";
                    obj.studReceipt.paramNames[1] = "FromDate";
                    obj.studReceipt.paramNames[2] = "item";

                    obj.studReceipt.paramValues[0] = this.dtTo.Value;
                    obj.studReceipt.paramValues[1] = this.dtFrom.Value;
                    obj.studReceipt.paramValues[2] = name; ;
                    rptItemsWiseIssues_staff ReportDocument = new rptItemsWiseIssues_staff();
                    ReportDocument.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                    ReportDocument.SetDataSource(repds); 
                    obj.studReceipt.crystalReport = ReportDocument; 
                }
                else
                {
                    stafffound = false;
                }
            }
            
           

        }

        /// <summary>
        /// Closes the processing dialog first so the form is usable again. An exception thrown in
        /// the worker arrives as e.Error and ends the handler with its message. The flags are then
        /// checked in the same checkbox priority as DoWork. With neither box checked it returns
        /// silently; otherwise the viewer is shown only when the chosen mode found rows.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning("Unable to load report data: " + e.Error.Message, "School Belrerex");
                return;
            }
            // In combined mode the flags move together, so testing both amounts to testing either.
            if (chkStudent.Checked == true && chkStaff.Checked == true)
            {
                if (studentfound == false && stafffound == false)
                {
                    getSettings.Message_Warning("No issues found for student for selected item within selected date range.", "School Belrerex");
                    return;
                }
            }
            else if (chkStudent.Checked == true)
            {
                if (studentfound == false)
                {
                    getSettings.Message_Warning("No issues found for student for selected item within selected date range.", "School Belrerex");
                    return;
                }
            }
            else if (chkStaff.Checked==true)
            {
                if (stafffound == false)
                {
                    getSettings.Message_Warning("No issues found for staff for selected item within selected date range.", "School Belrerex");
                    return;
                }
             
            }
            else return;
            obj.studReceipt.Show();
        }

		/// <summary>
		/// Re-fits the form through the shared Validation helper on every resize.
		/// </summary>
		private void ItemWiseIssuesReport_Resize(object sender, System.EventArgs e)
		{
			val.SetFrmSize(this);	
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Disposing components also disposes the combo box and buttons constructed with that
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
        /// <summary>
        /// Neither checkbox is checked here; the Load handler checks Student.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkStaff = new System.Windows.Forms.CheckBox();
            this.cmbItems = new SM.UserComponents.ClsComboBox(this.components);
            this.chkStudent = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkStaff);
            this.groupBox1.Controls.Add(this.cmbItems);
            this.groupBox1.Controls.Add(this.chkStudent);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Location = new System.Drawing.Point(12, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 219);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // chkStaff
            // 
            this.chkStaff.AutoSize = true;
            this.chkStaff.Location = new System.Drawing.Point(123, 123);
            this.chkStaff.Name = "chkStaff";
            this.chkStaff.Size = new System.Drawing.Size(48, 17);
            this.chkStaff.TabIndex = 44;
            this.chkStaff.Text = "Staff";
            this.chkStaff.UseVisualStyleBackColor = true;
            // 
            // cmbItems
            // 
            this.cmbItems.FormattingEnabled = true;
            this.cmbItems.Location = new System.Drawing.Point(111, 37);
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Size = new System.Drawing.Size(125, 21);
            this.cmbItems.TabIndex = 42;
            // 
            // chkStudent
            // 
            this.chkStudent.AutoSize = true;
            this.chkStudent.Location = new System.Drawing.Point(44, 123);
            this.chkStudent.Name = "chkStudent";
            this.chkStudent.Size = new System.Drawing.Size(63, 17);
            this.chkStudent.TabIndex = 43;
            this.chkStudent.Text = "Student";
            this.chkStudent.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(41, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Item Name :";
            // 
            // dtFrom
            // 
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFrom.Location = new System.Drawing.Point(44, 88);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 20);
            this.dtFrom.TabIndex = 35;
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(95, 157);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 40;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(184, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 38;
            this.label38.Text = "To Date :";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(179, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtTo
            // 
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTo.Location = new System.Drawing.Point(187, 88);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 20);
            this.dtTo.TabIndex = 36;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(41, 72);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 13);
            this.label39.TabIndex = 37;
            this.label39.Text = "From Date :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(32, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "*";
            // 
            // frmrptItemWiseIssues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptItemWiseIssues";
            this.Text = "ItemWiseIssuesReport";
            this.Load += new System.EventHandler(this.ItemWiseIssuesReport_Load);
            this.Resize += new System.EventHandler(this.ItemWiseIssuesReport_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
