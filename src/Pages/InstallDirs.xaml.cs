/*
 * Lets the user choose the install directory and the sync metadata directory. On load, only the
 * install box is filled, from MyOverallGlobals.defaultInstallDir. Each browse button opens a
 * FolderSelectDialog and stores the confirmed path ending in a backslash.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace CONNECT_Installer_Client.Pages {
	/// <summary>
	/// Interaction logic for InstallDirs.xaml
	/// </summary>
	public partial class InstallDirs : Page {
		public InstallDirs() {
			InitializeComponent();
		}

        private void Page_Initialized(object sender, EventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The sync box gets no default here and keeps its XAML value.
            txtInstallDir.Text = MyOverallGlobals.defaultInstallDir;
        }

        private void btnInstallDir_Click(object sender, RoutedEventArgs e)
        {
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select install Directory";

            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                // For example, "D:\Apps" becomes "D:\Apps\", while a root such as "D:\" already
                // ends in a backslash and stays as is.
                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                txtInstallDir.Text = results;
            }
        }

        private void btnSyncDir_Click(object sender, RoutedEventArgs e)
        {
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select location to store Sync MetaData";

            // A cancelled dialog returns false and leaves txtSyncDir unchanged.
            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                txtSyncDir.Text = results;
            }
        }



    }
}
