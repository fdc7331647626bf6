/*
 * COM-visible struct whose fields marshal in declared order, with Name as a BSTR and Visible as a
 * VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("90FFCA6B-FA4D-4E16-BACF-AFB84B200732"), ComVisible(true)]
    public struct LayerDetails
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;

        public int LayerNumber;

        public int Handle;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool Visible;
    }
}
