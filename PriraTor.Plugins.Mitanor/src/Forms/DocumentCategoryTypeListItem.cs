/*
 * Pairs a category's display name with its numeric ID as a plain holder. The name starts as an
 * empty string rather than null, the ID starts at zero, and both stay freely settable afterwards.
 */
namespace PriraTor.Plugins.Mitanor.Forms
{
    public class DocumentCategoryTypeListItem
    {
        private string _category_name;
        private long _category_id;

        public DocumentCategoryTypeListItem()
        {
            _category_name = string.Empty;
        }


        public string CategoryName
        {
            get { return _category_name; }
            set { _category_name = value; }
        }

        public long CategoryID
        {
            get { return _category_id; }
            set { _category_id = value; }
        }

    }
}
