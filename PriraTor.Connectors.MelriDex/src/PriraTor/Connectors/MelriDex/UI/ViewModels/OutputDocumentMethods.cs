/*
 * Two output choices: create a new document or a new version.
 */
namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    public enum OutputDocumentMethods
    {
        NewDocument,
        NewVersion,
    }
}
