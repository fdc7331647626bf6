/*
 * Declares LDAP helpers for COM: fetching a property for a user under a DN path, building an LDAP
 * URL from a host and base DN, and prompting for an LDAP password.
 */
using System;

using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ZenviVia;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("C5EEF624-7A09-40CB-99FE-408329411B6C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface LdapFunctionsInterface
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyFromLdapServer(string user_name, string dn_path, string property_name);

        string BuildLdapUrl(string ldap_host, string base_dn);

        /// <summary>
        /// The primary and secondary host strings each carry a host and port; cancellation comes
        /// back through the ref flag, apart from the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool EnterLdapPassword(PriraTorSettings_Class settings_file, Int32 parent_form_hwnd, string form_caption, string hostname_and_port, string secondary_hostname_and_port, string base_dn, [MarshalAs(UnmanagedType.VariantBool)] ref bool user_cancelled);

    }
}
