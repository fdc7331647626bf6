/*
 * Holds three strings (an object type, an object number and a query field) as plain get/set
 * properties with no checks. Each one stays null until it is set.
 */
namespace PriraTor.Plugins.HP.TRIM
{
public class ObjectQueryParams
    {
        private string _ObjectType;
        public string ObjectType
        {
            get { return _ObjectType; }
            set { _ObjectType = value; }
        }

        private string _ObjectNumber;
        public string ObjectNumber
        {
            get { return _ObjectNumber; }
            set { _ObjectNumber = value; }
        }

        private string _QueryField;

        public string QueryField
        {
            get { return _QueryField; }
            set { _QueryField = value; }
        }
    }
}
