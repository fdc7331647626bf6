/*
 * Describes colour replacement rules, where each rule pairs a colour range with the colour that
 * replaces it. ImageBinariseOptions holds a list of these rules. It can also set one rule through
 * three shortcut properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

namespace GalmeVik.Imaging
{
     [DebuggerDisplay("{ToString()}")]
     class ReplaceColourRangeOptions
     {
         /// <summary>
         /// Starts as a fresh ColourRange. The two-argument constructor replaces it with the range
         /// it is given.
         /// </summary>
         public ColourRange Range { get; } = new ColourRange();

         public ReplaceColourRangeOptions()
         {
         }

         public ReplaceColourRangeOptions(ColourRange colour_range, Color new_colour )
         {
             this.Range = colour_range;
             this.NewColour = new_colour;
         }

         public Color NewColour { get; set; }

         /// <summary>
         /// Counts as empty only when both the range and the replacement colour test empty.
         /// </summary>
         public bool IsEmpty()
         {
             return Range.IsEmpty() && ImageUtil.IsEmpty( NewColour );
         }

         public override string ToString()
         {
             return String.Format("Range={0}; NewColour={1}", Range, NewColour );
         }
     }

     class ImageBinariseOptions
     {

         public bool IsEmpty()
         {
             // Looks only at the number of rules. A list that holds one empty rule is not empty.
             return ReplaceColourRanges.Count == 0;
         }

        public List<ReplaceColourRangeOptions> ReplaceColourRanges { get; } = new List<ReplaceColourRangeOptions>();

        // A single colour range, set through these three: the first entry of ReplaceColourRanges.
        public Color ColourStart { get => SingleRange.Range.Start; set => SingleRange.Range.Start = value; }
        public Color ColourEnd { get => SingleRange.Range.End; set => SingleRange.Range.End = value; }
        public Color ColourReplace { get => SingleRange.NewColour; set => SingleRange.NewColour = value; }

        private ReplaceColourRangeOptions SingleRange
        {
            get
            {
                // Even reading ColourStart adds a default rule here, so IsEmpty returns false
                // afterwards. Later rules are never touched.
                if (ReplaceColourRanges.Count == 0)
                    ReplaceColourRanges.Add(new ReplaceColourRangeOptions());
                return ReplaceColourRanges[0];
            }
        }
     }
}
