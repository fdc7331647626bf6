// Stand-in for the enumerations of the desktop DMS's core COM API (IManage type library) that the
// WorkSite plug-in uses. Custom attributes 1..30 are ids 25..54, as the plug-in counts them.
namespace IManage
{
    public enum imObjectType
    {
        imTypeDocument = 1,
        imTypeFolder = 2,
        imTypeSearchFolder = 3,
        imTypePersonalFolder = 4,
        imTypeWorkArea = 5,
        imTypeWorkspace = 141,
    }

    public enum imProfileAttributeID
    {
        imProfileDocNum = 0,
        imProfileVersion = 1,
        imProfileDescription = 2,
        imProfileType = 3,
        imProfileClass = 4,
        imProfileSubClass = 5,
        imProfileAuthor = 6,
        imProfileOperator = 7,
        imProfileComment = 8,
        imProfileLocation = 9,
        imProfileCustom1 = 25, imProfileCustom2, imProfileCustom3, imProfileCustom4, imProfileCustom5,
        imProfileCustom6, imProfileCustom7, imProfileCustom8, imProfileCustom9, imProfileCustom10,
        imProfileCustom11, imProfileCustom12, imProfileCustom13, imProfileCustom14, imProfileCustom15,
        imProfileCustom16, imProfileCustom17, imProfileCustom18, imProfileCustom19, imProfileCustom20,
        imProfileCustom21, imProfileCustom22, imProfileCustom23, imProfileCustom24, imProfileCustom25,
        imProfileCustom26, imProfileCustom27, imProfileCustom28, imProfileCustom29, imProfileCustom30,
    }

    public enum imFolderAttributeID { imFolderName, imFolderDescription, imFolderOwner }
    public enum imCheckOutOptions { imReplaceExistingFile, imDontReplaceExistingFile }
    public enum imCheckinDisposition { imNewDocument, imNewVersion, imReplaceOriginal }
    public enum imCheckinOptions { imKeepCheckedOut, imDontKeepCheckedOut }
    public enum imGetCopyOptions { imNativeFormat }
    public enum imSearchAttributeType { imSearchID, imSearchDescription, imSearchBoth, imSearchExactMatch }
    public enum imSearchEnabledDisabled { imLimitToEnabled, imSearchEnabledOrDisabled }
    public enum imFoldersOp { imAddFolder }
    public enum imContentsOp { imAddDocumentRef }
    public enum imAccessRight { imRightNone = 0, imRightRead = 1, imRightReadWrite = 2, imRightAll = 3 }
    public enum imSecurityType { imPrivate, imPublic, imView }
}
