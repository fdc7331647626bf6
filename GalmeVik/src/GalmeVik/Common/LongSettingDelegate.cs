/*
 * Declares an internal callback that takes an int by reference, so a handler can change the
 * caller's value.
 */
namespace GalmeVik.Common
{
    internal delegate void LongSettingDelegate(ref int new_value);
}
