/*
 * Declares the enumerations the custom controls use for heading placement, versioning mode and
 * versioning option.
 */
namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    public enum HeadingStyle_Enum
    {
        DockLeft, DockTop
    }

    public enum VersioningMode_Enum
    {
        None, AddDocument, AddVersion
    }

    public enum VersioningOption_Enum
    {
        None,
        UseStandardVersioning, UseAdvancedVersioning,
        AddMajorVersion, AddMinorVersion
    }
}
