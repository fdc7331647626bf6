// The enums below are the settings models' own (028, PriraTor.Models), repeated in this namespace
// under the names that 023 uses from this library; the values are the same, so a value casts
// between the two.
using System;

namespace ZenviVia
{
    public enum FtpSecurityTypes
    {
        None,
        Explicit,
        Implicit,
        NONE = None,
        EXPLICIT = Explicit,
        IMPLICIT = Implicit,
        ExplicitTLS = Explicit,
        ImplicitTLS = Implicit,
        ftpstNone = None,
        ftpstExplicitSSLTLS = Explicit,
        ftpstImplicitSSLTLS = Implicit,
    }

    public enum FtpConnectionTypes
    {
        /// <summary>
        /// Active is 0 and is the default for an unset field.
        /// </summary>
        Active,
        Passive,
        ACTIVE = Active,
        PASSIVE = Passive,

    }

    public enum IndexFileTypes
    {
        /// <summary>
        /// Csv is 0 and is the default for an unset field.
        /// </summary>
        Csv,
        Xml,
        CSV = Csv,

    }

    public enum FieldEnhancements
    {
        /// <summary>
        /// The values are implicit, so inserting an enhancement renumbers every later member.
        /// </summary>
        Binarise,
        Deskew,
        Despeckle,
        DotMatrix,
        DynamicThinkenThin,
        Negate,
        RemoveCombs,
        RemoveLines,
        Resize,
        Rotate,
        Shear,
        Smooth,
        Thicken,
        /// <summary>
        /// Thin is the last member, with the value 13.
        /// </summary>
        Thin,
        None,

    }

    public enum ChecksumValidationTypes
    {
        NoChecksum,
        ModnChecksum,
        LuhnChecksum,
        AbnChecksum,
        IrdChecksum
    }

    public enum GridFileFormats
    {
        /// <summary>
        /// CsvFile is 0 and is the default for an unset field.
        /// </summary>
        CsvFile,
        XmlFile
    }

    public enum CombineFileOrders
    { 
        CombineInSelectedOrder,
        CombineInNameOrder,
        CombineInDateOrder
    }

    /// <summary>The job button types of the models' JobButtonTypes, with None named Undefined as 023 calls it.</summary>
    public enum JobButtonType_Enum
    {
        Undefined,
        JobMode,
        UploadMode,
        CommandMode,
        BarcodeMode,
        CommitMode,
        AuditMode,
        LookupMode,
        URLMode,
        KeyMode,
        LoadMode,
        TaskScan,
        TaskView,
        TaskUpload,
        TaskBatch,
        TaskBarcode,
        TaskReport,
        Condensed,
    }
}
