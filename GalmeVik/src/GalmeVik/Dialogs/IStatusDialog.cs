namespace GalmeVik.Dialogs
{
    /// <summary>
    /// The status dialog as its owner controls it: whether the form shows while it reports.
    /// </summary>
    public interface IStatusDialog
    {
        bool FormVisible { get; set; }
    }
}
