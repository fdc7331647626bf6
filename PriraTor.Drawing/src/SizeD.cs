namespace PriraTor.Drawing
{
    /// <summary>
    /// A width and height in decimal units (inches, millimetres or percentages, as the user says).
    /// </summary>
    public struct SizeD
    {
        public SizeD(decimal width, decimal height)
        {
            Width = width;
            Height = height;
        }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public override string ToString() => $"{{Width={Width}, Height={Height}}}";
    }
}
