namespace GalmeVik.Common
{
    /// <summary>
    /// Bit flags for the actions a connector offers; SupportsAll and SupportsNone are tested as
    /// whole values, any other filter flag by flag.
    /// </summary>
    [System.Flags]
    internal enum ConnectorFilters
    {
        SupportsNone = 0,
        SupportsImportDocument = 1 << 0,
        SupportsImportDocuments = 1 << 1,
        SupportsOutputDocument = 1 << 2,
        SupportsKfiBrowsing = 1 << 3,
        SupportsValidateValues = 1 << 4,
        SupportsUploadDocument = 1 << 5,
        SupportsRoutingImport = 1 << 6,
        SupportsRoutingOutput = 1 << 7,
        SupportsTableQuery = 1 << 8,
        SupportsBarcodeBrowsing = 1 << 9,
        SupportsAll = SupportsImportDocument | SupportsImportDocuments | SupportsOutputDocument | SupportsKfiBrowsing | SupportsValidateValues | SupportsUploadDocument | SupportsRoutingImport | SupportsRoutingOutput | SupportsTableQuery | SupportsBarcodeBrowsing
    }
}
