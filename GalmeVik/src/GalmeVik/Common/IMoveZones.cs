/*
 * Declares one method that shifts a zone by down and right amounts, with no COM attributes.
 */
namespace GalmeVik.Common
{
    public interface IMoveZones
    {
        void MoveZone(int down_value, int right_value);
    }
}
