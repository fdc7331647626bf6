/*
 * Job button display modes: normal use, or assign.
 */
namespace PriraTor.Controls
{
    public enum JobButtonDisplayMode_Enum
    {
        Normal,
        Assign
    }
}
