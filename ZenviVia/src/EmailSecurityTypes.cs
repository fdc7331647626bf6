namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are implicit, 0 to 2, and the member order must be kept for existing callers.
    /// </summary>
    [Guid("77B80317-B7AF-4A34-BBE3-8E0E61F542AC")]
    public enum EmailSecurityTypes
    {
        NoSecurity,
        ExplicitSSLTLS,
        ImplicitSSLTLS,
        None = NoSecurity,
        esNone = NoSecurity,
    }
}
