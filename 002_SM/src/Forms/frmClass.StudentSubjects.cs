/*
 * Adds the currently loaded subject to the students of the selected class, or removes it from
 * every student, through DataSync, and releases the form's components on disposal. Both button
 * handlers first check a user permission flag and stop after showing a message if it is missing.
 * They depend on m_SubjectId and txtsubjectname describing the loaded subject, and adding also
 * depends on cmbCourse holding a class. After a successful removal, Subject_Details_IUD is called
 * for the same subject and the subject fields are cleared.
 */
using SM.Class;
using System;
using System.Data;
using System.Windows.Forms;
namespace SM.Forms
{
    public partial class frmClass : Form
    {
        private void btnAddStudentSubject_Click(object sender, EventArgs e)
        {
            if (!SM.Class.getSettings.bIsEdit_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Edit");
                return;
            }
            SM.Class.DataSync dataSync = new SM.Class.DataSync();
            // The handler does nothing, with no message, unless a subject is loaded and the
            // selected class id is positive; Convert.ToInt32 turns a null SelectedValue into 0, so
            // having no class selected also ends here.
            if (this.m_SubjectId > 0 && Convert.ToInt32(this.cmbCourse.SelectedValue) > 0)
            {
                string info = this.GetData.getInfo("SELECT IsOptional FROM Subject WHERE SubjectId=" + this.m_SubjectId);
                // An empty query result counts as not optional. Optional subjects are never
                // bulk-added, so the handler stops after the warning.
                if (!string.IsNullOrEmpty(info) && Convert.ToBoolean(info))
                {
                    SM.Class.getSettings.Message_Warning(string.Concat(new string[]
					{
						"Subject '",
						this.txtsubjectname.Text,
						"' is an optional subject.",
						Environment.NewLine,
						"It will not be added to students of class '",
						this.cmbCourse.Text,
						"' by default.",
						Environment.NewLine,
						"Please edit the students one by one and add it for students who have chosen to register in '",
						this.txtsubjectname.Text,
						"'."
					}), "School Magica");
                    return;
                }
                if (SM.Class.getSettings.Message_WarningConfirmation(string.Concat(new string[]
				{
					"The subject '",
					this.txtsubjectname.Text,
					"' will get added with all the pre-admissions and admissions of class '",
					this.cmbCourse.Text,
					"'. Do you want to continue ?"
				}), "School Magica (Warning)") == DialogResult.No)
                {
                    return;
                }
                int num = dataSync.AddStudentSubject(this.m_SubjectId, Convert.ToInt32(this.cmbCourse.SelectedValue));
                // The returned count picks the message. 0 means no eligible student was found, and
                // a positive count such as 12 is shown as "<12> students". Any negative value
                // falls through to the error message below.
                if (num == 0)
                {
                    SM.Class.getSettings.Message_Warning(string.Concat(new string[]
					{
						"Sorry! Could not find any student of Class '",
						this.cmbCourse.Text,
						"' for whom subject '",
						this.txtsubjectname.Text,
						"' can be added.."
					}), "School Magica");
                    return;
                }
                if (num > 0)
                {
                    SM.Class.getSettings.Message_Success_Info(string.Concat(new object[]
					{
						"Subject '",
						this.txtsubjectname.Text,
						"' was added successfully for <",
						num,
						"> students of Class ",
						this.cmbCourse.Text,
						"."
					}), "School Magica");
                    return;
                }
                SM.Class.getSettings.Message_Error(string.Concat(new string[]
				{
					"Error in adding subject '",
					this.txtsubjectname.Text,
					"' for students of Class '",
					this.cmbCourse.Text,
					"'."
				}), "School Magica");
            }
        }
        private void btnRemoveStudentSubject_Click(object sender, EventArgs e)
        {
            if (!SM.Class.getSettings.bIsDelete_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Delete");
                return;
            }
            SM.Class.DataSync dataSync = new SM.Class.DataSync();
            if (this.m_SubjectId > 0)
            {
                // Reads StudentSubject rows first, so the confirmation is asked only when the
                // subject is actually assigned to someone. With no rows, only an info message is
                // shown and nothing is changed.
                DataSet info = this.GetData.getInfo("SELECT SubjectId FROM StudentSubject WHERE SubjectId=" + this.m_SubjectId, "Temp");
                if (info.Tables[0].Rows.Count == 0)
                {
                    SM.Class.getSettings.Message_Success_Info("No Students Registered For Selected Subject.", "School Magica");
                    return;
                }
                if (SM.Class.getSettings.Message_WarningConfirmation(string.Concat(new string[]
				{
					"There are students registered in subject '",
					this.txtsubjectname.Text,
					"'.",
					Environment.NewLine,
					"If you delete the subject, then the subject will be removed from student pre-admission, admission, student tests, exam timetable and class time table.",
					Environment.NewLine,
					"Are you sure you want to delete the subject ?"
				}), "School Magica (Warning)") == DialogResult.No)
                {
                    return;
                }
                // Only a return of exactly 1 counts as success. A fresh cClass carrying just the
                // SubjectId is then passed to Subject_Details_IUD, and the subject fields are
                // cleared so the form no longer refers to it.
                if (dataSync.DeleteStudentSubject(this.m_SubjectId) == 1)
                {
                    this.oClass = new SM.Class.cClass();
                    this.oClass.SubjectId = this.m_SubjectId;
                    this.oClass.Subject_Details_IUD(3);
                    this.clearSubject();
                    SM.Class.getSettings.Message_Success_Info("Subject removed successfully", "School Magica");
                    return;
                }
                SM.Class.getSettings.Message_Error("Error in removing subject from students", "School Magica");
            }
        }
        /// <summary>
        /// Disposes the designer components only on an explicit dispose (disposing true) and when
        /// they exist, then always lets the base Form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
