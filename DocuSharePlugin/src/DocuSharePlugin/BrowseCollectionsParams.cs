using System.Linq;


namespace DocuSharePlugin
{
	/// <summary>
	/// This object is used to pass input to the browse collections form method
	/// </summary>
	public class BrowseCollectionsParams
	{
        /// <summary>
        /// Caption to display on the browse form
        /// </summary>
		public string FormCaption { get; set; }

        /// <summary>
        /// Title of the collection considered to be the root of the browse
        /// </summary>
		public string RootCollectionTitle { get; set; }

        /// <summary>
        /// Handle of the root collection to browse from
        /// </summary>
		public string RootCollectionHandle { get; set; }
        
        ///<summary>
        /// Flag to indicate if browse form should allow selecting a collection 
        ///</summary>
		public bool CanSelectCollections { get; set; }

        ///<summary>
        /// Flag to indicate if browse form should allow selecting a file
        ///</summary>
        public bool CanSelectFiles { get; set; }

        ///<summary>
        /// Which file types to allow to be selected
        ///</summary>
        public string[] AllowedFileTypes { get; set; }

        ///<summary>
        /// Flag to indicate if browse form should allow creation of new collections
        ///</summary>
		public bool CanCreateCollections { get; set; }

        ///<summary>
        /// Search form can return a handle or URL
        ///</summary>
        public SearchFormReturnType SearchFormReturnType { get; set; }
	}

}
