/*
 * Copies the database name, number and version out of a WorkSite document into a read-only holder.
 * Parse returns null for a null document, and the private constructor means Parse is the only way
 * to build one.
 */
using IManage;

namespace WorkSitePlugin
{
    public class DocumentInfo_Class
    {
        public string Database { get; private set; }
        public int Number { get; private set; }
        public int Version { get; private set; }

        private DocumentInfo_Class(IManDocument document)
        {
            this.Database = document.Database.Name;
            this.Number = document.Number;
            this.Version = document.Version;
        }

        public static DocumentInfo_Class Parse(IManDocument document)
        {
            DocumentInfo_Class ret = null;
            if (document != null)
            {
                ret = new DocumentInfo_Class(document);
            }
            return ret;
        }
    }
}
