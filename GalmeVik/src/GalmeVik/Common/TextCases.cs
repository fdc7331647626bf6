namespace GalmeVik.Common
{
    /// <summary>
    /// Undefined is 0, so a default value carries no case.
    /// </summary>
    internal enum TextCases
    {
        // !WARNING Don't change the order of these it will break the code
        Undefined = 0,
        Lower,
        Upper,
        Title,
        Mixed
    }
}
