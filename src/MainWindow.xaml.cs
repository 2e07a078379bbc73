using System;
using System.Windows;
using System.Windows.Controls;
using CONNECT_Installer_Client.Pages;

namespace CONNECT_Installer_Client
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The running window; the pages reach its buttons through it.
        /// </summary>
        public static MainWindow AppWindow;

        private Page[] pages;
        private int current;

        /// <summary>
        /// Creates each page of the flow once: /update and /uninstall on the command line choose
        /// those flows, else the install flow.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            AppWindow = this;

            string[] args = Environment.GetCommandLineArgs();
            if (Array.IndexOf(args, "/update") >= 0)
            {
                pages = new Page[] { new Update(), new Final() };
            }
            else if (Array.IndexOf(args, "/uninstall") >= 0)
            {
                pages = new Page[] { new UnInstall(), new Final() };
            }
            else
            {
                pages = new Page[] { new Welcome(), new Agreement(), new Analytics(), new InstallDirs(), new ConfigSetup(), new Final() };
            }
            ShowPage(0);
        }

        /// <summary>
        /// Shows the same page instance each time, so its Loaded handler runs again. Next stays off
        /// on Agreement until its check box turns it on.
        /// </summary>
        private void ShowPage(int index)
        {
            current = index;
            frame.Navigate(pages[index]);
            btnBack.IsEnabled = index > 0;
            btnNext.IsEnabled = !(pages[index] is Agreement);
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            ShowPage(current - 1);
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (current == pages.Length - 1)
            {
                Close();
            }
            else
            {
                ShowPage(current + 1);
            }
        }
    }
}
