using System.Windows.Forms;

namespace PriraTor.Connectors.FileSystem.Client
{
    internal static class ClientUtils
    {
        /// <summary>
        /// Lets the user pick a folder, starting at folder_path; true (and the new path) when one was chosen.
        /// </summary>
        public static bool BrowseFolders(IWin32Window owner, ref string folder_path)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = folder_path ?? "", ShowNewFolderButton = true })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return false;

                folder_path = dialog.SelectedPath;
                return true;
            }
        }
    }
}
