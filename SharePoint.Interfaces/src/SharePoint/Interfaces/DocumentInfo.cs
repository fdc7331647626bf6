// Written from its callers (ISharePointProxy.GetDocumentMetaInfo in 092/093): the parsed meta info of a
// document. No caller reads a member of it.
namespace SharePoint.Interfaces
{
    public class DocumentInfo
    {
    }
}
