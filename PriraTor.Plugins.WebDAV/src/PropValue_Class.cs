/*
 * Holds one immutable name and value pair; UpdateDocumentProperties writes each pair as one
 * element of a PROPPATCH set request.
 */
namespace PriraTor.Plugins.WebDAV
{
    public class PropValue_Class
    {
        string _name, _value;
        public PropValue_Class(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public string Name { get { return _name; } }
        public string Value { get { return _value; } }
    }
}
