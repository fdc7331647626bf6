/*
 * Holds a viewer user's settings for each annotation tool and the fonts of its text tools. Default
 * builds the starting values, and DeepClone copies a set so that its fonts and recent-stamp list
 * can change without touching the original. Colours, pen sizes and the other fields Default leaves
 * out keep their type's default of 0 or false.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// The font of a text annotation tool.
    /// </summary>
    public class AnnotationFont
    {
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public string Name { get; set; }
        public decimal Size { get; set; }
        public bool Strikethrough { get; set; }
        public bool Underline { get; set; }

        /// <summary>
        /// MemberwiseClone is enough here because every field is a bool, string or decimal, and
        /// strings are immutable, so the copy shares nothing that can change.
        /// </summary>
        public AnnotationFont DeepClone() => MemberwiseClone() as AnnotationFont;
    }

    /// <summary>
    /// The user's settings for each annotation tool of the viewer (written from the INI serialiser; the
    /// back, fill and line style defaults are those the serialiser's upgrade gives a file that has none).
    /// </summary>
    public class AnnotationTools
    {
        /// <summary>
        /// Each call returns new font objects and a new empty list, so changing one result's font
        /// never changes another's. The three fonts start as Arial at size 12 with every style flag
        /// false.
        /// </summary>
        public static AnnotationTools Default()
        {
            return new AnnotationTools()
            {
                EllipseToolBackStyle = AnnotationBackStyles.BackStyleTransparent,
                FreehandPenFillStyle = AnnotationFillStyles.PenFillStyleSolid,
                HighlightPenFillStyle = AnnotationFillStyles.PenFillStyleTransparent,
                LineToolPenFillStyle = AnnotationFillStyles.PenFillStyleSolid,
                LineToolPenStyle = AnnotationLineStyles.PenStyleSolid,
                RectangleToolBackStyle = AnnotationBackStyles.BackStyleTransparent,
                StampToolBackStyle = AnnotationBackStyles.BackStyleTransparent,
                StampToolFont = new AnnotationFont { Name = "Arial", Size = 12 },
                StampToolRecentText = new List<string>(),
                StickyFont = new AnnotationFont { Name = "Arial", Size = 12 },
                TextToolBackStyle = AnnotationBackStyles.BackStyleWatermark,
                TextToolFont = new AnnotationFont { Name = "Arial", Size = 12 },
            };
        }

        public AnnotationTools DeepClone()
        {
            // MemberwiseClone copies value fields but shares references, so the three fonts and
            // the list must be replaced after it, or edits to the clone's fonts would reach this
            // instance.
            var clone = (MemberwiseClone() as AnnotationTools);
            // The null-conditional keeps a null font null in the clone instead of throwing.
            clone.StampToolFont = StampToolFont?.DeepClone();
            clone.StickyFont = StickyFont?.DeepClone();
            clone.TextToolFont = TextToolFont?.DeepClone();
            // ToList makes a new list with the same strings, so adding or removing recent stamp
            // text in the clone leaves this list as it is.
            clone.StampToolRecentText = StampToolRecentText?.ToList();
            return clone;
        }

        public AnnotationBackStyles EllipseToolBackStyle { get; set; }
        public int EllipseToolFillColour { get; set; }
        public int EllipseToolPenColour { get; set; }
        public int EllipseToolPenSize { get; set; }
        public int FreehandPenColour { get; set; }
        public AnnotationFillStyles FreehandPenFillStyle { get; set; }
        public int FreehandPenSize { get; set; }
        public int HighlightPenColour { get; set; }
        public AnnotationFillStyles HighlightPenFillStyle { get; set; }
        public int HighlightPenSize { get; set; }
        public bool KeepStampToolSelected { get; set; }
        public int LineToolPenColour { get; set; }
        public AnnotationFillStyles LineToolPenFillStyle { get; set; }
        public int LineToolPenSize { get; set; }
        public AnnotationLineStyles LineToolPenStyle { get; set; }
        public AnnotationBackStyles RectangleToolBackStyle { get; set; }
        public int RectangleToolFillColour { get; set; }
        public int RectangleToolPenColour { get; set; }
        public int RectangleToolPenSize { get; set; }
        public int RectangleToolRecent { get; set; }
        public int StampToolBackColour { get; set; }
        public AnnotationBackStyles StampToolBackStyle { get; set; }
        public AnnotationFont StampToolFont { get; set; }
        public int StampToolPenColour { get; set; }
        public int StampToolPenSize { get; set; }
        /// <summary>
        /// Default gives an empty list, not null; DeepClone keeps a null list null.
        /// </summary>
        public List<string> StampToolRecentText { get; set; }
        public int StampToolTextColour { get; set; }
        public int StickyBackColour { get; set; }
        public AnnotationFont StickyFont { get; set; }
        public int StickyPenColour { get; set; }
        public int StickyPenSize { get; set; }
        public int StickyTextColour { get; set; }
        public int TextToolBackColour { get; set; }
        public AnnotationBackStyles TextToolBackStyle { get; set; }
        public AnnotationFont TextToolFont { get; set; }
        public int TextToolPenColour { get; set; }
        public int TextToolPenSize { get; set; }
        public int TextToolTextColour { get; set; }
    }
}
