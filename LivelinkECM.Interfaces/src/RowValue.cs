/*
 * Holds one row's attribute values, the value side of RowInfo.
 */
namespace LivelinkECM.Interfaces
{
    public class RowValue
    {
        public AttributeValue[] Attributes { get; set; }
    }

}
