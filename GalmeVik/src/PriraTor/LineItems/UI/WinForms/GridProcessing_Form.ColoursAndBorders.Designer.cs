using System;
using System.Drawing;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : GalmeVik.Dialogs.OIForm
    {
        private void Testing_DropDownButton_DropDownOpened(object sender, EventArgs e)
        {
            this.FinishUpGridEditing();
        }
        /// <summary>
        /// These are the individual colour resources 
        /// for the glade grid presentation to the operator
        /// </summary>
        private static class GridColours
        {
            /// <summary>
            /// The colour of text that the operator has changed
            /// </summary>
            public static Color TextChanged { get; } = Color.White;
            /// <summary>
            /// The colour of Text that has a low confidence
            /// </summary>
            public static Color LowConfidence { get; } = Color.Yellow;
            /// <summary>
            /// The colour of Text that is produce some error
            /// </summary>
            public static Color CellError { get; } = Color.Red;
            /// <summary>
            /// The colour of text that has a high confidence
            /// </summary>
            public static Color HighConfidence { get; } = Color.PaleGreen;
            /// <summary>
            /// The colour of the lasso to mark the output data
            /// </summary>
            public static Color GridBoundary { get; } = Color.Orange;
            /// <summary>
            /// The pen colour to highlight the current cell
            /// </summary>
            public static Color CurrentCell { get; } = SystemColors.Highlight;
            /// <summary>
            /// Used with detecting output lines.  We want a different 
            /// highlight that the start and end header
            /// </summary>
            public static Color KeyColumn { get; } = Color.Orange;
            /// <summary>
            /// The highlight colour of the line detection during learning
            /// for the start the of the header row
            /// </summary>
            public static Color HeaderStart { get; } = Color.Green;
            /// <summary>
            /// The highlight colour of the line detection during learning
            /// for the end the of the header row
            /// </summary>
            public static Color HeaderEnd { get; } = Color.Red;
            /// <summary>
            /// The highlight colour of the new front page/doc line
            /// </summary>
            public static Color NewDocFrontHighlight { get; } = Color.Blue;
            /// <summary>
            /// The background colour of the new doc back page
            /// </summary>
            public static Color NewDocBackHighlight { get; } = Color.NavajoWhite;
            /// <summary>
            /// The background colour for the output header lines 
            /// highlights that corresponds with the 
            /// header detect colours in the data grid
            /// </summary>
            public static Color OutputHeaderBackground { get; } = Color.LightBlue;

            /// <summary>
            /// The background colour for the inline highlight for the line rule item 
            /// deducing the value for a column type of total
            /// </summary>
            public static Color TotalBackground { get; } = Color.LightBlue;
            /// <summary>
            /// The back ground colour the operator will see on the line items if there is 
            /// a value calculated for the total of a group of items that is non zero.  
            /// We highlight such cases to operator with this orange background
            /// </summary>
            public static Color NonZeroDifferenceBackground { get; } = Color.Orange;
        }
        private enum BorderLocations
        {
            None,
            Left,
            Top,
            Right,
            Bottom,
            All
        }
    }

}
