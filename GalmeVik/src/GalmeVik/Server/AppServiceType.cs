namespace GalmeVik.Server
{
    /// <summary>
    /// The kind of service this process runs (-Service routing|integration); Unknown when the
    /// argument names neither.
    /// </summary>
    public enum AppServiceType
    {
        Unknown = 0,
        Routing,
        Integration
    }
}
