/*
 * A COM-visible struct carrying one email's header fields, counts, body text and format flag. The
 * strings marshal as BSTRs and the flag as VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("9800CFD9-4A69-4752-B04F-EB403F8AC206")]
    public struct EmailItem
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String Subject;
        [MarshalAs(UnmanagedType.BStr)]
        public String From;
        [MarshalAs(UnmanagedType.BStr)]
        public String Received;
        [MarshalAs(UnmanagedType.BStr)]
        public String Uidl;
        public Int32 NumAttachments;
        
        /// <summary>
        /// A signed 32-bit size caps this field at Int32.MaxValue bytes.
        /// </summary>
        public Int32 SizeInBytes;
        [MarshalAs(UnmanagedType.BStr)]
        public String BodyText;

        /// <summary>
        /// Marshalled as VARIANT_BOOL, so it matches the boolean returns on the COM interfaces.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public Boolean UseHTMLFormat;
    }
}
