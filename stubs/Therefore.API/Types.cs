// Stand-in for the Therefore client COM API's server interface and enums (type library
// 37687F89-8603-4E42-A5F4-4FBAB011D5F3, TheAPI.dll), as the plug-in's embedded interop copy declares them.
namespace Therefore.API
{
    using System.Runtime.InteropServices;

    public interface ITheServer
    {
        void Connect(TheClientType nType);
        void Connect(TheClientType nType, string strUser, string strPwd);
        bool Connected { get; }
        void Disconnect(bool bSuppressException);
        int ShowCategorySelectionDialog(ThePermissionType nRequiredPermissions, int nInitialSelection, out string pstrSelectedCategoryName);
        TheFolderItemList GetCategories(ThePermissionType nPerm);
        int ShowCaseDefinitionSelectionDialog();
    }

    /// <summary>The index data of a document (the interface the plug-in casts to).</summary>
    public interface ITheIndexData
    {
        int DocNo { get; }
    }

    /// <summary>
    /// Values are not declared in numeric order; Disabled is 4 and DefaultMode is 0.
    /// </summary>
    public enum TheAutoAppendMode
    {
        Begin = 1,
        DefaultMode = 0,
        Disabled = 4,
        End = 2,
        Replace = 3
    }

    public enum TheCategoryFieldType
    {
        /// <summary>
        /// 0x63 is 99, well apart from the other field kinds, which run 1 to 10 with 7 unused.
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

    public enum TheClientType
    {
        /// <summary>
        /// CategoryDialogClient and CustomApplication share 6, so converting 6 back to a name
        /// cannot tell them apart.
        /// </summary>
        CaptureClient = 4,
        CategoryDialogClient = 6,
        CustomApplication = 6,
        NavigatorClient = 1,
        ViewerClient = 2,
        WorkflowDLL = 40
    }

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
        /// Workflow flags reuse the document flag values, e.g. WfParticipatePermission and
        /// DocViewHistoryPermission are both 0x40000, so a mask cannot tell the two groups apart.
        /// </summary>
        WfParticipatePermission = 0x40000,
        WfAddDocPermission = 0x80000,
        WfViewHistoryPermission = 0x100000,
        WfDelegatePermission = 0x200000,
        WfViewAllPermission = 0x400000,
        WfDeletePermission = 0x800000
    }
}
