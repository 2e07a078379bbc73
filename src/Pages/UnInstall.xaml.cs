/*
 * Builds the uninstall wizard page from its XAML; the Initialized handler it wires up performs no
 * work.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace CONNECT_Installer_Client.Pages 
{
    /// <summary>
    /// Interaction logic for UnInstall.xaml
    /// </summary>
    public partial class UnInstall : Page
    {
        public UnInstall()
        {
            InitializeComponent();
        }

        private void Page_Initialized(object sender, EventArgs e)
        {

        }
    }
}
