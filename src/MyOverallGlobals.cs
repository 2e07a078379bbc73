using System;

namespace CONNECT_Installer_Client
{
    /// <summary>
    /// Defaults that the pages show when they load. Directory defaults end with a backslash, as
    /// the browse handlers make every folder.
    /// </summary>
    public static class MyOverallGlobals
    {
        public static bool defaultAgreement = false;
        public static bool defaultGAOptIn = false;
        public static bool defaultPWOnly = false;

        public static string defaultInstallDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\SOLRIMEX\\";
        public static string defaultCustomDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SOLRIMEX\\Configuration\\";
        public static string defaultWorkSpaceName = "Default";

        /// <summary>
        /// The version that this program installs, as major.minor of its own assembly version.
        /// </summary>
        public static string newestVersion = typeof(MyOverallGlobals).Assembly.GetName().Version.ToString(2);
    }
}
