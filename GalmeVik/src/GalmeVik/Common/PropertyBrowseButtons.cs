/*
 * Kinds of browse button a property editor can show, starting at zero.
 */
namespace GalmeVik.Common
{
    public enum PropertyBrowseButtons
    {
        CustomBrowseButton = 0,
        FileBrowseButton,
        FolderBrowseButton
    }
}
