/*
 * Holds a word's text together with its case and state.
 */
namespace GalmeVik.Common
{
    internal class SpellingWord
    {
        internal string Value { get; set; }
        internal TextCases TextCase { get; set; }
        internal SpellingWordStates State { get; set; }
    }
}
