/*
 * Carries the identity of a document held by a plugin integration as six strings, each marshalled
 * as a BSTR for COM. Being a struct, it is copied on assignment and whenever it is passed by
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("4F960063-C9CF-4281-82A1-2F08266D890F")]
    public struct PluginDocumentReference
    {
        [MarshalAs(UnmanagedType.BStr)] public string IntegrationName;

        [MarshalAs(UnmanagedType.BStr)] public string UserDisplayValue;

        [MarshalAs(UnmanagedType.BStr)] public string UserDisplayName;

        [MarshalAs(UnmanagedType.BStr)] public string DocumentId;

        [MarshalAs(UnmanagedType.BStr)] public string BarcodeValue;

        [MarshalAs(UnmanagedType.BStr)] public string DocumentUri;
    }
}
