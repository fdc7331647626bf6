namespace PriraTor.Connectors.FileSystem.Library.Models
{
    /// <summary>
    /// Describes the behaviour when output files conflict
    /// </summary>
    internal enum OutputFileConflictOptions
    {
        Abort,
        Overwrite,
        SubVersion,
    }
}
