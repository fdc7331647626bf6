/*
 * Holds thirty values of one type; index 1 to 30 maps onto array positions 0 to 29.
 */
namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class CustomPropertyValues<T>
    {
        public T this[int property_number]
        {
            get { return _values[property_number - 1]; }
            set { _values[property_number - 1] = value; }
        }
        public readonly T[] _values = new T[30];
    }
}
