/*
 * Fill passes each FolderTreeNode to the supplied callback and returns a bool; IFolderTreeNode
 * exposes path, name, file count and ID links.
 */
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    public delegate void NodeAdder(FolderTreeNode node);

    public interface IFolderTreeFiller
    {
        bool Fill(NodeAdder adder_callback);

        void Cancel();
    }

    public interface IFolderTreeNode
    {
        string FolderPath { get; }

        string FolderName { get; }

        int FileCount { get; }

        bool IsEmpty { get; }

        string NodeID { get; }

        string ParentID { get; }
    }
}
