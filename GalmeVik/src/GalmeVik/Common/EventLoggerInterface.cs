/*
 * A COM contract for writing a typed entry with a service event id and message. It comes with a
 * COM-visible enum of entry types.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("72E1F208-9D72-40D8-98AF-63FC28302196")]
    public enum EventLogEntryTypes
    {
        /// <summary>
        /// The values 1, 2, 4, 8 and 16 are the same as System.Diagnostics.EventLogEntryType, so
        /// casting between the two keeps the meaning.
        /// </summary>
        Error = 0x0001,
        Warning = 0x0002,
        Information = 0x0004,
        SuccessAudit = 0x0008,
        FailureAudit = 0x0010
    }

    [ComVisible(true)]
    [Guid("F1534DAD-1C6F-4730-9FED-95599B8F924B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface EventLoggerInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean LogEvent(EventLogEntryTypes event_type, ServiceEventIds event_id, String log_message);
    }
}
