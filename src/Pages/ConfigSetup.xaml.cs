/*
 * Collects configuration folder choices on a wizard page. On load, it fills the custom-directory
 * and workspace-name boxes from MyOverallGlobals and ticks the custom checkbox when defaultPWOnly
 * is set. The two checkboxes toggle their grids in opposite senses: checking Custom hides
 * gridCustom, while checking Org shows gridOrg. Each browse button opens a FolderSelectDialog and,
 * on confirmation, writes the chosen path into its own text box with a trailing backslash appended
 * when missing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace CONNECT_Installer_Client.Pages
{
    /// <summary>
    /// Interaction logic for ConfigSetup.xaml
    /// </summary>
    public partial class ConfigSetup : Page
    {
        public ConfigSetup()
        {
            InitializeComponent();
        }

        private void Page_Initialized(object sender, EventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The box is only ever set to true here, so a false default leaves its XAML state.
            // Ticking it raises checkBox_Custom_Checked, which hides gridCustom.
            if (MyOverallGlobals.defaultPWOnly)
            {
                checkBox_Custom.IsChecked = true;
            }

            txtCustomDir.Text = MyOverallGlobals.defaultCustomDir;
            txtWorkspaceName.Text = MyOverallGlobals.defaultWorkSpaceName;

        }

        private void checkBox_Custom_Checked(object sender, RoutedEventArgs e)
        {
            // Hidden keeps the grid's layout space reserved, so surrounding controls do not shift.
            gridCustom.Visibility = Visibility.Hidden;
        }

        private void checkBox_Custom_Unchecked(object sender, RoutedEventArgs e)
        {
            gridCustom.Visibility = Visibility.Visible;
        }

        private void btnCustomDir_Click(object sender, RoutedEventArgs e)
        {
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select Custom Configuration Directory";

            // IntPtr.Zero is passed as the owner handle. A false result means the dialog was
            // cancelled, and the text box keeps its current value.
            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                // Normalizes to exactly one trailing separator: "C:\Data" becomes "C:\Data\",
                // while "C:\" is left unchanged.
                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                txtCustomDir.Text = results;
            }
        }

        private void btnWorkSpace_Click(object sender, RoutedEventArgs e)
        {          
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select SOLRIMEX Workspace Directory";

            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                // Same normalization as the custom directory, but the result goes to the workspace
                // box.
                txtWorkSpace.Text = results;
            }
        }

        private void btnWorkSet_Click(object sender, RoutedEventArgs e)
        {
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select SOLRIMEX WorkSets Directory";

            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                // Same normalization; the result fills the work sets box.
                txtWorkSet.Text = results;
            }
        }

        private void btnOrgDir_Click(object sender, RoutedEventArgs e)
        {
            FolderSelect.FolderSelectDialog fsd = new FolderSelect.FolderSelectDialog();
            fsd.Title = "Select Organization Directory";

            if (fsd.ShowDialog(IntPtr.Zero))
            {
                string results = fsd.FileName;

                if (results.Substring(results.Length - 1) != "\\")
                {
                    results = results + "\\";
                }
                // Same normalization; the result fills the organization box, shown only while
                // checkBox_Org is ticked.
                txtOrgDir.Text = results;
            }
        }

        private void checkBox_Org_Checked(object sender, RoutedEventArgs e)
        {
            // Org works the opposite way to Custom: checking reveals the extra grid instead of
            // hiding it.
            gridOrg.Visibility = Visibility.Visible;
        }

        private void checkBox_Org_Unchecked(object sender, RoutedEventArgs e)
        {
            gridOrg.Visibility = Visibility.Hidden;
        }
    }
}
