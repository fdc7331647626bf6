/*
 * Lists three credential kinds: Basic, Windows and WindowsPassThrough.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    internal enum CredentialTypes
    {
        Basic,
        Windows,
        WindowsPassThrough
    }
}
