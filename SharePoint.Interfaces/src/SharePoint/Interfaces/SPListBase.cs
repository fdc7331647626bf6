/*
 * Read-only view of a SharePoint list. Only derived types set its id, title, description, version
 * and root folder, through the protected fields, and ToString labels the list with its title.
 */
namespace SharePoint.Interfaces
{
    public class SPListBase
    {
        protected string _id;
        protected string _title;
        protected string _description;
        protected int _version;
        protected string _rootFolder;

        protected SPListBase() { }

        public string ID { get { return _id; } }
        public string Title { get { return _title; } }
        public string Description { get { return _description; } }
        public int Version { get { return _version; } }
        public string RootFolder { get { return _rootFolder; } }

        public override string ToString()
        {
            return "List: " + Title;
        }
    }
}
