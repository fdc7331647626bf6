/*
 * Delegate for column-deleted handlers, taking the sender and ColumnCountChangedEventArgs.
 */
namespace PriraTor.LineItems
{
    internal delegate void GridColumnDeletedHandler(object sender, ColumnCountChangedEventArgs e);
}
