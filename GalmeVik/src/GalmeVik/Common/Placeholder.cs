/*
 * An immutable holder for a placeholder's id and description, plus marker text built once by
 * wrapping the id in double angle brackets. For example, the id "Name" gives "<<Name>>".
 */
namespace GalmeVik.Common
{
    class Placeholder
    {
        private string _placeholderId;
        private string _placeholderText;

        private string _placeholderDescription;

        public Placeholder(string id, string description)
        {
            _placeholderId = id;
            _placeholderText = "<<" + id + ">>";
            _placeholderDescription = description;
        }

        public string Id
        {
            get { return _placeholderId; }
        }

        public string Text
        {
            get { return _placeholderText; }
        }

        public string Description
        {
            get { return _placeholderDescription; }
        }
    }
}
