namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Only setters are exposed for the two error-message and logon flags, so their current values
    /// cannot be read back through this interface; AccessSystemDB and SortFieldNames are the only
    /// options with getters.
    /// </summary>
    [ComImport, Guid("74726ADA-CA05-440A-833B-DFE20BC55DC6"), TypeLibType(0x10d0)]
    public interface ICrystalGlobalOptions
    {
        [DispId(1745027074)]
        bool morePrintEngineErrorMessages { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027074)] [param: In]
            set; }
        [DispId(1745027073)]
        bool MatchLogonInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027073)] [param: In]
            set; }
        /// <summary>
        /// Setting properties alone may not take effect; Apply is the explicit step that pushes the
        /// collected options, so call it after the setters you need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809347)]
        void Apply();
        [DispId(1745027072)]
        string AccessSystemDB { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027072)] [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027072)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(1745027076)]
        bool SortFieldNames { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027076)] [param: In]
            set; }
    }

    /// <summary>
    /// Both group flags are write-only here, so callers must track the values they assigned
    /// themselves.
    /// </summary>
    [ComImport, Guid("7CB19ED3-58E1-4EC6-8BBE-EC5C55B73C1B"), TypeLibType(0x10d0)]
    public interface ICrystalGroupCondition
    {
        [DispId(1745027072)]
        bool KeepGroupTogether { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027072)] [param: In]
            set; }
        [DispId(1745027073)]
        bool RepeatGroupHeader { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027073)] [param: In]
            set; }
    }

    /// <summary>
    /// The DispIds 1 through 5 fix the order the host calls these hooks by identity, not by
    /// position, so they must stay as declared even if members are reordered.
    /// </summary>
    [ComImport, Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744"), TypeLibType(0x1040)]
    public interface IDTExtensibility2
    {
        /// <summary>
        /// The custom array is passed by reference on every hook; the host owns it, so a handler
        /// should not assume it is non-empty or keep it after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnConnection([In, MarshalAs(UnmanagedType.IDispatch)] object Application, [In] ext_ConnectMode ConnectMode, [In, MarshalAs(UnmanagedType.IDispatch)] object AddInInst, [In] ref Array custom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnDisconnection([In] ext_DisconnectMode RemoveMode, [In] ref Array custom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAddInsUpdate([In] ref Array custom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnStartupComplete([In] ref Array custom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnBeginShutdown([In] ref Array custom);
    }

    [ComImport, Guid("516CA8F1-7840-11D4-BE55-00C04F20D2DD"), TypeLibType(0x10c0)]
    public interface IGiftsFilter2
    {
        /// <summary>
        /// These five members carry TypeLibFunc 0x40, so they are hidden from type-library
        /// browsers, though they remain callable through this interface.
        /// </summary>
        [DispId(1745027109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        bool OptimizeAmountFunction();
        [DispId(1745027110), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AmountFunction();
        /// <summary>
        /// The returned text is built around the two column names supplied, so they must match the
        /// names used in the query that receives the clause.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(1745027111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhereClause([In, MarshalAs(UnmanagedType.BStr)] string sAmountField, [In, MarshalAs(UnmanagedType.BStr)] string sConstitIDField);
        [DispId(1745027112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        bool OptimizeCGView();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027113), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConstitGiftViewName();
        /// <summary>
        /// lValue2 defaults to 0 and matters only for operators that take a second bound, such as a
        /// range; for single-value operators it can be left out.
        /// </summary>
        [DispId(1745027122), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyNumMissedPaymentsFilter([In] DateTime dteAsOf, [In] bbFilterOperators lFilterOperator, [In] int lValue1, [Optional, DefaultParameterValue(0), In] int lValue2);
        /// <summary>
        /// Both amounts are marshalled as COM Currency, which keeps four decimal places, so finer
        /// fractions are rounded on the way across; curValue2 defaults to 0.0000 for single-value
        /// operators.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027125)]
        void ApplyVarianceFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue1, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue2 = 0.0000m);
    }

    /// <summary>
    /// InterfaceType 1 makes this an IUnknown-only interface, so it is called through the vtable
    /// and the member order below must not change.
    /// </summary>
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"), InterfaceType((short) 1), TypeLibType(0x10)]
    public interface IObjectSafety
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// This uses the well-known IEnumVARIANT identifier and is also vtable-bound, so Next, Skip,
    /// Reset and Clone must keep this order.
    /// </summary>
    [ComImport, Guid("00020404-0000-0000-C000-000000000046"), TypeLibType((short) 0x10), InterfaceType((short) 1)]
    public interface IVBEnumVARIANT
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([In] int celt, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rgvar, [In] int pceltFetched);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] int celt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Clone uses the framework's enumerator marshaler, so the caller receives a managed
        /// IEnumerator in place of a raw COM enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] ref IEnumerator ppenum);
    }

    [Guid("79055ADB-4D16-11D4-80B5-00B0D0119B1C")]
    public enum LST_BatchControlReportStyles
    {
        LSE_Preview,
        LSE_Print
    }

    [Guid("79055ADA-4D16-11D4-80B5-00B0D0119B1C")]
    public enum LST_BatchControlReportTypes
    {
        LSE_Summary,
        LSE_Detail
    }

    [Guid("79055ADC-4D16-11D4-80B5-00B0D0119B1C")]
    public enum LST_DeedDateOptions
    {
        LSE_DeedDate_DateLastPayment,
        LSE_DeedDate_BatchCommitDate,
        LSE_DeedDate_SpecificDate
    }

    [Guid("79055ADD-4D16-11D4-80B5-00B0D0119B1C")]
    public enum LST_FirstInstallmentDue
    {
        LSE_FirstInstallDue_ContinueSchedule,
        LSE_FirstInstallDue_BatchCommitDate,
        LSE_FirstInstallDue_SpecificDate
    }

    [Guid("79055AD9-4D16-11D4-80B5-00B0D0119B1C")]
    public enum LST_RecurringBatchDateOptions
    {
        LSE_PostUseSpecificDate,
        LSE_PostUseDateFromBatch,
        LSE_PostUseCommitDate
    }

    /// <summary>
    /// Values start at 1, not 0, so 0 is not a valid preference key.
    /// </summary>
    [Guid("75A51800-2E0E-11D5-A720-00B0D043BE49")]
    public enum MemScanPrefs
    {
        mspfAutoClearScreen = 1,
        mspfClearScreenNum = 2,
        mspfClearScreenInterval = 3,
        mspfDisplayScannedTotals = 4,
        mspfDisplayScannedTotalsCountAs = 5,
        mspfDisplayScannedTotalsBeginWith = 6,
        mspfIncludeTheseDetails = 7,
        mspfShowBenefitInfo = 8,
        mspfShowAddressInfo = 9,
        /// <summary>
        /// The members marked TypeLibVar 0x40 are hidden in type-library browsers but still valid
        /// keys.
        /// </summary>
        [TypeLibVar((short) 0x40)]
        mspfAddActionsForScannedCards = 10,
        mspfAddActionsPromptOrAuto = 11,
        mspfActionDefaultSet = 12,
        mspfActionDateOption = 13,
        mspfActionSpecificDate = 14,
        [TypeLibVar((short) 0x40)]
        mspfAddParticipantsForScannedCards = 15,
        /// <summary>
        /// From here on some values are written in hex; 0x10 is 16, continuing the sequence after
        /// 15 without a gap.
        /// </summary>
        mspfAddParticipantsPromptOrAuto = 0x10,
        mspfParticipantDefaultSet = 0x11,
        [TypeLibVar((short) 0x40)]
        mspfEventToUse = 0x12,
        mspfParticipantType = 0x13,
        mspfMakeTheParticipant = 20,
        mspfAddRegistrationFees = 0x15,
        [TypeLibVar((short) 0x40)]
        mspfDefaultSettingsID = 0x16,
        mspfShowPhotoID = 0x17,
        mspfTrackAttendees = 0x18
    }

    /// <summary>
    /// Pack=4 and the field order must match the native layout exactly, because the struct is
    /// copied field by field across the COM boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("E54376FD-4B9A-11D4-80B5-00B0D0119B1C")]
    public struct ObjectLockInfo
    {
        /// <summary>
        /// Locked, ThisMachine and ThisSession are 16-bit flags in the COM boolean style, where
        /// true is -1, so test them against zero rather than against 1.
        /// </summary>
        public short Locked;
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

    /// <summary>
    /// The Missing7 through Missing9 slots hold vtable positions so that later members keep their
    /// native offsets; removing them would shift every call that follows.
    /// </summary>
    [Guid("27D87629-0724-11D4-BE1A-00C04F20D2DD"), ComSourceInterfaces("DRAVOLIN.__REApplicationMT\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class REApplicationMTClass : REApplicationMT, __REApplicationMT_Event, _REApplicationMT, IBBUIListener
    {
        [TypeLibFunc((short)1), DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc((short)1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// Setting bCancel to true on return asks the host to cancel the UI action that raised the
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UIEvent([In] bbUIEvents lUIEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShutDown();
        /// <summary>
        /// This is the listener's veto point before ShutDown; setting bCancel to true keeps the
        /// application running.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryShutDown([In, Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetActiveUIFormHwnd([In] bbDataObjConstants lDataObjectType, [In] int lID);
        /// <summary>
        /// varArgs is passed in and out, so handlers can return values to the host through the
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VBAGenericEvent([In] bbVBASpecificEvents lEventID, [In, Out] ref object[] varArgs);
    }

    /// <summary>
    /// The enum values are implicit, starting at 0, so inserting a member would renumber every
    /// later file id the native side expects.
    /// </summary>
    [Guid("AB076301-0357-11D5-A70E-00B0D043BE49")]
    public enum REFiles
    {
        REFile_BBCoreTLB,
        REFile_BBMDW,
        REFile_RESys7,
        REFile_REQuex7,
        REFile_RptSys,
        REFile_BBInterfacesTLB,
        REFile_BatchTempMBD,
        REFile_ExportMDB,
        REFile_HelpFile
    }

    [Guid("659ADB5D-33CA-11D3-9062-00C04F75D3B8")]
    public enum REHostMessages
    {
        remsg_ShowingNewPage = 1
    }

    /// <summary>
    /// The Missing slots below play the same placeholder role as in REApplicationMTClass and must
    /// stay in place.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [Guid("0C1FBCA5-3961-11D3-BD75-00E0290E1347"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DRAVOLIN.__REAPI\0\0"), TypeLibType((short) 2), ComImport]
    public class REAPIClass : REAPI, _REAPI, __REAPI_Event, IObjectSafety, IBBDisposable
    {
        [DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743809)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// Only the serial number is required; the other arguments default to empty strings,
        /// database 0 and standalone mode.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Init([In, MarshalAs(UnmanagedType.BStr)] string sSerialNumber, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sUserName, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sPWD, [Optional, DefaultParameterValue(0), In] int DatabaseNumber, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sThirdPartyVendor, [In] AppMode lAppMode = AppMode.amStandalone);
        /// <summary>
        /// A false result means shutdown was refused, so CloseDown should not follow it.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryShutDown();
        /// <summary>
        /// The result is a VARIANT, so callers must check its runtime type before they use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAvailableRegistryKeys();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
    }
#endif

    /// <summary>
    /// These values also start at 0 and are positional, so append new paths only at the end.
    /// </summary>
    [Guid("AB076300-0357-11D5-A70E-00B0D043BE49")]
    public enum REPaths
    {
        REPath_DLL,
        REPath_EXE,
        REPath_HelpFiles,
        REPath_Root,
        REPath_RPT,
        REPath_RPTDB,
        REPath_SYSDB,
        REPath_HTML,
        REPath_ShellDocs,
        REPath_ConfigDocs,
        REPath_AdminDocs,
        REPath_PlugIns,
        REPath_TLB,
        REPath_OCX,
        REPath_EFTDLL,
        REPath_Custom
    }

    /// <summary>
    /// The values are positional, starting with Big_RB at 0, so keep this order.
    /// </summary>
    [Guid("63391AB1-0416-11D5-A7A8-00C04F231568")]
    public enum RERollbackSegments
    {
        RERollbackSegment_Big_RB,
        RERollbackSegment_RB_1,
        RERollbackSegment_RB_2,
        RERollbackSegment_RB_3,
        RERollbackSegment_RB_4
    }
}
