/*
 * Delegate for column-inserted handlers, taking the sender and ColumnCountChangedEventArgs.
 */
namespace PriraTor.LineItems
{
    internal delegate void GridColumnInsertedHandler(object sender, ColumnCountChangedEventArgs e);
}
