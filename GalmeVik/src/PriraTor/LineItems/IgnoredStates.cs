/*
 * Ignored state: none (zero), set manually, or set automatically.
 */
namespace PriraTor.LineItems
{
    internal enum IgnoredStates
    {
        None = 0,
        Manual,
        Auto,
    }
}
