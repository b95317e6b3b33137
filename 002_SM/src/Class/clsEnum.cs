namespace SM.Class
{
    /// <summary>
    /// Values handed between screens.
    /// </summary>
    public class clsEnum
    {
        /// <summary>
        /// Screen that opens frmStudentStaffSearch (its m_NavigationFrom). 1 is the hostel, which
        /// leaves out those already given a room; the salary set-up lists every active staff member.
        /// </summary>
        public enum enumSearchNavigationFrom
        {
            TrainerSetSalary = 3
        }
    }
}
