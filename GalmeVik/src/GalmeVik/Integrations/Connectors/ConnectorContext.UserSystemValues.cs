/*
 * Resolves the two "CurrentUser." system values, name and password, from the application's current
 * user. Any other name returns false with a null value, so ConnectorContext.SystemValue can go on
 * to the SMTP values.
 */
using GalmeVik.Common;
using System;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Connectors
{
    internal static class UserSystemValues
    {
        public const string USERNAME = "CurrentUser.Name";
        public const string PASSWORD = "CurrentUser.Password";

        public static bool TryGetValue(AppContext context, string name, out string value)
        {
            switch (name)
            {
                case USERNAME:
                    value = context.CurrentUser.Name;
                    return true;

                case PASSWORD:
                    value = context.CurrentUser.Password;
                    return true;

                default:

                    value = null;
                    return false;
            }
        }
    }
}
