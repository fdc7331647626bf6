namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// The groups a connector's stored settings are kept under; ConnectorsUtil turns each into
    /// the category part of the setting key.
    /// </summary>
    internal enum ConnectorSettingCategories
    {
        Connection,
        ImportDocument,
        ImportDocuments,
        OutputDocument,
        KfiBrowseValue,
        ValidateValues,
        UploadDocument,
        TableQuery
    }
}
