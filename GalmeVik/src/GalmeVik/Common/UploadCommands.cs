/*
 * Internal enum of upload commands, numbered implicitly from zero.
 */
namespace GalmeVik.Common
{
    internal enum UploadCommands
    {
        GetConnectionSettings,
        GetDefaultProperties,
        UpdateProperties,
        UploadDocument
    }
}
