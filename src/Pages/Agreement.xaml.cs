/*
 * Shows the license agreement on a wizard page. When the page initializes, it fills the rich text
 * box from an embedded RTF resource, then walks the loaded document and hooks every hyperlink so a
 * click opens its address. The agreement checkbox gates the main window's Next button. On load,
 * the box is preset from MyOverallGlobals.defaultAgreement, which fires the matching handler
 * whenever the value changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.Reflection;
using System.Windows.Navigation;
using System.Diagnostics;

namespace CONNECT_Installer_Client.Pages
{
    /// <summary>
    /// Interaction logic for Agreement.xaml
    /// </summary>
    public partial class Agreement : Page
    {
        public Agreement()
        {
            InitializeComponent();
        }

        private void Page_Initialized(object sender, EventArgs e)
        {
            // The range spans the whole document, so Load replaces whatever content the XAML gave
            // the box.
            TextRange range = new TextRange(rtfAgreement.Document.ContentStart, rtfAgreement.Document.ContentEnd);
            string resourceName = "CONNECT_Installer_Client.EmbeddedFiles.Agreement.rtf";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                range.Load(stream, DataFormats.Rtf);
            }

            FlowDocument document = rtfAgreement.Document;
            // The null check ends the walk once GetNextContextPosition moves past the last
            // position. Each hyperlink matches only at the point just before its own closing tag,
            // so its handler is attached once.
            for (TextPointer position = document.ContentStart; position != null && position.CompareTo(document.ContentEnd) <= 0; position = position.GetNextContextPosition(LogicalDirection.Forward))
            {
                if (position.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.ElementEnd)
                {
                    if (position.Parent is Hyperlink hyperlink)
                        hyperlink.RequestNavigate += HandleRequestNavigate;
                }
            }

        }

        /// <summary>
        /// RequestNavigate fires when a loaded hyperlink is clicked. The URI is handed to the
        /// shell, which opens it with the default program for its scheme.
        /// </summary>
        void HandleRequestNavigate(object sender, RequestNavigateEventArgs args)
        {
            Process.Start(args.Uri.ToString());
        }

        private void checkBox_Checked(object sender, RoutedEventArgs e)
        {
            MainWindow.AppWindow.btnNext.IsEnabled = true;
        }

        private void checkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            MainWindow.AppWindow.btnNext.IsEnabled = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting IsChecked raises Checked or Unchecked only when the value actually changes.
            checkBoxAgreement.IsChecked = MyOverallGlobals.defaultAgreement;
        }

    }
}
