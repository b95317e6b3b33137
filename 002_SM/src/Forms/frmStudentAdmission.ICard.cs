/*
 * Builds student identity cards as Crystal Reports from the students ticked in a grid and hands
 * the chosen report to a receipt form. The click handler gathers the ticked student ids into one
 * comma-separated string and starts a background worker. Still on the UI thread, it then loads the
 * configuration table and queries each student's class, section and blood group for the current
 * session. It fills one report layout, picked by the print-back, parent-photo, back-image,
 * orientation, style and barcode options. The worker only waits on the shared
 * GlobalClass.showProcess flag, so its completion fires only after the report is attached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SM.UserComponents;
using SM.Class;
using SM.Reports;
using SM.Reports.RptReports;
using SM.Reports.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using System.Xml.XPath;
using System.Xml.XmlConfiguration;
using System.Drawing;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// Returns early, with no report built and showProcess left as it was, when print
        /// permission is missing, the grid has no rows, or no row is ticked; each of these paths
        /// shows a message first. Otherwise at most one of the three option branches creates a
        /// receipt form and worker. Every path that gets past the checks ends by clearing the flag
        /// and both list boxes.
        /// </summary>
        private void btnview_Click(object sender, EventArgs e)
        {
            

             // The permission check runs before pb_snap's image is released or studidForIcard is
             // reset, so a user without print rights leaves the form's state as it was.
             if (!getSettings.bIsPrint_UP) { getSettings.Message_UserPermission("Print"); return; }
              
            // Stays empty unless a batch or course is picked; it reaches the report as the
            // batch_course parameter.
            string batch_course = "";
            // Releases the image held by pb_snap; this happens on every click that passes the
            // permission check, including those that then stop for an empty grid or no selection.
            pb_snap.Image.Dispose();
            // Reset on every click, so ids from an earlier view never carry over into the SQL IN
            // list or the image lookup.
            studidForIcard = "";
            if (dgvCheckList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                {
                    bool b = false;
                    // Column 0's formatted text is parsed as a boolean, so only rows shown as
                    // ticked add their id; example: ticking the rows whose ic_studid is 12 and 15
                    // builds "12,15,".
                    b = Convert.ToBoolean(dgvCheckList.Rows[i].Cells[0].FormattedValue.ToString());
                    // Each id is followed by a comma, giving a list that the trim below turns into
                    // the form both the SQL IN clause and Split(',') expect.
                    if (b) studidForIcard += dgvCheckList.Rows[i].Cells["ic_studid"].FormattedValue.ToString() + ",";
                }
            }
            else { getSettings.Message_Warning("No Students Found In Given Search Criteria...", "School Magica"); return; }
           // Drops the final comma, so "12,15," becomes "12,15". With no ticked row the string
           // stays empty, which the next check catches.
           studidForIcard = studidForIcard.TrimEnd(',');         
            if(studidForIcard.Length<1)
            { getSettings.Message_Warning("Select at least one student to view", "School Magica"); 
            
            return;
            }
            // Raised here, on this thread, before any worker starts; lowered once the report is set up.
            GlobalClass.showProcess = true;
            // Two nested ifs without braces: batch_course is set only when the student-wise option
            // is off and cmbStudentForIcard has an entry past index 0 selected; index 0 leaves it
            // empty.
            if(rdbStudentwise.Checked==false)
            if(cmbStudentForIcard.SelectedIndex>0)
              batch_course=cmbStudentForIcard.Text;
            // Three paths choose the report family: card back with parent photo, card back with
            // back image, or card front. With chkPrintBack ticked but neither inner box ticked, no
            // receipt form or worker is created and control goes straight to clearing the flag.
            if (chkPrintBack.Checked)
            {
                if (chkParentPhoto.Checked)
                {

                    // A new receipt form on each click; it gets this form's MDI parent, so it
                    // opens in the same MDI container, and it carries the report and parameters
                    // set below.
                    obj.studReceipt = new frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    // A new worker on each click; both handlers are attached before
                    // RunWorkerAsync, so the completion event cannot be missed.
                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWorkForIcard);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompletedForIcard);
                    // RunWorkerCompleted is raised on the UI thread, which this handler holds
                    // until it returns, so the completion handler cannot run before
                    // obj.studReceipt has its crystalReport and parameters.
                    worker.RunWorkerAsync();
                    DataSet dsConfig = new DataSet();
                    DataSet dsConfigTemp = new DataSet();

                    dsConfig = GetData.GetDataAsOut("Configuration");
                    // A copy is needed because a DataTable that already belongs to dsConfig cannot
                    // be added to a second DataSet; only the first table of the returned set is
                    // used.
                    dsConfigTemp.Tables.Add(dsConfig.Tables[0].Copy());

                    // Inner-joins registration to the student's class for the current session, so
                    // students without a StudentClass row for that session drop out. Class name,
                    // active section (Status=0) and blood group are left-joined and stay null when
                    // missing. The ids are inserted into the IN list exactly as they appeared in
                    // the grid.
                    sSQL = @"SELECT sr.*, c.Name AS ClassName,cs.SectionName,hi.BloodGroup
                     FROM ((((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudId = sc.StudId) LEFT JOIN Class AS c ON sc.ClassID = c.ClassID) LEFT JOIN StudentSection 
                     AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId AND ss.Status=0)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID)
                     LEFT JOIN HealthInformation hi ON (hi.StudId=sc.StudId AND hi.SessionId=sc.SessionId)
                     WHERE 1=1 AND sc.SessionId=" + getSettings.s_iSessionId + " AND sc.StudId IN (" + studidForIcard + ")";

                    // dsConfig is reused for the query result; the configuration copy already sits
                    // in dsConfigTemp, so nothing is lost.
                    dsConfig = GetData.getInfo(sSQL, "StudentReg");
                    // dsConfigTemp now holds the configuration table first and StudentReg second;
                    // this pair is what every layout below receives through SetDataSource.
                    dsConfigTemp.Tables.Add(dsConfig.Tables["StudentReg"].Copy());
                 

                    // All four layouts are created up front, although only the one matching
                    // orientation and style is attached to the receipt form.
                    rptBackIdentityCard rptHIC = new rptBackIdentityCard();
                    rptBackIdentityCardVertical rptVIC = new rptBackIdentityCardVertical();

                    rptBackICard_Details_H rptIICH = new rptBackICard_Details_H();
                    rptBackICard_Details_V rptIDCV = new rptBackICard_Details_V();
                    // Parameter names and values are parallel arrays: the name at each index
                    // belongs to the value at the same index.
                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "batch_course";
                    obj.studReceipt.paramNames[1] = "validupto";
                    obj.studReceipt.paramValues[0] = batch_course;
                    // The valid-upto text is HTML markup around the date in dtpValidUpto, centred
                    // for vertical cards; with the box unticked it is an empty string. If neither
                    // orientation is selected, index 1 keeps its default null.
                    if (rdbHorizontal.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() : "";
                    else if (rdbVertical.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<Center><b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() + "</Center>" : "";
                    // "12,15" splits into {"12","15"}, the form StudImageForIcard takes.
                    string[] StId = studidForIcard.Split(',');
                    DataTable dtImages = new DataTable();
                    dtImages.Columns.Add("img");
                    dtImages.Columns.Add("img1");
                    if (rdbHorizontal.Checked)
                    {
                        if (rdbStandard.Checked)
                        {
                            // The Images table is bound on its own before SetDataSource binds the
                            // two-table set.
                            rptHIC.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptHIC.SetDataSource(dsConfigTemp);
                            // The same colour fills all three sections. With the strip option,
                            // DetailSection3 is then set to transparent, so that line must stay
                            // after the oColor assignments or it would be overwritten.
                            rptHIC.Section3.SectionFormat.BackgroundColor = oColor;
                            rptHIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptHIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptHIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptHIC;
                        }
                        else if (rdbDetails.Checked)
                        {
                            rptIICH.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptIICH.SetDataSource(dsConfigTemp);
                            rptIICH.Section3.SectionFormat.BackgroundColor = oColor;
                            rptIICH.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptIICH.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptIICH.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptIICH;
                        }
                    }
                    else if (rdbVertical.Checked)
                    {
                        if (rdbStandard.Checked)
                        {
                            rptVIC.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptVIC.SetDataSource(dsConfigTemp);
                            rptVIC.Section3.SectionFormat.BackgroundColor = oColor;
                            rptVIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptVIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptVIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptVIC;
                        }
                        else if (rdbDetails.Checked)
                        {
                            rptIDCV.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptIDCV.SetDataSource(dsConfigTemp);
                            rptIDCV.Section3.SectionFormat.BackgroundColor = oColor;
                            rptIDCV.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptIDCV.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptIDCV.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptIDCV;
                        }
                    }

                }
                else if (chkBackImg.Checked)
                {
                    // Same setup as the parent-photo path, but with the back-image report classes.
                    obj.studReceipt = new frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWorkForIcard);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompletedForIcard);
                    worker.RunWorkerAsync();
                    DataSet dsConfig = new DataSet();
                    DataSet dsConfigTemp = new DataSet();

                    dsConfig = GetData.GetDataAsOut("Configuration");
                    dsConfigTemp.Tables.Add(dsConfig.Tables[0].Copy());

                    sSQL = @"SELECT sr.*, c.Name AS ClassName,cs.SectionName,hi.BloodGroup
                     FROM ((((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudId = sc.StudId) LEFT JOIN Class AS c ON sc.ClassID = c.ClassID) LEFT JOIN StudentSection 
                     AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId AND ss.Status=0)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID)
                     LEFT JOIN HealthInformation hi ON (hi.StudId=sc.StudId AND hi.SessionId=sc.SessionId)
                     WHERE 1=1 AND sc.SessionId=" + getSettings.s_iSessionId + " AND sc.StudId IN (" + studidForIcard + ")";

                    dsConfig = GetData.getInfo(sSQL, "StudentReg");
                    dsConfigTemp.Tables.Add(dsConfig.Tables["StudentReg"].Copy());


              
                    rptBackImageIdentityCard rptHIC = new rptBackImageIdentityCard();
                    rptBackImageIdentityCardVertical rptVIC = new rptBackImageIdentityCardVertical();

                    rptBackImageICard_Details_H rptIICH = new rptBackImageICard_Details_H();
                    rptBackImageICard_Details_V rptIDCV = new rptBackImageICard_Details_V();
                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "batch_course";
                    obj.studReceipt.paramNames[1] = "validupto";
                    obj.studReceipt.paramValues[0] = batch_course;
                    if (rdbHorizontal.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() : "";
                    else if (rdbVertical.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<Center><b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() + "</Center>" : "";
                    string[] StId = studidForIcard.Split(',');
                    DataTable dtImages = new DataTable();
                    if (rdbHorizontal.Checked)
                    {
                        if (rdbStandard.Checked)
                        {

                            // For the standard layouts in this path, the image table is added to
                            // dsConfigTemp as a third table instead of being bound through
                            // Database.Tables["Images"], so the whole set reaches the report in
                            // one SetDataSource call.
                            DataTable dtImg = StudImageForIcard(StId);
                            // A copy is added, so the table returned by StudImageForIcard is not
                            // itself placed into dsConfigTemp.
                            dsConfigTemp.Tables.Add(dtImg.Copy());
                            rptHIC.SetDataSource(dsConfigTemp);
                            rptHIC.Section3.SectionFormat.BackgroundColor = oColor;
                            rptHIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptHIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptHIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptHIC;

                        }
                        else if (rdbDetails.Checked)
                        {


                            // The detailed layouts in this path still bind images separately, as
                            // in the parent-photo path.
                            rptIICH.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptIICH.SetDataSource(dsConfigTemp);
                            rptIICH.Section3.SectionFormat.BackgroundColor = oColor;
                            rptIICH.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptIICH.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptIICH.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptIICH;
                        }
                    }
                    else if (rdbVertical.Checked)
                    {
                        if (rdbStandard.Checked)
                        {

                            // As in the horizontal standard case, the image table becomes the
                            // third table of dsConfigTemp.
                            DataTable dtImg = StudImageForIcard(StId);
                            dsConfigTemp.Tables.Add(dtImg.Copy());
                            rptVIC.SetDataSource(dsConfigTemp);
                            rptVIC.Section3.SectionFormat.BackgroundColor = oColor;
                            rptVIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptVIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptVIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptVIC;

                        }
                        else if (rdbDetails.Checked)
                        {




                            rptIDCV.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                            rptIDCV.SetDataSource(dsConfigTemp);
                            rptIDCV.Section3.SectionFormat.BackgroundColor = oColor;
                            rptIDCV.DetailSection3.SectionFormat.BackgroundColor = oColor;
                            rptIDCV.DetailSection4.SectionFormat.BackgroundColor = oColor;
                            if (rdbStrip.Checked) rptIDCV.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                            obj.studReceipt.crystalReport = rptIDCV;
                        }
                    }
                }
            }
            else
            {
                // Card-front path, used whenever print-back is unticked; it starts the worker and
                // builds the same two-table set as the back paths.
                obj.studReceipt = new frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWorkForIcard);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompletedForIcard);
                worker.RunWorkerAsync();
                DataSet dsConfig = new DataSet();
                DataSet dsConfigTemp = new DataSet();

                dsConfig = GetData.GetDataAsOut("Configuration");
                dsConfigTemp.Tables.Add(dsConfig.Tables[0].Copy());

                sSQL = @"SELECT sr.*, c.Name AS ClassName,cs.SectionName,hi.BloodGroup
                     FROM ((((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudId = sc.StudId) LEFT JOIN Class AS c ON sc.ClassID = c.ClassID) LEFT JOIN StudentSection 
                     AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId AND ss.Status=0)) LEFT JOIN Class_Section AS cs ON ss.SectionID = cs.SectionID)
                     LEFT JOIN HealthInformation hi ON (hi.StudId=sc.StudId AND hi.SessionId=sc.SessionId)
                     WHERE 1=1 AND sc.SessionId=" + getSettings.s_iSessionId + " AND sc.StudId IN (" + studidForIcard + ")";

                dsConfig = GetData.getInfo(sSQL, "StudentReg");
                dsConfigTemp.Tables.Add(dsConfig.Tables["StudentReg"].Copy());

                // Besides the four orientation and style layouts, this path adds a barcode layout,
                // reached only when vertical is selected.
                rptIdentityCard rptHIC = new rptIdentityCard();
                rptIdentityCardVertical rptVIC = new rptIdentityCardVertical();

                rptICard_Details_H rptIICH = new rptICard_Details_H();
                rptICard_Details_V rptIDCV = new rptICard_Details_V();
                rptICard_Details_V_Barcode rptIDCBar = new rptICard_Details_V_Barcode();
                // The barcode layout needs a third parameter, so both arrays grow to three;
                // example: with rdbBarcode ticked, the names become batch_course, validupto and,
                // further down, Session.
                int iParam = 2;
                if (rdbBarcode.Checked) iParam = 3;
                obj.studReceipt.paramNames = new object[iParam];
                obj.studReceipt.paramValues = new object[iParam];
                obj.studReceipt.paramNames[0] = "batch_course";
                obj.studReceipt.paramNames[1] = "validupto";
                obj.studReceipt.paramValues[0] = batch_course;
                if (rdbHorizontal.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() : "";
                else if (rdbVertical.Checked) obj.studReceipt.paramValues[1] = (chkValidUpto.Checked == true) ? "<Center><b style='color:red'>Valid Upto :</b>&nbsp;&nbsp;" + dtpValidUpto.Text.Trim() + "</Center>" : "";

                string[] StId = studidForIcard.Split(',');
                DataTable dtImages = new DataTable();
                dtImages.Columns.Add("img");
                dtImages.Columns.Add("img1");
                if (rdbHorizontal.Checked)
                {
                    if (rdbStandard.Checked)
                    {
                        rptHIC.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                        rptHIC.SetDataSource(dsConfigTemp);
                        rptHIC.Section3.SectionFormat.BackgroundColor = oColor;
                        rptHIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                        rptHIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                        if (rdbStrip.Checked) rptHIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                        obj.studReceipt.crystalReport = rptHIC;
                    }
                    else if (rdbDetails.Checked)
                    {
                        // Unlike the other layouts, horizontal detailed front cards get their
                        // images from GetLogo.getLogoPhotos using the joined id string, not the
                        // split array.
                        rptIICH.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.getLogoPhotos(studidForIcard, false));
                        rptIICH.SetDataSource(dsConfigTemp);
                        rptIICH.Section3.SectionFormat.BackgroundColor = oColor;
                        rptIICH.DetailSection3.SectionFormat.BackgroundColor = oColor;
                        rptIICH.DetailSection4.SectionFormat.BackgroundColor = oColor;
                        if (rdbStrip.Checked) rptIICH.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                        obj.studReceipt.crystalReport = rptIICH;
                    }
                }
                else if (rdbVertical.Checked)
                {
                    if (rdbStandard.Checked)
                    {
                        rptVIC.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                        rptVIC.SetDataSource(dsConfigTemp);
                        rptVIC.Section3.SectionFormat.BackgroundColor = oColor;
                        rptVIC.DetailSection3.SectionFormat.BackgroundColor = oColor;
                        rptVIC.DetailSection4.SectionFormat.BackgroundColor = oColor;
                        if (rdbStrip.Checked) rptVIC.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                        obj.studReceipt.crystalReport = rptVIC;
                    }
                    else if (rdbDetails.Checked)
                    {
                        rptIDCV.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                        rptIDCV.SetDataSource(dsConfigTemp);
                        rptIDCV.Section3.SectionFormat.BackgroundColor = oColor;
                        rptIDCV.DetailSection3.SectionFormat.BackgroundColor = oColor;
                        rptIDCV.DetailSection4.SectionFormat.BackgroundColor = oColor;
                        if (rdbStrip.Checked) rptIDCV.DetailSection3.SectionFormat.BackgroundColor = Color.Transparent;
                        obj.studReceipt.crystalReport = rptIDCV;
                    } 
                    else if (rdbBarcode.Checked)
                    {
                        // Fills the third slot, sized above, with the current session text from
                        // getSettings.s_Session.
                        obj.studReceipt.paramNames[2] = "Session";
                        obj.studReceipt.paramValues[2] = getSettings.s_Session;
                        // The barcode layout gets no section colouring, only the images and the
                        // data set.
                        rptIDCBar.Database.Tables["Images"].SetDataSource(StudImageForIcard(StId));
                        rptIDCBar.SetDataSource(dsConfigTemp);
                        obj.studReceipt.crystalReport = rptIDCBar;
                    }
                }
            }
            // Cleared once the report is set up. The worker reads this flag, which is raised
            // above before it starts, and ends when it sees it cleared.
            GlobalClass.showProcess = false;
            // Both list boxes are emptied on every path that reaches this point, including the one
            // where no report was built.
            lstbatch.Items.Clear();
            lstcourse.Items.Clear();
        }

        /// <summary>
        /// Closes only this form; a receipt form opened by a view click has this form's MDI parent
        /// as its own parent, so it is not a child of this form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs on the worker thread and stays busy while showProcess tells that loading is still
        /// under way. A wait box shown from here could miss the flag when loading ends first and
        /// never close, so none is shown.
        /// </summary>
        private void worker_DoWorkForIcard(object sender, DoWorkEventArgs e)
        {
            // Polls every 50 ms, so the worker ends, and its completion is queued, within about
            // one sleep interval after the flag is cleared. If the flag is already false when the
            // loop starts, the worker ends at once.
            while (GlobalClass.showProcess)
                System.Threading.Thread.Sleep(50);


        }
    }
}
