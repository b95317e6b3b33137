namespace SM.Class
{
    /// <summary>
    /// Screens whose add, edit, delete and print rights getSettings.UserPermission looks up by
    /// Module_Master.Module_Id; the Module_Master row of each screen must carry this id.
    /// </summary>
    public enum enumForm
    {
        Test = 1
    }
}
