/*
 * Lists mail authentication methods, numbered 0 to 5 implicitly, with NoAuthentication as the zero
 * default.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("D866683B-7FB4-4D27-B907-6542A7660DE9")]
    public enum EmailAuthMethods
    {
        NoAuthentication,
        AutoDetectAuthentication,
        LoginAuthentication,
        PlainAuthentication,
        CramMD5Authentication,
        NtlmAuthentication
    }
}
