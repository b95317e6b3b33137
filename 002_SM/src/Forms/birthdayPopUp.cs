/*
 * Shows a reminder list of student birthdays, staff birthdays, staff marriage anniversaries, or
 * insurance expiries supplied by the caller, for the date held in the hidden dtpDate picker. The
 * caller sets iReminderType, plus dtIEx for expiries, before showing the form; Load reads these,
 * picks a loader and sets the title. Each loader queries through clsGetData, copies the rows into
 * a fresh three-column table, binds that table to the grid and writes a heading for the date.
 * Previous, Today and Next move dtpDate and rerun the same loader, Print hands the grid to
 * cPrintGrid, and Send Message opens the announcement screen preset for birthdays.
 */
using SM.Class;
using SM.UserComponents;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class birthdayPopUp : Form
    {
        /// <summary>
        /// Table shown as-is for expiry reminders; the caller fills it before Load runs.
        /// </summary>
        public DataTable dtIEx = new DataTable();

		DataSet ds = new DataSet();
        clsGetData GetData = new clsGetData();
        Validation val = new Validation();
        cPrintGrid oPrint = null;
        DataSync dbsync = new DataSync();

        /// <summary>
        /// Any value other than 2, 3 or 4 shows student birthdays.
        /// </summary>
        public int iReminderType = 1; //1 Student 2 Staff Birthday 3 Staff Anniversary 4 Insurance Expiry

        /// <summary>
        /// The DataSet passed in replaces the one created by the field initializer.
        /// </summary>
        public birthdayPopUp(DataSet ds1)
        {
            ds = ds1;
            this.InitializeComponent();
        }


        private void birthdayPopUp_Load(object sender, EventArgs e)
        {
            if (iReminderType == 2)
            {
                getBirthdayDetails_Staff();
                this.Text = "Birthday Reminder (Staff)";
              
            }
            else if (iReminderType == 3)
            {
                getAnniversaryDetails_Staff();
                this.Text = "Anniversary Reminder (Staff)";
            }
            else if (iReminderType == 4)
            {
                // Day navigation is hidden because the expiry list comes from dtIEx and is not
                // reloaded by date.
                btnToday.Visible = btnBack.Visible = btnNext.Visible = false;

                getInsuranceExpiry(dtIEx);
                this.Text = "Insurance Expiry";
            }
            else
            {
                getBirthdayDetails();
                this.Text = "Birthday Reminder (Student)";
            }
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            frmAnnouncement frmAnnouncement = new frmAnnouncement();
            frmAnnouncement.MdiParent = this.MdiParent;
            frmAnnouncement.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frmAnnouncement.MaximizeBox = false;
            frmAnnouncement.MinimizeBox = false;
            frmAnnouncement.lblHeading.Text = "Birthday Message";
            frmAnnouncement.gbSendTo.Enabled = false;
            frmAnnouncement.rdbBirthday.Checked = true;
            // Both ends of the announcement's range are set to the date shown here, so the
            // recipients it loads match that day.
            frmAnnouncement.dtFromEnquiry.Value = this.dtpDate.Value;
            frmAnnouncement.dtToEnquiry.Value = this.dtpDate.Value;
            // The announcement's handlers are called directly, in the order a user would click
            // them: switch recipients, load the list, then select all, so the selection applies to
            // the loaded rows.
            frmAnnouncement.rdbRecipients_CheckedChanged(null, null);
            frmAnnouncement.btnGoAllEnquiry_Click(null, null);
            frmAnnouncement.chkSelectAll.Checked= true;
            frmAnnouncement.chkSelectAll_CheckedChanged(null,null);
            frmAnnouncement.AutoScroll = true;
            frmAnnouncement.ShowDialog();
            // After the modal dialog closes it is disposed, and this pop-up closes too.
            frmAnnouncement.Dispose();
            this.Close();
        }

        private void getBirthdayDetails()
        {
            // Matches the month and day of DOB and ignores the year, so 5 March finds everyone
            // born on any 5 March; DOB 1-1-1900 is excluded, and only rows with Reg 1, StudStatus
            // 1 and the current session id are kept.
            string strCmd = "SELECT sr.StudID, (sr.FName &' '&sr.MName &' '&sr.LName) AS Student, sr.Contact ,cs.SectionName AS [Section] FROM StudentReg sr INNER JOIN (StudentSection ss INNER JOIN Class_Section cs ON ss.SectionId = cs.SectionId) ON ss.StudID = sr.StudID WHERE ((DatePart('m',sr.DOB)=" + dtpDate.Value.Month + " AND DatePart('d',sr.DOB)=" + dtpDate.Value.Day + ")) AND sr.Reg=1 AND StudStatus=1 AND DateValue(DOB) NOT IN('1-1-1900') AND ss.SessionId="+SM.Class.getSettings.s_iSessionId;
         
            DataSet ds1 = new DataSet();
            ds1 = GetData.getInfo(strCmd, "StudentReg");
            ArrayList ar1 = new ArrayList();
            DataTable dt = new DataTable("table1");
            dt.Columns.Add("Name");
            dt.Columns.Add("Contact");
            dt.Columns.Add("Section");
            //To remove duplicate records

            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                // The join can return more than one row for the same student; ar1 holds the StudId
                // values already copied, so each student appears once.
                if (!ar1.Contains(ds1.Tables[0].Rows[i]["StudId"].ToString()))
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = ds1.Tables[0].Rows[i]["Student"].ToString();
                    dr[1] = ds1.Tables[0].Rows[i]["Contact"].ToString();
                    dr[2] = ds1.Tables[0].Rows[i]["Section"].ToString();
                    dt.Rows.Add(dr);
                    ar1.Add(ds1.Tables[0].Rows[i]["StudId"].ToString());
                }
            }
            clsGridControl1.DataSource = dt;
            clsGridControl1.Columns[0].HeaderText = "Student Name";
            // The heading reads "Today's" for the current date, otherwise for example "05 March's
            // Birthday(Student)".
            if (dtpDate.Value.Date == DateTime.Now.Date)
                lblHeading.Text = "Today's Birthday(Student)";
            else
                lblHeading.Text = dtpDate.Value.Date.ToString("dd MMMM") + "'s Birthday(Student)";
        }


        private void getBirthdayDetails_Staff()
        {
            // Uses the same day-and-month match on staff DOB, without session or status filters;
            // Teaching true becomes 'Teaching' and anything else 'Non-Teaching'.
            string strCmd = "SELECT TrainerId, (F_Name &' '&M_Name &' '&L_Name) AS Staff, Contact , IIF(Teaching=true,'Teaching','Non-Teaching') AS Staff_Type FROM TrainerDetails   WHERE ((DatePart('m',DOB)=" + dtpDate.Value.Month + " AND DatePart('d',DOB)=" + dtpDate.Value.Day + "))  AND DateValue(DOB) NOT IN('1-1-1900')";

            DataSet ds1 = new DataSet();
            ds1 = GetData.getInfo(strCmd, "TrainerDetails");
            DataTable dt = new DataTable("table1");
            dt.Columns.Add("Name");
            dt.Columns.Add("Contact");
            dt.Columns.Add("Staff_Type");

            // Staff rows are not de-duplicated; every returned row is listed.
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = ds1.Tables[0].Rows[i]["Staff"].ToString();
                dr[1] = ds1.Tables[0].Rows[i]["Contact"].ToString();
                dr[2] = ds1.Tables[0].Rows[i]["Staff_Type"].ToString();
                dt.Rows.Add(dr);

            }
            clsGridControl1.DataSource = dt;
            clsGridControl1.Columns[0].HeaderText = "Staff Name";
           
            clsGridControl1.Columns["Staff_Type"].HeaderText = "Staff Type";
            if (dtpDate.Value.Date == DateTime.Now.Date)
                lblHeading.Text = "Today's Birthday(Staff)";
            else
                lblHeading.Text = dtpDate.Value.Date.ToString("dd MMMM") + "'s Birthday(Staff)";
        }
        private void getAnniversaryDetails_Staff()
        {
            // Matches the month and day of MarriageDate and keeps only rows whose MaritalStatus is
            // 2.
            string strCmd = "SELECT TrainerId, (F_Name &' '&M_Name &' '&L_Name) AS Staff, Contact , IIF(Teaching=true,'Teaching','Non-Teaching') AS Staff_Type FROM TrainerDetails   WHERE ((DatePart('m',MarriageDate)=" + dtpDate.Value.Month + " AND DatePart('d',MarriageDate)=" + dtpDate.Value.Day + "))  AND DateValue(MarriageDate) NOT IN('1-1-1900') AND MaritalStatus=2";

            DataSet ds1 = new DataSet();
            ds1 = GetData.getInfo(strCmd, "TrainerDetails");
            DataTable dt = new DataTable("table1");
            dt.Columns.Add("Name");
            dt.Columns.Add("Contact");
            dt.Columns.Add("Staff_Type");

            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = ds1.Tables[0].Rows[i]["Staff"].ToString();
                dr[1] = ds1.Tables[0].Rows[i]["Contact"].ToString();
                dr[2] = ds1.Tables[0].Rows[i]["Staff_Type"].ToString();
                dt.Rows.Add(dr);

            }
            clsGridControl1.DataSource = dt;
            clsGridControl1.Columns[0].HeaderText = "Staff Name";

            clsGridControl1.Columns["Staff_Type"].HeaderText = "Staff Type";
            if (dtpDate.Value.Date == DateTime.Now.Date)
                lblHeading.Text = "Today's Anniversary(Staff)";
            else
                lblHeading.Text = dtpDate.Value.Date.ToString("dd MMMM") + "'s Anniversary(Staff)";
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Steps back one day from the date part and reloads with the loader Load chose; expiry
            // mode never gets here because the button is hidden.
            dtpDate.Value = dtpDate.Value.Date.AddDays(-1);
            if(iReminderType==2)
            getBirthdayDetails_Staff();
            else if (iReminderType == 3)
            getAnniversaryDetails_Staff();
            else
                getBirthdayDetails();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Steps forward one day, so 28 February in a non-leap year moves to 1 March.
            dtpDate.Value = dtpDate.Value.Date.AddDays(1);
            if (iReminderType == 2)
                getBirthdayDetails_Staff();
            else if (iReminderType == 3)
                getAnniversaryDetails_Staff();
            else
                getBirthdayDetails();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {

            dtpDate.Value = DateTime.Now.Date;
            if (iReminderType == 2)
                getBirthdayDetails_Staff();
            else if (iReminderType == 3)
                getAnniversaryDetails_Staff();
            else
                getBirthdayDetails();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the grid has no rows.
            if (clsGridControl1.Rows.Count > 0)
            {
                // Builds a caption such as "05 March's  Birthday Reminder (Student)" from the form
                // title; staff birthdays keep the Birthday_Reminder document name.
                string strData = dtpDate.Value.Date.ToString("dd MMMM") + "'s  " + Text;
                string strDocName = "Birthday_Reminder";
                if (iReminderType == 3)
                    strDocName = "Anniversary_Reminder";
                else if (iReminderType == 4)
                {
                    // Expiry prints use the heading instead, because it carries the date window.
                    strDocName = "Insurance Expiry";
                    strData = lblHeading.Text;
                }

                oPrint =new cPrintGrid();
                oPrint.Print_Click(sender, e, strDocName, clsGridControl1, strData);
            }
        }

        private void getInsuranceExpiry(DataTable dtIEx)
        {
            clsGridControl1.DataSource = dtIEx;
            // The window shown is seven days either side of dtpDate, so 10 March reads "03 March
            // To 17 March"; the table itself is not filtered here.
            lblHeading.Text = "Insurance Expiry (" + dtpDate.Value.Date.AddDays(-7).ToString("dd MMMM") + " To " + dtpDate.Value.Date.AddDays(7).ToString("dd MMMM") + ")";
            lblHeading.Refresh();
        }

             
    }
}
