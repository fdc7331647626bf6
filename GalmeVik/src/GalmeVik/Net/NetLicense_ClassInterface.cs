/*
 * Describes a licence-server client for COM. Initialise takes a host name or IP and a port. The
 * grab, heartbeat, release, server-info, file and client-list operations each report success only
 * as a VARIANT_BOOL. None of them has an out parameter, so any further result must be read back
 * through ErrorDescription, CommandParameters or ReceivedText.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Net
{
    [Guid("30DCB0E7-C1D0-47f6-9383-EDF00E59A0C3")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface NetLicense_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Initialise(string server_ip_or_hostname, int server_port);
        string ErrorDescription();
        string[] CommandParameters();
        string ReceivedText();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GrabLicense(string network_key);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool HeartBeat();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ReleaseLicense();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetServerInfo();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetFile();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetConnectedClients();
    }
}
