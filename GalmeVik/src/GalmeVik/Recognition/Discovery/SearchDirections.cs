namespace GalmeVik.Recognition.Discovery
{
    /// <summary>
    /// The direction in which to search from an anchor word.
    /// </summary>
    internal enum SearchDirections
    {
        Up,
        Down,
        // Names the content search uses for the same directions.
        BottomToTop = Up,
        TopToBottom = Down
    }
}
