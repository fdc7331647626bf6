/*
 * Lists five regex operation modes, numbered from zero in declaration order.
 */
namespace GalmeVik.Dialogs
{
    internal enum RegexModes
    {
        InputReplace,
        Find,
        FindWithReverse,
        Skip,
        OutputReplace
    }
}
