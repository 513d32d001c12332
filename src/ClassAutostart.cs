using Microsoft.Win32;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// Autostart is the Run value of the current user that starts this exe with the argument
    /// Form1.autostartText.
    /// </summary>
    public static class ClassAutostart
    {
        private const string runKeyName = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static string autostartCommand
        {
            get { return "\"" + Application.ExecutablePath + "\" " + Form1.autostartText; }
        }

        public static bool getAutostartInit()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKeyName))
            {
                return key != null && key.GetValue(Application.ProductName) as string == autostartCommand;
            }
        }

        public static void setAutostartRegistry(bool enable)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKeyName))
            {
                if (enable)
                {
                    key.SetValue(Application.ProductName, autostartCommand);
                }
                else
                {
                    key.DeleteValue(Application.ProductName, false);
                }
            }
        }
    }
}
