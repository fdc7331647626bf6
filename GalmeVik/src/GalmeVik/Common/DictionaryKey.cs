/*
 * A COM-visible pair of strings, each marshalled as a BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("28AB4168-9B88-43C8-B76D-4D3829403CA5")]
    public struct DictionaryKey
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String Name;

        [MarshalAs(UnmanagedType.BStr)]
        public String Value;
    }
}
