using System;
using System.Diagnostics;
using System.IO;

namespace ZalveLix.Utility
{
    /// <summary>
    /// Names and folders of the program on this machine.
    /// </summary>
    public static class FS
    {
        /// <summary>
        /// The name of the program's folders and config file.
        /// </summary>
        public const string AppName = "ZalveLix";

        /// <summary>
        /// The name of the product as the user sees it.
        /// </summary>
        public const string ProductName = "ZalveLix";

        /// <summary>
        /// Gets the program's folder in the user's application data, created when missing.
        /// </summary>
        public static string ConfigFolder
        {
            get
            {
                var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
                return Directory.CreateDirectory(Path.Combine(appData, AppName)).FullName;
            }
        }

        /// <summary>
        /// Gets the folder of downloaded files inside the config folder, created when missing.
        /// </summary>
        public static string CacheFolder
        {
            get { return Directory.CreateDirectory(Path.Combine(ConfigFolder, "Cache")).FullName; }
        }

        /// <summary>
        /// Gets the full path of a file in the folder that the program runs from.
        /// </summary>
        /// <param name="name">The file's name.</param>
        public static string GetFileInAppFolder(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, name);
        }

        /// <summary>
        /// Opens an address in the default browser.
        /// </summary>
        /// <param name="location">The address.</param>
        public static void OpenLocation(string location)
        {
            Process.Start(new ProcessStartInfo(location) { UseShellExecute = true });
        }
    }
}
