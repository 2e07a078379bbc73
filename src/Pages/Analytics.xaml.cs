/*
 * Loads an embedded RTF description into a rich text box when the page initializes. On load, it
 * presets the opt-in and opt-out controls from MyOverallGlobals.defaultGAOptIn, setting both
 * explicitly so exactly one shows as chosen. A hyperlink click handler opens the link's
 * NavigateUri through the shell.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.Reflection;

namespace CONNECT_Installer_Client.Pages
{
    /// <summary>
    /// Interaction logic for Analytics.xaml
    /// </summary>
    public partial class Analytics : Page
    {
        public Analytics()
        {
            InitializeComponent();
        }

        private void Page_Initialized(object sender, EventArgs e)
        {
            // Loading into a range over the full document replaces any content defined in XAML.
            TextRange range = new TextRange(rtfGA.Document.ContentStart, rtfGA.Document.ContentEnd);
            string resourceName = "CONNECT_Installer_Client.EmbeddedFiles.GADesc.rtf";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                range.Load(stream, DataFormats.Rtf);
            }

        }

        private void Hyperlink_MouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            // The cast assumes the handler is attached only to Hyperlink elements; any other
            // sender throws InvalidCastException.
            Hyperlink hyperlink = (Hyperlink)sender;
            System.Diagnostics.Process.Start(hyperlink.NavigateUri.ToString());
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (MyOverallGlobals.defaultGAOptIn)
            {
                OptIn.IsChecked = true;
                OptOut.IsChecked = false;
            }
            else
            {
                OptIn.IsChecked = false;
                OptOut.IsChecked = true;
            }
        }
    }
}
