/*
 * Exposes one KFI field's settings to COM clients through an IUnknown interface; clients obtain
 * the field from KfiFields_Collection's indexer. Most members are read-only. The batch sequence
 * flag, field sequence number, format, the retain flag with its retained value, and the four zone
 * edges can also be set.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    using PaperSizes = PriraTor.Models.PaperSizes;
    using RecognitionTypes = PriraTor.Models.RecognitionTypes;
    using OdbcLookupTypes = PriraTor.Models.OdbcLookupTypes;
    /// <summary>
    /// COM interface of KfiField_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("32661B10-1113-566E-A91C-CC6374826BD3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiField_ClassInterface
    {
        /// <summary>
        /// Clients bind to these members by vtable slot in declaration order, one slot per
        /// accessor. Reordering, inserting or adding a setter breaks clients compiled against this
        /// layout.
        /// </summary>
        string Name { get; }
        bool AcceptNonListEntry { get; }
        bool ActivateAddZonePen { get; }
        bool AutoCompleteDate { get; }
        bool BatchSequenceUpdated { get; set; }
        bool BlackoutZoneOn1stOutputFile { get; }
        bool BlackoutZoneOn2ndOutputFile { get; }
        string CleansedReplaceInputStringFrom { get; }
        string DateMask { get; }
        bool EditZoneImageInSecondaryViewer { get; }
        bool EnablePositionIsRelativeTo { get; }
        int FieldSequenceNumber { get; set; }
        string Format { get; set; }
        bool HasDiscoveryProfileWithFixedZone { get; }
        bool HideZoneFromOperator { get; }
        string HitValue { get; }
        int Index { get; }
        int IndexCase { get; }
        bool IncrementSequenceAfterBatch { get; }
        bool IncrementSequenceAfterDoc { get; }
        string InputCharactersToRemove { get; }
        bool IsDate { get; }
        bool IsGrid { get; }
        bool IsNumeric { get; }
        string ReplaceInputStringTo { get; }
        int MaxLength { get; }
        string MissValue { get; }
        string NAValue { get; }
        int PartnerIndex { get; }
        int PartnerOffset { get; }
        int PositionRelativeToZone { get; }
        RecognitionTypes RecognitionType { get; }
        OdbcLookupTypes RebuildValidateOdbcLookupList { get; }
        bool ReusePreviousFieldValue { get; }
        /// <summary>
        /// Retain and RetainedValue are written independently. Setting one leaves the other as it
        /// was, so a client that stores a value sets both.
        /// </summary>
        bool Retain { get; set; }
        string RetainedValue { get; set; }
        bool UseCurrentTime { get; }
        bool UseDiscover { get; }
        bool UseZoneAsOmrZone { get; }
        /// <summary>
        /// The zone is four separately settable edges in the same Left, Top, Right, Bottom order as
        /// the Rect struct. A client moving a zone writes them one call at a time, so between calls
        /// the edges can describe a mix of the old and new zone.
        /// </summary>
        int ZoneLeft { get; set; }
        int ZoneTop { get; set; }
        int ZoneRight { get; set; }
        int ZoneBottom { get; set; }
        int ZoneImageBorderOffset { get; }
        string ZoneImageViewerCaption { get; }
        int ZonePageNumber { get; }
        bool ZoomDiscoveryViewer { get; }
        bool ZoomInOnDynamicZone { get; }
    }
}
