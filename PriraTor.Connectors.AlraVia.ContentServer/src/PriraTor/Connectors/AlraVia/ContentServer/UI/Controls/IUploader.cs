/*
 * Two enums describe upload versioning: a mode for adding a document or a version, showing
 * advanced versioning or hiding it, and a versioning option.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public enum VersioningMode_Enum
    {
        None,
        AddDocument,
        AddVersion,
        ShowAdvancedVersioning,
        Hide
    }

    public enum VersioningOption_Enum
    {
        None,
        UseStandardVersioning,
        UseAdvancedVersioning,
        AddMajorVersion,
        AddMinorVersion
    }
}
