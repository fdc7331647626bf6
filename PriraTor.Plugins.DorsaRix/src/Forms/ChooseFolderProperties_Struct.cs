/*
 * A mutable value type that groups five internal settings with no methods; unset fields default to
 * false or null.
 */
namespace PriraTor.Plugins.DorsaRix.Forms
{
    struct ChooseFolderProperties_Struct
    {
        internal bool CanSelectDocument;
        internal bool CanSelectFolder;
        internal string RootFolderPath;
        internal string[] FilterFileTypes;
        internal bool ForAssociations;
    }
}
