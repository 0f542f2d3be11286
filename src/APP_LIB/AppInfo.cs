using System;
using System.IO;
using System.Windows.Forms;

namespace APP_LIB
{
    /// <summary>
    /// Facts about the running application: where its settings, help file and logs are kept.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// The folder of the settings file, help file and Logs: the user's application data folder
        /// with the product name, e.g. C:\Users\Me\AppData\Roaming\HFAUTO. It is created when missing,
        /// and the settings file shipped beside the executable is copied into a folder that has none.
        /// </summary>
        public static string GetConfigDirectory()
        {
            string theDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
            string theSettingsFile = Path.Combine(theDirectory, Application.ProductName + ".ini");
            string theShippedFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Application.ProductName + ".ini");

            if (!Directory.Exists(theDirectory)) Directory.CreateDirectory(theDirectory);
            if (!File.Exists(theSettingsFile) && File.Exists(theShippedFile)) File.Copy(theShippedFile, theSettingsFile);

            return theDirectory;
        }

        /// <summary>
        /// A line about the program for the default help file: name, version, executable and settings folder.
        /// </summary>
        public static string GetApplicationConfigInfo()
        {
            return string.Format("{0} {1}, {2}, settings in {3}", Application.ProductName, Application.ProductVersion, Application.ExecutablePath, GetConfigDirectory());
        }
    }
}
