/*
 * Grid draw modes: none, full, or without the header.
 */
namespace PriraTor.LineItems.UI.WinForms
{
    internal enum GridDrawTypes
    {
        None,
        Full,
        NoHeader
    }
}
