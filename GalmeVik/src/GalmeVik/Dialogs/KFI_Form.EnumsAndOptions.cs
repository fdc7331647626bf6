/*
 * Declares option sets for this partial form class: two nested enums of restriction levels and
 * exception kinds, and three fixed string arrays of option labels.
 */
using Drarivan.ImagXpressSdk;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {
        /// <summary>
        /// Internal, so other types in the assembly can name these levels; None is the enum's
        /// default value, zero.
        /// </summary>
        internal enum RestrictionTypes
        {
            None,
            DisableSwitchingKfi,
            DisableAllSettings,
            NoImageLoad
        }

        private enum ExceptionTypes_Enum
        {
            DataExceptions,
            RegoPointExceptions
        }

        /// <summary>
        /// Each label's position gives its index, so reordering an array changes which index maps
        /// to which text.
        /// </summary>
        private static readonly string[] PROCESSING_METHODS = new string[] { "Wizard", "List" };
        private static readonly string[] SUMMARY_FRAME_LOCATIONS = new string[] { "Left", "Right" };
        private static readonly string[] CLEAR_REUSE_VALUE_OPTIONS = new string[] { "Don't Clear", "On Batch Start", "On Job Start" };
    }
}
