/*
 * Shared string literals: a content type, an HTTP multi-status code kept as text rather than a
 * number, the collection and file type names, a server handle, an auth token name and a default
 * domain.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    static class Constants
    {
        public const string TEXT_XML = "text/xml";
        public const string HTTP_RESONSE_MULTI_STATUS = "207";
        public const string SERVER_HANDLE = "Server";
        public const string COLLECTION_TYPE_NAME = "Collection";
        public const string FILE_TYPE_NAME = "File";
        public const string DOCUSHARE_AUTH_TOKEN_NAME = "AmberUser";
        public const string DEFAULT_DOMAIN = "DocuShare";
    }
}
