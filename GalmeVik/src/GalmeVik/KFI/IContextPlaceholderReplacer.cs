using GalmeVik.Common;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Fills placeholders that belong to the current context (a grid row, an upload record) and
    /// that the KFI's own replacement cannot know.
    /// </summary>
    internal interface IContextPlaceholderReplacer
    {
        string ReplacePlaceholders(string text, ReplacePlaceholderSettings replace_settings);
    }
}
