namespace SharePoint.Interfaces
{
    /// <summary>
    /// Read-only file details; the constructor is protected and subclasses set the fields.
    /// </summary>
    public class SPFileBase
    {
        protected string fileUrl;
        protected string listId;
        protected string id;
        protected string title;
        protected string fileRef;
        protected string fileName;
        protected string checkoutUser;
        /// <summary>
        /// Compare against SPHelper's SHAREPOINT_VERSION_ constants.
        /// </summary>
        protected int sharepointVersion;

        protected SPFileBase() { }

        //address of File
        public string URL { get { return fileUrl; } }

        //id of List
        public string ListID { get { return listId; } }

        //Id of file
        public string ID { get { return id; } }

        //title of File
        public string Title { get { return title; } }

        //Remote path of File
        public string FileRef { get { return fileRef; } }

        //File Name 
        public string FileName { get { return fileName; } }

        //user who has the document checked out
        public string CheckoutUser { get { return checkoutUser; } }

        /// <summary>
        /// A null or empty CheckoutUser means not checked out; any other value counts as checked
        /// out.
        /// </summary>
        public bool IsCheckedOut { get { return !string.IsNullOrEmpty(CheckoutUser); } }

        /// <summary>
        /// Returns a constant integer identifying version of the SharePoint server running (based on 12=2007, 14=2010)
        /// </summary>
        public int ServerVersion { get { return sharepointVersion; } }
    }
}
