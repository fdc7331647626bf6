using System;
using System.Linq;

namespace BelbeRio.Objective
{
    /// <summary>
    /// Constants while creating/retirving oject from objective server
    /// </summary>
    class ObjectiveConstants
    {
        /// <summary>
        /// Supertype ids for object kinds in the records system. These strings are matched exactly,
        /// so their case and spelling must not change.
        /// </summary>
        internal const string CATALOGUESUPERTYPEID            = "dotdA25";

        internal const string DOCUMENTSUPERTYPEID             = "dotdA9";
        internal const string ELECTRONICOBJECTSUPERTYPEID     = "dotdA81";
        internal const string FILESUPERTYPEID                 = "dotdA11";
        internal const string FOLDERSUPERTYPEID               = "dotdA12";
        internal const string KEYWORDSUPERTYPEID              = "dotdA63";
        internal const string KEYWORDLIBRARYSUPERTYPEID       = "dotdA82";
        internal const string USER_SUPER_TYPE_ID              = "dotdA6";
        internal const string GROUP_SUPER_TYPE_ID             = "dotdA13";

        /// <summary>
        /// One-letter and short id prefixes. Checks elsewhere in this class use patterns such as
        /// "^q[A-Z]", so a prefix alone is not enough to classify an id.
        /// </summary>
        internal const string KEYWORDIDPREFIX                 = "k";
        internal const string KEYWORDLIBRARYIDPREFIX          = "dkwl";
        internal const string ELECTRONICOBJECTIDPREFIX        = "eobj";
        internal const string FILEIDPREFIX                    = "q";
        internal const string FOLDERIDPREFIX                  = "f";
        internal const string CATALOGUEIDPREFIX               = "c";
        internal const string DOCUMENTIDPREFIX                = "A";

        internal const int    Attr_Text_Size_32               = 32;
        internal const int    Attr_Text_Size_255              = 255;

        internal const string APPLICATION_NAME                = "PriraTor";

        /// <summary>
        /// Both values are lower case to match id casing.
        /// </summary>
        internal const string BROADER_KEYWORD_ID               = "b";//IDs are lower case
        internal const string NARROWER_KEYWORD_ID              = "n";//IDs are lower case

        /// <summary>
        /// Sentinel for "no parent". Valid indexes start at 0, so -1 cannot clash with a real one.
        /// </summary>
        internal const int    PARENT_INDEX_NONE               = -1;

        /// <summary>
        /// To check the objective document Id starts with a letter
        /// </summary>
        internal static bool StartsWithDocumentIdPrefix(string document_id)
        {
            // Only the first character is tested. For example, "A12" passes and "12A" fails, and
            // nothing after the first character is checked.
            return PriraTor.PluginUtils.Common.CommonFunctions.StringContainsRegex(document_id, @"^[A-Z]",true);
        }
        
        /// <summary>
        /// To check the objective file ID starts with q
        /// </summary>
        internal static bool StartsWithFileIdPrefix(string file_id)
        {
            // Needs "q" followed by a letter, so "qA5" passes but a bare "q" or "q5" fails.
            return PriraTor.PluginUtils.Common.CommonFunctions.StringContainsRegex(file_id, @"^q[A-Z]", true);
        }

        /// <summary>
        /// To check the objective folder ID starts with f
        /// </summary>
        internal static bool StartsWithFolderIdPrefix(string folder_id)
        {
            // The same shape as the file check, with "f". For example, "fA12" passes and "f12"
            // fails.
            return PriraTor.PluginUtils.Common.CommonFunctions.StringContainsRegex(folder_id, @"^f[A-Z]", true);
        }

        /// <summary>
        /// To check the objective electronic Object ID starts with eobj
        /// </summary>
        internal static bool StartsWithElectronicObjectIdPrefix(string electronic_object)
        {
            // Needs the whole "eobj" prefix followed by a letter, so "eobjA3" passes and "eobj3"
            // fails.
            return PriraTor.PluginUtils.Common.CommonFunctions.StringContainsRegex(electronic_object, @"^eobj[A-Z]", true);
        }
    }
}
