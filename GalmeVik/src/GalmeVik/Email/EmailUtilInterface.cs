/*
 * Declares the COM contract for sending mail, either through MAPI with a parent window or over
 * SMTP for exception reports. Both methods return success as a VARIANT_BOOL. The interface is
 * IUnknown-only, so keep the method order and the Guid fixed.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;

namespace GalmeVik.Email
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid ("BD2159EA-D4DC-463B-B5C8-36E465A8B564")]
    public interface EmailUtilInterface
    {
        /// <summary>
        /// The by-ref arrays, user_cancelled and error_message are marshalled both ways. The callee
        /// can therefore write back a cancel flag and an error text that the caller reads after the
        /// call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SendEmailViaMapi(IntPtr parent_window_handle, 
                              ref string[] email_to,
                              ref string[] email_cc,
                              string email_subject, 
                              string email_body,
                              ref string[] email_attachments, 
                              [MarshalAs(UnmanagedType.VariantBool)] bool read_receipt,
                              [MarshalAs(UnmanagedType.VariantBool)] ref bool user_cancelled,
                              ref string error_message);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SendExceptionMessageBySmtp(Common.AppContext app_context, ReplacePlaceholderSettings replace_settings, string message_begins_with, string document_path, string to_addresses, string subject_suffix);
    }
}
