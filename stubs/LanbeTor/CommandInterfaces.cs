// Stand-in declarations for the interfaces of the desktop DMS client's extension-command library (LanbeTor type
// library) that 040's coclass wrappers implement and no folder holds: the command and dialog interfaces, each
// shaped by the members its wrappers implement, and each coclass's interface (its default interface and event
// interface). No COM server exists here; only ContextItemsClass (ContextItems.cs) does work.
namespace LanbeTor
{
    public enum CommandType { }

    public interface Commands { }

    public interface AddEmailToContactsCmd : ICommand, _ICommandEvents_Event { }
    public interface AddToFolderCmd : ICommand, _ICommandEvents_Event { }
    public interface AppLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface AppModeCmd : ICommand { }
    public interface AttachDocCmd : ICommand, _ICommandEvents_Event { }
    public interface AuthorLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface BrowseFoldersCmd : ICommand, _ICommandEvents_Event { }
    public interface Cancelable : ICancelable { }
    public interface CheckedoutInfoCmd : ICommand, _ICommandEvents_Event { }
    public interface CheckedoutInfoDlg : ICheckedoutInfoDlg, _ICheckedoutInfoDlgEvents_Event { }
    public interface CheckinCmd : ICommand, _ICommandEvents_Event { }
    public interface CheckinDlg : ICheckinDlg, _ICheckinDlgEvents_Event { }
    public interface Custom10LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom11LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom12LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom1LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom29LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom2LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom30LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom3LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom4LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom5LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom6LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom7LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom8LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface Custom9LookupCmd : ICommand, _ICommandEvents_Event { }
    public interface DefaultEmailProfileCmd : ICommand, _ICommandEvents_Event { }
    public interface DefaultProfileCmd : ICommand, _ICommandEvents_Event { }
    public interface DeleteCmd : ICommand, _ICommandEvents_Event { }
    public interface DocListCmd : ICommand, _ICommandEvents_Event { }
    public interface EditProfileCmd : ICommand, _ICommandEvents_Event { }
    public interface EditProfileDlg : IEditProfileDlg, _IEditProfileDlgEvents_Event { }
    public interface EditSearchParamCmd : ICommand, _ICommandEvents_Event { }
    public interface ExportCmd : ICommand, _ICommandEvents_Event { }
    public interface ExportDlg : IExportDlg, _IDialogEvents_Event { }
    public interface ExternalGroupLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface ExternalUserLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface FindListCmd : ICommand, _ICommandEvents_Event { }
    public interface FindListDlg : IFindListDlg, _IFindListDlgEvents_Event { }
    public interface FolderACLCmd : ICommand, _ICommandEvents_Event { }
    public interface ICancelable
    {
        void Start();
        void End(bool Succeeded);
    }
    public interface ICheckedoutInfoDlg
    {
        void Show(int ParentWindow);
    }
    public interface ICheckinDlg
    {
        void Show(int ParentWindow);
    }
    public interface ICommand
    {
        void Initialize(ContextItems Context);
        void Update();
        void Execute();
    }
    public interface ICommand2 { }
    public interface ICommandCPSink
    {
        void OnOK(object pMyInterface);
        void OnCancel(object pMyInterface);
        void OnInitDialog(object pMyInterface);
    }
    public interface IEditProfileDlg
    {
        void Show(int ParentWindow);
        object GetAttributeByID(IManage.AttributeID AttributeNumber);
        void SetAttributeValueByID(IManage.AttributeID field, object newVal, bool flag);
        string GetAttributeTextByID(IManage.AttributeID field);
    }
    public interface IExportDlg
    {
        void Show(int ParentWindow);
    }
    public interface IFindListDlg
    {
        void Show(int ParentWindow);
        void AddSearchString(string bstrSearchString, int index);
        void DeleteSearchString(int index);
        void FindNext(int hWnd);
    }
    public interface ILocalAppDlg
    {
        void Show(int ParentWindow);
    }
    public interface ILoginDlg
    {
        void Show(int ParentWnd);
    }
    public interface IMessageDlg
    {
        MessageDlgButton Show(int ParentWnd);
        void set_OptionChecked(int index, bool pVal);
        bool get_OptionChecked(int index);
    }
    public interface IMessageDlg2 { }
    public interface INRTHelp { }
    public interface INewProfileDlg
    {
        void Show(int ParentWindow);
        object GetAttributeByID(IManage.AttributeID field);
        void SetAttributeValueByID(IManage.AttributeID field, object newVal, bool flag);
        string GetAttributeTextByID(IManage.AttributeID field);
    }
    public interface INewProfileExtra { }
    public interface ISearchDlgExtra { }
    public interface ISelectionDlg2 { }
    public interface ImportCmd : ICommand, _ICommandEvents_Event { }
    public interface ImportLinksCmd : ICommand, _ICommandEvents_Event { }
    public interface ImportNewVersionCmd : ICommand, _ICommandEvents_Event { }
    public interface LastUserLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface LocalAppCmd : ICommand, _ICommandEvents_Event { }
    public interface LocalAppDlg : ILocalAppDlg, _ILocalAppDlgEvents_Event { }
    public interface LocalGroupLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface LocalUserLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface LogRuleEventsCmd : ICommand, _ICommandEvents_Event { }
    public interface LoginCmd : ICommand, _ICommandEvents_Event { }
    public interface LoginDlg : ILoginDlg, _ILoginDlgEvents_Event { }
    public interface LogoffCmd : ICommand { }
    public interface MessageDlg : IMessageDlg { }
    public interface NewMessageCmd : ICommand, _ICommandEvents_Event { }
    public interface NewProfileCmd : ICommand, _ICommandEvents_Event { }
    public interface NewProfileDlg : INewProfileDlg, _INewProfileDlgEvents_Event { }
    public interface NewVersionCmd : ICommand, _ICommandEvents_Event { }
    public interface NewVersionDlg : INewVersionDlg, _INewVersionDlgEvents_Event { }
    public interface O2KModeCmd : ICommand { }
    public interface OpenCmd : ICommand, _IOpenCommandEvents_Event { }
    public interface OpenNewFileCmd : ICommand, _ICommandEvents_Event { }
    public interface OpenROCmd : ICommand, _ICommandEvents_Event { }
    public interface OperatorLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface PasswordChangeCmd : ICommand, _ICommandEvents_Event { }
    public interface PasswordChangeDlg : IPasswordChangeDlg, _IPasswordChangeDlgEvents_Event { }
    public interface PortableEditProfileDlg : IEditProfileDlg, _IEditProfileDlgEvents_Event { }
    public interface PortableNewProfileDlg : INewProfileDlg, _INewProfileDlgEvents_Event { }
    public interface PortableProfileDlg : IEditProfileDlg, _IEditProfileDlgEvents_Event { }
    public interface PortableUpdate : IPortableUpdate { }
    public interface PrintCmd : ICommand, _ICommandEvents_Event { }
    public interface ProgressDlg : IProgressDlg { }
    public interface PropertiesCmd : ICommand, _ICommandEvents_Event { }
    public interface PurgeCmd : ICommand, _ICommandEvents_Event { }
    public interface QuickViewCmd : ICommand, _ICommandEvents_Event { }
    public interface RSDMSCmd : ICommand { }
    public interface RegisterServerCmd : ICommand, _IRegisterServerDlgEvents_Event { }
    public interface RegisterServerDlg : IRegisterServerDlg { }
    public interface RelatedDocsCmd : ICommand, _ICommandEvents_Event { }
    public interface SaveAsOptionCmd : ICommand, _ICommandEvents_Event { }
    public interface SaveEmailCmd : ICommand, _ICommandEvents_Event { }
    public interface SearchCmd : ICommand, _ICommandEvents_Event { }
    public interface SearchDlg : ISearchDlg, _ISearchDlgEvents_Event { }
    public interface SecTemplateCmd : ICommand, _ICommandEvents_Event { }
    public interface SecTemplateDlg : ISecTemplateDlg, _ISecTemplateDlgEvents_Event { }
    public interface SelectionDlg : ISelectionDlg, _ISelectionDlgEvents_Event { }
    public interface SendDocCopyCmd : ICommand, _ICommandEvents_Event { }
    public interface SendDocLinkCmd : ICommand, _ICommandEvents_Event { }
    public interface SendDocUrlLinkCmd : ICommand, _ICommandEvents_Event { }
    public interface SendFolderURLLinkCmd : ICommand, _ICommandEvents_Event { }
    public interface ShowWebViewCmd : ICommand, _ICommandEvents_Event { }
    public interface SubClassLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface SynchronizeCmd : ICommand, _ICommandEvents_Event { }
    public interface SynchronizeDlg : ISynchronizeDlg, _ISynchronizeDlgEvents_Event { }
    public interface TypeLookupCmd : ICommand, _ICommandEvents_Event { }
    public interface UnlockCmd : ICommand, _ICommandEvents_Event { }
    public interface UserSelectionCmd : ICommand, _ICommandEvents_Event { }
    public interface UsrGrpSecurityCmd : ICommand, _ICommandEvents_Event { }
    public interface UsrGrpSecurityDlg : IUsrGrpSecurityDlg, _IUsrGrpSecurityDlgEvents_Event { }
    public interface VersionsCmd : ICommand, _ICommandEvents_Event { }
    public interface ViewCmd : ICommand, _ICommandEvents_Event { }
    /// <summary>
    /// The _…_Event interfaces declare no events in this stub, so a handler cannot be attached
    /// through them. In an interop assembly built from a COM type library, each such interface
    /// declares the source interface's events as .NET events.
    /// </summary>
    public interface _ICheckedoutInfoDlgEvents_Event { }
    public interface _ICheckinDlgEvents_Event { }
    public interface _ICommandEvents_Event { }
    public interface _IDialogEvents_Event { }
    public interface _IEditProfileDlgEvents_Event { }
    public interface _IFindListDlgEvents_Event { }
    public interface _IImportCmdExtraEvents
    {
        void PostOnInitDialog(object pMyInterface);
    }
    public interface _ILocalAppDlgEvents_Event { }
    public interface _ILoginDlgEvents_Event { }
    public interface _INewProfileDlgEvents_Event { }
    public interface _INewVersionDlgEvents_Event { }
    public interface _IOpenCommandEvents_Event { }
    public interface _IPasswordChangeDlgEvents_Event { }
    public interface _IRegisterServerDlgEvents_Event { }
    public interface _ISearchDlgEvents_Event { }
    public interface _ISecTemplateDlgEvents_Event { }
    public interface _ISelectionDlgEvents_Event { }
    public interface _ISynchronizeDlgEvents_Event { }
    public interface _IUsrGrpSecurityDlgEvents_Event { }
}
