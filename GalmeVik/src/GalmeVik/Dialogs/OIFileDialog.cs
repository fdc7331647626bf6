using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// The application's open/save file dialog and folder browser, over the WinForms dialogs: file
    /// types are added as (description, "*.ext;*.ext2") pairs, and the start folder, file name,
    /// title and default extension are set before ShowDialog.
    /// </summary>
    public class OIFileDialog : IDisposable
    {
        private readonly FileDialogTypes _dialogType;
        private readonly List<KeyValuePair<string, string>> _fileTypes = new List<KeyValuePair<string, string>>();

        public OIFileDialog(FileDialogTypes dialog_type, bool allow_multi_select)
        {
            _dialogType = dialog_type;
            AllowMultiSelect = allow_multi_select;
        }

        public string Title { get; set; }

        public string DirectoryPath { get; set; }

        public string FilePath { get; set; }

        public string[] FilePaths { get; private set; } = new string[0];

        public string DefaultExtension { get; set; }

        /// <summary>
        /// The index (from 0) of the file type selected when the dialog opens.
        /// </summary>
        public int DefaultFilter { get; set; }

        /// <summary>
        /// Selects, when the dialog opens, the file type with this description (over
        /// DefaultFilter).
        /// </summary>
        public string DefaultFilterName { get; set; }

        /// <summary>
        /// The description and the pattern of the file type chosen when the dialog closed with OK.
        /// </summary>
        public string SelectedFilterName { get; private set; } = "";

        public string SelectedFilterMask { get; private set; } = "";

        public bool AllowMultiSelect { get; set; }

        public bool DisplayOverwritePrompt { get; set; } = true;

        public void AddFileType(string description, string pattern)
        {
            _fileTypes.Add(new KeyValuePair<string, string>(description, pattern));
        }

        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            FileDialog dialog;
            if (_dialogType == FileDialogTypes.FileSave)
                dialog = new SaveFileDialog { OverwritePrompt = DisplayOverwritePrompt };
            else
                dialog = new OpenFileDialog { Multiselect = AllowMultiSelect };
            using (dialog)
            {
                dialog.Title = Title ?? "";
                dialog.DefaultExt = (DefaultExtension ?? "").TrimStart('.');
                dialog.AddExtension = !string.IsNullOrEmpty(dialog.DefaultExt);
                if (_fileTypes.Count > 0)
                {
                    dialog.Filter = string.Join("|", _fileTypes.Select(t => t.Key + " (" + t.Value + ")|" + t.Value));
                    // FilterIndex counts from 1.
                    int named = _fileTypes.FindIndex(t => string.Equals(t.Key, DefaultFilterName, StringComparison.CurrentCultureIgnoreCase));
                    dialog.FilterIndex = (named >= 0 ? named : Math.Max(0, Math.Min(DefaultFilter, _fileTypes.Count - 1))) + 1;
                }
                string folder = DirectoryPath;
                if (string.IsNullOrEmpty(folder) && !string.IsNullOrEmpty(FilePath))
                    folder = Path.GetDirectoryName(FilePath);
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                    dialog.InitialDirectory = folder;
                if (!string.IsNullOrEmpty(FilePath))
                    dialog.FileName = Path.GetFileName(FilePath);

                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FilePath = dialog.FileName;
                    FilePaths = dialog.FileNames;
                    DirectoryPath = Path.GetDirectoryName(dialog.FileName);
                    if (_fileTypes.Count > 0 && dialog.FilterIndex >= 1 && dialog.FilterIndex <= _fileTypes.Count)
                    {
                        SelectedFilterName = _fileTypes[dialog.FilterIndex - 1].Key;
                        SelectedFilterMask = _fileTypes[dialog.FilterIndex - 1].Value;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Shows the folder browser starting at initial_path; true, with the chosen folder, on OK.
        /// On cancel the selected path is the initial path.
        /// </summary>
        public static bool BrowseForFolder(IWin32Window owner, string caption, string initial_path, out string selected_path)
        {
            using (var dialog = new FolderBrowserDialog { Description = caption ?? "", ShowNewFolderButton = true })
            {
                if (!string.IsNullOrEmpty(initial_path) && Directory.Exists(initial_path))
                    dialog.SelectedPath = initial_path;
                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                selected_path = result == DialogResult.OK ? dialog.SelectedPath : initial_path;
                return result == DialogResult.OK;
            }
        }

        public void Dispose()
        {
        }
    }
}
