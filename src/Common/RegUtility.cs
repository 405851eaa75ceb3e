using Microsoft.Win32;

namespace Common
{
    /// <summary>
    /// String values of the program under HKEY_CURRENT_USER\Software, in a key named after the
    /// namespace of the program's forms.
    /// </summary>
    public class RegUtility
    {
        const string sKeyPath = @"Software\" + nameof(WelleRia);

        /// <summary>
        /// Returns null when no value is stored under sName.
        /// </summary>
        public string Read(string sName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sKeyPath))
            {
                return key == null ? null : key.GetValue(sName) as string;
            }
        }

        public void Write(string sName, string sValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sKeyPath))
            {
                key.SetValue(sName, sValue);
            }
        }
    }
}
