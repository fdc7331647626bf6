/*
 * Internal two-value enum: horizontal justification is 0, vertical is 1.
 */
namespace GalmeVik.Common
{
    enum JustificationTypes { HorizontalJustification, VerticalJustification }
}
