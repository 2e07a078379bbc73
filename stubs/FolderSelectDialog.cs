// Stand-in for the folder dialog that the pages' browse buttons call: a small wrapper that hands
// on to System.Windows.Forms.FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace FolderSelect
{
    /// <summary>
    /// Lets the user pick a folder; FileName holds it after ShowDialog returns true.
    /// </summary>
    public class FolderSelectDialog
    {
        public string Title { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Shows the dialog and returns true only when the user picks a folder and presses OK.
        /// The dialog is owned by the active window, so hWndOwner is not used.
        /// </summary>
        public bool ShowDialog(IntPtr hWndOwner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                if (dialog.ShowDialog() == DialogResult.OK && dialog.SelectedPath != "")
                {
                    FileName = dialog.SelectedPath;
                    return true;
                }
                return false;
            }
        }
    }
}
