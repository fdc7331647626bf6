/*
 * Opens the user's mail client through Simple MAPI with a prefilled message and reports whether it
 * was sent, cancelled or failed. The message can carry to and cc recipients, a subject, a body,
 * attachment paths and a read-receipt request. SendMail turns the string arrays into the
 * sequential-layout descriptor classes, copies them into unmanaged blocks with AllocateArray, and
 * points a MapiMessage at those blocks. It then calls MAPILogon, MAPISendMail with the dialog flag
 * and MAPILogoff in that order, and logoff runs in a finally whenever logon succeeded. The
 * unmanaged blocks are freed with DeleteArray in an enclosing finally, and any exception is caught
 * at the top and turned into a false result carrying its message.
 */
using PriraTor.Collections.Extensions;
using GalmeVik.Common;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Email
{
    /// <summary>
    /// MapiClient class provides an easy implementation to send Email messages using
    /// Microsoft Exchange Server and Outlook through MAPI
    /// </summary>
    static class SimpleMapiUtil
    {
        #region Structure and Enumeration Declarations

        /// <summary>
        /// Sequential layout of a native tag-and-encoding descriptor: each byte array goes to
        /// native code only as a pointer, so its length travels in the cb field placed before it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class MapiFileTagExt
        {
            public uint ulReserved;
            public uint cbTag;
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            public byte[] lpTag;
            public uint cbEncoding;

            [MarshalAs(UnmanagedType.LPArray)]
            public byte[] lpEncoding;
        }

        /// <summary>
        /// Field order and types must match the native attachment descriptor, because AllocateArray
        /// copies instances into an unmanaged array that native code walks with this class's
        /// marshaled size; the Ansi charset turns both path strings into single-byte ANSI text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public uint ulReserved;
            public MapiAttachmentFlags flFlags;
            public uint nPosition;

            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszPathName;

            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszFileName;
            /// <summary>
            /// ConvertAttachments leaves this zero, so no file type descriptor is supplied.
            /// </summary>
            public IntPtr lpFileType;
        }

        /// <summary>
        /// One entry per recipient; because the class is stamped on each entry, to and cc
        /// recipients can share the single combined array SendMail builds. ConvertRecipients leaves
        /// lpEntryID zero and ulEIDSize 0, so only the name and address strings identify the
        /// recipient.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiRecipDesc
        {
            public uint ulReserved;
            public MapiRecipientTypes ulRecipClass;

            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszName;

            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszAddress;
            public uint ulEIDSize;
            public IntPtr lpEntryID;
        }

        /// <summary>
        /// Declared as a class, so passing it to MAPISendMail hands native code a pointer to its
        /// marshaled copy. recips and files must point to contiguous unmanaged arrays whose element
        /// counts are in recipCount and fileCount, and SendMail always sets each pointer together
        /// with its count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public uint reserved;
            [MarshalAs(UnmanagedType.LPStr)]

            public string subject;
            [MarshalAs(UnmanagedType.LPStr)]
            public string noteText;
            /// <summary>
            /// messageType, dateReceived and conversationID are never set by SendMail, so they stay
            /// null and are marshaled as null string pointers.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]

            public string messageType;
            [MarshalAs(UnmanagedType.LPStr)]
            public string dateReceived;
            [MarshalAs(UnmanagedType.LPStr)]
            public string conversationID;

            /// <summary>
            /// SendMail sets this to either NONE or MAPI_RECEIPT_REQUESTED alone.
            /// </summary>
            public MessageStatusFlags flags;

            /// <summary>
            /// Left zero by SendMail, so no originator descriptor is passed.
            /// </summary>
            public IntPtr originator;

            public uint recipCount;

            public IntPtr recips;

            public uint fileCount;

            public IntPtr files;
        }

        /// <summary>
        /// ConvertAttachments uses NONE for every attachment, so none is marked as an OLE object.
        /// </summary>
        [Flags]
        private enum MapiAttachmentFlags : uint
        {
            NONE = 0x00000000,
            MAPI_OLE = 0x00000001,
            MAPI_OLE_STATIC = 0x00000002
        }

        /// <summary>
        /// SendMail passes NONE to MAPILogon, so neither the logon UI bit nor the new-session bit
        /// is requested.
        /// </summary>
        [Flags]
        private enum MapiLoginFlags : uint
        {
            NONE = 0x00000000,
            MAPI_FORCE_DOWNLOAD = 0x00001000,
            MAPI_NEW_SESSION = 0x00000002,
            MAPI_LOGON_UI = 0x00000001,
            MAPI_PASSWORD_UI = 0x00020000
        }

        /// <summary>
        /// Values count up from MAPI_ORIG = 0, giving MAPI_TO 1, MAPI_CC 2 and MAPI_BCC 3; SendMail
        /// uses only MAPI_TO and MAPI_CC.
        /// </summary>
        private enum MapiRecipientTypes : uint
        {
            MAPI_ORIG = 0,
            MAPI_TO,
            MAPI_CC,
            MAPI_BCC
        }

        //See https://docs.microsoft.com/en-us/windows/desktop/api/mapi/ns-mapi-mapimessage
        //and https://docs.microsoft.com/en-us/windows/desktop/api/mapi/nf-mapi-mapisendmail 
        private enum MapiResultCodes : int
        {
            /// <summary>
            /// Several names share a value (USER_ABORT and E_USER_ABORT, LOGON_FAILURE and
            /// LOGIN_FAILURE, AMBIGUOUS_RECIPIENT and AMBIG_RECIP), so comparing against either
            /// name gives the same result, while the name that ToString prints in SendMail's error
            /// text may be either one.
            /// </summary>
            MAPI_SUCCESS_SUCCESS = 0,
            MAPI_USER_ABORT = 1,
            MAPI_E_USER_ABORT = 1,
            MAPI_E_FAILURE = 2,
            MAPI_E_LOGON_FAILURE = 3,
            MAPI_E_LOGIN_FAILURE = 3,
            MAPI_E_DISK_FULL = 4,
            MAPI_E_INSUFFICIENT_MEMORY = 5,
            MAPI_E_ACCESS_DENIED = 6,
            MAPI_E_TOO_MANY_SESSIONS = 8,
            MAPI_E_TOO_MANY_FILES = 9,
            MAPI_E_TOO_MANY_RECIPIENTS = 10,
            MAPI_E_ATTACHMENT_NOT_FOUND = 11,
            MAPI_E_ATTACHMENT_OPEN_FAILURE = 12,
            MAPI_E_ATTACHMENT_WRITE_FAILURE = 13,
            MAPI_E_UNKNOWN_RECIPIENT = 14,
            MAPI_E_BAD_RECIPTYPE = 15,
            MAPI_E_NO_MESSAGES = 16,
            MAPI_E_INVALID_MESSAGE = 17,
            MAPI_E_TEXT_TOO_LARGE = 18,
            MAPI_E_INVALID_SESSION = 19,
            MAPI_E_TYPE_NOT_SUPPORTED = 20,
            MAPI_E_AMBIGUOUS_RECIPIENT = 21,
            MAPI_E_AMBIG_RECIP = 21,
            MAPI_E_MESSAGE_IN_USE = 22,
            MAPI_E_NETWORK_FAILURE = 23,
            MAPI_E_INVALID_EDITFIELDS = 24,
            MAPI_E_INVALID_RECIPS = 25,
            MAPI_E_NOT_SUPPORTED = 26,
            /// <summary>
            /// SendMail checks only for success and user abort, so these positive warning codes are
            /// reported as errors like any other code.
            /// </summary>
            MAPI_W_NO_SERVICE = 262659,
            MAPI_W_ERRORS_RETURNED = 263040,
            MAPI_W_POSITION_CHANGED = 263297,
            MAPI_W_APPROX_COUNT = 263298,
            MAPI_W_CANCEL_MESSAGE = 263552,
            MAPI_W_PARTIAL_COMPLETION = 263808,
            /// <summary>
            /// The int backing type holds these negative members; SendMail's (uint) cast prints
            /// them as large unsigned numbers next to the name.
            /// </summary>
            MAPI_E_INTERFACE_NOT_SUPPORTED = -2147467262,
            MAPI_E_CALL_FAILED = -2147467259,
            MAPI_E_NO_SUPPORT = -2147221246,
            MAPI_E_BAD_CHARWIDTH = -2147221245,
            MAPI_E_STRING_TOO_LONG = -2147221243,
            MAPI_E_UNKNOWN_FLAGS = -2147221242,
            MAPI_E_INVALID_ENTRYID = -2147221241,
            MAPI_E_INVALID_OBJECT = -2147221240,
            MAPI_E_OBJECT_CHANGED = -2147221239,
            MAPI_E_OBJECT_DELETED = -2147221238,
            MAPI_E_BUSY = -2147221237,
            MAPI_E_NOT_ENOUGH_DISK = -2147221235,
            MAPI_E_NOT_ENOUGH_RESOURCES = -2147221234,
            MAPI_E_NOT_FOUND = -2147221233,
            MAPI_E_VERSION = -2147221232,
            MAPI_E_LOGON_FAILED = -2147221231,
            MAPI_E_SESSION_LIMIT = -2147221230,
            MAPI_E_USER_CANCEL = -2147221229,
            MAPI_E_UNABLE_TO_ABORT = -2147221228,
            MAPI_E_NETWORK_ERROR = -2147221227,
            MAPI_E_DISK_ERROR = -2147221226,
            MAPI_E_TOO_COMPLEX = -2147221225,
            MAPI_E_BAD_COLUMN = -2147221224,
            MAPI_E_EXTENDED_ERROR = -2147221223,
            MAPI_E_COMPUTED = -2147221222,
            MAPI_E_CORRUPT_DATA = -2147221221,
            MAPI_E_UNCONFIGURED = -2147221220,
            MAPI_E_FAILONEPROVIDER = -2147221219,
            MAPI_E_UNKNOWN_CPID = -2147221218,
            MAPI_E_UNKNOWN_LCID = -2147221217,
            MAPI_E_PASSWORD_CHANGE_REQUIRED = -2147221216,
            MAPI_E_PASSWORD_EXPIRED = -2147221215,
            MAPI_E_INVALID_WORKSTATION_ACCOUNT = -2147221214,
            MAPI_E_INVALID_ACCESS_TIME = -2147221213,
            MAPI_E_ACCOUNT_DISABLED = -2147221212,
            MAPI_E_END_OF_SESSION = -2147220992,
            MAPI_E_UNKNOWN_ENTRYID = -2147220991,
            MAPI_E_MISSING_REQUIRED_COLUMN = -2147220990,
            MAPI_E_BAD_VALUE = -2147220735,
            MAPI_E_INVALID_TYPE = -2147220734,
            MAPI_E_TYPE_NO_SUPPORT = -2147220733,
            MAPI_E_UNEXPECTED_TYPE = -2147220732,
            MAPI_E_TOO_BIG = -2147220731,
            MAPI_E_DECLINE_COPY = -2147220730,
            MAPI_E_UNEXPECTED_ID = -2147220729,
            MAPI_E_UNABLE_TO_COMPLETE = -2147220480,
            MAPI_E_TIMEOUT = -2147220479,
            MAPI_E_TABLE_EMPTY = -2147220478,
            MAPI_E_TABLE_TOO_BIG = -2147220477,
            MAPI_E_INVALID_BOOKMARK = -2147220475,
            MAPI_E_WAIT = -2147220224,
            MAPI_E_CANCEL = -2147220223,
            MAPI_E_NOT_ME = -2147220222,
            MAPI_E_CORRUPT_STORE = -2147219968,
            MAPI_E_NOT_IN_QUEUE = -2147219967,
            MAPI_E_NO_SUPPRESS = -2147219966,
            MAPI_E_COLLISION = -2147219964,
            MAPI_E_NOT_INITIALIZED = -2147219963,
            MAPI_E_NON_STANDARD = -2147219962,
            MAPI_E_NO_RECIPIENTS = -2147219961,
            MAPI_E_SUBMITTED = -2147219960,
            MAPI_E_HAS_FOLDERS = -2147219959,
            MAPI_E_HAS_MESSAGES = -2147219958,
            MAPI_E_FOLDER_CYCLE = -2147219957,
            MAPI_E_STORE_FULL = -2147219956,
            MAPI_E_AMBIGUOUS_RECIP = -2147219712,
            MAPI_E_INVALID_PARAMETER = -2147024809,
            MAPI_E_NOT_ENOUGH_MEMORY = -2147024882,
            MAPI_E_NO_ACCESS = -2147024891
        }

        /// <summary>
        /// MAPI_DIALOG_MODELESS is 0xC, the MAPI_DIALOG bit 0x8 plus 0x4. SendMail passes only
        /// MAPI_DIALOG, so the client shows its compose window and the user can edit the message
        /// before sending; MAPI_FORCE_UNICODE is never passed, matching the Ansi marshaling
        /// throughout.
        /// </summary>
        [Flags]
        private enum MapiSendMailFlags : uint
        {
            MAPI_DIALOG = 0x00000008,
            MAPI_DIALOG_MODELESS = 0x0000000C,
            MAPI_LOGON_UI = 0x00000001,
            MAPI_NEW_SESSION = 0x00000002,
            MAPI_FORCE_UNICODE = 0x00040000,
        }

        [Flags]
        private enum MessageStatusFlags : uint
        {
            NONE = 0x0000000,
            MAPI_UNREAD = 0x00000001,
            MAPI_RECEIPT_REQUESTED = 0x00000002,
            MAPI_SENT = 0x0000004,
        }

        #endregion

        #region Dll Imports
        /// Logs on to Microsoft Mail.
        /// Note: this is equivalent to calling MAPILogonEx.
        /// http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_9zht.asp
        /// 
        /// Syntax
        /// ULONG FAR PASCAL MAPILogon(
        ///   ULONG ulUIParam,
        ///   LPTSTR lpszProfileName, 
        ///   LPTSTR lpszPassword,               
        ///   FLAGS flFlags, 
        ///   ULONG ulReserved,
        ///   LPLHANDLE lplhSession
        /// );
        [DllImport("mapi32.dll", CharSet = CharSet.Ansi, EntryPoint = "MAPILogon")]
        private static extern MapiResultCodes MAPILogon(
            IntPtr ulUIParam,
            string lpszProfileName,
            string lpszPassword,
            MapiLoginFlags flFlags,
            uint ulReserved,
            ref IntPtr lplhSession);

        // See http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8ppr.asp?frame=true
        // See http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8t7o.asp?frame=true
        /// <summary> (*MAPILogoff)
        /// http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8suo.asp?frame=true
        /// Function MAPILogoff 
        /// 
        /// Logs a user off from Microsoft Mail. This function frees all client buffers and terminates message system services and drivers.
        /// 
        /// Syntax
        /// ULONG FAR PASCAL MAPILogoff(
        ///     LHANDLE lhSession, 
        ///     ULONG ulUIParam, 
        ///     FLAGS flFlags, 
        ///     ULONG ulReserved        
        ///);      
        /// </summary>
        [DllImport("mapi32.dll", CharSet = CharSet.Ansi, EntryPoint = "MAPILogoff")]
        private static extern MapiResultCodes MAPILogoff(
            IntPtr lhSession,
            IntPtr ulUIParam,
            uint flFlags,
            uint ulReserved);

        // See http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8dfs.asp?frame=true
        // See http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8dfu.asp?frame=true
        // http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8ly2.asp?frame=true

        /// <summary> (*MAPISendMail)
        /// http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8dfu.asp?frame=true
        /// Function MAPISendMail 
        /// 
        /// Sends a message.
        /// 
        /// Syntax
        /// 
        /// ULONG FAR PASCAL MAPISendMail(
        /// LHANDLE lhSession,
        /// ULONG ulUIParam,
        /// lpMapiMessage lpMessage,   
        /// FLAGS flFlags,
        /// ULONG ulReserved
        /// );
        /// </summary>
        [DllImport("mapi32.dll", CharSet = CharSet.Ansi, EntryPoint = "MAPISendMail")]
        private static extern MapiResultCodes MAPISendMail(
            IntPtr lhSession,
            IntPtr ulUIParam,
            MapiMessage lpMessage,
            MapiSendMailFlags flFlags,
            uint ulReserved);

        /// <summary>
        /// http://msdn.microsoft.com/library/en-us/mapi/rdmapi3_8dfu.asp?frame=true
        /// </summary>
        [DllImport("mapi32.dll", CharSet = CharSet.Ansi, EntryPoint = "MAPISendDocuments")]
        private static extern MapiResultCodes MAPISendDocuments(
            IntPtr ulUIParam,
            [MarshalAs(UnmanagedType.LPStr)]
            string lpszDelimChar,
            [MarshalAs(UnmanagedType.LPStr)]
            string lpszFullPaths,
            [MarshalAs(UnmanagedType.LPStr)]
            string lpszFileNames,
            uint ulReserved);
        #endregion //Dll Imports

        #region Helper methods
        /// <summary>
        /// Returns null for null or empty input; AllocateArray then yields a zero pointer and
        /// SendMail a fileCount of 0. Each path is passed on as given, with no existence check, and
        /// its display name is the last path segment: "dir\report.pdf" gives lpszFileName
        /// "report.pdf" and lpszPathName "dir\report.pdf".
        /// </summary>
        private static MapiFileDesc[] ConvertAttachments(string[] attachment_paths)
        {
            if ((attachment_paths?.Length ?? 0) == 0)
                return null;

            try
            {

                MapiFileDesc[] output = new MapiFileDesc[attachment_paths.Length];
                for (int i = 0; i < attachment_paths.Length; i++)
                {
                    var m = new MapiFileDesc();

                    m.flFlags = MapiAttachmentFlags.NONE;
                    m.lpFileType = IntPtr.Zero;
                    m.lpszFileName = Path.GetFileName(attachment_paths[i]);
                    m.lpszPathName = attachment_paths[i];
                    // Every attachment gets the same value, uint.MaxValue, rather than an offset
                    // computed from the body text.
                    m.nPosition = uint.MaxValue;
                    m.ulReserved = 0;

                    output[i] = m;
                }
                return output;
            }
            catch (Exception exc)
            {
                // Logged, then rethrown with throw so the original stack trace survives;
                // SendMail's outer catch turns it into a false result.
                GalmeVik.Common.MireTo.DebugError(exc);
                throw;
            }
        }
        /// <summary>
        /// Null, empty and whitespace-only entries are dropped first, so ["ab", " ", null] yields
        /// one descriptor, and if nothing is left the method returns null rather than an empty
        /// array. The raw string becomes the display name and the prefixed string the address, so
        /// "ab" gives lpszName "ab" and lpszAddress "SMTP:ab".
        /// </summary>
        private static MapiRecipDesc[] ConvertRecipients(string[] recipient_addresses, MapiRecipientTypes recipient_type)
        {
            recipient_addresses = recipient_addresses?.Where(a=>!string.IsNullOrWhiteSpace(a))?.ToArray();
            
            if ((recipient_addresses?.Length ?? 0) == 0)
                return null;

            try
            {

                MapiRecipDesc[] output = new MapiRecipDesc[recipient_addresses.Length];
                for (int i = 0; i < recipient_addresses.Length; i++)
                {
                    var m = new MapiRecipDesc();

                    m.lpEntryID = IntPtr.Zero;
                    m.lpszName = recipient_addresses[i];
                    m.lpszAddress = "SMTP:" + recipient_addresses[i];
                    m.ulEIDSize = 0;
                    // The class is stored per entry, which is what lets SendMail concatenate the
                    // to and cc arrays into one block.
                    m.ulRecipClass = recipient_type;
                    m.ulReserved = 0;

                    output[i] = m;
                }
                return output;
            }
            catch(Exception exc)
            {
                GalmeVik.Common.MireTo.DebugError(exc);
                throw;
            }
        }
        /// <summary>
        /// Copies the array into one AllocHGlobal block of SizeOf(T) times its length, with
        /// elements back to back: if SizeOf gave 40 bytes, three items would take 120 bytes at
        /// offsets 0, 40 and 80. Null or empty input allocates nothing and returns IntPtr.Zero. The
        /// caller owns the block and must release it with DeleteArray, passing the same array, so
        /// that the strings marshaled into each element are freed as well.
        /// </summary>
        private static IntPtr AllocateArray<T>(T[] array)
        {
            if ((array?.Length ?? 0) == 0)
                return IntPtr.Zero;

            int item_size = Marshal.SizeOf(typeof(T));
            int array_size = (array?.Length ?? 0);
            IntPtr array_pointer = Marshal.AllocHGlobal(item_size * array_size);

            IntPtr item_ptr = array_pointer;

            for (int i = 0; i < array_size; i++)
            {
                // fDeleteOld is false because AllocHGlobal memory is fresh and holds no earlier
                // structure whose strings could be freed; this call allocates unmanaged copies of
                // the LPStr fields, which DeleteArray later releases.
                Marshal.StructureToPtr(array[i], item_ptr, false);
                item_ptr = IntPtr.Add(item_ptr, item_size);
            }

            return array_pointer;
        }
        /// <summary>
        /// Walks the block with the same stride AllocateArray used, destroying each element and
        /// then freeing the block; a zero pointer does nothing. The element count comes from the
        /// managed array, so it must be the same array that was allocated, since a shorter or null
        /// array frees only part of the strings or none of them.
        /// </summary>
        private static void DeleteArray<T>(IntPtr array_pointer, T[] array)
        {
            if (array_pointer == IntPtr.Zero)
                return;

            int item_size = Marshal.SizeOf(typeof(T));
            int array_size = (array?.Length ?? 0);

            IntPtr item_ptr = array_pointer;

            for (int i = 0; i < array_size; i++)
            {
                // Must run before FreeHGlobal, because it reads the string pointers stored inside
                // the block in order to free them.
                Marshal.DestroyStructure(item_ptr, typeof(T));
                item_ptr = IntPtr.Add(item_ptr, item_size);
            }

            Marshal.FreeHGlobal(array_pointer);
        }
        #endregion

        /// <summary>
        /// Opens a user's mapi mail client with the provided to,cc,bcc addresses, subject and body populated.
        /// Will attempt to attach the specifies attachment paths, though on newer client this appears to only be possible where 
        /// user has Outlook configured as their default email client.
        /// </summary>
        /// <param name="attachment_paths">this functionality maintained as a courtesy for certain clients, though has no effect under some scenarios.</param>
        internal static bool SendMail(IntPtr parent_window_handle, string[] email_to, string[] email_cc, string email_subject, string email_body, string[] email_attachments, bool read_receipt, out bool user_cancelled, out string error_message)
        {
            // These defaults are what the caller gets if an exception reaches the outer catch
            // before any result is set.
            bool success = false;
            user_cancelled = false;
            error_message = "";
            try
            {

                // Empty or null inputs come back as null arrays here, which later become zero
                // pointers with zero counts.
                MapiFileDesc[] attachments = ConvertAttachments(email_attachments);
                MapiRecipDesc[] to_recpets = ConvertRecipients(email_to, MapiRecipientTypes.MAPI_TO);
                MapiRecipDesc[] cc_recpets = ConvertRecipients(email_cc, MapiRecipientTypes.MAPI_CC);

                // To entries come first, then cc entries; ToArray always yields an array, so
                // recipCount below is its length, and it is 0 when neither list has a usable
                // address.
                MapiRecipDesc[] all_recipients = to_recpets.NonNull().Concat(cc_recpets.NonNull()).ToArray();

                MapiMessage message = new MapiMessage();
                message.reserved = 0;
                message.noteText = email_body;
                message.subject = email_subject;
                message.originator = IntPtr.Zero;
                // The receipt flag below replaces NONE rather than being combined with it, since
                // it is the only flag this method ever sets.
                message.flags = MessageStatusFlags.NONE;

                if (read_receipt) 
                    message.flags = MessageStatusFlags.MAPI_RECEIPT_REQUESTED;



                // The finally on this try frees the unmanaged blocks on every path, including an
                // exception from the second AllocateArray after recipients were already copied, or
                // from logon or send.
                try
                {
                    message.recips = AllocateArray(all_recipients);
                    // Each count is set right after its pointer, so a zero pointer is always
                    // paired with a zero count.
                    message.recipCount = (uint)(all_recipients?.Length ?? 0);
                    message.files = AllocateArray(attachments);
                    message.fileCount = (uint)(attachments?.Length ?? 0);

                    IntPtr session_handle = IntPtr.Zero;
                    MireTo.DebugMessage("Executing MAPILogon", PriraTor.Models.MessageSeverity.InfoDetail);
                    // Uses the parent window handle, an empty profile name and password and no
                    // flags; session_handle is filled in only when the call succeeds.
                    var result = MAPILogon(parent_window_handle, "", "", MapiLoginFlags.NONE, 0, ref session_handle);

                    if (result == MapiResultCodes.MAPI_SUCCESS_SUCCESS)
                    {
                        try
                        {
                            MireTo.DebugMessage("Executing MAPISendMail", PriraTor.Models.MessageSeverity.InfoDetail);
                            // Sends in the session opened above; native code reads the recipients
                            // and attachments through the unmanaged pointers stored in message, so
                            // the blocks must stay allocated until this call returns.
                            result = MAPISendMail(session_handle, parent_window_handle, message, MapiSendMailFlags.MAPI_DIALOG, 0);

                            if (result == MapiResultCodes.MAPI_SUCCESS_SUCCESS)
                            {
                                MireTo.DebugMessage("MAPISendMail was successful", PriraTor.Models.MessageSeverity.InfoDetail);
                                success = true;
                            }
                            else if (result == MapiResultCodes.MAPI_USER_ABORT)
                            {
                                // A user abort sets user_cancelled and still fills error_message,
                                // so callers have to tell a cancel from a failure by the flag
                                // rather than by an empty message.
                                error_message = "User aborted MAPISendMail";
                                MireTo.DebugMessage(error_message, PriraTor.Models.MessageSeverity.InfoDetail);
                                user_cancelled = true;
                                success = false;
                            }
                            else
                            {
                                // The text carries the enum name and the unsigned number, for
                                // example "MAPISendMail Error: MAPI_E_FAILURE (2)".
                                error_message = $"MAPISendMail Error: {result} ({(uint)result})";
                                MireTo.DebugMessage(error_message, PriraTor.Models.MessageSeverity.ErrorSevere);
                                success = false;
                            }
                        }
                        catch(Exception exc)
                        {
                            // Logged and rethrown; the finally below still logs off first, then
                            // the outer finally frees the blocks and the outer catch turns the
                            // exception into a false result.
                            MireTo.DebugError(exc);
                            throw;
                        }
                        finally
                        {
                            MireTo.DebugMessage("Executing MAPILogoff", PriraTor.Models.MessageSeverity.InfoDetail);
                            // Runs whether sending succeeded, failed or threw, so the session
                            // opened by MAPILogon is always closed; its return code does not
                            // change success or error_message.
                            result = MAPILogoff(session_handle, parent_window_handle, 0, 0);
                            
                        }
                    }
                    else if (result == MapiResultCodes.MAPI_USER_ABORT)
                    {
                        // A cancelled logon is reported the same way as a cancelled send, with
                        // user_cancelled set and MAPISendMail never called.
                        error_message = "User aborted MAPILogon";
                        MireTo.DebugMessage(error_message, PriraTor.Models.MessageSeverity.InfoDetail);
                        user_cancelled = true;
                        success = false;
                    }
                    else
                    {
                        error_message = $"MAPILogon Error: {result} ({(uint)result})";
                        MireTo.DebugMessage(error_message, PriraTor.Models.MessageSeverity.ErrorSevere);
                        success = false;
                    }


                }
                finally
                {
                    // Frees each block with the array it was built from, so DeleteArray's element
                    // count matches what AllocateArray wrote.
                    if (message.recips != IntPtr.Zero)
                        DeleteArray(message.recips, all_recipients);
                    if (message.files != IntPtr.Zero)
                        DeleteArray(message.files, attachments);
                }

            }
            catch (Exception exc)
            {
                // Any exception from conversion, allocation or the native calls (for example a
                // DllNotFoundException when mapi32.dll cannot be loaded) ends up here and becomes
                // a false result with the exception's message, leaving user_cancelled false.
                MireTo.DebugError(exc);
                error_message = exc.Message;
                success = false;
            }


            // True only when MAPISendMail returned MAPI_SUCCESS_SUCCESS.
            return success;
        }
    }
}
