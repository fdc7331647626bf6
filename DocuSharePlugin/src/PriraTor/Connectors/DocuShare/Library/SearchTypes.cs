/*
 * The kinds of search criteria, from Title and Content to Handle;
 * IWebClient.SearchForCollectionsOrFiles takes one as its search_type.
 */
namespace PriraTor.Connectors.DocuShare.Library 
{
    public enum SearchTypes
    {
        Title,
        FileName,
        FileType,
        Content,
        Keywords,
        Owner,
        CreatedTime,
        ModifiedTime,
        Custom,
        Handle,
        Summary
    }
}
