namespace SM.Class
{
    /// <summary>
    /// Module_Id of a screen in Module_Master, for getSettings.UserPermission.
    /// </summary>
    public enum Privileges
    {
        Library = 34
    }

    /// <summary>
    /// Module_Id of a screen in Module_Master, by screen, for getSettings.UserPermission.
    /// </summary>
    public static class frmname
    {
        public const int Other_Transportation = 39;
    }
}
