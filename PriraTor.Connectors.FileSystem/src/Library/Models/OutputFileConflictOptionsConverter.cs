using System;

namespace PriraTor.Connectors.FileSystem.Library.Models
{
    /// <summary>
    /// Converts between <see cref="OutputFileConflictOptions"/> and the names stored in the settings.
    /// </summary>
    internal static class OutputFileConflictOptionsConverter
    {
        public static string[] GetOptions()
        {
            return Enum.GetNames(typeof(OutputFileConflictOptions));
        }

        public static OutputFileConflictOptions FromName(string name)
        {
            return (OutputFileConflictOptions)Enum.Parse(typeof(OutputFileConflictOptions), name, true);
        }
    }
}
