/*
 * Carries the properties of one WebDAV resource as read from a PROPFIND response.
 */
namespace PriraTor.Plugins.WebDAV
{
    public class NodeInfo_Class
    {
        public string RelativePath;
        public string FullPath;
        public string DisplayName;
        public bool IsCollection;
        public bool IsHidden;
    }
}
