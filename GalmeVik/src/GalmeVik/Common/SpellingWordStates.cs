/*
 * Internal states a checked word can be in, Undefined being zero.
 */
namespace GalmeVik.Common
{
    internal enum SpellingWordStates
    {
        Undefined = 0,
        Unchecked,
        Ignored,
        Correct,
        Misspelt,
        Fixed
    }
}
