/*
 * Selects the mail client mechanism, with SMTP as 0 and the other two as 1 and 2 in declaration
 * order.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E2263003-4AC5-4EB4-8755-237F2DE05AB3")]
    public enum EmailClientTypes
    {
        SMTPClientType,
        OutlookClientType,
        MAPIClientType
    }
}
