/*
 * Delegate for row-deleted handlers, taking the sender and RowCountChangedEventArgs.
 */
namespace PriraTor.LineItems
{
    internal delegate void GridRowDeletedHandler(object sender, RowCountChangedEventArgs e);
}
