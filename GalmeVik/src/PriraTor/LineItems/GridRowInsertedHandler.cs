/*
 * Delegate for row-inserted handlers, taking the sender and RowCountChangedEventArgs.
 */
namespace PriraTor.LineItems
{
    internal delegate void GridRowInsertedHandler(object sender, RowCountChangedEventArgs e);
}
