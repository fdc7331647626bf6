/*
 * Adds to the partial dialog form a private nested enum naming which sides of a border apply.
 */
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class GridProcessing_Form : OIForm
    {

        #region ENUMS

        enum BorderLocations
        {
            None,
            Left,
            Top,
            Right,
            Bottom,
            /// <summary>
            /// None and All sit beside the four single sides.
            /// </summary>
            All
        }




        #endregion
    }
}
