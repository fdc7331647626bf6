// Stand-in for the Windows API Code Pack's common open-file dialog (Microsoft.WindowsAPICodePack.Shell.dll,
// namespace Microsoft.WindowsAPICodePack.Dialogs). The Vista common item dialog exists only on
// Windows 6.0 and later, so IsPlatformSupported says so; where it is supported, the choice is made
// with the Windows Forms folder and file dialogs.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private string _file_name;

        public static bool IsPlatformSupported
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }

        public bool IsFolderPicker { get; set; }
        public bool AllowNonFileSystemItems { get; set; }
        public bool EnsurePathExists { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }

        public CommonFileDialogResult ShowDialog(IntPtr ownerWindowHandle)
        {
            IWin32Window owner = ownerWindowHandle == IntPtr.Zero ? null : new NativeWindowOwner(ownerWindowHandle);
            DialogResult result;
            if (IsFolderPicker)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    dlg.Description = Title;
                    dlg.SelectedPath = InitialDirectory ?? "";
                    result = dlg.ShowDialog(owner);
                    _file_name = dlg.SelectedPath;
                }
            }
            else
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = Title;
                    dlg.InitialDirectory = InitialDirectory ?? "";
                    dlg.CheckPathExists = EnsurePathExists;
                    result = dlg.ShowDialog(owner);
                    _file_name = dlg.FileName;
                }
            }
            return result == DialogResult.OK ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;
        }

        /// <summary>
        /// The chosen item: a ShellContainer for a folder, else a ShellFile.
        /// </summary>
        public ShellObject FileAsShellObject
        {
            get
            {
                if (String.IsNullOrEmpty(_file_name))
                    return null;
                if (Directory.Exists(_file_name))
                    return new ShellContainer(_file_name);
                return new ShellFile(_file_name);
            }
        }

        public void Dispose()
        {
        }

        private sealed class NativeWindowOwner : IWin32Window
        {
            private readonly IntPtr _handle;
            internal NativeWindowOwner(IntPtr handle) { _handle = handle; }
            public IntPtr Handle { get { return _handle; } }
        }
    }
}
