namespace SM.Modules
{
    /// <summary>
    /// What a screen is, for cEntity.LoadAlldtp's iType (0 report, 1 entry form).
    /// </summary>
    public enum ModuleName
    {
        Report = 0,
        Entry = 1
    }
}

namespace SM.Class
{
    /// <summary>
    /// Module_Id of a screen in Module_Master, for getSettings.UserPermission.
    /// </summary>
    public enum ModulesName
    {
        Certificates = 47
    }
}
