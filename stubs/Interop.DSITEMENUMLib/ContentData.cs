// Stands in for the DSITEMENUMLib interface IContentData, which the first commit's interop (IServerResponse.ContentData)
// names and does not hold. A declaration only; no COM server exists here and nothing reads its members.
namespace DSITEMENUMLib
{
    /// <summary>The content a server response carries.</summary>
    public interface IContentData
    {
    }
}
