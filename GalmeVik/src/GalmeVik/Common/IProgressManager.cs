namespace GalmeVik.Common
{
    // Simple interface for processing results with multiple threads or processors, 
    internal interface IProgressManager
    {
        // Attaches to an item, a progress report object, then returns this item
        ItemProgress Attach(ItemProgress item);
    }
}
