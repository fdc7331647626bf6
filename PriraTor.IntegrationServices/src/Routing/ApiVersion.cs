namespace PriraTor.IntegrationServices.Routing
{
    /// <summary>
    /// API versions served, numbered as in the X-EIS-Api-Version header.
    /// </summary>
    internal enum ApiVersion
    {
        ApiVersion_1 = 1
    }
}
