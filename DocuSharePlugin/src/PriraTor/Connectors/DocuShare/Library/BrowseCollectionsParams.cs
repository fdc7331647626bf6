/*
 * Holds the options for a collection browse form as plain settable properties: the caption, the
 * root collection's title and handle, whether collections or files may be picked, the allowed file
 * types, whether collections may be created, and the search return type.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public class BrowseCollectionsParams
    {
        public string FormCaption { get; set; }
        public string RootCollectionTitle { get; set; }
        public string RootCollectionHandle { get; set; }
        public bool CanSelectCollections { get; set; }
        public bool CanSelectFiles { get; set; }
        public string[] AllowedFileTypes { get; set; }
        public bool CanCreateCollections { get; set; }
        public SearchFormReturnType SearchFormReturnType { get; set; }
    }
}
