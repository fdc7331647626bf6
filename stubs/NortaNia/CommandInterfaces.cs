// Stand-in declarations for the interfaces of the desktop DMS client's command and dialog extensions (NortaNia type
// library) that 038's coclass wrappers and event providers implement and no folder holds: each coclass's interface
// (its default interface and event interface) and the dialogs' event interfaces, shaped by the members their
// implementers hold. No COM server exists here; only IManBrowseCmdClass (IManBrowseCmd.cs) does work.
using LanbeTor;

namespace NortaNia
{
    public interface DbSelectionCmd : ICommand, _ICommandEvents_Event { }
    public interface DbSelectionDlg : IDbSelectionDlg, _IDbSelectionDlgEvents_Event { }
    public interface FavoritesCmd : ICommand, _ICommandEvents_Event { }
    public interface FolderPathCmd : LanbeTor.ICommand { }
    public interface FolderSearchCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface FolderSearchDlg : IFolderSearchDlg { }
    public interface IManEditWorkspaceCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IManEditWorkspaceDlg : IIManEditWorkspaceDlg, _IDialogEvents_Event { }
    public interface IManEmailDuplicateDetectCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IManFileOpenCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IManFileOpenDlg : IIManFileOpenDlg, _IDialogEvents_Event { }
    public interface IManFileSaveCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IManFileSaveDlg : IIManFileSaveDlg, _IDialogEvents_Event { }
    public interface IManNewWorkspaceCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IManNewWorkspaceDlg : IIManNewWorkspaceDlg, _IDialogEvents_Event { }
    public interface IManPropertiesCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface IWorkspaceSearchDlg
    {
        void Show(int ParentWindow);
        object GetAttributeByID(IManage.AttributeID field);
        void SetAttributeValueByID(IManage.AttributeID field, object newVal, bool flag);
    }
    public interface WorkspaceSearchCmd : LanbeTor.ICommand, _ICommandEvents_Event { }
    public interface WorkspaceSearchDlg : IWorkspaceSearchDlg, _IDialogEvents_Event { }
    public interface _IDbSelectionDlgEvents_Event { }
    public interface _IDialogEvents_Event { }
    public interface _ISimpleDocListDlgEvents { }
    public interface _ISimpleDocListDlgEvents_Event { }
}
