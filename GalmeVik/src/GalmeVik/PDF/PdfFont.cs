using System.Drawing;

namespace GalmeVik.PDF
{
    /// <summary>
    /// Plain data holder for font attributes; the setters marked internal can only be set within
    /// this assembly.
    /// </summary>
    class PdfFont
    {
        // Summary:
        //     Gets the value of background color.
        public Color BackgroundColour { get; set; }
        //
        // Summary:
        //     Get the font name.
        public string Name { get; set; }
        //
        // Summary:
        //     Get the font size.
        public float Size { get; set; }
        //
        // Summary:
        //     Gets the state of whether this font is bold or not.
        public bool Bold { get; set; }
        //
        // Summary:
        //     Gets the state of whether this font is italic or not.
        public bool Italic { get; set; }
        //
        // Summary:
        //     Gets the value of foreground color.
        public Color ForegroundColour { get; internal set; }
        //
        // Summary:
        //     Gets the horizontal scaling value of text fragment.
        public float HorizontalScaling { get; internal set; }
        //
        // Summary:
        //     Gets the state of whether this fragment is invisible or not.
        public bool Invisible { get; internal set; }
        //
        // Summary:
        //     Gets the value of line spacing.
        public float LineSpacing { get; internal set; }
        //
        // Summary:
        //     Gets the state of whether this fragment is strikeout or not.
        public bool StrikeOut { get; internal set; }
        //
        // Summary:
        //     Gets the value of border color.
        public Color StrokingColor { get; internal set; }
        //
        // Summary:
        //     Gets the state of whether this fragment is subscript or not.
        public bool Subscript { get; internal set; }
        //
        // Summary:
        //     Gets the state of whether this fragment is superscript or not.
        public bool Superscript { get; internal set; }
        //
        // Summary:
        //     Gets the state of whether this fragment is underline or not.
        public bool Underline { get; internal set; }
    }
}
