namespace ZenviVia
{
    /// <summary>A rectangle by its edges, in pixels.</summary>
    public struct rect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
