namespace GalmeVik.Integrations
{
    /// <summary>
    /// Bit flags for what an integration supports; filters combine them with bitwise OR.
    /// </summary>
    [System.Flags]
    internal enum IntegrationFilters
    {
        SupportsNone = 0,
        SupportsImportDocument = 1 << 0,
        SupportsImportDocuments = 1 << 1,
        SupportsOutputDocument = 1 << 2,
        SupportsKfiBrowsing = 1 << 3,
        SupportsKfiValidation = 1 << 4,
        SupportsUploadDocument = 1 << 5,
        SupportsRoutingImport = 1 << 6,
        SupportsRoutingOutput = 1 << 7,
        SupportsAny = SupportsImportDocument | SupportsImportDocuments | SupportsOutputDocument | SupportsKfiBrowsing | SupportsKfiValidation | SupportsUploadDocument | SupportsRoutingImport | SupportsRoutingOutput
    }
}
