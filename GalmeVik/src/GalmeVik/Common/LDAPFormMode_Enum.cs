/*
 * Chooses whether the LDAP form runs in user mode, 0, or admin mode, 1.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("BDC941BF-31FC-4368-99E1-4CC8C212A0C7")]
    public enum LDAPFormMode_Enum
    {
        LDAPUserMode = 0,
        LDAPAdminMode = 1
    }
}
