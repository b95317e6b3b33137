/*
 * Runs a report-picker screen: a category radio button picks the report, rdbControl shows that
 * category's option panel and fills its combo boxes, and btnShow_Click checks the user's print
 * permission and validates the inputs. Depending on the choice, btnShow_Click then opens a
 * separate report form as an MDI child, shows a modal reminder popup, writes an Excel sheet, or
 * calls CreateReports. Before calling CreateReports it sets the shared fields createFor, message,
 * tabId and sCond. CreateReports runs worker_DoWork on a BackgroundWorker while a modal processing
 * dialog blocks the screen. worker_DoWork builds an Access SQL query, binds the result to a
 * Crystal report and hands it to the viewer in obj.studReceipt. worker_RunWorkerCompleted then
 * closes the dialog and either shows the viewer or warns that no records matched, using the
 * noRecord flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Office.Interop.Excel;
using excel = Microsoft.Office.Interop.Excel;
using SM.Class;
using SM.Reports.RptReports;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using SM.Reports.ReportsForm;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace SM.Forms
{
    public class frmOtherReports : Form
    {
        /// <summary>
        /// Used only by the Resize handler to let the shared sizing routine lay out this form.
        /// </summary>
        private SM.Class.Validation val = new SM.Class.Validation();
        /// <summary>
        /// Fills the transportation and event-criteria combos and runs the per-bus stop lookup;
        /// GetData below is a second instance of the same class used by the other queries.
        /// </summary>
        private SM.Class.clsGetData ocGetData = new SM.Class.clsGetData();
        /// <summary>
        /// Extra SQL condition appended to the sibling query; btnShow_Click clears it before each
        /// sibling run so an earlier selection does not carry over.
        /// </summary>
        string sCond = "";
        /// <summary>
        /// Recreated on every CreateReports call, with both handlers attached each time.
        /// </summary>
        BackgroundWorker worker = null;
        /// <summary>
        /// Modal wait dialog shown by CreateReports and closed by worker_RunWorkerCompleted.
        /// </summary>
        processing process = null;
        /// <summary>
        /// Carries studReceipt, the viewer form that worker_DoWork fills with a report and
        /// parameters and that worker_RunWorkerCompleted shows.
        /// </summary>
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Cleared at the start of each CreateReports, receives a copy of the Configuration table
        /// in worker_DoWork, and is then set as the report's data source.
        /// </summary>
        DataSet repds = new DataSet();
        /// <summary>
        /// Key chosen in btnShow_Click that picks the query inside the transportation and event
        /// branches of worker_DoWork.
        /// </summary>
        String createFor = string.Empty;
        /// <summary>
        /// Set by worker_DoWork from the row count of the report data and read by
        /// worker_RunWorkerCompleted to choose between the warning and showing the viewer.
        /// </summary>
        bool noRecord = false;
        /// <summary>
        /// Selected key (vendor name, bus, stop, event or student id) that worker_DoWork splices
        /// into the query text.
        /// </summary>
        string tabId = string.Empty;
        string sQry = string.Empty;
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        /// <summary>
        /// Noun placed into the "There are no ... matching the specified criteria." warning when a
        /// report comes back empty.
        /// </summary>
        string message = string.Empty;

        /// <summary>
        /// iClubReports mirrors cboClubReports.SelectedIndex (0 Select, 1 Club Details, 2 Club Wise
        /// Student List, 3 Date Wise Activity); iClubId holds the chosen club's ClubId, or 0 to
        /// leave the club queries unfiltered.
        /// </summary>
        int iClubReports = 0,iClubId=0;

        /// <summary>
        /// Container that owns the custom combo and button components built in InitializeComponent
        /// and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbOtherReports;
        private System.Windows.Forms.RadioButton rdbEnquirySource;
        private System.Windows.Forms.RadioButton rdbDocuments;
        private System.Windows.Forms.RadioButton rdbSmsLog;
        private System.Windows.Forms.RadioButton rdbIssueItems;
        private SM.UserComponents.ComButton btnShow;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.GroupBox gbLibrary;
        private System.Windows.Forms.RadioButton rdbBookDetails;
        private System.Windows.Forms.RadioButton rdbBookStatus;
        private System.Windows.Forms.RadioButton rdbIssueAndReturnBooks;
        private System.Windows.Forms.RadioButton rdbLibrary;
        private System.Windows.Forms.RadioButton rdbStaffBirthday;
        private System.Windows.Forms.RadioButton rdbStudentBirthday;
        private System.Windows.Forms.GroupBox gbTransportation;
        private System.Windows.Forms.RadioButton rdbVendorWiseBD;
        private System.Windows.Forms.RadioButton rdbBusWiseRD;
        private System.Windows.Forms.RadioButton rdbBusWiseSL;
        private System.Windows.Forms.RadioButton rdbTransportation;
        private System.Windows.Forms.RadioButton rdbStopWiseSL;
        private System.Windows.Forms.GroupBox gbSubTR;
        private System.Windows.Forms.Label label12;
        private SM.UserComponents.ClsComboBox cmbTR;
        private System.Windows.Forms.RadioButton rdbExportInExcel;
        private System.Windows.Forms.GroupBox gbExportInExcel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rdbEventManagement;
        private System.Windows.Forms.GroupBox gbEvent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEventToDate;
        private System.Windows.Forms.DateTimePicker dtpEventFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ClsComboBox cmbSearchBy;
        private SM.UserComponents.ClsComboBox cmbCriteria;
        private System.Windows.Forms.GroupBox gbEventDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbHolidays;
        private System.Windows.Forms.GroupBox gbrange;
        private System.Windows.Forms.DateTimePicker dtpSelectTodate;
        private System.Windows.Forms.DateTimePicker dtpSelectfromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdbTallyExport;
        private System.Windows.Forms.RadioButton rdbStudExportExcel;
        private System.Windows.Forms.RadioButton rdbHostel;
        private System.Windows.Forms.GroupBox gbHostel;
        private System.Windows.Forms.RadioButton rdbRoomAllocation_H;
        private System.Windows.Forms.RadioButton rdbVacancies_H;
        private System.Windows.Forms.RadioButton rdbDiscontinuation;
        private System.Windows.Forms.RadioButton rbtnScholarshipDetails;
        private System.Windows.Forms.RadioButton rdbStaffDetails;
        private System.Windows.Forms.RadioButton rdbVisitor;
        private System.Windows.Forms.GroupBox gbVisitor;
        private System.Windows.Forms.RadioButton rdbDatewiseVisitorList;
        private System.Windows.Forms.RadioButton rdbAllDriverConductorList;
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbReminders;
        private System.Windows.Forms.GroupBox gbReminders;
        private System.Windows.Forms.RadioButton rdbStaffAnniversary;
        private System.Windows.Forms.RadioButton rdbUserLogs;
        private System.Windows.Forms.RadioButton rdbClubManagement;
        private System.Windows.Forms.GroupBox gbClub;
        private SM.UserComponents.ClsComboBox cboClubReports;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbClubDates;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpFromClub;
        private System.Windows.Forms.DateTimePicker dtpToClub;
        private System.Windows.Forms.Label label14;
        private SM.UserComponents.ClsComboBox cboClub;
        private System.Windows.Forms.GroupBox gbSiblingDetails;
        private System.Windows.Forms.RadioButton rdbByParent;
        private System.Windows.Forms.GroupBox groupBox2;
        private SM.UserComponents.ClsComboBox cboSiblingBy;
        private System.Windows.Forms.RadioButton rdbByStudent;
        private System.Windows.Forms.RadioButton rdbSiblingDetails;
        private System.Windows.Forms.RadioButton rdbInsuranceExpiry;

        /// <summary>
        /// Only builds the controls; option panels start hidden and are positioned later by
        /// rdbControl.
        /// </summary>
        public frmOtherReports()
        {
            InitializeComponent();
        }
        private void frmOtherReports_Load(object sender, EventArgs e)
        {
            // Hands the whole form to cEntity.LoadAlldtp when it first loads, before any report
            // can be chosen.
            SM.Class.cEntity.LoadAlldtp(this);
        }
        private void frmOtherReports_Resize(object sender, EventArgs e)
        {
           // Runs the shared sizing routine on every resize, including the first layout.
           val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Dispatches on the checked category in a fixed else-if order, so the first matching
        /// branch wins. Each branch calls UserPermission with its own id and then reads
        /// bIsPrint_UP, which reflects that id only because the call comes first. A form assigned
        /// to frm is opened at the end; branches that call CreateReports, export to Excel or show a
        /// modal popup leave frm null.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            Form frm = null;
            if (rdbIssueItems.Checked == true)
            {
                // UserPermission loads the flags for this permission id into static getSettings;
                // the check that follows reads the result.
                SM.Class.getSettings.UserPermission(19);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                frm = new frmIssueReports();
             
            }
            else if (rdbEnquirySource.Checked == true)
            {
                SM.Class.getSettings.UserPermission(2);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Enquiry Source reuses the SMS log report form, switched by the
                // bIsFromEnquirySource flag and retitled.
                frmrptSMSLog frmLog = new frmrptSMSLog();
                frmLog.lblHeading.Text = "Enquiry Source";
                frmLog.Text = "Enquiry Source";
                frmLog.bIsFromEnquirySource = true;
                frm = frmLog;
            }
            else if (rdbLibrary.Checked == true)
            {
                SM.Class.getSettings.UserPermission(27);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // If none of the three library options is checked, frm stays null and nothing
                // opens; the designer checks Book Details by default.
                if (rdbIssueAndReturnBooks.Checked == true)
                {
                    frm = new frmrptIssueReturnBooks();
                }
                else if (rdbBookStatus.Checked == true)
                {
                    frm = new frmrptBookStatus();
                }
                else if (rdbBookDetails.Checked == true)
                {
                    frm = new frmrptBookDetails();
                }
            }
            else if (rdbReminders.Checked == true && (rdbStaffBirthday.Checked || rdbStaffAnniversary.Checked))
            {
                SM.Class.getSettings.UserPermission(11);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }

                // The popup receives a null DataSet; the checked option sets its reminder type, 2
                // for staff birthday and 3 for staff anniversary.
                DataSet ds = null;
                birthdayPopUp objBD = new birthdayPopUp(ds);

                objBD.btnSendMessage.Visible = false;

                if (rdbStaffBirthday.Checked)
                    objBD.iReminderType = 2;
                else if(rdbStaffAnniversary.Checked)
                    objBD.iReminderType = 3;

                // Shown modally and disposed as soon as it closes, so it is not attached to the
                // MDI parent.
                objBD.ShowDialog();
                objBD.Dispose();
            }
            else if (rdbReminders.Checked && rdbInsuranceExpiry.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }

                // The insurance-expiry popup gets a null DataSet plus a copy of the expiry table
                // from cTransportation in dtIEx, and its type is set to 4.
                DataSet ds = null;

                SM.Class.cTransportation objC = new SM.Class.cTransportation();
                System.Data.DataTable dt = objC.getInsuranceExpiryDetails();

                birthdayPopUp objBD = new birthdayPopUp(ds);
                objBD.btnSendMessage.Visible = false;
                objBD.iReminderType = 4;
                objBD.dtIEx = dt.Copy();
                objBD.ShowDialog();
                objBD.Dispose();
            }

            else if (rdbVendorWiseBD.Checked && rdbTransportation.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Index 0 is treated as no selection, so the report is refused until a real entry
                // is picked.
                if (cmbTR.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Vendor!", "School Magica");
                    return;
                }
                createFor = "TransportationVWBD";
                message = "vendor";
                // The vendor combo binds the vendor name as its value, so the displayed text is
                // the filter; worker_DoWork doubles its quotes before use.
                tabId = cmbTR.Text;
                CreateReports();
            }
            else if (rdbBusWiseRD.Checked && rdbTransportation.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                if (cmbTR.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select BusNumber!", "School Magica");
                    return;
                }
                createFor = "TransportationBWRD";
                message = "bus route";
                // For bus reports SelectedValue is the BusId, which the query inserts unquoted.
                tabId = cmbTR.SelectedValue.ToString();
                CreateReports();
            }
            else if (rdbBusWiseSL.Checked && rdbTransportation.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                if (cmbTR.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select BusNumber!", "School Magica");
                    return;
                }
                createFor = "TransportationBWSL";
                message = "student list";
                tabId = cmbTR.SelectedValue.ToString();
                CreateReports();
            }
            else if (rdbStopWiseSL.Checked && rdbTransportation.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                if (cmbTR.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select StopName !", "School Magica");
                    return;
                }
                createFor = "TransportationSWSL";
                message = "student list";
                // For stop reports SelectedValue is the StopId.
                tabId = cmbTR.SelectedValue.ToString();
                CreateReports();
            }
            else if (rdbAllDriverConductorList.Checked && rdbTransportation.Checked)
            {
                SM.Class.getSettings.UserPermission(32);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // No combo check here: the all-drivers query does not read tabId, so whatever
                // value it still holds is ignored.
                createFor = "TransportationADCL";
                message = "driver, conductor list";
                CreateReports();
            }

            else if (rdbExportInExcel.Checked)
            {
                SM.Class.getSettings.UserPermission(3);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Rejects only a to-date earlier than the from-date; equal dates give a single-day
                // range.
                if (dtToDate.Value.Date < dtFromDate.Value.Date)
                {
                    SM.Class.getSettings.Message_Warning("To date can not be less than from date !", "School Magica");
                    return;
                }
                // The Excel export runs on the UI thread without the background worker or wait
                // dialog.
                StudentCategoryWise();
            }
            else if (rdbEventManagement.Checked)
            {
                SM.Class.getSettings.UserPermission(33);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Only Student Wise (2) and Date Wise (3) show the date pickers, so only they need
                // the order check.
                if (cmbSearchBy.SelectedIndex == 2 || cmbSearchBy.SelectedIndex == 3)
                {
                    if (dtpEventToDate.Value.Date < dtpEventFromDate.Value.Date)
                    {
                        SM.Class.getSettings.Message_Warning("To date can not be less than from date !", "School Magica");
                        return;
                    }
                }
                // Index 0 is the "Select" item placed first in cmbSearchBy.
                if (cmbSearchBy.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Criteria for Search !", "School Magica");
                    return;
                }
                if (cmbSearchBy.SelectedIndex == 1)
                {
                    message = "students";
                    createFor = "EventWiseStudent";
                    // With no event bound, "0" is passed, so the query filters on eventId=0.
                    if (cmbCriteria.SelectedValue == null)
                        tabId = "0";
                    else
                    tabId = cmbCriteria.SelectedValue.ToString();
                    CreateReports();
                }
                else if (cmbSearchBy.SelectedIndex == 2)
                {
                    message = "events";
                    createFor = "StudentWiseEvent";
                    // With no student to pick, "0" is passed, as for events above.
                    if (cmbCriteria.SelectedValue == null)
                        tabId = "0";
                    else
                        tabId = cmbCriteria.SelectedValue.ToString();
                    CreateReports();
                }
                else if (cmbSearchBy.SelectedIndex == 3)
                {
                    message = "events";
                    createFor = "EventList";
                    CreateReports();
                }
            }
            else if (rdbHolidays.Checked)
            {
                SM.Class.getSettings.UserPermission(23);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Holidays and User Logs share the gbrange pickers; message is set before the
                // check because it is only read after the worker finishes.
                message = "holiday";
                if (dtpSelectTodate.Value.Date < dtpSelectfromDate.Value.Date)
                {
                    SM.Class.getSettings.Message_Warning("To date can not be less than from date !", "School Magica");
                    return;
                }
                CreateReports();

            }
            else if (rdbUserLogs.Checked)
            {
                SM.Class.getSettings.UserPermission(25);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                message = "userlogs";
                if (dtpSelectTodate.Value.Date < dtpSelectfromDate.Value.Date)
                {
                    SM.Class.getSettings.Message_Warning("To date can not be less than from date !", "School Magica");
                    return;
                }
                CreateReports();
            }
            else if (rdbTallyExport.Checked)
            {
                SM.Class.getSettings.UserPermission(19);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                frm = new frmExportTally();
            }
            else if (rdbStudExportExcel.Checked)
            {
                SM.Class.getSettings.UserPermission(19);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                frm = new frmStudentDetailsExport();
            }
            else if (rdbHostel.Checked)
            {
                SM.Class.getSettings.UserPermission(35);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // The checked hostel option picks the report number 1, 2 or 3; Room Allocation is
                // checked by default, so iReport is normally set.
                frmrptHostel objHostel = new frmrptHostel();
                if (rdbRoomAllocation_H.Checked)
                {
                    objHostel.iReport = 1;
                }
                else if (rdbVacancies_H.Checked)
                {
                    objHostel.iReport = 2;
                }
                else if (rdbDiscontinuation.Checked)
                {
                    objHostel.iReport = 3;
                }
                frm = objHostel;
            }
            else if (rbtnScholarshipDetails.Checked)
            {
                SM.Class.getSettings.UserPermission(3);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                frm = new frmrptScholarship();
            }
            else if (rdbStaffDetails.Checked)
            {
                SM.Class.getSettings.UserPermission(11);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                message = "staff";
                CreateReports();
            }
            else if (rdbVisitor.Checked)
            {
                SM.Class.getSettings.UserPermission(36);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }

                // Only one visitor option exists; when it is checked the report type is set to 1
                // and the heading replaced.
                frmrptVisitor objFrmV = new frmrptVisitor();

                if (rdbDatewiseVisitorList.Checked)
                {
                    objFrmV.iReportType=1;
                    objFrmV.lblHeading.Text = "Date Wise Visitor Details";
                }
                frm = objFrmV;
             
            }
            else if (rdbClubManagement.Checked)
            {
                SM.Class.getSettings.UserPermission(33);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Only Date Wise Activity (3) shows the club date pickers, so only it needs the
                // order check.
                if (iClubReports == 3)
                { 
                    if (dtpToClub.Value.Date < dtpFromClub.Value.Date)
                    {
                        SM.Class.getSettings.Message_Warning("To date can not be less than from date !", "School Magica");
                        return;
                    }
                }
                // Index 0 is "Select"; focus moves to the combo so the user can pick a report.
                if (cboClubReports.SelectedIndex == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Club Reports.", "School Magica");
                    cboClubReports.Focus();
                    return;
                }
                CreateReports();
            }
            else if (rdbSiblingDetails.Checked)
            {
                SM.Class.getSettings.UserPermission(38);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                // Index 0 of cboSiblingBy leaves sCond empty, listing every sibling group in the
                // session. By Parent filters on the chosen ParentId. By Student looks up that
                // student's ParentId and maps a null to 0; the main query also requires
                // ParentId<>0, so a student with no parent gives an empty report.
                sCond = "";
                message = "Sibling";
                if (rdbByParent.Checked)
                {
                    if (cboSiblingBy.SelectedIndex >0)
                        sCond = " AND sr.ParentId=" + cboSiblingBy.SelectedValue;
                }
                else if (rdbByStudent.Checked)
                {
                    if (cboSiblingBy.SelectedIndex >0)
                        sCond = " AND sr.ParentId=(select IIF(ISNULL(parentid),0,ParentId) FROM StudentReg WHERE StudId=" + cboSiblingBy.SelectedValue + ")";
                }
                CreateReports();
            }
            else
            {
                SM.Class.getSettings.UserPermission(3);
                if (SM.Class.getSettings.bIsPrint_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Print And Show");
                    return;
                }
                if (rdbSmsLog.Checked == true)
                    frm = new frmrptSMSLog();
                else if (rdbDocuments.Checked == true)
                    frm = new frmrptDocuments();
                else if (rdbReminders.Checked == true)
                {
                    // The general reminder popup gets no reminder type from this form, so it runs
                    // with whatever default the popup class holds; it is modal and disposed before
                    // returning, which skips the MDI code below.
                    DataSet ds = null;
                    frm = new birthdayPopUp(ds);
                    frm.ShowDialog();
                    frm.Dispose();
                    return;
                }
            }
            // Copying MdiParent opens the report inside the same MDI container as this screen,
            // shown modelessly.
            if (frm != null)
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        /// <summary>
        /// Wired to CheckedChanged of most category buttons and of two reminder options, so it runs
        /// for both the button being unchecked and the one being checked. Each call hides all ten
        /// option panels and then shows only the one for the checked category. That panel is moved
        /// to gbLibrary's position, and most also take its size, because the designer gives them
        /// small placeholder sizes at scattered points.
        /// </summary>
        private void rdbControl(object sender, EventArgs e)
        {
            gbLibrary.Visible = false;
            gbTransportation.Visible = false;
            gbExportInExcel.Visible = false;
            gbEvent.Visible = false;
            gbrange.Visible = false;
            gbHostel.Visible = false;
            gbVisitor.Visible = false;
            gbReminders.Visible = false;
            gbClub.Visible = false;
            gbSiblingDetails.Visible = false;
            if (rdbLibrary.Checked == true)
            {
                gbLibrary.Visible = true;
            }

            else if (rdbTransportation.Checked == true)
            {
                gbTransportation.Visible = true;
                // Reloads the vendor list each time Transportation is picked and forces the vendor
                // option, so the combo and the option always agree when the panel appears.
                fillComboVendor("Vendor");
                rdbVendorWiseBD.Checked = true;
                gbTransportation.Location = gbLibrary.Location;
            }
            else if (rdbExportInExcel.Checked == true)
            {
                gbExportInExcel.Visible = true;
                gbExportInExcel.Size = gbLibrary.Size;
                gbExportInExcel.Location = gbLibrary.Location;
            }
            else if (rdbEventManagement.Checked == true)
            {
                gbEvent.Visible = true;
                gbEvent.Location = gbLibrary.Location;
                gbEvent.Size = gbLibrary.Size;
                // Setting index 0 raises cmbSearchBy_SelectedIndexChanged when the index changes,
                // and that handler shows the date group; the two lines below must come after it to
                // hide the criteria combo and dates again.
                cmbSearchBy.SelectedIndex = 0;
                cmbCriteria.Visible = false;
                gbEventDate.Visible = false;
            }
            else if (rdbHolidays.Checked == true)
            {
                gbrange.Visible = true;
                gbrange.Size = gbLibrary.Size;
                gbrange.Location = gbLibrary.Location;
            }
            else if (rdbHostel.Checked == true)
            {
                gbHostel.Visible = true;
                gbHostel.Location = gbLibrary.Location;
                gbHostel.Size = gbLibrary.Size;
            }
            else if (rdbVisitor.Checked == true)
            {
                gbVisitor.Visible = true;
                gbVisitor.Location = gbLibrary.Location;
                gbVisitor.Size = gbLibrary.Size;
            }
            else if (rdbReminders.Checked == true)
            {
                gbReminders.Visible = true;
                gbReminders.Location = gbLibrary.Location;
                gbReminders.Size = gbLibrary.Size;
            }
            else if (rdbUserLogs.Checked == true)
            {
                // User Logs reuses the holiday date panel but only moves it, keeping its designer
                // size rather than gbLibrary's.
                gbrange.Visible = true;
                gbrange.Location = gbLibrary.Location;
            }
            else if (rdbClubManagement.Checked == true)
            {
                gbClub.Visible = true;
                gbClub.Location = gbLibrary.Location;
                gbClub.Size = gbLibrary.Size;
                // Resetting to index 0 runs cboClubReports_SelectedIndexChanged when the index
                // changes; the hides below repeat its effect for the case where the index was
                // already 0 and no event fired.
                cboClubReports.SelectedIndex = 0;
                cboClub.Visible = false;
                gbClubDates.Visible = false;

                // The club list is reloaded from the current session each time Club Management is
                // chosen.
                GetData.Fillcombo_Distinct(cboClub, "SELECT DISTINCT ClubName,ClubId FROM Clubs WHERE SessionId=" + SM.Class.getSettings.s_iSessionId, "ClubName", "ClubId", true);

            }
            else if (rdbSiblingDetails.Checked == true)
            {
                gbSiblingDetails.Visible = true;
                gbSiblingDetails.Location = gbLibrary.Location;
                gbSiblingDetails.Size = gbLibrary.Size;

                // Opening the sibling panel always loads the parent list.
                FillSiblingCombo(1);
            }
        }
        /// <summary>
        /// Mode 1 lists parents and mode 2 lists active students of the current session; any other
        /// value leaves the combo as it is. A parent is labelled with the father's full name, or
        /// the mother's if the father's first name is null or empty, followed by ParentNo in
        /// brackets, e.g. "A B C (17)", and is sorted by the same name expression.
        /// </summary>
        void FillSiblingCombo(int iBy)
        {
            string sQry = "";
            if (iBy == 1)
            {
                sQry = @"SELECT ParentId, IIF(ISNULL(F_FName) OR F_FName='',  (M_FName&' '& M_MName&' '&M_LName),(F_FName&' '& F_MName&' '& F_LName))&' ('&ParentNo&')' AS ParentName FROM ParentDetails  WHERE 1=1  
                    ORDER BY IIF(ISNULL(F_FName) OR F_FName='',  (M_FName&' '& M_MName&' '&M_LName),(F_FName&' '& F_MName&' '& F_LName))";
                GetData.Fillcombo_Distinct(cboSiblingBy, sQry, "ParentName", "ParentId", true);
            }
            else if (iBy == 2)
            {
                // Students must be active (StudStatus=1) and have a StudentClass row in the
                // current session; the label appends the registration number in brackets.
                sQry = "SELECT sr.StudId, sr.FName&' '& sr.MName&' '& sr.LName&' ('&sr.RegistrationNumber&')' AS StudentName FROM StudentReg sr " +
                      "INNER JOIN StudentClass sc ON sr.StudId=sc.StudId  WHERE sr.StudStatus=1 AND  sc.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY sr.FName&' '& sr.MName&' '& sr.LName&' ('&sr.RegistrationNumber&')'";
                GetData.Fillcombo_Distinct(cboSiblingBy, sQry, "StudentName", "StudId", true);
            }
        }
        /// <summary>
        /// Asks for the target file first, so cancelling the dialog returns before any query runs.
        /// The query then counts, per class, the students of each category split by Gender 0 (male
        /// column) and 1 (female column). Counting is limited to the current session and to
        /// JoinDate between the two pickers inclusive, using Access #date# literals. The result has
        /// the class name plus 20 counts, 21 columns in all, which the sheet maps to columns A to
        /// U.
        /// </summary>
        private void StudentCategoryWise()
        {
            try
            {
                string sLocation = string.Empty;
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.FileName = "StudentCategoryWiseDetails.xls";
                saveFile.Filter = "Excel Worksheets|*.xls";
                if (saveFile.ShowDialog() == DialogResult.OK) { sLocation = saveFile.FileName; }
                else return;
                string strQry = @"SELECT  c.Name as Class, 
count( iif( sr.Category='GENERAL' AND sr.Gender=0  ,1,Null)) AS  GeneralMale, 
count( iif( sr.Category='GENERAL' AND sr.Gender=1  ,1,Null)) AS GeneralFeMale,
count( iif( sr.Category='SC' AND sr.Gender=0  ,1,Null)) AS ScMale,
count( iif( sr.Category='SC' AND sr.Gender=1  ,1,Null)) AS ScFeMale,
count( iif( sr.Category='ST' AND sr.Gender=0  ,1,Null)) AS StMale,
count( iif( sr.Category='ST' AND sr.Gender=1  ,1,Null)) AS StFeMale,
count( iif( sr.Category='NT' AND sr.Gender=0  ,1,Null)) AS NtMale,
count( iif( sr.Category='NT' AND sr.Gender=1  ,1,Null)) AS NtFeMale,
count( iif( sr.Category='OBC' AND sr.Gender=0  ,1,Null)) AS ObcMale,
count( iif( sr.Category='OBC' AND sr.Gender=1  ,1,Null)) AS ObcFeMale,
count( iif( sr.Category='VJ' AND sr.Gender=0  ,1,Null)) AS VjMale,
count( iif( sr.Category='VJ' AND sr.Gender=1  ,1,Null)) AS VjFeMale,
count( iif( sr.Category='MINORITY' AND sr.Gender=0  ,1,Null)) AS MinorityMale,
count( iif( sr.Category='MINORITY' AND sr.Gender=1  ,1,Null)) AS MinorityFeMale,
count( iif( sr.Category='OTHER...' AND sr.Gender=0  ,1,Null)) AS OtherMale,
count( iif( sr.Category='OTHER...' AND sr.Gender=1  ,1,Null)) AS OtherFeMale,
count( iif(sr.Category='' AND sr.Gender=0  ,1,Null)) AS UndefinedMale , 
count( iif( sr.Category='' AND sr.Gender=1  ,1,Null)) AS UndefinedFemale , 
count( iif( sr.Category in ('GENERAL' ,'SC','ST','NT','OBC','VJ','MINORITY','OTHER...','') AND sr.Gender=0  ,1,Null)) AS  TotalMale,
count( iif( sr.Category in ('GENERAL' ,'SC','ST','NT','OBC','VJ','MINORITY','OTHER...','') AND sr.Gender=1  ,1,Null)) AS TotalFeMale from ((StudentReg sr inner join 
 StudentClass  sc  on sr.studid=sc.Studid) inner join class c on c.classid=sc.classid) 
 where sc.Sessionid=" + getSettings.s_iSessionId + " AND sr.JoinDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# " +
" group by c.Name order by  c.name ";
                // The Total columns count only the listed categories, so a student whose Category
                // is outside that list appears in no column and no total.
                DataSet ds = GetData.getInfo(strQry, "StudentCategoryWiseDetails");
                // An empty result writes no file and only warns.
                if (ds.Tables["StudentCategoryWiseDetails"].Rows.Count > 0)
                {
                    ExportStudCategoryWiseInExcel(ds, sLocation);
                    SM.Class.getSettings.Message_Success_Info("Student Category Wise Details  Exported Successfully!", "School Magica");
                }
                else
                {
                    SM.Class.getSettings.Message_Warning("There are no student matching the specified criteria.", "School Magica");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds the sheet through Excel automation. Rows 1 to 3 are merged title lines across
        /// A:AC, and row 4 holds the category headings, each merged over two columns. A4:A5 is
        /// merged as "Class/Category", row 5 alternates Boys/Girls, and data starts at row 6. The
        /// workbook is then saved, closed and its COM objects released.
        /// </summary>
        private void ExportStudCategoryWiseInExcel(DataSet ds, string loc)
        {
            Application xla;
            Workbook wb;
            excel._Worksheet ws;
            object missing = Missing.Value;
            xla = new Microsoft.Office.Interop.Excel.Application();
            wb = xla.Workbooks.Add(missing);
            ws = (excel._Worksheet)wb.Worksheets[1];

            excel.Range l1c1 = ws.Range["a1", "ac1"];
            l1c1.Merge(false);


            excel.Range rng = ws.get_Range("a1", "ac1");
            // This getInfo overload returns a single value, the institute name shown in the first
            // title row.
            string compName = GetData.getInfo("Select InstituteName From Configuration");
            rng.FormulaR1C1 = "Institute Name:-" + compName;


            rng.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            rng.VerticalAlignment = excel.XlVAlign.xlVAlignCenter;
            rng.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
            rng.Font.Size = 12;


            excel.Range l2c1 = ws.Range["a2", "ac2"];
            l2c1.Merge(false);
            excel.Range rngSession = ws.get_Range("a2", "ac2");
            // The second title row shows the name of the current session.
            string sSession = GetData.getInfo("Select Sessions From Sessions Where SessionId=" + getSettings.s_iSessionId);
            rngSession.FormulaR1C1 = "Session:- " + sSession;
            rngSession.HorizontalAlignment = excel.XlHAlign.xlHAlignCenter;
            rngSession.VerticalAlignment = excel.XlVAlign.xlVAlignCenter;
            rngSession.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
            rngSession.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
            rngSession.Font.Size = 12;

            excel.Range l3c1 = ws.Range["a3", "ac3"];
            l3c1.Merge(false);
            excel.Range rangePeriod = ws.get_Range("a3", "ac3");
            rangePeriod.FormulaR1C1 = "Period:- " + dtFromDate.Value.ToString("dd/MMM/yyyy") + " To " + dtToDate.Value.ToString("dd/MMM/yyyy");
            rangePeriod.HorizontalAlignment = excel.XlHAlign.xlHAlignCenter;
            rangePeriod.VerticalAlignment = excel.XlVAlign.xlVAlignCenter;
            rangePeriod.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
            rangePeriod.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
            rangePeriod.Font.Size = 12;


            // Ten headings in the same order as the query's column pairs: the eight categories,
            // then Undefined and Total.
            List<string> categ = new List<string>();
            categ.Add("General"); categ.Add("SC"); categ.Add("ST"); categ.Add("NT"); categ.Add("OBC"); categ.Add("VJ"); categ.Add("Minority"); categ.Add("Other");
            categ.Add("Undefined"); categ.Add("Total");
            // Twenty column letters, b to u, give one Boys/Girls pair per heading.
            char[] sub = new char[20] { 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u' };
            int Param = 0;
            // r runs 0, 2, ... 18, giving 10 pairs: r=0 merges b4:c4 for "General", r=2 merges
            // d4:e4 for "SC", and r=18 merges t4:u4 for "Total", with Param reaching 9, the last
            // heading.
            for (int r = 0; r <= sub.Length - 2; r += 2)
            {
                ws.Range[sub[r] + "4", sub[r + 1] + "4"].Merge(false);
                rng = ws.get_Range(sub[r] + "4", sub[r + 1] + "4");
                rng.FormulaR1C1 = categ[Param];
                rng.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                rng.VerticalAlignment = excel.XlVAlign.xlVAlignCenter;
                rng.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                rng.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                rng.Font.Size = 12;
                rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                Param = Param + 1;

            }
            ws.Range["a4", "a5"].Merge(false);
            rng = ws.get_Range("a4", "a5");
            rng.FormulaR1C1 = "Class/Category";
            rng.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            rng.VerticalAlignment = excel.XlVAlign.xlVAlignCenter;
            rng.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.Font.Size = 12;
            rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.Rows.AutoFit();
            rng.Columns.AutoFit();
            // i runs 2, 4, ... 20, writing Boys in the even columns B..T and Girls in the next
            // column C..U, matching the query's male-then-female order.
            for (int i = 2; i <= 20; i += 2)
            {
                ws.Cells[5, i] = "Boys";
                ws.Cells[5, i + 1] = "Girls";
            }
            rng = ws.Range["b5", "u5"];
            rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.Borders.Weight = 3D;

            // Table row i goes to sheet row i+6 and column j goes to sheet column j+1, so the
            // class name lands in A and the 20 counts in B..U; every value is written as text
            // through ToString.
            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                for (int j = 0; j <= ds.Tables[0].Columns.Count - 1; j++)
                {
                    ws.Cells[i + 6, j + 1] = ds.Tables[0].Rows[i][j].ToString();
                }
            }
            // At this point rng still refers to b5:u5, so only the sub-header row is auto-fitted.
            rng.Rows.AutoFit();
            rng.Columns.AutoFit();

            // Border range covers the data rows, e.g. three classes give a6:u8.
            rng = ws.Range["a6", "u" + (ds.Tables[0].Rows.Count + 5)];
            rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            rng.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;

            rng = ws.Range["a4", "u5"];
            rng.Borders.Weight = 3D;

            // xlWorkbookNormal saves in the classic workbook format that matches the .xls filter;
            // Excel is then closed and quit before its COM wrappers are released, worksheet first.
            wb.SaveAs(loc, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
            wb.Close(true, missing, missing);
            xla.Quit();

            releaseObject(ws);
            releaseObject(wb);
            releaseObject(xla);
        }
        /// <summary>
        /// Releases the runtime wrapper only for a COM object and shows any failure in a message
        /// box instead of throwing. GC.Collect runs in finally on every call, so one export
        /// triggers three collections.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {

                GC.Collect();
            }
        }
        /// <summary>
        /// Rebinds cmbTR and retitles its group box for the chosen transportation report; any other
        /// key leaves both unchanged. The vendor list binds the name as both text and value, while
        /// buses and stops bind their ids, each limited to the current session.
        /// </summary>
        void fillComboVendor(string fillBy)
        {
            string sQry = string.Empty;
            if (fillBy == "Vendor")
            {
                ocGetData.Fillcombo_Distinct(cmbTR, "Select Distinct Vendor from BusDetails Where SessionId=" + SM.Class.getSettings.s_iSessionId + " AND Vendor<>'' Order By Vendor", "Vendor", "Vendor as VendorId", true);
                gbSubTR.Text = "Vendor";
            }
            else if (fillBy == "BusNo")
            {
                ocGetData.Fillcombo_Distinct(cmbTR, "Select BusNo,BusId  from BusDetails Where SessionId=" + SM.Class.getSettings.s_iSessionId + " Order By BusNo", "BusNo", "BusId", true);
                gbSubTR.Text = "Bus Number";
            }
            else if (fillBy == "BusStop")
            {
                ocGetData.Fillcombo_Distinct(cmbTR, "Select StopName,StopId  from BusStops Where SessionId=" + SM.Class.getSettings.s_iSessionId + " Order By StopName", "StopName", "StopId", true);
                gbSubTR.Text = "Stop Name";
            }
        }
        /// <summary>
        /// Wired to the four transportation options that need a combo; checking All Driver
        /// Conductor List matches no branch here, so the combo keeps its last list, which that
        /// report does not read.
        /// </summary>
        private void TRControl(object sender, EventArgs e)
        {
            if (rdbVendorWiseBD.Checked)
                fillComboVendor("Vendor");
            else if (rdbStopWiseSL.Checked)
                fillComboVendor("BusStop");
            else if (rdbBusWiseRD.Checked || rdbBusWiseSL.Checked)
                fillComboVendor("BusNo");
        }

        /// <summary>
        /// The order matters: data and viewer are reset and the handlers attached before
        /// RunWorkerAsync, and ShowDialog then blocks the UI until worker_RunWorkerCompleted closes
        /// the processing dialog. Each run gets a new worker and a new viewer form with this
        /// screen's MDI parent.
        /// </summary>
        private void CreateReports()
        {
            repds.Tables.Clear();
            process = new processing();
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }
        /// <summary>
        /// Runs on the worker thread and branches on the checked category, each branch setting
        /// sQry, the Crystal report class and, for some, the viewer's parameter names and values.
        /// The shared tail sets noRecord and binds the logo, repds and Configuration tables. Any
        /// exception reaches worker_RunWorkerCompleted through e.Error.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            // The Configuration table is copied into repds; the DataSet itself is bound to the
            // report's "Configuration" table at the end.
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());

            ReportDocument crystalReport = null;
            DataSet data = new DataSet();

            

            if (rdbTransportation.Checked == true)
            {
              
                if (createFor == "TransportationVWBD")
                {
                    // Quotes in the vendor name are doubled for the SQL literal, e.g. O'Neil
                    // becomes O''Neil.
                    sQry = "SELECT BusNo,BusCapacity,BusRTO,Driver,DriverPhone,Vendor,VendorPhone FROM BusDetails WHERE  Vendor='" + tabId.Replace("'", "''") + "' AND SessionId=" + SM.Class.getSettings.s_iSessionId;
                    crystalReport = new rptTransportationVendorWiseBD();
                }
                else if (createFor == "TransportationBWRD")
                {
                    // Stops come back in route Sequence order for the chosen BusId.
                    sQry = "SELECT  bd.BusNo,bs.StopName as BusStop from ((BusRoute br LEFT JOIN BusStops bs on br.StopID=bs.StopId) LEFT JOIN BusDetails bd on bd.busid=br.busid) WHERE bs.SessionId=" + SM.Class.getSettings.s_iSessionId + "  AND br.BusId=" + tabId + " ORDER BY Sequence ";
                    crystalReport = new rptTransportationBusWiseRD();
                }
                else if (createFor == "TransportationBWSL")
                {
                    sQry = "SELECT  bd.BusNo ,(sr.Fname&' '&sr.Mname&' '&sr.Lname) as StudentName,sr.Contact ,sr.RegistrationNumber as RegNo,  bss.StopName as BusStop,bd.Driver,bd.Conductor from (( (BusStudent bs inner join studentreg sr  on bs.studid=sr.studid) inner join  busstops bss on bss.stopid=bs.stopid)  inner join Busdetails bd  on bd.busid=bs.busid )where bd.sessionid=" + SM.Class.getSettings.s_iSessionId + " And bd.busId=" + tabId + " ORDER BY sr.Fname";
                    crystalReport = new rptTransportationBusWiseSL();
                }
                else if (createFor == "TransportationSWSL")
                {
                    sQry = "SELECT  bd.BusNo ,(sr.Fname&' '&sr.Mname&' '&sr.Lname) as StudentName  ,sr.RegistrationNumber as RegNo,bss.StopName  as BusStop,sr.Contact from (( (BusStudent bs inner join studentreg sr on bs.studid=sr.studid) inner join  busstops bss on bss.stopid=bs.stopid)  inner join Busdetails bd  on bd.busid=bs.busid ) where bd.sessionid=" + SM.Class.getSettings.s_iSessionId + " And bs.StopId=" + tabId + " ORDER BY sr.Fname";
                    crystalReport = new rptTransportationStopWiseSL();
                }
                else if (createFor == "TransportationADCL")
                {
                    sQry = "SELECT BusId,BusNo,BusCapacity,BusRTO,Driver,DriverPhone,Conductor,ConductorPhone,Vendor,VendorPhone,'' AS StopName FROM BusDetails WHERE  1=1 AND SessionId=" + SM.Class.getSettings.s_iSessionId;
                    crystalReport = new rptTransportationAllDriverConductorList();
                }  
                // All transportation queries load into a table named "Transportation", the name
                // the report's table binding uses below.
                data = GetData.getInfo(sQry, "Transportation");

                // For the all-drivers list, each bus's '' StopName placeholder is replaced with
                // its stops in route order, joined by commas. For example, stops A, B and C build
                // "A,B,C," and TrimEnd gives "A,B,C"; a bus with no stops keeps the empty value.
                if (createFor == "TransportationADCL")
                {
                    if (data.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow drRow in data.Tables[0].Rows)
                        {
                            int iBus = Convert.ToInt32(drRow["BusId"]);
                            string stopName = string.Empty;
                            DataSet dsStopname = ocGetData.getInfo("SELECT  bs.StopName,br.Description FROM BusStops bs INNER JOIN BusRoute br ON bs.StopId=br.StopId Where bs.SessionId=" + SM.Class.getSettings.s_iSessionId + " and br.BusId=" + iBus + " ORDER BY br.Sequence", "StopNameList");
                            if (dsStopname.Tables["StopNameList"].Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow drSRow in dsStopname.Tables["StopNameList"].Rows)
                                {
                                    stopName = stopName + (drSRow["StopName"].ToString()) + ",";
                                }
                                drRow["StopName"] = stopName.TrimEnd(',');
                            }
                        }
                    }
                }
                crystalReport.Database.Tables["Transportation"].SetDataSource(data);
            }
            else if (rdbEventManagement.Checked == true)
            {
                // Date and time display formats come from settings and are used inside Access
                // Format() so the report receives preformatted text.
                string sDBDateFormat = SM.Class.getSettings.DBDateformat();
                string sDBTimeFormat = SM.Class.getSettings.DBTimeformat();
                if (createFor == "EventWiseStudent")
                {
                    // Lists active registered students of the chosen event; the section subquery
                    // picks the student's section in the event's session, and the phone falls back
                    // from contact to Fmob to Home when fields are empty.
                    sQry = " Select  e.EventName as StringCol1,FName&' '&MName&' '&LName as StringCol2,e.Location as StringCol3,e.Coordinator  as StringCol4, Format(e.FromDate,'" + sDBDateFormat + "') as DateCol1, Format(e.ToDate,'" + sDBDateFormat + "') as DateCol2,  sr.RegistrationNumber as StringCol5, (Select cs.SectionName from Class_Section cs inner join StudentSection ss on ss.sectionid=cs.sectionid where ss.studid=sr.studid and e.sessionid=ss.sessionid ) as StringCol6, iif( sr.contact='' ,  iif(sr.Fmob='',sr.Home,sr.Fmob)  ,sr.contact) as StringCol7 From ((EventStudent  es inner join Events   e on e.eventid=es.eventid )  left join StudentReg sr on sr.studid=es.studid) where e.sessionid=" + getSettings.s_iSessionId + " and sr.Reg=1 and sr.StudStatus=1 and e.eventId=" + tabId + " Order By sr.Fname";
                    crystalReport = new rptEventWiseStudentList();
                    
                }
                else if (createFor == "StudentWiseEvent")
                {
                    
                    // Overlap test: an event is included if either range end falls inside it, or
                    // if it lies wholly inside the range. For a range of 10 to 15, an event from 5
                    // to 20 matches the first test and one from 12 to 13 matches the last.
                    sQry = "SELECT    sr.FName&' '&sr.MName&' '&sr.LName as StringCol1 ,e.EventName as StringCol2,Format(e.FromDate,'" + sDBDateFormat + "') &' '&Format(e.FromTime,'" + sDBTimeFormat + "') as DateCol1,Format(e.ToDate,'" + sDBDateFormat + "') &' '&Format(e.TOTime,'" + sDBTimeFormat + "') as DateCol2,e.Location as StringCol3,e.coordinator as StringCol4 from ((Events e inner join EventStudent es on es.EventId=e.EventId )inner join StudentReg sr on es.Studid=sr.studid)  where e.sessionid=" + getSettings.s_iSessionId + " and sr.Reg=1 and sr.StudStatus=1  and  sr.studid=" + tabId + "And  ( (#" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventFromDate.Value.Date) + "#  Between   e.Fromdate  AND  e.Todate   OR  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "# Between   e.Fromdate  AND  e.Todate)  OR ( e.Fromdate   Between  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventFromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "#  AND e.Todate   Between #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventFromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "# )) Order By e.EventName ";
                    crystalReport = new rptEventListStudentWise();
                    
                    // The report's fromdate and toDate parameters receive the pickers' displayed
                    // text.
                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "fromdate";
                    obj.studReceipt.paramNames[1] = "toDate";   
                    obj.studReceipt.paramValues[0] = dtpEventFromDate.Text;
                    obj.studReceipt.paramValues[1] = dtpEventToDate.Text;
                }
                else if (createFor == "EventList")
                {
                    // Uses the same overlap test as the student-wise query but without a student
                    // filter, ordered by start date.
                    sQry = "SELECT  e.EventName as StringCol1,Format(e.FromDate,'" + sDBDateFormat + "') &' '&Format(e.FromTime,'" + sDBTimeFormat + "') as DateCol1, Format(e.ToDate,'" + sDBDateFormat + "')&' '&Format(e.ToTime,'" + sDBTimeFormat + "')  as DateCol2,e.Location as StringCol2,e.coordinator as StringCol3,e.CoordinatorPhone as StringCol4  from Events e  where e.sessionid=" + getSettings.s_iSessionId + "And  ( (#" + SM.Class.getSettings.get_set_Date_MMddyyyy( dtpEventFromDate.Value.Date) + "#  Between   e.Fromdate  AND  e.Todate   OR  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "# Between   e.Fromdate  AND  e.Todate)  OR ( e.Fromdate   Between  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventFromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "#  AND e.Todate   Between #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventFromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpEventToDate.Value.Date) + "# )) Order By e.FromDate ";
                    crystalReport = new rptEventList();
                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "fromdate";
                    obj.studReceipt.paramNames[1] = "toDate";
                    obj.studReceipt.paramValues[0] =  dtpEventFromDate.Text;
                    obj.studReceipt.paramValues[1] = dtpEventToDate.Text;
                }

                data = GetData.getInfo(sQry, "CommonDt");
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);

            }
            else if (rdbClubManagement.Checked == true)
            {
                // btnShow_Click refuses index 0, so one of the three club report types is always
                // set here.
                if (iClubReports == 3)
                {
                    sQry = @"SELECT c.ClubName AS StringCol1,ca.ActivityName AS StringCol2, ca.ActivityDate AS DateCol1, ca.Description AS StringCol3
                         FROM Club_Activity AS ca INNER JOIN Clubs AS c ON ca.ClubId = c.ClubId WHERE c.SessionId=" + SM.Class.getSettings.s_iSessionId + @" AND ca.ActivityDate BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpFromClub.Value.Date) + @"# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpToClub.Value.Date) + "# ";
                    // A ClubId of 0 means no club was chosen, so the query covers all clubs of the
                    // session.
                    if (iClubId > 0)
                        sQry += " AND c.ClubId=" + iClubId;
                    sQry += " ORDER BY c.ClubName,ca.ActivityName";

                    crystalReport = new rptClubDatewiseActivity();
                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "fromdate";
                    obj.studReceipt.paramNames[1] = "toDate";
                    // Unlike the other reports, the club date parameters are passed as DateTime
                    // values, not picker text.
                    obj.studReceipt.paramValues[0] = dtpFromClub.Value;
                    obj.studReceipt.paramValues[1] = dtpToClub.Value;
                }
                else if (iClubReports == 2)
                {
                    // Inner joins to StudentSection (Status=0, current session) and Class_Section
                    // keep only members with a section row in that session; leader and assistant
                    // names are left joins and may be empty.
                    sQry = @"SELECT c.ClubId AS Int32Col1, c.ClubName AS StringCol1,(sr.FName & ' ' & sr.MName & ' ' & sr.LName & '(' & 
                        sr.RegistrationNumber & ')') AS StringCol3, (sr1.FName & ' ' & sr1.MName & ' ' & sr1.LName & '(' & sr1.RegistrationNumber & 
                        ')') AS StringCol4, (sr0.FName & ' ' & sr0.MName & ' ' & sr0.LName) AS StringCol5, sr0.RegistrationNumber AS StringCol6, 
                       s.SectionName AS StringCol7
                      FROM (((((Clubs AS c LEFT JOIN StudentReg AS sr ON c.LeaderID = sr.StudId) LEFT JOIN StudentReg AS sr1 ON c.AsstLeaderId =
                      sr1.StudId) INNER JOIN ClubStudent AS cs ON c.ClubId = cs.ClubId) LEFT JOIN StudentReg AS sr0 ON cs.StudId = sr0.StudID) 
                      INNER JOIN StudentSection AS ss ON (cs.StudId = ss.StudID AND ss.Status=0 AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + @")) INNER JOIN Class_Section AS s ON ss.SectionID = s.SectionID 
                   WHERE c.SessionId=" + SM.Class.getSettings.s_iSessionId;
                    if (iClubId > 0)
                        sQry += " AND c.ClubId=" + iClubId;
                    sQry += " ORDER BY c.ClubName,sr0.FName,sr0.MName,sr0.LName";

                    crystalReport = new rptClubStudentList();
                }
                else if (iClubReports == 1)
                {
                    sQry = @"SELECT c.ClubId AS Int32Col1,c.ClubName AS StringCol1, c.FunderName AS StringCol2, c.EstdDate AS DateCol1, 
                          (sr.FName&' '& sr.MName&' '&sr.LName&'('&sr.RegistrationNumber&')')AS StringCol3, (sr1.FName&' '&sr1.MName&' '&sr1.LName&'('&
                          sr1.RegistrationNumber&')') AS StringCol4, Description AS StringCol5, Events AS StringCol6, LeaderId, AsstLeaderId, 
                          Adviser1 AS StringCol7, ContactNoA1 AS StringCol8, Adviser2 AS StringCol9, ContactNoA2 AS StringCol10, Adviser3 AS StringCol11,
                          ContactNoA3 AS StringCol12
                          FROM (Clubs AS c LEFT JOIN StudentReg AS sr ON c.LeaderID = sr.StudId) LEFT JOIN StudentReg AS sr1 ON c.AsstLeaderId = sr1.StudId 
                          WHERE c.SessionId=" + SM.Class.getSettings.s_iSessionId;
                    if (iClubId > 0)
                        sQry += " AND c.ClubId=" + iClubId;
                    sQry += " ORDER BY c.ClubName";

                    crystalReport = new rptClubDetails();
                }
               
                data = GetData.getInfo(sQry, "CommonDt");
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);
            }
            else if (rdbSiblingDetails.Checked == true)
            {
                // Lists active students with a nonzero ParentId in the current session, grouped by
                // parent on the report; sCond from btnShow_Click narrows it to one parent.
                sQry = @"SELECT pd.ParentNo AS StringCol1,(pd.F_FName&' '&pd.F_MName&' '&pd.F_LName) AS StringCol2 , 
                       (pd.M_FName&' '&pd.M_MName&' '&pd.M_LName) AS StringCol3, (sr.FName&' '&sr.MName&' '&sr.LName) AS StringCol4, 
                       sr.RegistrationNumber AS StringCol5, c.Name AS StringCol6, cs.SectionName AS StringCol7 
                       FROM ((((StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID = sc.StudID) LEFT JOIN Class AS c ON sc.ClassID = c.ClassID) 
                       LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND ss.Status=0 AND sc.SessionId=ss.SessionId)) LEFT JOIN Class_Section 
                       AS cs ON ss.SectionID = cs.SectionID) LEFT JOIN ParentDetails pd ON sr.ParentId=pd.ParentId 
                       WHERE sr.StudStatus=1 AND sr.ParentId<>0 AND sc.SessionId=" + SM.Class.getSettings.s_iSessionId + sCond;
                data = GetData.getInfo(sQry, "CommonDt");
                // This report and staff details pass a single reportHeader parameter holding HTML
                // markup as text.
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramValues[0] = "<Center><h3>Sibling Details</h3></Center><br>";
                crystalReport = new rptSiblingDetails();
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);
            }
            else if (rdbHolidays.Checked == true)
            {
                // Uses the same overlap test as the event queries, so a holiday partly inside the
                // range is still listed.
                sQry = "SELECT  h.Remark as StringCol1,Format(h.Fromdate,'" + SM.Class.getSettings.DBDateformat() + "') as DateCol1,Format(h.Todate,'" + SM.Class.getSettings.DBDateformat() + "') as DateCol2  from Holidays h   WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + " And ( (#" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectfromDate.Value.Date) + "#  Between   Fromdate  AND  Todate   OR  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectTodate.Value.Date) + "#  Between   Fromdate  AND  Todate)  OR ( Fromdate   Between  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectfromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectTodate.Value.Date) + "#  AND Todate   Between  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectfromDate.Value.Date) + "#   AND  #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectTodate.Value.Date) + "# )) Order By h.FromDate";
                data = GetData.getInfo(sQry, "CommonDt");
                 obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "fromdate";
                obj.studReceipt.paramNames[1] = "toDate";   
                obj.studReceipt.paramValues[0] = dtpSelectfromDate.Text;
                obj.studReceipt.paramValues[1] = dtpSelectTodate.Text;
                crystalReport = new rptHolidays();
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);
            }

            else if (rdbUserLogs.Checked == true)
            {
                // DATEVALUE drops the time of LogIn so every login on the end date counts; logins
                // without a matching role still appear because of the RIGHT JOIN.
                sQry = "SELECT u.UserName AS StringCol1,Format(ul.LogIn,'" + SM.Class.getSettings.DBDateformat() + " hh:mm:ss ampm') as DateCol1, Format(ul.LogOut,'" + SM.Class.getSettings.DBDateformat() + " hh:mm:ss ampm') as DateCol2, rm.Role AS StringCol2 FROM Role_Master rm RIGHT JOIN (UserLogs AS ul \r\n                        INNER JOIN Users AS u ON ul.UserId = u.UserID)" +
                        " ON rm.Role_Id = ul.RoleId\r\n                        WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + " And DATEVALUE(ul.LogIn) BETWEEN #" +  SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectfromDate.Value.Date) + "# AND #" +  SM.Class.getSettings.get_set_Date_MMddyyyy(dtpSelectTodate.Value.Date) + "# Order By ul.LogIn ";




                data = GetData.getInfo(sQry, "CommonDt");
                 obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "fromdate";
                obj.studReceipt.paramNames[1] = "toDate";   
                obj.studReceipt.paramValues[0] = dtpSelectfromDate.Text;
                obj.studReceipt.paramValues[1] = dtpSelectTodate.Text;
                crystalReport = new rptUserLogs();
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);
            }
            else if (rdbStaffDetails.Checked == true)
            {
                // Lists all staff without a session filter; Gender 1 shows as Female and anything
                // else as Male, and the Teaching flag picks the type label.
                sQry = "SELECT (td.F_Name &' '& td.M_Name&' '& td.L_Name) AS StringCol1, td.RegistrationNo AS StringCol2, td.Designation AS StringCol3, IIF(td.Gender=1,\r\n                       'Female','Male') AS StringCol4, IIF(td.Teaching=true,'Teaching','Non-Teaching') AS StringCol5, td.Contact AS StringCol6 FROM TrainerDetails AS td\r\n                       Order By (td.F_Name &' '& td.M_Name&' '& td.L_Name)";
                data = GetData.getInfo(sQry, "CommonDt");
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramValues[0] = "<Center><h3>Staff Details</h3></Center><br>";
                crystalReport = new rptStaffDetails();
                crystalReport.Database.Tables["CommonDt"].SetDataSource(data);
            }

            // Emptiness is judged on the first table of the report data, whichever branch filled
            // it.
            if (data.Tables[0].Rows.Count > 0)
                noRecord = false;
            else
                noRecord = true;

            // The logo and Configuration tables are bound to the same report after the main data,
            // so every report class here must define tables named "Images" and "Configuration".
            crystalReport.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            crystalReport.SetDataSource(repds);
            crystalReport.Database.Tables["Configuration"].SetDataSource(ds);
            // The finished report is only stored here; the viewer is shown later on the UI thread.
            obj.studReceipt.crystalReport = crystalReport;
        }

        /// <summary>
        /// Runs on the UI thread. Closing the processing dialog first lets ShowDialog in
        /// CreateReports return; an error or an empty result then gives a warning and leaves the
        /// viewer unshown.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (noRecord)
            {
                SM.Class.getSettings.Message_Warning("There are no " + message + " matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }
        /// <summary>
        /// Event Wise (1) lists the session's events with no dates, and Student Wise (2) lists
        /// active registered students and shows the dates. Any other index, "Select" or Date Wise,
        /// hides the criteria combo and shows the dates; rdbControl hides them again after
        /// selecting index 0.
        /// </summary>
        private void cmbSearchBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCriteria.Visible = true;
            gbEventDate.Visible = false;
            if (cmbSearchBy.SelectedIndex == 1)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "SELECT EventId,EventName FROM Events WHERE  SessionId=" + SM.Class.getSettings.s_iSessionId + "  Order By EventName", "EventName", "EventId", false);
            }
            else if (cmbSearchBy.SelectedIndex == 2)
            {
               
                ocGetData.Fillcombo_Distinct(cmbCriteria, "Select StudId,FName&' '&MName&' '&LName&'('&RegistrationNumber &')' as StudentName From StudentReg Where  Reg=1 AND StudStatus=1 AND SessionId=" + getSettings.s_iSessionId + " ORDER BY FName", "StudentName", "StudId", false);
                gbEventDate.Visible = true;
            }
            else
            {
                cmbCriteria.Visible = false;
                gbEventDate.Visible = true;
            }
        }

        /// <summary>
        /// Moving the from-date copies it into the to-date so the range starts as a single day; any
        /// exception from the assignment is swallowed.
        /// </summary>
        private void dtpEventFromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtpEventToDate.Value = dtpEventFromDate.Value;
            }
            catch
            { }
        }
        /// <summary>
        /// Same single-day reset for the holiday and user-log pickers.
        /// </summary>
        private void dtpSelectfromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtpSelectTodate.Value = dtpSelectfromDate.Value;
            }
            catch
            { }
        }

        /// <summary>
        /// Same single-day reset for the category-wise Excel export pickers.
        /// </summary>
        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtToDate.Value = dtFromDate.Value;
            }
            catch
            { }
        }

        /// <summary>
        /// Resetting cboClub to index 0 raises cboClub_SelectedIndexChanged when the index changes,
        /// which clears iClubId. The club combo appears for any real report type, and the date
        /// group only for Date Wise Activity (3).
        /// </summary>
        private void cboClubReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            iClubReports = cboClubReports.SelectedIndex;
            if (cboClub.Items.Count > 0)
                cboClub.SelectedIndex = 0;
            if (iClubReports > 0)
                cboClub.Visible = true;
            else
                cboClub.Visible = false;
            if (iClubReports == 3)
                gbClubDates.Visible = true;
            else
                gbClubDates.Visible = false;
            
        }

        /// <summary>
        /// Index 0 is treated as no club, so iClubId becomes 0 and the club queries stay
        /// unfiltered.
        /// </summary>
        private void cboClub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboClub.SelectedIndex > 0)
                iClubId = Convert.ToInt32(cboClub.SelectedValue);
            else
                iClubId = 0;
        }

        /// <summary>
        /// Wired only to By Student, but it fires whenever that button is checked or unchecked,
        /// which covers both directions of the two-button switch, and reloads the matching list.
        /// </summary>
        private void rdbByStudent_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbByParent.Checked)
                FillSiblingCombo(1);
            else if (rdbByStudent.Checked)
                FillSiblingCombo(2);
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The item order of cmbSearchBy and
        /// cboClubReports defines the indices the handlers test. Student Birthday, Vendor Wise Bus
        /// Details, Book Details, Room Allocation, Datewise Visitor List and By Parent start
        /// checked, and For Tally Export is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbOtherReports = new System.Windows.Forms.GroupBox();
            this.rdbSiblingDetails = new System.Windows.Forms.RadioButton();
            this.rdbClubManagement = new System.Windows.Forms.RadioButton();
            this.rdbUserLogs = new System.Windows.Forms.RadioButton();
            this.rdbReminders = new System.Windows.Forms.RadioButton();
            this.rdbVisitor = new System.Windows.Forms.RadioButton();
            this.rdbStaffDetails = new System.Windows.Forms.RadioButton();
            this.rbtnScholarshipDetails = new System.Windows.Forms.RadioButton();
            this.rdbHostel = new System.Windows.Forms.RadioButton();
            this.rdbStudExportExcel = new System.Windows.Forms.RadioButton();
            this.rdbHolidays = new System.Windows.Forms.RadioButton();
            this.rdbEventManagement = new System.Windows.Forms.RadioButton();
            this.rdbExportInExcel = new System.Windows.Forms.RadioButton();
            this.rdbTransportation = new System.Windows.Forms.RadioButton();
            this.rdbLibrary = new System.Windows.Forms.RadioButton();
            this.rdbEnquirySource = new System.Windows.Forms.RadioButton();
            this.rdbDocuments = new System.Windows.Forms.RadioButton();
            this.rdbSmsLog = new System.Windows.Forms.RadioButton();
            this.rdbIssueItems = new System.Windows.Forms.RadioButton();
            this.rdbTallyExport = new System.Windows.Forms.RadioButton();
            this.rdbStaffBirthday = new System.Windows.Forms.RadioButton();
            this.rdbStudentBirthday = new System.Windows.Forms.RadioButton();
            this.gbExportInExcel = new System.Windows.Forms.GroupBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gbTransportation = new System.Windows.Forms.GroupBox();
            this.rdbAllDriverConductorList = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.rdbStopWiseSL = new System.Windows.Forms.RadioButton();
            this.rdbVendorWiseBD = new System.Windows.Forms.RadioButton();
            this.gbSubTR = new System.Windows.Forms.GroupBox();
            this.cmbTR = new SM.UserComponents.ClsComboBox(this.components);
            this.rdbBusWiseRD = new System.Windows.Forms.RadioButton();
            this.rdbBusWiseSL = new System.Windows.Forms.RadioButton();
            this.gbLibrary = new System.Windows.Forms.GroupBox();
            this.rdbBookDetails = new System.Windows.Forms.RadioButton();
            this.rdbBookStatus = new System.Windows.Forms.RadioButton();
            this.rdbIssueAndReturnBooks = new System.Windows.Forms.RadioButton();
            this.gbEvent = new System.Windows.Forms.GroupBox();
            this.cmbSearchBy = new SM.UserComponents.ClsComboBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbEventDate = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEventFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEventToDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCriteria = new SM.UserComponents.ClsComboBox(this.components);
            this.gbrange = new System.Windows.Forms.GroupBox();
            this.dtpSelectTodate = new System.Windows.Forms.DateTimePicker();
            this.dtpSelectfromDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gbHostel = new System.Windows.Forms.GroupBox();
            this.rdbRoomAllocation_H = new System.Windows.Forms.RadioButton();
            this.rdbVacancies_H = new System.Windows.Forms.RadioButton();
            this.rdbDiscontinuation = new System.Windows.Forms.RadioButton();
            this.gbVisitor = new System.Windows.Forms.GroupBox();
            this.rdbDatewiseVisitorList = new System.Windows.Forms.RadioButton();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbReminders = new System.Windows.Forms.GroupBox();
            this.rdbStaffAnniversary = new System.Windows.Forms.RadioButton();
            this.gbClub = new System.Windows.Forms.GroupBox();
            this.cboClubReports = new SM.UserComponents.ClsComboBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbClubDates = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpFromClub = new System.Windows.Forms.DateTimePicker();
            this.dtpToClub = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.cboClub = new SM.UserComponents.ClsComboBox(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.gbSiblingDetails = new System.Windows.Forms.GroupBox();
            this.rdbByParent = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboSiblingBy = new SM.UserComponents.ClsComboBox(this.components);
            this.rdbByStudent = new System.Windows.Forms.RadioButton();
            this.rdbInsuranceExpiry = new System.Windows.Forms.RadioButton();
            this.gbOtherReports.SuspendLayout();
            this.gbExportInExcel.SuspendLayout();
            this.gbTransportation.SuspendLayout();
            this.gbSubTR.SuspendLayout();
            this.gbLibrary.SuspendLayout();
            this.gbEvent.SuspendLayout();
            this.gbEventDate.SuspendLayout();
            this.gbrange.SuspendLayout();
            this.gbHostel.SuspendLayout();
            this.gbVisitor.SuspendLayout();
            this.gbReminders.SuspendLayout();
            this.gbClub.SuspendLayout();
            this.gbClubDates.SuspendLayout();
            this.gbSiblingDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOtherReports
            // 
            this.gbOtherReports.Controls.Add(this.rdbSiblingDetails);
            this.gbOtherReports.Controls.Add(this.rdbClubManagement);
            this.gbOtherReports.Controls.Add(this.rdbUserLogs);
            this.gbOtherReports.Controls.Add(this.rdbReminders);
            this.gbOtherReports.Controls.Add(this.rdbVisitor);
            this.gbOtherReports.Controls.Add(this.rdbStaffDetails);
            this.gbOtherReports.Controls.Add(this.rbtnScholarshipDetails);
            this.gbOtherReports.Controls.Add(this.rdbHostel);
            this.gbOtherReports.Controls.Add(this.rdbStudExportExcel);
            this.gbOtherReports.Controls.Add(this.rdbHolidays);
            this.gbOtherReports.Controls.Add(this.rdbEventManagement);
            this.gbOtherReports.Controls.Add(this.rdbExportInExcel);
            this.gbOtherReports.Controls.Add(this.rdbTransportation);
            this.gbOtherReports.Controls.Add(this.rdbLibrary);
            this.gbOtherReports.Controls.Add(this.rdbEnquirySource);
            this.gbOtherReports.Controls.Add(this.rdbDocuments);
            this.gbOtherReports.Controls.Add(this.rdbSmsLog);
            this.gbOtherReports.Controls.Add(this.rdbIssueItems);
            this.gbOtherReports.Location = new System.Drawing.Point(3, 41);
            this.gbOtherReports.Name = "gbOtherReports";
            this.gbOtherReports.Size = new System.Drawing.Size(624, 119);
            this.gbOtherReports.TabIndex = 1;
            this.gbOtherReports.TabStop = false;
            this.gbOtherReports.Text = "Other Reports";
            // 
            // rdbSiblingDetails
            // 
            this.rdbSiblingDetails.AutoSize = true;
            this.rdbSiblingDetails.Location = new System.Drawing.Point(347, 96);
            this.rdbSiblingDetails.Name = "rdbSiblingDetails";
            this.rdbSiblingDetails.Size = new System.Drawing.Size(91, 17);
            this.rdbSiblingDetails.TabIndex = 23;
            this.rdbSiblingDetails.TabStop = true;
            this.rdbSiblingDetails.Text = "Sibling Details";
            this.rdbSiblingDetails.UseVisualStyleBackColor = true;
            this.rdbSiblingDetails.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbClubManagement
            // 
            this.rdbClubManagement.AutoSize = true;
            this.rdbClubManagement.Location = new System.Drawing.Point(227, 96);
            this.rdbClubManagement.Name = "rdbClubManagement";
            this.rdbClubManagement.Size = new System.Drawing.Size(111, 17);
            this.rdbClubManagement.TabIndex = 17;
            this.rdbClubManagement.TabStop = true;
            this.rdbClubManagement.Text = "Club Management";
            this.rdbClubManagement.UseVisualStyleBackColor = true;
            this.rdbClubManagement.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbUserLogs
            // 
            this.rdbUserLogs.AutoSize = true;
            this.rdbUserLogs.Location = new System.Drawing.Point(483, 73);
            this.rdbUserLogs.Name = "rdbUserLogs";
            this.rdbUserLogs.Size = new System.Drawing.Size(73, 17);
            this.rdbUserLogs.TabIndex = 15;
            this.rdbUserLogs.TabStop = true;
            this.rdbUserLogs.Text = "User Logs";
            this.rdbUserLogs.UseVisualStyleBackColor = true;
            this.rdbUserLogs.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbReminders
            // 
            this.rdbReminders.AutoSize = true;
            this.rdbReminders.Location = new System.Drawing.Point(483, 24);
            this.rdbReminders.Name = "rdbReminders";
            this.rdbReminders.Size = new System.Drawing.Size(75, 17);
            this.rdbReminders.TabIndex = 4;
            this.rdbReminders.TabStop = true;
            this.rdbReminders.Text = "Reminders";
            this.rdbReminders.UseVisualStyleBackColor = true;
            this.rdbReminders.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbVisitor
            // 
            this.rdbVisitor.AutoSize = true;
            this.rdbVisitor.Location = new System.Drawing.Point(12, 47);
            this.rdbVisitor.Name = "rdbVisitor";
            this.rdbVisitor.Size = new System.Drawing.Size(53, 17);
            this.rdbVisitor.TabIndex = 5;
            this.rdbVisitor.TabStop = true;
            this.rdbVisitor.Text = "Visitor";
            this.rdbVisitor.UseVisualStyleBackColor = true;
            this.rdbVisitor.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbStaffDetails
            // 
            this.rdbStaffDetails.AutoSize = true;
            this.rdbStaffDetails.Location = new System.Drawing.Point(347, 50);
            this.rdbStaffDetails.Name = "rdbStaffDetails";
            this.rdbStaffDetails.Size = new System.Drawing.Size(82, 17);
            this.rdbStaffDetails.TabIndex = 8;
            this.rdbStaffDetails.TabStop = true;
            this.rdbStaffDetails.Text = "Staff Details";
            this.rdbStaffDetails.UseVisualStyleBackColor = true;
            // 
            // rbtnScholarshipDetails
            // 
            this.rbtnScholarshipDetails.AutoSize = true;
            this.rbtnScholarshipDetails.Location = new System.Drawing.Point(347, 72);
            this.rbtnScholarshipDetails.Name = "rbtnScholarshipDetails";
            this.rbtnScholarshipDetails.Size = new System.Drawing.Size(115, 17);
            this.rbtnScholarshipDetails.TabIndex = 14;
            this.rbtnScholarshipDetails.TabStop = true;
            this.rbtnScholarshipDetails.Text = "Scholarship Details";
            this.rbtnScholarshipDetails.UseVisualStyleBackColor = true;
            // 
            // rdbHostel
            // 
            this.rdbHostel.AutoSize = true;
            this.rdbHostel.Location = new System.Drawing.Point(227, 73);
            this.rdbHostel.Name = "rdbHostel";
            this.rdbHostel.Size = new System.Drawing.Size(55, 17);
            this.rdbHostel.TabIndex = 13;
            this.rdbHostel.TabStop = true;
            this.rdbHostel.Text = "Hostel";
            this.rdbHostel.UseVisualStyleBackColor = true;
            this.rdbHostel.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbStudExportExcel
            // 
            this.rdbStudExportExcel.AutoSize = true;
            this.rdbStudExportExcel.Location = new System.Drawing.Point(102, 73);
            this.rdbStudExportExcel.Name = "rdbStudExportExcel";
            this.rdbStudExportExcel.Size = new System.Drawing.Size(130, 17);
            this.rdbStudExportExcel.TabIndex = 12;
            this.rdbStudExportExcel.TabStop = true;
            this.rdbStudExportExcel.Text = "Export Student Details";
            this.rdbStudExportExcel.UseVisualStyleBackColor = true;
            // 
            // rdbHolidays
            // 
            this.rdbHolidays.AutoSize = true;
            this.rdbHolidays.Location = new System.Drawing.Point(12, 73);
            this.rdbHolidays.Name = "rdbHolidays";
            this.rdbHolidays.Size = new System.Drawing.Size(60, 17);
            this.rdbHolidays.TabIndex = 10;
            this.rdbHolidays.TabStop = true;
            this.rdbHolidays.Text = "Holiday";
            this.rdbHolidays.UseVisualStyleBackColor = true;
            this.rdbHolidays.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbEventManagement
            // 
            this.rdbEventManagement.AutoSize = true;
            this.rdbEventManagement.Location = new System.Drawing.Point(483, 49);
            this.rdbEventManagement.Name = "rdbEventManagement";
            this.rdbEventManagement.Size = new System.Drawing.Size(118, 17);
            this.rdbEventManagement.TabIndex = 9;
            this.rdbEventManagement.TabStop = true;
            this.rdbEventManagement.Text = "Event Management";
            this.rdbEventManagement.UseVisualStyleBackColor = true;
            this.rdbEventManagement.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbExportInExcel
            // 
            this.rdbExportInExcel.AutoSize = true;
            this.rdbExportInExcel.Location = new System.Drawing.Point(12, 96);
            this.rdbExportInExcel.Name = "rdbExportInExcel";
            this.rdbExportInExcel.Size = new System.Drawing.Size(213, 17);
            this.rdbExportInExcel.TabIndex = 16;
            this.rdbExportInExcel.TabStop = true;
            this.rdbExportInExcel.Text = "Category Wise Student Details(In Excel)";
            this.rdbExportInExcel.UseVisualStyleBackColor = true;
            this.rdbExportInExcel.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbTransportation
            // 
            this.rdbTransportation.AutoSize = true;
            this.rdbTransportation.Location = new System.Drawing.Point(227, 49);
            this.rdbTransportation.Name = "rdbTransportation";
            this.rdbTransportation.Size = new System.Drawing.Size(93, 17);
            this.rdbTransportation.TabIndex = 7;
            this.rdbTransportation.TabStop = true;
            this.rdbTransportation.Text = "Transportation";
            this.rdbTransportation.UseVisualStyleBackColor = true;
            this.rdbTransportation.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbLibrary
            // 
            this.rdbLibrary.AutoSize = true;
            this.rdbLibrary.Location = new System.Drawing.Point(102, 49);
            this.rdbLibrary.Name = "rdbLibrary";
            this.rdbLibrary.Size = new System.Drawing.Size(56, 17);
            this.rdbLibrary.TabIndex = 6;
            this.rdbLibrary.TabStop = true;
            this.rdbLibrary.Text = "Library";
            this.rdbLibrary.UseVisualStyleBackColor = true;
            this.rdbLibrary.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbEnquirySource
            // 
            this.rdbEnquirySource.AutoSize = true;
            this.rdbEnquirySource.Location = new System.Drawing.Point(227, 24);
            this.rdbEnquirySource.Name = "rdbEnquirySource";
            this.rdbEnquirySource.Size = new System.Drawing.Size(97, 17);
            this.rdbEnquirySource.TabIndex = 2;
            this.rdbEnquirySource.TabStop = true;
            this.rdbEnquirySource.Text = "Enquiry Source";
            this.rdbEnquirySource.UseVisualStyleBackColor = true;
            this.rdbEnquirySource.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbDocuments
            // 
            this.rdbDocuments.AutoSize = true;
            this.rdbDocuments.Location = new System.Drawing.Point(347, 24);
            this.rdbDocuments.Name = "rdbDocuments";
            this.rdbDocuments.Size = new System.Drawing.Size(79, 17);
            this.rdbDocuments.TabIndex = 3;
            this.rdbDocuments.TabStop = true;
            this.rdbDocuments.Text = "Documents";
            this.rdbDocuments.UseVisualStyleBackColor = true;
            this.rdbDocuments.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbSmsLog
            // 
            this.rdbSmsLog.AutoSize = true;
            this.rdbSmsLog.Location = new System.Drawing.Point(102, 24);
            this.rdbSmsLog.Name = "rdbSmsLog";
            this.rdbSmsLog.Size = new System.Drawing.Size(69, 17);
            this.rdbSmsLog.TabIndex = 1;
            this.rdbSmsLog.TabStop = true;
            this.rdbSmsLog.Text = "SMS Log";
            this.rdbSmsLog.UseVisualStyleBackColor = true;
            this.rdbSmsLog.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbIssueItems
            // 
            this.rdbIssueItems.AutoSize = true;
            this.rdbIssueItems.Location = new System.Drawing.Point(12, 24);
            this.rdbIssueItems.Name = "rdbIssueItems";
            this.rdbIssueItems.Size = new System.Drawing.Size(73, 17);
            this.rdbIssueItems.TabIndex = 0;
            this.rdbIssueItems.TabStop = true;
            this.rdbIssueItems.Text = "Issue Item";
            this.rdbIssueItems.UseVisualStyleBackColor = true;
            this.rdbIssueItems.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbTallyExport
            // 
            this.rdbTallyExport.AutoSize = true;
            this.rdbTallyExport.Location = new System.Drawing.Point(492, 29);
            this.rdbTallyExport.Name = "rdbTallyExport";
            this.rdbTallyExport.Size = new System.Drawing.Size(98, 17);
            this.rdbTallyExport.TabIndex = 11;
            this.rdbTallyExport.TabStop = true;
            this.rdbTallyExport.Text = "For Tally Export";
            this.rdbTallyExport.UseVisualStyleBackColor = true;
            this.rdbTallyExport.Visible = false;
            // 
            // rdbStaffBirthday
            // 
            this.rdbStaffBirthday.AutoSize = true;
            this.rdbStaffBirthday.Location = new System.Drawing.Point(150, 27);
            this.rdbStaffBirthday.Name = "rdbStaffBirthday";
            this.rdbStaffBirthday.Size = new System.Drawing.Size(88, 17);
            this.rdbStaffBirthday.TabIndex = 9;
            this.rdbStaffBirthday.Text = "Staff Birthday";
            this.rdbStaffBirthday.UseVisualStyleBackColor = true;
            this.rdbStaffBirthday.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // rdbStudentBirthday
            // 
            this.rdbStudentBirthday.AutoSize = true;
            this.rdbStudentBirthday.Checked = true;
            this.rdbStudentBirthday.Location = new System.Drawing.Point(20, 27);
            this.rdbStudentBirthday.Name = "rdbStudentBirthday";
            this.rdbStudentBirthday.Size = new System.Drawing.Size(103, 17);
            this.rdbStudentBirthday.TabIndex = 8;
            this.rdbStudentBirthday.TabStop = true;
            this.rdbStudentBirthday.Text = "Student Birthday";
            this.rdbStudentBirthday.UseVisualStyleBackColor = true;
            this.rdbStudentBirthday.CheckedChanged += new System.EventHandler(this.rdbControl);
            // 
            // gbExportInExcel
            // 
            this.gbExportInExcel.Controls.Add(this.dtToDate);
            this.gbExportInExcel.Controls.Add(this.dtFromDate);
            this.gbExportInExcel.Controls.Add(this.label4);
            this.gbExportInExcel.Controls.Add(this.label13);
            this.gbExportInExcel.Controls.Add(this.label11);
            this.gbExportInExcel.Location = new System.Drawing.Point(3, 449);
            this.gbExportInExcel.Name = "gbExportInExcel";
            this.gbExportInExcel.Size = new System.Drawing.Size(171, 16);
            this.gbExportInExcel.TabIndex = 12;
            this.gbExportInExcel.TabStop = false;
            this.gbExportInExcel.Text = "Category Wise Student Details";
            this.gbExportInExcel.Visible = false;
            // 
            // dtToDate
            // 
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(265, 22);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(86, 20);
            this.dtToDate.TabIndex = 29;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(135, 22);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtFromDate.TabIndex = 28;
            this.dtFromDate.ValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 18);
            this.label4.TabIndex = 32;
            this.label4.Text = "Admission Date :";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(102, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "From :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(240, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "To :";
            // 
            // gbTransportation
            // 
            this.gbTransportation.Controls.Add(this.rdbAllDriverConductorList);
            this.gbTransportation.Controls.Add(this.label12);
            this.gbTransportation.Controls.Add(this.rdbStopWiseSL);
            this.gbTransportation.Controls.Add(this.rdbVendorWiseBD);
            this.gbTransportation.Controls.Add(this.gbSubTR);
            this.gbTransportation.Controls.Add(this.rdbBusWiseRD);
            this.gbTransportation.Controls.Add(this.rdbBusWiseSL);
            this.gbTransportation.Location = new System.Drawing.Point(3, 343);
            this.gbTransportation.Name = "gbTransportation";
            this.gbTransportation.Size = new System.Drawing.Size(624, 82);
            this.gbTransportation.TabIndex = 12;
            this.gbTransportation.TabStop = false;
            this.gbTransportation.Text = "Transportation Reports";
            this.gbTransportation.Visible = false;
            // 
            // rdbAllDriverConductorList
            // 
            this.rdbAllDriverConductorList.AutoSize = true;
            this.rdbAllDriverConductorList.Location = new System.Drawing.Point(12, 63);
            this.rdbAllDriverConductorList.Name = "rdbAllDriverConductorList";
            this.rdbAllDriverConductorList.Size = new System.Drawing.Size(138, 17);
            this.rdbAllDriverConductorList.TabIndex = 93;
            this.rdbAllDriverConductorList.Text = "All Driver Conductor List";
            this.rdbAllDriverConductorList.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(287, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 92;
            this.label12.Text = "*";
            // 
            // rdbStopWiseSL
            // 
            this.rdbStopWiseSL.AutoSize = true;
            this.rdbStopWiseSL.Location = new System.Drawing.Point(12, 44);
            this.rdbStopWiseSL.Name = "rdbStopWiseSL";
            this.rdbStopWiseSL.Size = new System.Drawing.Size(133, 17);
            this.rdbStopWiseSL.TabIndex = 4;
            this.rdbStopWiseSL.Text = "Stop Wise Student List";
            this.rdbStopWiseSL.UseVisualStyleBackColor = true;
            this.rdbStopWiseSL.CheckedChanged += new System.EventHandler(this.TRControl);
            // 
            // rdbVendorWiseBD
            // 
            this.rdbVendorWiseBD.AutoSize = true;
            this.rdbVendorWiseBD.Checked = true;
            this.rdbVendorWiseBD.Location = new System.Drawing.Point(12, 25);
            this.rdbVendorWiseBD.Name = "rdbVendorWiseBD";
            this.rdbVendorWiseBD.Size = new System.Drawing.Size(142, 17);
            this.rdbVendorWiseBD.TabIndex = 3;
            this.rdbVendorWiseBD.TabStop = true;
            this.rdbVendorWiseBD.Text = "Vendor Wise Bus Details";
            this.rdbVendorWiseBD.UseVisualStyleBackColor = true;
            this.rdbVendorWiseBD.CheckedChanged += new System.EventHandler(this.TRControl);
            // 
            // gbSubTR
            // 
            this.gbSubTR.Controls.Add(this.cmbTR);
            this.gbSubTR.Location = new System.Drawing.Point(297, 25);
            this.gbSubTR.Name = "gbSubTR";
            this.gbSubTR.Size = new System.Drawing.Size(175, 42);
            this.gbSubTR.TabIndex = 13;
            this.gbSubTR.TabStop = false;
            // 
            // cmbTR
            // 
            this.cmbTR.BackColor = System.Drawing.Color.White;
            this.cmbTR.ForeColor = System.Drawing.Color.Black;
            this.cmbTR.FormattingEnabled = true;
            this.cmbTR.Location = new System.Drawing.Point(5, 16);
            this.cmbTR.Name = "cmbTR";
            this.cmbTR.Size = new System.Drawing.Size(164, 21);
            this.cmbTR.TabIndex = 91;
            // 
            // rdbBusWiseRD
            // 
            this.rdbBusWiseRD.AutoSize = true;
            this.rdbBusWiseRD.Location = new System.Drawing.Point(154, 25);
            this.rdbBusWiseRD.Name = "rdbBusWiseRD";
            this.rdbBusWiseRD.Size = new System.Drawing.Size(137, 17);
            this.rdbBusWiseRD.TabIndex = 2;
            this.rdbBusWiseRD.Text = "Bus Wise Route Details";
            this.rdbBusWiseRD.UseVisualStyleBackColor = true;
            this.rdbBusWiseRD.CheckedChanged += new System.EventHandler(this.TRControl);
            // 
            // rdbBusWiseSL
            // 
            this.rdbBusWiseSL.AutoSize = true;
            this.rdbBusWiseSL.Location = new System.Drawing.Point(154, 44);
            this.rdbBusWiseSL.Name = "rdbBusWiseSL";
            this.rdbBusWiseSL.Size = new System.Drawing.Size(129, 17);
            this.rdbBusWiseSL.TabIndex = 1;
            this.rdbBusWiseSL.Text = "Bus Wise Student List";
            this.rdbBusWiseSL.UseVisualStyleBackColor = true;
            this.rdbBusWiseSL.CheckedChanged += new System.EventHandler(this.TRControl);
            // 
            // gbLibrary
            // 
            this.gbLibrary.Controls.Add(this.rdbBookDetails);
            this.gbLibrary.Controls.Add(this.rdbBookStatus);
            this.gbLibrary.Controls.Add(this.rdbIssueAndReturnBooks);
            this.gbLibrary.Location = new System.Drawing.Point(3, 169);
            this.gbLibrary.Name = "gbLibrary";
            this.gbLibrary.Size = new System.Drawing.Size(624, 60);
            this.gbLibrary.TabIndex = 11;
            this.gbLibrary.TabStop = false;
            this.gbLibrary.Text = "Library Reports";
            this.gbLibrary.Visible = false;
            // 
            // rdbBookDetails
            // 
            this.rdbBookDetails.AutoSize = true;
            this.rdbBookDetails.Checked = true;
            this.rdbBookDetails.Location = new System.Drawing.Point(12, 25);
            this.rdbBookDetails.Name = "rdbBookDetails";
            this.rdbBookDetails.Size = new System.Drawing.Size(85, 17);
            this.rdbBookDetails.TabIndex = 3;
            this.rdbBookDetails.TabStop = true;
            this.rdbBookDetails.Text = "Book Details";
            this.rdbBookDetails.UseVisualStyleBackColor = true;
            // 
            // rdbBookStatus
            // 
            this.rdbBookStatus.AutoSize = true;
            this.rdbBookStatus.Location = new System.Drawing.Point(101, 25);
            this.rdbBookStatus.Name = "rdbBookStatus";
            this.rdbBookStatus.Size = new System.Drawing.Size(83, 17);
            this.rdbBookStatus.TabIndex = 2;
            this.rdbBookStatus.Text = "Book Status";
            this.rdbBookStatus.UseVisualStyleBackColor = true;
            // 
            // rdbIssueAndReturnBooks
            // 
            this.rdbIssueAndReturnBooks.AutoSize = true;
            this.rdbIssueAndReturnBooks.Location = new System.Drawing.Point(189, 25);
            this.rdbIssueAndReturnBooks.Name = "rdbIssueAndReturnBooks";
            this.rdbIssueAndReturnBooks.Size = new System.Drawing.Size(158, 17);
            this.rdbIssueAndReturnBooks.TabIndex = 1;
            this.rdbIssueAndReturnBooks.Text = "Issued And Returned Books";
            this.rdbIssueAndReturnBooks.UseVisualStyleBackColor = true;
            // 
            // gbEvent
            // 
            this.gbEvent.Controls.Add(this.cmbSearchBy);
            this.gbEvent.Controls.Add(this.label3);
            this.gbEvent.Controls.Add(this.label5);
            this.gbEvent.Controls.Add(this.gbEventDate);
            this.gbEvent.Controls.Add(this.cmbCriteria);
            this.gbEvent.Location = new System.Drawing.Point(3, 426);
            this.gbEvent.Name = "gbEvent";
            this.gbEvent.Size = new System.Drawing.Size(110, 20);
            this.gbEvent.TabIndex = 12;
            this.gbEvent.TabStop = false;
            this.gbEvent.Text = "Event Reports";
            this.gbEvent.Visible = false;
            // 
            // cmbSearchBy
            // 
            this.cmbSearchBy.BackColor = System.Drawing.Color.White;
            this.cmbSearchBy.ForeColor = System.Drawing.Color.Black;
            this.cmbSearchBy.FormattingEnabled = true;
            this.cmbSearchBy.Items.AddRange(new object[] {
            "Select",
            "Event Wise Students",
            "Student Wise Events",
            "Date Wise Events"});
            this.cmbSearchBy.Location = new System.Drawing.Point(70, 23);
            this.cmbSearchBy.Name = "cmbSearchBy";
            this.cmbSearchBy.Size = new System.Drawing.Size(144, 21);
            this.cmbSearchBy.TabIndex = 90;
            this.cmbSearchBy.SelectedIndexChanged += new System.EventHandler(this.cmbSearchBy_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.TabIndex = 36;
            this.label3.Text = "Generate by:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(2, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "*";
            // 
            // gbEventDate
            // 
            this.gbEventDate.Controls.Add(this.label2);
            this.gbEventDate.Controls.Add(this.dtpEventFromDate);
            this.gbEventDate.Controls.Add(this.dtpEventToDate);
            this.gbEventDate.Controls.Add(this.label1);
            this.gbEventDate.Location = new System.Drawing.Point(355, 10);
            this.gbEventDate.Name = "gbEventDate";
            this.gbEventDate.Size = new System.Drawing.Size(263, 42);
            this.gbEventDate.TabIndex = 92;
            this.gbEventDate.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "To :";
            // 
            // dtpEventFromDate
            // 
            this.dtpEventFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEventFromDate.Location = new System.Drawing.Point(44, 13);
            this.dtpEventFromDate.Name = "dtpEventFromDate";
            this.dtpEventFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtpEventFromDate.TabIndex = 32;
            this.dtpEventFromDate.ValueChanged += new System.EventHandler(this.dtpEventFromDate_ValueChanged);
            // 
            // dtpEventToDate
            // 
            this.dtpEventToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEventToDate.Location = new System.Drawing.Point(167, 13);
            this.dtpEventToDate.Name = "dtpEventToDate";
            this.dtpEventToDate.Size = new System.Drawing.Size(91, 20);
            this.dtpEventToDate.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "From :";
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.BackColor = System.Drawing.Color.White;
            this.cmbCriteria.ForeColor = System.Drawing.Color.Black;
            this.cmbCriteria.FormattingEnabled = true;
            this.cmbCriteria.Location = new System.Drawing.Point(216, 23);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Size = new System.Drawing.Size(136, 21);
            this.cmbCriteria.TabIndex = 95;
            // 
            // gbrange
            // 
            this.gbrange.Controls.Add(this.dtpSelectTodate);
            this.gbrange.Controls.Add(this.dtpSelectfromDate);
            this.gbrange.Controls.Add(this.label6);
            this.gbrange.Controls.Add(this.label7);
            this.gbrange.Location = new System.Drawing.Point(366, 233);
            this.gbrange.Name = "gbrange";
            this.gbrange.Size = new System.Drawing.Size(571, 53);
            this.gbrange.TabIndex = 33;
            this.gbrange.TabStop = false;
            this.gbrange.Text = "Select Date";
            this.gbrange.Visible = false;
            // 
            // dtpSelectTodate
            // 
            this.dtpSelectTodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSelectTodate.Location = new System.Drawing.Point(175, 19);
            this.dtpSelectTodate.Name = "dtpSelectTodate";
            this.dtpSelectTodate.Size = new System.Drawing.Size(86, 20);
            this.dtpSelectTodate.TabIndex = 29;
            // 
            // dtpSelectfromDate
            // 
            this.dtpSelectfromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSelectfromDate.Location = new System.Drawing.Point(45, 19);
            this.dtpSelectfromDate.Name = "dtpSelectfromDate";
            this.dtpSelectfromDate.Size = new System.Drawing.Size(89, 20);
            this.dtpSelectfromDate.TabIndex = 28;
            this.dtpSelectfromDate.ValueChanged += new System.EventHandler(this.dtpSelectfromDate_ValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 31;
            this.label6.Text = "From :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(150, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "To :";
            // 
            // gbHostel
            // 
            this.gbHostel.Controls.Add(this.rdbRoomAllocation_H);
            this.gbHostel.Controls.Add(this.rdbVacancies_H);
            this.gbHostel.Controls.Add(this.rdbDiscontinuation);
            this.gbHostel.Location = new System.Drawing.Point(126, 235);
            this.gbHostel.Name = "gbHostel";
            this.gbHostel.Size = new System.Drawing.Size(97, 25);
            this.gbHostel.TabIndex = 34;
            this.gbHostel.TabStop = false;
            this.gbHostel.Text = "Hostel Reports";
            this.gbHostel.Visible = false;
            // 
            // rdbRoomAllocation_H
            // 
            this.rdbRoomAllocation_H.AutoSize = true;
            this.rdbRoomAllocation_H.Checked = true;
            this.rdbRoomAllocation_H.Location = new System.Drawing.Point(12, 25);
            this.rdbRoomAllocation_H.Name = "rdbRoomAllocation_H";
            this.rdbRoomAllocation_H.Size = new System.Drawing.Size(137, 17);
            this.rdbRoomAllocation_H.TabIndex = 3;
            this.rdbRoomAllocation_H.TabStop = true;
            this.rdbRoomAllocation_H.Text = "Room Allocation Details";
            this.rdbRoomAllocation_H.UseVisualStyleBackColor = true;
            // 
            // rdbVacancies_H
            // 
            this.rdbVacancies_H.AutoSize = true;
            this.rdbVacancies_H.Location = new System.Drawing.Point(151, 25);
            this.rdbVacancies_H.Name = "rdbVacancies_H";
            this.rdbVacancies_H.Size = new System.Drawing.Size(75, 17);
            this.rdbVacancies_H.TabIndex = 2;
            this.rdbVacancies_H.Text = "Vacancies";
            this.rdbVacancies_H.UseVisualStyleBackColor = true;
            // 
            // rdbDiscontinuation
            // 
            this.rdbDiscontinuation.AutoSize = true;
            this.rdbDiscontinuation.Location = new System.Drawing.Point(239, 25);
            this.rdbDiscontinuation.Name = "rdbDiscontinuation";
            this.rdbDiscontinuation.Size = new System.Drawing.Size(98, 17);
            this.rdbDiscontinuation.TabIndex = 1;
            this.rdbDiscontinuation.Text = "Discontinuation";
            this.rdbDiscontinuation.UseVisualStyleBackColor = true;
            // 
            // gbVisitor
            // 
            this.gbVisitor.Controls.Add(this.rdbDatewiseVisitorList);
            this.gbVisitor.Location = new System.Drawing.Point(22, 230);
            this.gbVisitor.Name = "gbVisitor";
            this.gbVisitor.Size = new System.Drawing.Size(98, 22);
            this.gbVisitor.TabIndex = 35;
            this.gbVisitor.TabStop = false;
            this.gbVisitor.Text = "Visitor Reports";
            this.gbVisitor.Visible = false;
            // 
            // rdbDatewiseVisitorList
            // 
            this.rdbDatewiseVisitorList.AutoSize = true;
            this.rdbDatewiseVisitorList.Checked = true;
            this.rdbDatewiseVisitorList.Location = new System.Drawing.Point(12, 25);
            this.rdbDatewiseVisitorList.Name = "rdbDatewiseVisitorList";
            this.rdbDatewiseVisitorList.Size = new System.Drawing.Size(119, 17);
            this.rdbDatewiseVisitorList.TabIndex = 3;
            this.rdbDatewiseVisitorList.TabStop = true;
            this.rdbDatewiseVisitorList.Text = "Datewise Visitor List";
            this.rdbDatewiseVisitorList.UseVisualStyleBackColor = true;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Other Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbReminders
            // 
            this.gbReminders.Controls.Add(this.rdbInsuranceExpiry);
            this.gbReminders.Controls.Add(this.rdbStaffAnniversary);
            this.gbReminders.Controls.Add(this.rdbStudentBirthday);
            this.gbReminders.Controls.Add(this.rdbStaffBirthday);
            this.gbReminders.Location = new System.Drawing.Point(27, 259);
            this.gbReminders.Name = "gbReminders";
            this.gbReminders.Size = new System.Drawing.Size(64, 18);
            this.gbReminders.TabIndex = 111;
            this.gbReminders.TabStop = false;
            this.gbReminders.Text = "Reminders";
            this.gbReminders.Visible = false;
            // 
            // rdbStaffAnniversary
            // 
            this.rdbStaffAnniversary.AutoSize = true;
            this.rdbStaffAnniversary.Location = new System.Drawing.Point(250, 27);
            this.rdbStaffAnniversary.Name = "rdbStaffAnniversary";
            this.rdbStaffAnniversary.Size = new System.Drawing.Size(105, 17);
            this.rdbStaffAnniversary.TabIndex = 10;
            this.rdbStaffAnniversary.Text = "Staff Anniversary";
            this.rdbStaffAnniversary.UseVisualStyleBackColor = true;
            // 
            // gbClub
            // 
            this.gbClub.Controls.Add(this.cboClubReports);
            this.gbClub.Controls.Add(this.label8);
            this.gbClub.Controls.Add(this.label9);
            this.gbClub.Controls.Add(this.gbClubDates);
            this.gbClub.Controls.Add(this.cboClub);
            this.gbClub.Location = new System.Drawing.Point(22, 292);
            this.gbClub.Name = "gbClub";
            this.gbClub.Size = new System.Drawing.Size(605, 55);
            this.gbClub.TabIndex = 112;
            this.gbClub.TabStop = false;
            this.gbClub.Text = "Club Reports";
            this.gbClub.Visible = false;
            // 
            // cboClubReports
            // 
            this.cboClubReports.BackColor = System.Drawing.Color.White;
            this.cboClubReports.ForeColor = System.Drawing.Color.Black;
            this.cboClubReports.FormattingEnabled = true;
            this.cboClubReports.Items.AddRange(new object[] {
            "Select",
            "Club Details",
            "Club Wise Student List",
            "Date Wise Activity"});
            this.cboClubReports.Location = new System.Drawing.Point(70, 23);
            this.cboClubReports.Name = "cboClubReports";
            this.cboClubReports.Size = new System.Drawing.Size(138, 21);
            this.cboClubReports.TabIndex = 90;
            this.cboClubReports.SelectedIndexChanged += new System.EventHandler(this.cboClubReports_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 18);
            this.label8.TabIndex = 36;
            this.label8.Text = "Generate by:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(2, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 96;
            this.label9.Text = "*";
            // 
            // gbClubDates
            // 
            this.gbClubDates.Controls.Add(this.label10);
            this.gbClubDates.Controls.Add(this.dtpFromClub);
            this.gbClubDates.Controls.Add(this.dtpToClub);
            this.gbClubDates.Controls.Add(this.label14);
            this.gbClubDates.Location = new System.Drawing.Point(330, 10);
            this.gbClubDates.Name = "gbClubDates";
            this.gbClubDates.Size = new System.Drawing.Size(263, 42);
            this.gbClubDates.TabIndex = 92;
            this.gbClubDates.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(138, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "To :";
            // 
            // dtpFromClub
            // 
            this.dtpFromClub.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromClub.Location = new System.Drawing.Point(44, 13);
            this.dtpFromClub.Name = "dtpFromClub";
            this.dtpFromClub.Size = new System.Drawing.Size(89, 20);
            this.dtpFromClub.TabIndex = 32;
            // 
            // dtpToClub
            // 
            this.dtpToClub.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToClub.Location = new System.Drawing.Point(167, 13);
            this.dtpToClub.Name = "dtpToClub";
            this.dtpToClub.Size = new System.Drawing.Size(91, 20);
            this.dtpToClub.TabIndex = 33;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "From :";
            // 
            // cboClub
            // 
            this.cboClub.BackColor = System.Drawing.Color.White;
            this.cboClub.ForeColor = System.Drawing.Color.Black;
            this.cboClub.FormattingEnabled = true;
            this.cboClub.Location = new System.Drawing.Point(210, 23);
            this.cboClub.Name = "cboClub";
            this.cboClub.Size = new System.Drawing.Size(119, 21);
            this.cboClub.TabIndex = 95;
            this.cboClub.SelectedIndexChanged += new System.EventHandler(this.cboClub_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(279, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(197, 268);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 22;
            this.btnShow.Text = "Go";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // gbSiblingDetails
            // 
            this.gbSiblingDetails.Controls.Add(this.rdbByParent);
            this.gbSiblingDetails.Controls.Add(this.groupBox2);
            this.gbSiblingDetails.Controls.Add(this.rdbByStudent);
            this.gbSiblingDetails.Location = new System.Drawing.Point(8, 475);
            this.gbSiblingDetails.Name = "gbSiblingDetails";
            this.gbSiblingDetails.Size = new System.Drawing.Size(571, 53);
            this.gbSiblingDetails.TabIndex = 113;
            this.gbSiblingDetails.TabStop = false;
            this.gbSiblingDetails.Text = "Sibling Details";
            this.gbSiblingDetails.Visible = false;
            // 
            // rdbByParent
            // 
            this.rdbByParent.AutoSize = true;
            this.rdbByParent.Checked = true;
            this.rdbByParent.Location = new System.Drawing.Point(12, 25);
            this.rdbByParent.Name = "rdbByParent";
            this.rdbByParent.Size = new System.Drawing.Size(71, 17);
            this.rdbByParent.TabIndex = 3;
            this.rdbByParent.TabStop = true;
            this.rdbByParent.Text = "By Parent";
            this.rdbByParent.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboSiblingBy);
            this.groupBox2.Location = new System.Drawing.Point(174, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 42);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // cboSiblingBy
            // 
            this.cboSiblingBy.BackColor = System.Drawing.Color.White;
            this.cboSiblingBy.ForeColor = System.Drawing.Color.Black;
            this.cboSiblingBy.FormattingEnabled = true;
            this.cboSiblingBy.Location = new System.Drawing.Point(5, 16);
            this.cboSiblingBy.Name = "cboSiblingBy";
            this.cboSiblingBy.Size = new System.Drawing.Size(164, 21);
            this.cboSiblingBy.TabIndex = 91;
            // 
            // rdbByStudent
            // 
            this.rdbByStudent.AutoSize = true;
            this.rdbByStudent.Location = new System.Drawing.Point(90, 27);
            this.rdbByStudent.Name = "rdbByStudent";
            this.rdbByStudent.Size = new System.Drawing.Size(77, 17);
            this.rdbByStudent.TabIndex = 2;
            this.rdbByStudent.Text = "By Student";
            this.rdbByStudent.UseVisualStyleBackColor = true;
            this.rdbByStudent.CheckedChanged += new System.EventHandler(this.rdbByStudent_CheckedChanged);
            // 
            // rdbInsuranceExpiry
            // 
            this.rdbInsuranceExpiry.AutoSize = true;
            this.rdbInsuranceExpiry.Location = new System.Drawing.Point(354, 27);
            this.rdbInsuranceExpiry.Name = "rdbInsuranceExpiry";
            this.rdbInsuranceExpiry.Size = new System.Drawing.Size(103, 17);
            this.rdbInsuranceExpiry.TabIndex = 11;
            this.rdbInsuranceExpiry.Text = "Insurance Expiry";
            this.rdbInsuranceExpiry.UseVisualStyleBackColor = true;
            // 
            // frmOtherReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.gbSiblingDetails);
            this.Controls.Add(this.gbClub);
            this.Controls.Add(this.gbReminders);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbVisitor);
            this.Controls.Add(this.gbHostel);
            this.Controls.Add(this.gbrange);
            this.Controls.Add(this.gbEvent);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rdbTallyExport);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gbTransportation);
            this.Controls.Add(this.gbExportInExcel);
            this.Controls.Add(this.gbOtherReports);
            this.Controls.Add(this.gbLibrary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOtherReports";
            this.Text = "frmOtherReports";
            this.Load += new System.EventHandler(this.frmOtherReports_Load);
            this.Resize += new System.EventHandler(this.frmOtherReports_Resize);
            this.gbOtherReports.ResumeLayout(false);
            this.gbOtherReports.PerformLayout();
            this.gbExportInExcel.ResumeLayout(false);
            this.gbExportInExcel.PerformLayout();
            this.gbTransportation.ResumeLayout(false);
            this.gbTransportation.PerformLayout();
            this.gbSubTR.ResumeLayout(false);
            this.gbLibrary.ResumeLayout(false);
            this.gbLibrary.PerformLayout();
            this.gbEvent.ResumeLayout(false);
            this.gbEvent.PerformLayout();
            this.gbEventDate.ResumeLayout(false);
            this.gbEventDate.PerformLayout();
            this.gbrange.ResumeLayout(false);
            this.gbrange.PerformLayout();
            this.gbHostel.ResumeLayout(false);
            this.gbHostel.PerformLayout();
            this.gbVisitor.ResumeLayout(false);
            this.gbVisitor.PerformLayout();
            this.gbReminders.ResumeLayout(false);
            this.gbReminders.PerformLayout();
            this.gbClub.ResumeLayout(false);
            this.gbClub.PerformLayout();
            this.gbClubDates.ResumeLayout(false);
            this.gbClubDates.PerformLayout();
            this.gbSiblingDetails.ResumeLayout(false);
            this.gbSiblingDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
