using System;
using Microsoft.Win32;

namespace SM.Class
{
    /// <summary>
    /// Reads and writes the program's values (the licence keys "SM", "SM2", "SM3", "BRITEVEX") under
    /// HKEY_CURRENT_USER\SOFTWARE\SCHOOL MAGICA. Mono keeps this hive in a file store of the user.
    /// </summary>
    public class ModifyRegistry
    {
        private string subKey = "SOFTWARE\\SCHOOL MAGICA";
        private RegistryKey baseRegistryKey = Registry.CurrentUser;

        /// <summary>
        /// The value as text, "" when the key or the value is not there.
        /// </summary>
        public string Read(string KeyName)
        {
            try
            {
                using (RegistryKey sk1 = baseRegistryKey.OpenSubKey(subKey))
                {
                    if (sk1 == null)
                        return "";
                    object oValue = sk1.GetValue(KeyName.ToUpper());
                    return oValue == null ? "" : oValue.ToString();
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                return "";
            }
        }

        public bool Write(string KeyName, object Value)
        {
            try
            {
                using (RegistryKey sk1 = baseRegistryKey.CreateSubKey(subKey))
                {
                    sk1.SetValue(KeyName.ToUpper(), Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                return false;
            }
        }
    }
}
