using System.Drawing;

namespace GalmeVik.Dialogs
{
    partial class Upload_Form
    {
        /// <summary>What the user may change on the screen: everything, all but the upload type, or only run the upload.</summary>
        private enum UploadFormModes
        {
            Default,
            UploadTypeLocked,
            RunUploadOnly,
        }

        /// <summary>Colours of a field grid row or cell.</summary>
        private struct FieldCellStyle
        {
            public FieldCellStyle(Color back_colour, Color fore_colour)
            {
                BackColour = back_colour;
                ForeColour = fore_colour;
            }

            public Color BackColour { get; }
            public Color ForeColour { get; }
        }

        // A field that is uploaded; mandatory ones are tinted so they stand out.
        private static readonly FieldCellStyle DEFAULT_CELL_STYLE = new FieldCellStyle(SystemColors.Window, SystemColors.WindowText);
        private static readonly FieldCellStyle DEFAULT_MANDATORY_CELL_STYLE = new FieldCellStyle(Color.LightYellow, SystemColors.WindowText);
        // A field that is not uploaded; a mandatory one left out is shown as a warning.
        private static readonly FieldCellStyle IGNORED_CELL_STYLE = new FieldCellStyle(SystemColors.Control, SystemColors.GrayText);
        private static readonly FieldCellStyle IGNORED_MANDATORY_CELL_STYLE = new FieldCellStyle(Color.MistyRose, SystemColors.GrayText);
        // A cell whose value is not used for the row's source.
        private static readonly FieldCellStyle MAPPED_VALUE_CELL_STYLE = new FieldCellStyle(SystemColors.Control, SystemColors.GrayText);
    }
}
