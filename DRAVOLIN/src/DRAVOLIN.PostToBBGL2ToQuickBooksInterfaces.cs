/*
 * Declares COM interop interfaces that let managed code call dual-interface COM objects for
 * posting, printing, progress callbacks, property bags, queries, queues and QuickBooks access.
 * Each interface carries ComImport and a fixed Guid, so the runtime binds it to an existing COM
 * type rather than a managed implementation. Calls go through the vtable in declaration order, and
 * the DispId attributes serve late-bound IDispatch callers. Marshaling attributes convert values
 * to COM types: decimal to CURRENCY, string to BSTR, object to VARIANT or IDispatch. Several
 * interfaces pass objects defined here to one another, such as IBBProcessCallback, which is handed
 * to progress clients and stored by reporters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// For a ComImport interface, the source order of members fixes the vtable slots, so
    /// reordering, inserting or removing members here misroutes calls into the COM object.
    /// </summary>
    [ComImport, Guid("D4FD818E-A13D-420A-B518-3C04FE970A27")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPostToBBGL2
    {
        /// <summary>
        /// curAmount is marshaled as OLE CURRENCY, a 64-bit integer scaled by 10,000, so at most
        /// four decimal places survive and values beyond about ±922 trillion cannot be passed.
        /// Omitted lGiftId or lConstitID arguments arrive as 0.
        /// </summary>
        [DispId(1610809345)]
        void AddTransaction([MarshalAs(UnmanagedType.Currency), In] decimal curAmount, [MarshalAs(UnmanagedType.BStr), In] string sReference, [MarshalAs(UnmanagedType.BStr), In] string sSourceCode, [MarshalAs(UnmanagedType.BStr), In] string sAcctNum, [In] bool bEncumbrance, [In] bool bTranTypeIsDebit, [In] bool bIsGST, [In] DateTime dteTranDate, [Optional, In] int lGiftId, [In, Optional] int lConstitID);
        /// <summary>
        /// Takes the same leading arguments as AddTransaction plus two optional trailing ones,
        /// sProjectID and the CURRENCY-marshaled curPercent.
        /// </summary>
        [DispId(1610809346)]
        void TestTransaction([MarshalAs(UnmanagedType.Currency), In] decimal curAmount, [MarshalAs(UnmanagedType.BStr), In] string sReference, [MarshalAs(UnmanagedType.BStr), In] string sSourceCode, [MarshalAs(UnmanagedType.BStr), In] string sAcctNum, [In] bool bEncumbrance, [In] bool bTranTypeIsDebit, [In] bool bIsGST, [In] DateTime dteTranDate, [Optional, In] int lGiftId, [Optional, In] int lConstitID, [MarshalAs(UnmanagedType.BStr), Optional, In] string sProjectID, [MarshalAs(UnmanagedType.Currency), Optional, In] decimal curPercent);
        /// <summary>
        /// oTransDB is passed by reference as IDispatch, so the COM side may replace the object and
        /// the caller should read the variable back after the call.
        /// </summary>
        [DispId(1610809347)]
        void PostSummaryCashAROnly([In] bool bValidateOnly, [MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oTransDB);
        /// <summary>
        /// Written as explicit accessor methods rather than a C# property because the setter takes
        /// its Array by reference. Both methods share DispId 1610809348, which is how COM pairs
        /// them into one property.
        /// </summary>
        [DispId(1610809348)]
        Array get_TransactionCodes();
        [DispId(1610809348)]
        void set_TransactionCodes([In] ref Array value);

        [DispId(1610809349)]
        bool UseTransactionCodes
        {
            [DispId(1610809349)]
            get;
            [DispId(1610809349)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// ConsolidatedPost and PostFileName have setters only, so managed code can assign them but
    /// cannot read them back through this interface.
    /// </summary>
    [ComImport, Guid("4DDC6891-5426-11D4-A759-00C04F55C1CD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPostToGL
    {
        [DispId(1745027081)]
        string PostFileName
        {
            [DispId(1745027081)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027088)]
        EGLVersions GLVersion
        {
            [DispId(1745027088)]
            get;
            [DispId(1745027088)]
            [param: In]
            set;
        }

        /// <summary>
        /// Typed as object and marshaled as IDispatch, so members of the assigned object are
        /// reached by late binding.
        /// </summary>
        [DispId(1745027089)]
        object REPostToBBGLObject
        {
            [DispId(1745027089)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [DispId(1745027089)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [DispId(1745027090)]
        bool ConsolidatedPost
        {
            [DispId(1745027090)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// FHidden marks the interface as hidden from type-library browsers. It has no effect on how
    /// calls marshal.
    /// </summary>
    [ComImport, Guid("5B8BC3EA-EFD5-4249-83B4-0FEB92B533A2")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPreviewWindow
    {
        [DispId(1745092609)]
        bool AutoMaximize
        {
            [DispId(1745092609)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("EB30D8CF-EDED-11D2-BCCE-00E0290E10D2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPrinterInfo
    {
        /// <summary>
        /// A read-only indexer exposed to COM under the name FieldIsDirty. It takes one
        /// EPrinterInfoFields value and returns a bool.
        /// </summary>
        [IndexerName("FieldIsDirty")]
        [DispId(1745027072)]
        bool this[[In] EPrinterInfoFields PrinterInfoField] { [DispId(1745027072)] get; }
        /// <summary>
        /// Only one indexer can be declared per C# type, so the parameterized Fields property is
        /// declared as a get_/set_ pair sharing DispId 1745027082. Values travel as VARIANT, so any
        /// type the COM side accepts can be stored.
        /// </summary>
        [DispId(1745027082)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Fields([In] EPrinterInfoFields PrinterInfoField);
        [DispId(1745027082)]
        void set_Fields([In] EPrinterInfoFields PrinterInfoField, [In, MarshalAs(UnmanagedType.Struct)] object value);

        [DispId(1745027083)]
        object VBPrinterObject
        {
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [ComImport, Guid("6BAF40B7-5163-4C89-9CD6-B596118E6353")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBProcessCallBack2
    {
        [DispId(1610809344)]
        bool Cancelled();
    }

    [ComImport, Guid("003655F1-81B8-11D3-BDA6-00C04F20D2DD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBProcessCallback
    {
        /// <summary>
        /// bCancel is in/out, so the COM implementation can set it to request cancellation and the
        /// caller sees the change. vData is an optional VARIANT passed by reference.
        /// </summary>
        [DispId(1610809344)]
        void ItemProcessed([In] int lItemNumber, [In, Out] ref bool bCancel, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object vData);
    }

    [ComImport, Guid("6518F111-8232-11D3-BDA7-00C04F20D2DD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBProgressClient
    {
        /// <summary>
        /// StartProcess receives an IBBProcessCallback, which is the interface whose ItemProcessed
        /// method reports progress per item. CancelQuery passes bResumeProcess by reference so the
        /// implementer can answer.
        /// </summary>
        [DispId(1610809344)]
        int CalculateNumberofItems();
        [DispId(1610809345)]
        void CancelQuery([In, Out] ref bool bResumeProcess);
        [DispId(1610809346)]
        void StartProcess([In, MarshalAs(UnmanagedType.Interface)] IBBProcessCallback oProgressForm);
    }

    [ComImport, Guid("6F9F9AF5-ECF9-45C0-A793-1C36EDFDA3AF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBProgressReporter
    {
        /// <summary>
        /// Accessors for the Callback property share DispId 1745027072. The setter passes the
        /// callback by reference, which a plain C# property setter cannot express.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBProcessCallback get_Callback();
        [DispId(1745027072)]
        void set_Callback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBProcessCallback value);
    }

    [ComImport, Guid("61511D31-8E3F-11D4-A6E0-00B0D0273C9F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPropBag
    {
        [DispId(1745027088)]
        void Reset();
        /// <summary>
        /// A two-argument indexer named Property, keyed by sName with a vDefault VARIANT. Both
        /// accessors marshal the value as VARIANT.
        /// </summary>
        [IndexerName("Property")]
        [DispId(1745027090)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] object vDefault] { [DispId(1745027090)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1745027090)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Contents is read and written as a single VARIANT.
        /// </summary>
        [DispId(1745027092)]
        object Contents
        {
            [DispId(1745027092)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027092)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [ComImport, Guid("ACB64E71-8BD3-11D2-BC77-00E0290E133B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBPropertyViewer
    {
        /// <summary>
        /// The session context is passed by reference as a COM interface pointer. CloseDown and
        /// ShowPropertyForm share the object that Init receives.
        /// </summary>
        [DispId(1745027073)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(1745027074)]
        void CloseDown();
        /// <summary>
        /// oFormToCenterOn is optional and passed by reference as IDispatch, so the COM side may
        /// replace it.
        /// </summary>
        [DispId(1745027075)]
        void ShowPropertyForm([In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    [ComImport, Guid("055F95AC-D997-4049-9CE0-A368739AE459")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBProspectDataHelper
    {
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPRCodesTranslationFromCode([In] EStaticTableNumbers lTableNum, [MarshalAs(UnmanagedType.BStr), In] ref string sCodeVlu);
    }

    /// <summary>
    /// DispIds in this interface descend while members are declared in vtable order. The DispIds
    /// therefore do not show the slot order; the source order does.
    /// </summary>
    [ComImport, Guid("914B06BD-7E4C-11D2-BCEF-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQueryRow
    {
        [DispId(1745027077)]
        bool EOF
        {
            [DispId(1745027077)]
            get;
        }

        [DispId(1745027076)]
        bool BOF
        {
            [DispId(1745027076)]
            get;
        }

        [DispId(1745027075)]
        int FieldCount
        {
            [DispId(1745027075)]
            get;
        }

        /// <summary>
        /// Indexer exposed as FieldName. The Index is a VARIANT, so it can carry whatever key type
        /// the COM object accepts, and the result is a BSTR.
        /// </summary>
        [IndexerName("FieldName")]
        [DispId(1745027074)]
        string this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(1745027074)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// set_Field is declared before get_Field, and both share DispId 1745027073. Swapping them
        /// would swap their vtable slots.
        /// </summary>
        [DispId(1745027073)]
        void set_Field([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Field([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1745027072)]
        int InstanceHandle
        {
            [DispId(1745027072)]
            get;
        }

        [DispId(1745027078)]
        void StopCallingMacro();
        [DispId(1745027079)]
        int RowNum
        {
            [DispId(1745027079)]
            get;
        }

        [DispId(1745027080)]
        string QueryName
        {
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027081)]
        int QueryID
        {
            [DispId(1745027081)]
            get;
        }

        [DispId(1745027082)]
        bbQueryTypes QueryType
        {
            [DispId(1745027082)]
            get;
        }
    }

    [ComImport, Guid("E951E6A7-F700-43E7-913C-2DBE7F394B60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQueue
    {
        [DispId(1745027072)]
        object QueueSchedules
        {
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [ComImport, Guid("9590B7CF-091B-4CD7-83EB-3AAA073A7FBD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQueueHelper
    {
        [DispId(1745027072)]
        bool NoSecurityRightsForQItem([In] int lQueueID);
    }

    [ComImport, Guid("3F4E7701-E7B5-4529-9874-DBD2970AE2DB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQueueServer
    {
        [DispId(1745027072)]
        void RunQueue([In] int lQueueID, [In] int lStartItem, [In] int lOccurrenceID);
    }

    [ComImport, Guid("12ED567E-B9F8-47E0-AF0C-9BFC35ACC7B2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQueueUtility
    {
        [DispId(1745027072)]
        bool CheckServiceIsInstalled();
        [DispId(1745027073)]
        bool InstallQueueService();
        [DispId(1745027074)]
        bool UninstallQueueService();
        [DispId(1745027075)]
        bool StartQueueService();
    }

    /// <summary>
    /// Hidden like IBBPreviewWindow. Init comes first here and CloseDown is declared separately, so
    /// the COM object's lifetime is bracketed by those two calls.
    /// </summary>
    [ComImport, Guid("49C1C479-15CC-4811-8644-4AED10800DF7")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBQuickBooks
    {
        /// <summary>
        /// bExclusiveAccess defaults to false through DefaultParameterValue when omitted.
        /// sCompanyFile is an optional BSTR with no default value.
        /// </summary>
        [DispId(1610809344)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [Optional, DefaultParameterValue(false), In] bool bExclusiveAccess, [MarshalAs(UnmanagedType.BStr), Optional, In] string sCompanyFile);
        /// <summary>
        /// sDeniedMsg is an optional in/out BSTR, so the COM side can return text alongside the
        /// bool result.
        /// </summary>
        [DispId(1610809347)]
        bool Connected([Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [DispId(1610809348)]
        bool ClassTracking();
        [DispId(1610809349)]
        void CloseDown();
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection AccountList();
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection ClassList();
        /// <summary>
        /// Both strings are in/out BSTRs, so the COM side may rewrite sFullname and fill sListID,
        /// which is optional. FetchClass below has the same parameter shape.
        /// </summary>
        [DispId(1610809352)]
        bool FetchAccount([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFullname, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sListID);
        [DispId(1610809353)]
        bool FetchClass([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFullname, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sListID);
    }
}
