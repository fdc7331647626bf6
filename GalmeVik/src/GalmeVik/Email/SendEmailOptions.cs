/*
 * Carries the settings for one outgoing message as a COM-visible struct, with strings marshalled
 * as BSTR and flags as VARIANT_BOOL. Recipients and attachments are each one string, not an array.
 * C# structs are laid out sequentially by default, so field order is what COM clients see.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Email
{

    [ComVisible(true)]
    [Guid("75625CD9-35EF-4491-B5BE-40AE31136E46")]
    public struct SendEmailOptions
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string SenderName;
        [MarshalAs(UnmanagedType.BStr)]
        public string ReplyTo;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool ReturnReceipt;
        [MarshalAs(UnmanagedType.BStr)]
        public string ToAddresses;
        [MarshalAs(UnmanagedType.BStr)]
        public string CcAddresses;
        [MarshalAs(UnmanagedType.BStr)]
        public string BccAddresses;
        [MarshalAs(UnmanagedType.BStr)]
        public string SubjectText;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SendBodyAsHtml;
        [MarshalAs(UnmanagedType.BStr)]
        public string BodyText;
        [MarshalAs(UnmanagedType.BStr)]
        public string AttachmentPaths;
    }
}
