/*
 * Shows the update notice, putting the newest version number into its message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace CONNECT_Installer_Client.Pages
{
    /// <summary>
    /// Interaction logic for Update.xaml
    /// </summary>
    public partial class Update : Page
    {
        public Update()
        {
            InitializeComponent();
        }



        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
             // With newestVersion "2.1", "version." becomes "version 2.1."; later loads find no
             // "version." and change nothing.
             textBlock1.Text = textBlock1.Text.Replace("version.", "version " + MyOverallGlobals.newestVersion + ".");
        }
    }
}
