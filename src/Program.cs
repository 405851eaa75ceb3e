using System;
using System.Windows.Forms;

namespace WelleRia
{
    static class Program
    {
        /// <summary>
        /// Opens the settings dialog on the file named by the first argument, or on Settings.xml
        /// beside the program.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sXMLPath = args.Length > 0 ? args[0] : System.IO.Path.Combine(Application.StartupPath, "Settings.xml");

            Application.Run(new SettingsForm(sXMLPath));
        }
    }
}
