/*
 * Declares the COM interop types for a Therefore server: an interface whose calls are dispatched
 * by DispId, and enums for client types, field types, auto-append modes and permissions. The
 * TypeIdentifier attributes make these embedded interop types, which the runtime matches to the
 * real COM types by GUID or by scope and name, not by assembly.
 */
namespace Therefore.API
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Security.Permissions;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// With ComImport, this marks an embedded interop interface that the runtime treats as
    /// equivalent to any interface carrying the same Guid.
    /// </summary>
    [TypeIdentifier]
    [Guid("E8C07785-65DB-4375-BFE9-8E54B39B9941")]
    [ComImport]
    public interface ITheServer
    {
        [DispId(1)]
        void Connect([In] TheClientType nType);
        /// <summary>
        /// This overload has its own dispatch ID, separate from the one-argument Connect, and
        /// passes the user and password to COM as BSTRs.
        /// </summary>
        [DispId(3)]
        void Connect([In] TheClientType nType, [In, MarshalAs(UnmanagedType.BStr)] string strUser, [In, MarshalAs(UnmanagedType.BStr)] string strPwd);

        bool Connected { [DispId(10)] get; }

        [DispId(12)]
        void Disconnect(bool bSuppressException);
        /// <summary>
        /// The selected category name comes back through the out parameter as a BSTR and is
        /// marshaled into a managed string.
        /// </summary>
        [DispId(34)]
        int ShowCategorySelectionDialog([In] ThePermissionType nRequiredPermissions, [In] int nInitialSelection, [MarshalAs(UnmanagedType.BStr)] out string pstrSelectedCategoryName);
        /// <summary>
        /// The result is marshaled as a COM interface pointer.
        /// </summary>
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TheFolderItemList GetCategories([In] ThePermissionType nPerm);
        [DispId(70)]
        int ShowCaseDefinitionSelectionDialog();
    }

    /// <summary>
    /// Members carry explicit values, so their declaration order does not affect the numbers passed
    /// to COM.
    /// </summary>
    [TypeIdentifier("37687f89-8603-4e42-a5f4-4fbab011d5f3", "Therefore.API.TheAutoAppendMode")]
    public enum TheAutoAppendMode
    {
        Begin = 1,
        DefaultMode = 0,
        Disabled = 4,
        End = 2,
        Replace = 3
    }

    [TypeIdentifier("37687f89-8603-4e42-a5f4-4fbab011d5f3", "Therefore.API.TheCategoryFieldType")]
    public enum TheCategoryFieldType
    {
        /// <summary>
        /// 0x63 is 99, well outside the 1 to 10 range of the other members.
        /// </summary>
        CustomField = 0x63,
        DateField = 3,
        IntField = 2,
        LabelField = 4,
        LogicalField = 6,
        MoneyField = 5,
        NumericCounter = 8,
        StringField = 1,
        TableField = 10,
        TextCounter = 9
    }

    [TypeIdentifier("37687f89-8603-4e42-a5f4-4fbab011d5f3", "Therefore.API.TheClientType")]
    public enum TheClientType
    {
        CaptureClient = 4,
        /// <summary>
        /// This member and CustomApplication share the value 6, so a comparison or switch cannot
        /// tell them apart.
        /// </summary>
        CategoryDialogClient = 6,
        CustomApplication = 6,
        NavigatorClient = 1,
        ViewerClient = 2,
        WorkflowDLL = 40
    }

    [TypeIdentifier("37687f89-8603-4e42-a5f4-4fbab011d5f3", "Therefore.API.ThePermissionType")]
    public enum ThePermissionType
    {
        AccessPermission = 8,
        AdminPermission = 2,
        CategoryArchivePermission = 0x40,
        DocAddAnnotationsPermission = 0x80000,
        DocAddPagePermission = 0x800000,
        DocDeleteAnnotationsPermission = 0x100000,
        DocDeleteDocPermission = 0x2000000,
        DocDeletePagePermission = 0x1000000,
        DocEditPermission = 0x200000,
        DocExportSendPermission = 0x8000,
        DocHideAnnotationPermission = 0x20000,
        DocPrintPermission = 0x4000,
        DocUpdateIndexDataPermission = 0x400000,
        DocViewAnnotationPermission = 0x10000,
        DocViewDocPermission = 0x2000,
        DocViewHistoryPermission = 0x40000,
        DocViewinHitListPermission = 0x1000,
        /// <summary>
        /// This member is zero and sets no bit; every other member is a single bit.
        /// </summary>
        IgnorePermissions = 0,
        KeywordDictionaryChangePermission = 0x400,
        OperatorPermission = 1,
        QueryAdminPermission = 0x80,
        QueryCtgrytabsPermission = 0x200,
        QueryExecutePermission = 0x100,
        QueryTemplatesReadPermission = 0x800,
        SetPermPermission = 4,
        TheSystemConnectPermission = 0x10,
        TheSystemWritePermission = 0x20,
        /// <summary>
        /// The Wf members reuse bits already held by Doc members, for example 0x40000 here and in
        /// DocViewHistoryPermission, so a bit test cannot tell such pairs apart.
        /// </summary>
        WfParticipatePermission = 0x40000,
        WfAddDocPermission = 0x80000,
        WfViewHistoryPermission = 0x100000,
        WfDelegatePermission = 0x200000,
        WfViewAllPermission = 0x400000,
        WfDeletePermission = 0x800000
    }
}
