/*
 * Groups the attribute definitions of one row as an array.
 */
namespace LivelinkECM.Interfaces
{

    public class RowInfo
    {
        public AttributeInfo[] Attributes { get; set; }
    }
}
