namespace GalmeVik.Printing
{
    /// <summary>
    /// Which annotations are burnt onto printed pages.
    /// </summary>
    internal enum AnnotationsToPrint
    {
        None,
        All,
        Displayed
    }
}
