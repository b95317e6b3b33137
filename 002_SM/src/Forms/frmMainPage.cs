namespace SM.Forms
{
    /// <summary>
    /// The main page's list of screens: the Module_Id of a screen in Module_Master, which
    /// getSettings.UserPermission reads the role's rights by.
    /// </summary>
    public partial class frmMainPage
    {
        public class EnumMainPage
        {
            public enum FormNames
            {
                SetupSalary = 18,
                StaffSalary = 20
            }
        }
    }
}
