using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalmeVik.Dialogs;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// The access rights granted in this session. Each module is guarded by its password (or the
    /// admin password, as ModuleState says), the admin areas by the admin password, and the
    /// application itself by an LDAP login where LDAPLogin is set. Access once granted is kept
    /// until LogOut.
    /// </summary>
    [Guid("5D8E2B14-7A39-4C6F-B1E0-93F4A6C2D857")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class UserSession : UserSessionInterface
    {
        private const int MaxAttempts = 3;
        private AccessTypes _granted = AccessTypes.None;

        public bool AccessAllowed(AccessTypes access_type)
        {
            return (_granted & access_type) == access_type;
        }

        public bool CanLogOut => _granted != AccessTypes.None;

        bool UserSessionInterface.LoginRequired(AccessTypes access_type, AppContext app_context)
        {
            return LoginRequired(access_type, app_context.Settings.UserSettings);
        }

        /// <summary>
        /// True while access_type is guarded and not yet granted in this session.
        /// </summary>
        internal bool LoginRequired(AccessTypes access_type, UserSettings user_settings)
        {
            if (AccessAllowed(access_type))
                return false;
            if (access_type == AccessTypes.AppAccess)
                return user_settings.LDAPLogin;
            return !string.IsNullOrEmpty(RequiredPassword(access_type, user_settings));
        }

        bool UserSessionInterface.ApplyForAccess(AccessTypes access_type, AppContext app_context, IntPtr owner_handle, ref bool user_cancelled)
        {
            bool result = ApplyForAccess(access_type, app_context, SimpleNativeWindow.FromHandle(owner_handle), out bool cancelled);
            user_cancelled = cancelled;
            return result;
        }

        /// <summary>
        /// Grants access_type when it needs no login or the user logs in; user_cancelled tells a
        /// cancelled prompt apart from a refusal.
        /// </summary>
        internal bool ApplyForAccess(AccessTypes access_type, AppContext app_context, IWin32Window owner, out bool user_cancelled)
        {
            user_cancelled = false;
            var user_settings = app_context.Settings.UserSettings;
            if (!LoginRequired(access_type, user_settings))
            {
                _granted |= access_type;
                return true;
            }

            bool ok;
            if (access_type == AccessTypes.AppAccess)
            {
                ok = LdapFunctions.EnterPassword(app_context, owner, "Login", user_settings.LDAPHostPort, user_settings.LDAPHost2Port, user_settings.LDAPBaseDN, MaxAttempts, out UserIdentity user, out user_cancelled);
                if (ok)
                    app_context.CurrentUser = user;
            }
            else
            {
                string name = UsesAdminPassword(access_type, user_settings) ? "Admin" : access_type.ToString();
                ok = Password_Dialog.EnterPassword(app_context, owner, new UserIdentity { Name = name, Password = RequiredPassword(access_type, user_settings) }, "Enter Password", MaxAttempts, user_settings.KioskMode != KioskModes.Off);
            }

            if (ok)
                _granted |= access_type;
            return ok;
        }

        public void LogOut(AppContext app_context)
        {
            _granted = AccessTypes.None;
            app_context.CurrentUser = new UserIdentity();
        }

        /// <summary>
        /// The password guarding access_type, or null when it is not guarded. ModuleState gives
        /// two bits per module (scan, KFI, upload, routing, reporting): 0 no password, 1 the admin
        /// password, otherwise the module's own password.
        /// </summary>
        private static string RequiredPassword(AccessTypes access_type, UserSettings user_settings)
        {
            switch (access_type)
            {
                case AccessTypes.WorkstationAdmin:
                    return user_settings.AdminPassword;
                case AccessTypes.KioskAdmin:
                case AccessTypes.AppExit:
                    return user_settings.KioskMode != KioskModes.Off ? user_settings.AdminPassword : null;
            }

            int shift = ModuleShift(access_type);
            if (shift < 0)
                return null;
            switch (((int)user_settings.ModuleState >> shift) & 3)
            {
                case 0: return null;
                case 1: return user_settings.AdminPassword;
            }
            switch (access_type)
            {
                case AccessTypes.Jobs: return user_settings.ScanPassword;
                case AccessTypes.Kfi: return user_settings.KfiPassword;
                case AccessTypes.Upload: return user_settings.UploadPassword;
                case AccessTypes.Routing: return user_settings.RoutingPassword;
                default: return user_settings.ReportingPassword;
            }
        }

        private static bool UsesAdminPassword(AccessTypes access_type, UserSettings user_settings)
        {
            int shift = ModuleShift(access_type);
            return shift < 0 || (((int)user_settings.ModuleState >> shift) & 3) == 1;
        }

        private static int ModuleShift(AccessTypes access_type)
        {
            switch (access_type)
            {
                case AccessTypes.Jobs: return 0;
                case AccessTypes.Kfi: return 2;
                case AccessTypes.Upload: return 4;
                case AccessTypes.Routing: return 6;
                case AccessTypes.Reporting: return 8;
                default: return -1;
            }
        }
    }
}
