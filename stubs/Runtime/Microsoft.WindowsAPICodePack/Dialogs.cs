// Stand-in for Microsoft.WindowsAPICodePack.Dialogs (outside library, Windows COM only; written from the callers): the folder picker, handed on to WinForms' FolderBrowserDialog.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
    }

    /// <summary>
    /// A folder dialog. The Ensure* and list switches are kept as set; the folder browser itself
    /// only offers existing folders with valid names.
    /// </summary>
    public abstract class CommonFileDialog
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultDirectory { get; set; }
        public bool EnsureFileExists { get; set; }
        public bool EnsurePathExists { get; set; }
        public bool EnsureReadOnly { get; set; }
        public bool EnsureValidNames { get; set; }
        public bool ShowPlacesList { get; set; }
        public bool AddToMostRecentlyUsedList { get; set; }

        /// <summary>The chosen folder after ShowDialog returned Ok.</summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Shows the dialog modally, opening at InitialDirectory (or DefaultDirectory when that is
        /// empty).
        /// </summary>
        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.ShowNewFolderButton = !EnsurePathExists;
                var start = string.IsNullOrEmpty(InitialDirectory) ? DefaultDirectory : InitialDirectory;
                if (!string.IsNullOrEmpty(start))
                    dialog.SelectedPath = start;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return CommonFileDialogResult.Cancel;
                FileName = dialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }
    }

    public class CommonOpenFileDialog : CommonFileDialog
    {
        public bool IsFolderPicker { get; set; }
        public bool AllowNonFileSystemItems { get; set; }
        public bool Multiselect { get; set; }
    }
}
