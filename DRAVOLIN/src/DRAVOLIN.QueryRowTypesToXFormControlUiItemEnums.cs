/*
 * Declares integer-coded enums and packed structs for COM interop, with each enum and one struct
 * tagged with a fixed Guid for its type library identity. No member carries behaviour: the
 * contract lies in the numeric values and the field order. Renumbering a member or reordering a
 * field changes what the other side of the interop boundary reads.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E92747DF-D565-48E5-8149-9724B5745DF6")]
    public enum eQueryRowTypes
    {
        qrt_None = 0,
        qrt_Spouse = 1,
        qrt_Alias = 2,
        qrt_Contact = 3
    }

    /// <summary>
    /// TypeLibType 16 is TypeLibTypeFlags.FHidden, which hides the enum in type library browsers.
    /// The values start at 1, so a zero-initialised variable of this type matches no named member.
    /// </summary>
    [Guid("029D4190-3F70-11D3-904D-00C04F55C1CD"), TypeLibType((short) 16)]
    public enum eRECAlias_SearchTypes
    {
        Alias_SearchType_None = 1,
        Alias_SearchType_Individual = 2,
        Alias_SearchType_Orginization = 3,
        Alias_SearchType_Both = 4
    }

    [Guid("82FC6A0F-6743-429D-B683-A1209050094A")]
    public enum eRelationSearchButtons
    {
        /// <summary>
        /// ersb_All equals ersb_AddNew | ersb_Find (1 | 2 = 3) and ersb_None is 0, so the members
        /// behave as a two-bit set.
        /// </summary>
        ersb_AddNew = 1,
        ersb_Find = 2,
        ersb_All = 3,
        ersb_None = 0
    }

    [Guid("AAA70CEB-73D3-42C2-8997-E5B5A3BE5F4F"), TypeLibType((short) 16)]
    public enum eReleaseVersion
    {
        /// <summary>
        /// TypeLibVar 64 is TypeLibVarFlags.FHidden, applied to each member one by one rather than
        /// to the whole enum.
        /// </summary>
        [TypeLibVar((short) 64)]
        ReleaseVersion_RECurrent = 1,
        [TypeLibVar((short) 64)]
        ReleaseVersion_RE77 = 2,
        [TypeLibVar((short) 64)]
        ReleaseVersion_RE771 = 3,
        [TypeLibVar((short) 64)]
        ReleaseVersion_RE78 = 4
    }

    [Guid("0D23A0CA-FE29-469D-9AF4-027BEC92B97B")]
    public enum eSegmentCriteriaFields
    {
        SEGMENTCRITERIA_fld_ID = 1,
        SEGMENTCRITERIA_fld_GroupID = 2,
        SEGMENTCRITERIA_fld_CriteriaSummary = 3
    }

    [Guid("27D50EAC-D493-11D5-A70C-00B0D029A7D3")]
    public enum elst_PromptOptions
    {
        lstaticentryReceiptPrompt_NextAvailable = 1,
        lstaticentryReceiptPrompt_Same = 2,
        lstaticentryReceiptPrompt_Other = 3
    }

    [Guid("289E9AF1-4973-11D1-AE81-00A0C90F26F4"), TypeLibType((short) 16)]
    public enum ext_ConnectMode
    {
        /// <summary>
        /// Both ext_ enums start at 0, so a default value reads as ext_cm_AfterStartup or
        /// ext_dm_HostShutdown.
        /// </summary>
        ext_cm_AfterStartup = 0,
        ext_cm_Startup = 1,
        ext_cm_External = 2,
        ext_cm_CommandLine = 3
    }

    [Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4"), TypeLibType((short) 16)]
    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown = 0,
        ext_dm_UserClosed = 1
    }

    [Guid("13FCEC5F-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum reOpenAdditionalInfo
    {
        reopen_AllowDatabaseUpgrades = 1,
        reopen_SupressSplashScreen = 2,
        reopen_ReservedForFutureUse2 = 3,
        reopen_ReservedForFutureUse3 = 4,
        reopen_ReservedForFutureUse4 = 5,
        reopen_ReservedForFutureUse5 = 6,
        reopen_ReservedForFutureUse6 = 7,
        reopen_ReservedForFutureUse7 = 8,
        reopen_ReservedForFutureUse8 = 9,
        reopen_ReservedForFutureUse9 = 10,
        reopen_ReservedForFutureUse10 = 11,
        reopen_ReservedForFutureUse11 = 12,
        reopen_ReservedForFutureUse12 = 13,
        reopen_ReservedForFutureUse13 = 14,
        reopen_ReservedForFutureUse14 = 15,
        reopen_ReservedForFutureUse15 = 16,
        reopen_ReservedForFutureUse16 = 17,
        reopen_ReservedForSystemUse1 = 18,
        reopen_ReservedForSystemUse2 = 19,
        reopen_ReservedForSystemUse3 = 20,
        reopen_ReservedForSystemUse4 = 21,
        reopen_ReservedForSystemUse5 = 22,
        /// <summary>
        /// The members run contiguously from 1, and this one holds the highest value, 23.
        /// </summary>
        reopen_LastAdditional = 23
    }

    [Guid("7BC47F30-55B5-11D3-9072-00C04F75D3B8")]
    public enum reportingActions
    {
        /// <summary>
        /// Each value is a distinct bit, so actions can be combined with bitwise OR and tested with
        /// AND; for example, Preview | Export gives 5.
        /// </summary>
        repAction_Preview = 1,
        repAction_Print = 2,
        repAction_Export = 4,
        repAction_Mail = 8
    }

    /// <summary>
    /// Sequential layout with Pack=4 fixes the field order and caps alignment at 4 bytes. Locked
    /// takes 2 bytes, then 2 bytes of padding place the LockName pointer at offset 4, even on
    /// 64-bit where that pointer is 8 bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagObjectLockInfo
    {
        public short Locked;
        /// <summary>
        /// BStr marshalling passes each string across as a COM BSTR, not as a plain character
        /// pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string LockName;
        public int LockHandle;
        [MarshalAs(UnmanagedType.BStr)]
        public string MachineName;
        [MarshalAs(UnmanagedType.BStr)]
        public string UserName;
        public int UserID;
        public int DBConnection;
        public int ConnectionID;
        public short ThisMachine;
        public short ThisSession;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagtyTaxDeclarations
    {
        public int ConstituentPaysTax;
        [MarshalAs(UnmanagedType.BStr)]
        public string ConfirmationSent;
        [MarshalAs(UnmanagedType.BStr)]
        public string DeclarationEnds;
        [MarshalAs(UnmanagedType.BStr)]
        public string DeclarationStarts;
        public int DeclarationIndicator;
    }

    /// <summary>
    /// This struct has the same fields in the same order as tagtyTaxDeclarations, but only this one
    /// has a Guid, so keeping the two layouts identical means editing both.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("418E9361-CEF3-4E18-8423-7D324881A464")]
    public struct tyTaxDeclarations
    {
        public int ConstituentPaysTax;
        [MarshalAs(UnmanagedType.BStr)]
        public string ConfirmationSent;
        [MarshalAs(UnmanagedType.BStr)]
        public string DeclarationEnds;
        [MarshalAs(UnmanagedType.BStr)]
        public string DeclarationStarts;
        public int DeclarationIndicator;
    }

    /// <summary>
    /// The values are numbered 1 to 9 with no zero member, so default(vbaRecTypes) is unnamed.
    /// </summary>
    [Guid("27D8762A-0724-11D4-BE1A-00C04F20D2DD")]
    public enum vbaRecTypes
    {
        vbaActiveCampaign = 1,
        vbaActiveAppeal = 2,
        vbaActiveFund = 3,
        vbaActiveConstit = 4,
        vbaActiveGift = 5,
        vbaActiveSpecialEvent = 6,
        vbaActiveJob = 7,
        vbaActiveAction = 8,
        vbaActiveMembership = 9
    }

    [Guid("AFB9C460-7F44-4427-A378-BC56A669BB64"), TypeLibType((short) 16)]
    public enum xFormControlUICommand
    {
        /// <summary>
        /// The values are numbered contiguously from 0 to 6, so xuicmd_Cancel is also the default
        /// value.
        /// </summary>
        xuicmd_Cancel = 0,
        xuicmd_BizIntelSaveAndClose = 1,
        xuicmd_Preview = 2,
        xuicmd_Properties = 3,
        xuicmd_Other = 4,
        xuicmd_RemoveField = 5,
        xuicmd_RemoveGroup = 6
    }

    [Guid("B91F5817-19FE-4FAA-8413-249E88F58141"), TypeLibType((short) 16)]
    public enum xFormControluiItem
    {
        xuii_Properites = 0,
        xuii_Preview = 1
    }
}
