/*
 * Internal enum of border render states with explicit values 0x00 to 0x03.
 */
namespace GalmeVik.Common
{
    internal enum RenderBorderStyle
    {
        Normal = 0x00,
        Hot = 0x01,
        Focused = 0x02,
        Disabled = 0x03,
    }
}
