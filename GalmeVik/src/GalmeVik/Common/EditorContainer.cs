namespace GalmeVik.Common
{
    /// <summary>
    /// Holds the editors opened outside their forms until the application closes. Editors open
    /// and close with their forms here (SecondaryViewer_Editor is disposed by its form), so
    /// nothing is left for Cleanup at exit.
    /// </summary>
    internal static class EditorContainer
    {
        internal static void Cleanup()
        {
        }
    }
}
