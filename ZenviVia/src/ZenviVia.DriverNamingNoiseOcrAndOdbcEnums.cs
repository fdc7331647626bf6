/*
 * Declares COM-visible value types for interop callers: a fixed-layout struct of per-manufacturer
 * driver flags, and enums for admin-password use per module, monitor lookup, file-naming
 * conflicts, noise filtering, OCR engine choice and ODBC parameter types. Each type carries a
 * fixed Guid, so the numeric values are what cross the boundary.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Field order and Pack=2 fix the COM/native layout: six consecutive 2-byte shorts, 12 bytes
    /// total, Velneto at offset 0 and Epson at offset 10.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=2), Guid("16267D7B-7280-4FFB-AC03-083A09304503")]
    public struct ManufacturerDriverFlags
    {
        public short Velneto;
        public short Canon;
        public short Fujitsu;
        public short Avision;
        public short HP;
        public short Epson;
    }
    
    /// <summary>
    /// Each nonzero member is a distinct bit, so states can be OR-combined: Scan plus Upload gives
    /// 0x11.
    /// </summary>
    [Guid("F1B0671B-782D-41E5-B0AD-38F29A074E96")]
    public enum ModulePasswordState
    {
        PasswordsDisabled = 0,
        ScanUsesAdminPassword = 1,
        KFIUsesAdminPassword = 4,
        UploadUsesAdminPassword = 0x10,
        RoutingUsesAdminPassword = 0x40,
        ReportingUsesAdminPassword = 0x100,
    }
    
    [Guid("B2C0A04E-9950-4E08-9873-1B083D6BAA66")]
    public enum MonitorFromFlags
    {
        /// <summary>
        /// Listed out of numeric order; the values 0, 1 and 2 match the Win32 MONITOR_DEFAULTTO*
        /// constants and must keep them.
        /// </summary>
        MONITOR_DEFAULTTONEAREST = 2,
        MONITOR_DEFAULTTONULL = 0,
        MONITOR_DEFAULTTOPRIMARY = 1,
    }
    
    [Guid("B47B25CE-79EE-4E12-A153-3DC431612161")]
    public enum NamingConflictActions
    {
        /// <summary>
        /// Zero is the default value of this enum, so an unset field reads as UndefinedAction.
        /// </summary>
        UndefinedAction = 0,
        AddVersionSuffix = 1,
        OverwriteExisting = 2,
        PromptUser = 3,
        AppendToExisting = 4,
        PrependToExisting = 5,
    }
    
    [Guid("2077DEFE-99BD-4FBE-97A4-34B6B1F7407E")]
    public enum NoiseFilterModes
    {
        NoiseFilterMode_None = 0,
        NoiseFilterMode_Auto = 1,
        NoiseFilterMode_LonePixel = 2,
        NoiseFilterMode_MajorityRule = 3,
    }
    
    [Guid("1D6CF0D9-C479-44E0-9B89-57AE68831DC7")]
    public enum OcrEngines
    {
        /// <summary>
        /// Values run contiguously from 0 to 6, and Internal is the default.
        /// </summary>
        Internal = 0,
        ImageGearOcrEngine = 1,
        OmniPage12 = 2,
        OmniPage14 = 3,
        OmniPage15 = 4,
        Omnipage16 = 5,
        Omnipage17 = 6,
    }
    
    [Guid("7E50952D-F5DE-4E7F-9E5C-69F6E9BF9946")]
    public enum OdbcParameterTypes
    {
        TextType = 0,
        VarCharType = 1,
        IntegerType = 2,
    }
}
