using System.Security.Principal;

namespace SM.Class
{
    public class Useful
    {
        /// <summary>
        /// Whether the program runs with administrator rights (the licence form writes the keys).
        /// </summary>
        public static bool IsUserAnAdministrator()
        {
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(user);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
