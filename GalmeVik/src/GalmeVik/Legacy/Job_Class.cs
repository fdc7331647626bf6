/*
 * Exposes several settings models (a job, the settings root, a Kfi with its fields, template pages
 * and OMR groups) to COM clients through thin wrapper classes. Each wrapper receives its model in
 * an internal constructor and keeps it in a read-only Model property. Each wrapper implements its
 * COM interface explicitly, and almost every member simply forwards to that model. No model values
 * are cached, so reads reflect the model's current state and setters write straight into it.
 * Nested objects such as profiles, fields, pages and groups are wrapped afresh on every access, so
 * two reads of one item return distinct COM objects over the same model. The only work done here
 * beyond forwarding is expanding environment variables in three route-exception folders, deriving
 * a few booleans, and zone-edge setters that rebuild a whole rectangle.
 */
using System;
using System.Drawing;
using System.Linq;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    using PaperSizes = PriraTor.Models.PaperSizes;
    using RecognitionTypes = PriraTor.Models.RecognitionTypes;
    using ScanProfile_Class = ZenviVia.ScanProfile_Class;
    using ResetDefaultKfiEvents = PriraTor.Models.ResetDefaultKfiEvents;
    using OdbcLookupTypes = PriraTor.Models.OdbcLookupTypes;
    using ExtractPdfTextModes = PriraTor.Models.ExtractPdfTextModes;
    using EnhanceProfile_Class = ZenviVia.EnhanceProfile_Class;
    using BarcodeTypeFlags = PriraTor.Models.BarcodeTypeFlags;
    using BarcodeExceptionFlags = PriraTor.Models.BarcodeExceptionFlags;
    /// <summary>
    /// The fixed GUID gives this class a stable COM class identifier across builds.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM callers
    /// reach the class only through Job_ClassInterface. The same attribute pattern repeats on every
    /// wrapper below.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3840CD51-40DC-4659-BA3B-1A13978A14E4"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Job_Class : Job_ClassInterface
    {
        /// <summary>
        /// Created once in the constructor over the same job model, so lookups through this
        /// collection read the job's current profile list. The private setter keeps it from being
        /// replaced from outside.
        /// </summary>
        public EnhanceProfiles_Collection EnhancementProfiles { get; private set; }

        /// <summary>
        /// The constructor is internal, so only code in this assembly wraps a model. With no public
        /// parameterless constructor, COM clients cannot create a job themselves and only receive
        /// instances handed to them. A null model is not rejected here; it surfaces as a
        /// NullReferenceException on the first member read.
        /// </summary>
        internal Job_Class(PriraTor.Models.Job model)
        {
            Model = model;
            EnhancementProfiles = new EnhanceProfiles_Collection(model);

        }
        /// <summary>
        /// This is the only model reference the wrapper holds. It is get-only, so the wrapper stays
        /// bound to the model it was built with. Writes through the setters below change that
        /// shared model for every other holder of it.
        /// </summary>
        internal PriraTor.Models.Job Model { get; }

        /// <summary>
        /// Each member from here on is an explicit interface implementation, reachable only through
        /// Job_ClassInterface as COM callers see it. Most are one-line reads of the same-named
        /// model member with no conversion or default applied.
        /// </summary>
        string Job_ClassInterface.Name => Model.Name;

        string Job_ClassInterface.AuditReportName => Model.AuditReportName;

        int Job_ClassInterface.Barcode2FixedPageCount => Model.Barcode2FixedPageCount;

        string Job_ClassInterface.Barcode2Location => Model.Barcode2Location;

        int Job_ClassInterface.Barcode2MaskEndingColumn => Model.Barcode2MaskEndingColumn;

        int Job_ClassInterface.Barcode2MaskEndingColumn2 => Model.Barcode2MaskEndingColumn2;

        int Job_ClassInterface.Barcode2MaskStartingColumn => Model.Barcode2MaskStartingColumn;

        int Job_ClassInterface.Barcode2MaskStartingColumn2 => Model.Barcode2MaskStartingColumn2;

        int Job_ClassInterface.Barcode2MaximumLength => Model.Barcode2MaximumLength;

        int Job_ClassInterface.Barcode2MinimumLength => Model.Barcode2MinimumLength;

        string Job_ClassInterface.Barcode2ModuloValue => Model.Barcode2ModuloValue;

        string Job_ClassInterface.Barcode2ModuloWeightingMask => Model.Barcode2ModuloWeightingMask;

        int Job_ClassInterface.Barcode2ScanDistance => Model.Barcode2ScanDistance;

        string Job_ClassInterface.Barcode2StartsWith => Model.Barcode2StartsWith;

        BarcodeTypeFlags Job_ClassInterface.Barcode2Types => Model.Barcode2Types;

        bool Job_ClassInterface.BarcodeDisplayExceptionMessages => Model.BarcodeDisplayExceptionMessages;

        string Job_ClassInterface.BarcodeEmailExceptionAddresses => Model.BarcodeEmailExceptionAddresses;

        bool Job_ClassInterface.BarcodeEmailExceptionMessages => Model.BarcodeEmailExceptionMessages;

        int Job_ClassInterface.BarcodeFixedPageCount => Model.BarcodeFixedPageCount;

        string Job_ClassInterface.BarcodeLocation => Model.BarcodeLocation;

        int Job_ClassInterface.BarcodeMaskEndingColumn => Model.BarcodeMaskEndingColumn;

        int Job_ClassInterface.BarcodeMaskEndingColumn2 => Model.BarcodeMaskEndingColumn2;

        int Job_ClassInterface.BarcodeMaskStartingColumn => Model.BarcodeMaskStartingColumn;

        int Job_ClassInterface.BarcodeMaskStartingColumn2 => Model.BarcodeMaskStartingColumn2;

        int Job_ClassInterface.BarcodeMaximumLength => Model.BarcodeMaximumLength;

        int Job_ClassInterface.BarcodeMinimumLength => Model.BarcodeMinimumLength;

        string Job_ClassInterface.BarcodeModuloValue => Model.BarcodeModuloValue;

        string Job_ClassInterface.BarcodeModuloWeightingMask => Model.BarcodeModuloWeightingMask;

        BarcodeExceptionFlags Job_ClassInterface.BarcodeRouteExceptionFlags => Model.BarcodeRouteExceptionFlags;
        /// <summary>
        /// The model method, given app_context, produces the folder text first, and only then are
        /// %NAME% tokens expanded, so any variables in what it returns are expanded too. For
        /// example, %TEMP%\Exceptions becomes the current temp path followed by \Exceptions.
        /// Unknown variable names are left as written, and a null from the model would make
        /// ExpandEnvironmentVariables throw ArgumentNullException.
        /// </summary>
        string Job_ClassInterface.GetBarcodeRouteExceptionsDirectory(Common.AppContext app_context) =>
            Environment.ExpandEnvironmentVariables(Model.GetBarcodeRouteExceptionsDirectoryExpandingDefault(app_context));

        /// <summary>
        /// This uses the same two-step order as the first barcode folder, but reads the second
        /// barcode's setting. The two folders are resolved independently, so they may expand to the
        /// same path.
        /// </summary>
        string Job_ClassInterface.GetBarcode2RouteExceptionsDirectory(Common.AppContext app_context) =>
            Environment.ExpandEnvironmentVariables(Model.GetBarcode2RouteExceptionsDirectoryExpandingDefault(app_context));

        int Job_ClassInterface.BarcodeScanDistance => Model.BarcodeScanDistance;

        string Job_ClassInterface.BarcodeStartsWith => Model.BarcodeStartsWith;

        BarcodeTypeFlags Job_ClassInterface.BarcodeTypes => Model.BarcodeTypes;

        bool Job_ClassInterface.BatchHeaderBarcodeDisplayExceptionMessages => Model.BatchHeaderBarcodeDisplayExceptionMessages;

        string Job_ClassInterface.BatchHeaderBarcodeEmailExceptionAddresses => Model.BatchHeaderBarcodeEmailExceptionAddresses;

        bool Job_ClassInterface.BatchHeaderBarcodeEmailExceptionMessages => Model.BatchHeaderBarcodeEmailExceptionMessages;

        int Job_ClassInterface.BatchHeaderBarcodeFixedPageCount => Model.BatchHeaderBarcodeFixedPageCount;

        string Job_ClassInterface.BatchHeaderBarcodeLocation => Model.BatchHeaderBarcodeLocation;

        int Job_ClassInterface.BatchHeaderBarcodeMaskEndingColumn => Model.BatchHeaderBarcodeMaskEndingColumn;

        int Job_ClassInterface.BatchHeaderBarcodeMaskEndingColumn2 => Model.BatchHeaderBarcodeMaskEndingColumn2;

        int Job_ClassInterface.BatchHeaderBarcodeMaskStartingColumn => Model.BatchHeaderBarcodeMaskStartingColumn;

        int Job_ClassInterface.BatchHeaderBarcodeMaskStartingColumn2 => Model.BatchHeaderBarcodeMaskStartingColumn2;

        int Job_ClassInterface.BatchHeaderBarcodeMaximumLength => Model.BatchHeaderBarcodeMaximumLength;

        int Job_ClassInterface.BatchHeaderBarcodeMinimumLength => Model.BatchHeaderBarcodeMinimumLength;

        string Job_ClassInterface.BatchHeaderBarcodeModuloValue => Model.BatchHeaderBarcodeModuloValue;

        string Job_ClassInterface.BatchHeaderBarcodeModuloWeightingMask => Model.BatchHeaderBarcodeModuloWeightingMask;

        bool Job_ClassInterface.BatchHeaderBarcodeRouteExceptions => Model.BatchHeaderBarcodeRouteExceptions;

        /// <summary>
        /// Like the two barcode route-exception folders above, this value has environment
        /// variables expanded after the model has filled in its default.
        /// </summary>
        string Job_ClassInterface.GetBatchHeaderBarcodeRouteExceptionsDirectory(Common.AppContext app_context) =>
            Environment.ExpandEnvironmentVariables(Model.GetBatchHeaderBarcodeRouteExceptionsDirectoryExpandingDefault(app_context));

        int Job_ClassInterface.BatchHeaderBarcodeScanDistance => Model.BatchHeaderBarcodeScanDistance;

        string Job_ClassInterface.BatchHeaderBarcodeStartsWith => Model.BatchHeaderBarcodeStartsWith;

        BarcodeTypeFlags Job_ClassInterface.BatchHeaderBarcodeTypes => Model.BatchHeaderBarcodeTypes;

        string Job_ClassInterface.BatchHeaderLastBarcodeValue => Model.BatchHeaderLastBarcodeValue;

        string Job_ClassInterface.BatchHeaderLastBatchDocID => Model.BatchHeaderLastBatchDocId;

        bool Job_ClassInterface.BatchHeaderUseBarcodeMask => Model.BatchHeaderUseBarcodeMask;

        bool Job_ClassInterface.BatchHeaderUseBarcodeMask2 => Model.BatchHeaderUseBarcodeMask2;

        bool Job_ClassInterface.BatchRestartBatchDocID => Model.BatchRestartBatchDocID;

        PaperSizes Job_ClassInterface.BcrMaxPageSize => Model.BcrMaxPageSize;

        bool Job_ClassInterface.BrandAnnotationsAllowColour => Model.BrandAnnotationsAllowColour;

        bool Job_ClassInterface.BrandAnnotationsIntoImages => Model.BrandAnnotationsIntoImages;

        bool Job_ClassInterface.CombineDocuments => Model.CombineDocuments;

        /// <summary>
        /// This is one of the few read-write members. The setter stores straight into the model
        /// with no range check, so a zero or negative count reaches the model unchanged and is
        /// visible to every other wrapper over the same job.
        /// </summary>
        int Job_ClassInterface.CurrentFixedPageCount { get { return Model.CurrentFixedPageCount; } set { Model.CurrentFixedPageCount = value; } }

        /// <summary>
        /// A new EnhanceProfile_Class is built on each read around whatever the model's
        /// CurrentImportFileEnhancementProfile method returns at that moment. Callers should
        /// therefore not compare results by reference, and an object from an earlier read keeps
        /// wrapping the profile returned then.
        /// </summary>
        EnhanceProfile_Class Job_ClassInterface.CurrentImportFileEnhancementProfile => new EnhanceProfile_Class(Model.CurrentImportFileEnhancementProfile());

        /// <summary>
        /// Same per-read wrapping as above, for the profile returned by the model's
        /// CurrentScanProfile method.
        /// </summary>
        ScanProfile_Class Job_ClassInterface.CurrentScanProfile => new ScanProfile_Class(Model.CurrentScanProfile());

        bool Job_ClassInterface.DisableBrandingAnnotations => Model.DisableBrandingAnnotations;

        /// <summary>
        /// DisableDelete, DisablePrint and DisableSave call model methods rather than read stored
        /// properties, so the model computes the answer on every access.
        /// </summary>
        bool Job_ClassInterface.DisableDelete => Model.DisableDelete();

        bool Job_ClassInterface.DisablePrint => Model.DisablePrint();

        bool Job_ClassInterface.DisableSave => Model.DisableSave();

        bool Job_ClassInterface.DiscardFirstPage => Model.DiscardFirstPage;

        int Job_ClassInterface.DiscardNumberOfPages => Model.DiscardNumberOfPages;

        bool Job_ClassInterface.DisplayOutputDocumentCountAtJobCompletion => Model.DisplayOutputDocumentCountAtJobCompletion;

        bool Job_ClassInterface.EnableInputQueuePolling => Model.EnableInputQueuePolling;

        bool Job_ClassInterface.EnableMarkupToolsDuringProfiling => Model.EnableMarkupToolsDuringProfiling;

        ExtractPdfTextModes Job_ClassInterface.ExtractPdfText => Model.ExtractPdfText;

        /// <summary>
        /// This is writable alongside CurrentFixedPageCount and UseFixedPageCount. This layer keeps
        /// no link between the three, so any rule tying them together lives in the model or the
        /// caller.
        /// </summary>
        int Job_ClassInterface.FixedPageCount { get { return Model.FixedPageCount; } set { Model.FixedPageCount = value; } }

        bool Job_ClassInterface.ForceQA => Model.ForceQA;

        bool Job_ClassInterface.GenerateRedactionLogFiles => Model.GenerateRedactionLogFiles;

        string Job_ClassInterface.ImportFileEnhancementProfile => Model.ImportFileEnhancementProfile;

        bool Job_ClassInterface.ImportZoneExceptions => Model.ImportZoneExceptions;

        /// <summary>
        /// IntegrationType, KfiName and KfiUid are each written as a separate model assignment.
        /// Nothing here keeps them consistent with one another.
        /// </summary>
        string Job_ClassInterface.IntegrationType { get { return Model.IntegrationType; } set { Model.IntegrationType = value; } }

        string Job_ClassInterface.KfiName { get { return Model.KfiName; } set { Model.KfiName = value; } }

        string Job_ClassInterface.KfiUid { get { return Model.KfiUid; } set { Model.KfiUid = value; } }

        string Job_ClassInterface.OcrLanguage => Model.OcrLanguage;

        ResetDefaultKfiEvents Job_ClassInterface.ResetDefaultKfiWhen => Model.ResetDefaultKfiWhen;

        bool Job_ClassInterface.RunAuditReport => Model.RunAuditReport;

        bool Job_ClassInterface.SaveImageTwice => Model.SaveImageTwice;

        bool Job_ClassInterface.ShowRemainingFiles { get { return Model.ShowRemainingFiles; } set { Model.ShowRemainingFiles = value; } }

        bool Job_ClassInterface.UseAutoProfiling => Model.UseAutoProfiling;

        bool Job_ClassInterface.UseBarcode2AutoRepairImage => Model.UseBarcode2AutoRepairImage;

        bool Job_ClassInterface.UseBarcode2Mask => Model.UseBarcode2Mask;

        bool Job_ClassInterface.UseBarcode2Mask2 => Model.UseBarcode2Mask2;

        bool Job_ClassInterface.UseBarcodeAutoRepairImage => Model.UseBarcodeAutoRepairImage;

        bool Job_ClassInterface.UseBarcodeMask => Model.UseBarcodeMask;

        bool Job_ClassInterface.UseBarcodeMask2 => Model.UseBarcodeMask2;

        bool Job_ClassInterface.UseBatchHeaderBarcodeAutoRepairImage => Model.UseBatchHeaderBarcodeAutoRepairImage;

        bool Job_ClassInterface.UseBatchScanning => Model.UseBatchScanning;

        bool Job_ClassInterface.UseFixedPageCount { get { return Model.UseFixedPageCount; } set { Model.UseFixedPageCount = value; } }

        bool Job_ClassInterface.UseLosslessCompression => Model.UseLosslessCompression;

        bool Job_ClassInterface.UseTextSearchablePdf => Model.UseTextSearchablePdf;

        bool Job_ClassInterface.UseUncompressedColourTIFS => Model.UseUncompressedColourTIFS;

        string Job_ClassInterface.ViewerEnhancementProfile { get { return Model.ViewerEnhancementProfile; } set { Model.ViewerEnhancementProfile = value; } }

        bool Job_ClassInterface.WarnIfBarcodeBHIsMissingFromBatchStart => Model.WarnIfBarcodeBHIsMissingFromBatchStart;

        bool Job_ClassInterface.WarnIfBarcodeIsMissingFromBatchStart => Model.WarnIfBarcodeIsMissingFromBatchStart;

        /// <summary>
        /// Unlike the route-exception folders, the two workflow folders are returned exactly as the
        /// model builds them from app_context, with no environment-variable expansion at this
        /// layer.
        /// </summary>
        string Job_ClassInterface.WorkflowFolder(Common.AppContext app_context) =>
            Model.WorkflowFolder(app_context);

        string Job_ClassInterface.WorkflowOriginalFolder(Common.AppContext app_context) =>
            Model.WorkflowOriginalFolder(app_context);
    }

    /// <summary>
    /// Indexed view of the job's enhancement profiles. It holds the job model rather than the list
    /// itself, so each call reads whatever list the job has at that moment.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A7FE5FE-FE5A-41E8-8048-358EF02915F2"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EnhanceProfiles_Collection : EnhanceProfiles_CollectionInterface
    {
        internal EnhanceProfiles_Collection(PriraTor.Models.Job model)
        {
            Model = model;
        }
        internal PriraTor.Models.Job Model { get; }

        /// <summary>
        /// Count and the indexer both go through Model.EnhancementProfiles, so a profile added to
        /// or removed from the job between the two calls shifts what an index refers to.
        /// </summary>
        int EnhanceProfiles_CollectionInterface.Count => Model.EnhancementProfiles.Count;

        /// <summary>
        /// The index is passed unchanged to the model's list, so its base and its out-of-range
        /// behaviour are whatever that list does. Each read returns a new wrapper around the
        /// profile at that position.
        /// </summary>
        EnhanceProfile_Class EnhanceProfiles_CollectionInterface.this[int profile_index] =>
            new EnhanceProfile_Class(Model.EnhancementProfiles[profile_index]);
    }

    /// <summary>
    /// This collection holds the whole settings model and reaches the Kfi list through UserSettings
    /// on each call, rather than holding the list itself. Unlike the other collections here, it
    /// offers no indexer, only a count and a name test.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BCE80E0A-4D67-4924-A74F-4B21938BF3B1"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Kfi_Collection : Kfi_CollectionInterface
    {
        internal Kfi_Collection(PriraTor.Models.PriraTorSettings model)
        {
            Model = model;
        }
        internal PriraTor.Models.PriraTorSettings Model { get; }

        int Kfi_CollectionInterface.Count => Model.UserSettings.Kfis.Count;

        /// <summary>
        /// Name matching, including case handling and a null name, is decided by the ContainsName
        /// implementation on the Kfis collection, not here.
        /// </summary>
        bool Kfi_CollectionInterface.ContainsName(string kfi_name) => Model.UserSettings.Kfis.ContainsName(kfi_name);
    }

    [System.Runtime.InteropServices.GuidAttribute("961F8074-B82C-4384-9BED-1E9DA3AC5A96"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiFields_Collection : KfiFields_CollectionInterface
    {
        internal KfiFields_Collection(PriraTor.Models.Kfi model)
        {
            Model = model;
        }
        internal PriraTor.Models.Kfi Model { get; }

        int KfiFields_CollectionInterface.Count => Model.Fields.Count;

        /// <summary>
        /// As with the other collections, the indexer builds a fresh KfiField_Class on every read
        /// over the model field at that position.
        /// </summary>
        KfiField_Class KfiFields_CollectionInterface.this[int field_index] =>
            new KfiField_Class(Model.Fields[field_index]);
    }

    /// <summary>
    /// Wraps one field definition. Reads come from the field model, and the few setters write into
    /// it directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CBB454EC-2D2E-4042-808F-1DDEF9BE6673"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiField_Class : KfiField_ClassInterface
    {
        internal KfiField_Class(PriraTor.Models.KfiField model)
        {
            Model = model;
        }

        internal PriraTor.Models.KfiField Model { get; }

        string KfiField_ClassInterface.Name => Model.Name;

        bool KfiField_ClassInterface.AcceptNonListEntry => Model.AcceptNonListEntry;

        bool KfiField_ClassInterface.ActivateAddZonePen => Model.ActivateAddZonePen;

        bool KfiField_ClassInterface.AutoCompleteDate => Model.AutoCompleteDate;

        /// <summary>
        /// BatchSequenceUpdated is one of the field's writable members, as are FieldSequenceNumber,
        /// Format, Retain and RetainedValue below. Each is assigned straight onto the field model
        /// with no validation at this layer.
        /// </summary>
        bool KfiField_ClassInterface.BatchSequenceUpdated { get { return Model.BatchSequenceUpdated; } set { Model.BatchSequenceUpdated = value; } }

        bool KfiField_ClassInterface.BlackoutZoneOn1stOutputFile => Model.BlackoutZoneOn1stOutputFile;

        bool KfiField_ClassInterface.BlackoutZoneOn2ndOutputFile => Model.BlackoutZoneOn2ndOutputFile;

        /// <summary>
        /// This calls a model method on each read, unlike its partner ReplaceInputStringTo, which
        /// is a plain property.
        /// </summary>
        string KfiField_ClassInterface.CleansedReplaceInputStringFrom => Model.CleansedReplaceInputStringFrom();

        string KfiField_ClassInterface.DateMask => Model.DateMask;

        bool KfiField_ClassInterface.EditZoneImageInSecondaryViewer => Model.EditZoneImageInSecondaryViewer;

        bool KfiField_ClassInterface.EnablePositionIsRelativeTo => Model.EnablePositionIsRelativeTo;

        int KfiField_ClassInterface.FieldSequenceNumber { get { return Model.FieldSequenceNumber; } set { Model.FieldSequenceNumber = value; } }

        string KfiField_ClassInterface.Format { get { return Model.Format; } set { Model.Format = value; } }

        /// <summary>
        /// True when at least one discovery profile has DiscoverySearchArea equal to
        /// NoDiscoverySearchArea. A null profile list gives false through ?. and ?? instead of
        /// throwing, and an empty list also gives false because Any finds nothing. For example, two
        /// profiles of which only the second has NoDiscoverySearchArea give true.
        /// </summary>
        bool KfiField_ClassInterface.HasDiscoveryProfileWithFixedZone =>
            Model.DiscoveryProfiles?.Any(profile => profile.DiscoverySearchArea == PriraTor.Models.DiscoveryAreas.NoDiscoverySearchArea) ?? false;

        bool KfiField_ClassInterface.HideZoneFromOperator => Model.HideZoneFromOperator;

        string KfiField_ClassInterface.HitValue => Model.HitValue;

        int KfiField_ClassInterface.Index => Model.Index;

        int KfiField_ClassInterface.IndexCase => Model.IndexCase;

        bool KfiField_ClassInterface.IncrementSequenceAfterBatch => Model.IncrementSequenceAfterBatch;

        bool KfiField_ClassInterface.IncrementSequenceAfterDoc => Model.IncrementSequenceAfterDoc;

        string KfiField_ClassInterface.InputCharactersToRemove => Model.InputCharactersToRemove;

        bool KfiField_ClassInterface.IsDate => Model.IsDate;

        bool KfiField_ClassInterface.IsGrid => Model.IsGrid;

        bool KfiField_ClassInterface.IsNumeric => Model.IsNumeric;

        string KfiField_ClassInterface.ReplaceInputStringTo => Model.ReplaceInputStringTo;

        int KfiField_ClassInterface.MaxLength => Model.MaxLength;

        string KfiField_ClassInterface.MissValue => Model.MissValue;

        string KfiField_ClassInterface.NAValue => Model.NAValue;

        /// <summary>
        /// PartnerIndex is computed by a model method on each read, while PartnerOffset below is a
        /// stored value.
        /// </summary>
        int KfiField_ClassInterface.PartnerIndex => Model.PartnerIndex();

        int KfiField_ClassInterface.PartnerOffset => Model.PartnerOffset;

        int KfiField_ClassInterface.PositionRelativeToZone => Model.PositionRelativeToZone;

        RecognitionTypes KfiField_ClassInterface.RecognitionType =>Model.RecognitionType;

        /// <summary>
        /// The interface member reads the model's RebuildOdbcLookupList, whose name differs from
        /// the interface name.
        /// </summary>
        OdbcLookupTypes KfiField_ClassInterface.RebuildValidateOdbcLookupList => Model.RebuildOdbcLookupList;

        bool KfiField_ClassInterface.ReusePreviousFieldValue { get; }

        bool KfiField_ClassInterface.Retain { get { return Model.Retain; } set { Model.Retain = value; } }

        string KfiField_ClassInterface.RetainedValue { get { return Model.RetainedValue; } set { Model.RetainedValue = value; } }

        bool KfiField_ClassInterface.UseCurrentTime => Model.UseCurrentTime;

        /// <summary>
        /// Neither UseDiscover nor UseZoneAsOmrZone is stored. Both compare against the single
        /// RecognitionType, so changing the recognition type on the model changes them with no
        /// separate update.
        /// </summary>
        bool KfiField_ClassInterface.UseDiscover => Model.RecognitionType == PriraTor.Models.RecognitionTypes.RECOGNITION_TYPE_DISCOVER;

        bool KfiField_ClassInterface.UseZoneAsOmrZone => Model.RecognitionType == PriraTor.Models.RecognitionTypes.RECOGNITION_TYPE_ZONE_AS_OMR;

        /// <summary>
        /// Each zone-edge setter rebuilds the whole Rectangle with Rectangle.FromLTRB, using the
        /// new edge plus the other three edges read back from the model. For example, with edges
        /// 10, 20, 110, 220, setting ZoneLeft to 30 calls FromLTRB(30, 20, 110, 220), giving X 30,
        /// Y 20, Width 80 and Height 200. FromLTRB does not reorder edges, so a left edge greater
        /// than the right produces a negative width.
        /// </summary>
        int KfiField_ClassInterface.ZoneLeft { get { return Model.ZoneLeft; } set { Model.Rectangle = Rectangle.FromLTRB(value, Model.ZoneTop, Model.ZoneRight, Model.ZoneBottom); } }

        int KfiField_ClassInterface.ZoneTop { get { return Model.ZoneTop; } set { Model.Rectangle = Rectangle.FromLTRB(Model.ZoneLeft, value, Model.ZoneRight, Model.ZoneBottom); } }

        int KfiField_ClassInterface.ZoneRight { get { return Model.ZoneRight; } set { Model.Rectangle = Rectangle.FromLTRB(Model.ZoneLeft, Model.ZoneTop, value, Model.ZoneBottom); } }

        /// <summary>
        /// The getters read the edge properties while the setters assign Model.Rectangle. Setting
        /// two edges in turn therefore relies on the model reporting the first change through its
        /// edge properties before the second setter reads them back.
        /// </summary>
        int KfiField_ClassInterface.ZoneBottom { get { return Model.ZoneBottom; } set { Model.Rectangle = Rectangle.FromLTRB(Model.ZoneLeft, Model.ZoneTop, Model.ZoneRight, value); } }

        int KfiField_ClassInterface.ZoneImageBorderOffset => Model.ZoneImageBorderOffset;

        string KfiField_ClassInterface.ZoneImageViewerCaption => Model.ZoneImageViewerCaption;

        int KfiField_ClassInterface.ZonePageNumber => Model.ZonePageNumber;

        bool KfiField_ClassInterface.ZoomDiscoveryViewer => Model.ZoomDiscoveryViewer;

        bool KfiField_ClassInterface.ZoomInOnDynamicZone => Model.ZoomInOnDynamicZone;
    }

    /// <summary>
    /// Template pages of one Kfi. Besides a count and an indexer, it offers PageName, which the
    /// model's TemplatePages collection answers for a page index.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("25766334-2348-4E69-8CF3-0CF14F38911E"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiTemplatePages_Collection : KfiTemplatePages_CollectionInterface
    {
        internal KfiTemplatePages_Collection(PriraTor.Models.Kfi model)
        {
            Model = model;
        }

        internal PriraTor.Models.Kfi Model { get; }

        int KfiTemplatePages_CollectionInterface.Count => Model.TemplatePages.Count;

        /// <summary>
        /// A fresh KfiTemplatePage_Class is built around the page at that position on every read.
        /// </summary>
        KfiTemplatePage_Class KfiTemplatePages_CollectionInterface.this[int field_index] =>
            new KfiTemplatePage_Class(Model.TemplatePages[field_index]);

        /// <summary>
        /// The page index goes straight to the collection's PageName. How it numbers pages and what
        /// it returns for an unknown index are decided there.
        /// </summary>
        string KfiTemplatePages_CollectionInterface.PageName(int page_index) =>
            Model.TemplatePages.PageName(page_index);
    }

    [System.Runtime.InteropServices.GuidAttribute("065914C8-4F09-416D-B0C8-77DB3F8E39F4"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiTemplatePage_Class : KfiTemplatePage_ClassInterface
    {
        internal KfiTemplatePage_Class(PriraTor.Models.KfiTemplatePage model)
        {
            Model = model;
        }

        internal PriraTor.Models.KfiTemplatePage Model { get; }

        int KfiTemplatePage_ClassInterface.MinimumPoints => Model.MinimumPoints;
    }

    /// <summary>
    /// Read-only view of one OMR group's bounding zone as four separate edge values. Unlike the
    /// field zone edges, none of these can be set through this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2315BB0-1AAD-4845-AEE3-0B6BB391CF7D"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiOmrGroup_Class : KfiOmrGroup_ClassInterface
    {
        internal KfiOmrGroup_Class(PriraTor.Models.KfiOmrGroup model)
        {
            Model = model;
        }
        internal PriraTor.Models.KfiOmrGroup Model { get; }

        int KfiOmrGroup_ClassInterface.GroupZoneLeft => Model.GroupZoneLeft;

        int KfiOmrGroup_ClassInterface.GroupZoneTop => Model.GroupZoneTop;

        int KfiOmrGroup_ClassInterface.GroupZoneRight => Model.GroupZoneRight;

        int KfiOmrGroup_ClassInterface.GroupZoneBottom => Model.GroupZoneBottom;
    }

    /// <summary>
    /// Collection over the Kfi's OmrGroups list, read through the Kfi model on each call like the
    /// other collections.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6AAD7644-ECEE-438B-AADA-46D872ED55EB"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KfiOmrGroups_Collection : KfiOmrGroups_CollectionInterface
    {
        internal KfiOmrGroups_Collection(PriraTor.Models.Kfi model)
        {
            Model = model;
        }

        internal PriraTor.Models.Kfi Model { get; }

        int KfiOmrGroups_CollectionInterface.Count => Model.OmrGroups.Count;

        /// <summary>
        /// Each read wraps the group at that position in a new KfiOmrGroup_Class, which exposes
        /// only the group's four zone edges.
        /// </summary>
        KfiOmrGroup_Class KfiOmrGroups_CollectionInterface.this[int field_index] =>
            new KfiOmrGroup_Class(Model.OmrGroups[field_index]);
    }
}
