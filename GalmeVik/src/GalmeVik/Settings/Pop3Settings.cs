/*
 * Adds five POP3 connection properties to a PropertyGrid and fills them from stored settings, with
 * one Initialise and Load pair for route settings and another for job settings. The property-id
 * constants are the shared keys: Initialise creates a grid entry under each id and Load finds it
 * by the same id, so Initialise has to run on a grid before Load. Each method catches exceptions,
 * logs them and returns false.
 */
using System;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Email;
using ZenviVia;

namespace GalmeVik.Settings
{
    /// <summary>
    /// POP3 settings
    /// </summary>
    internal static class Pop3Settings
    {
        /// <summary>
        /// Property names
        /// </summary>
        const string SERVER_PROPERTY_ID   = "Pop3Server";
        /// <summary>
        /// Each id is both the key that Initialise registers and the index that Load looks up, so
        /// renaming one changes both sides together.
        /// </summary>
        const string PORT_PROPERTY_ID     = "Pop3Port";
        const string USERNAME_PROPERTY_ID = "Pop3Username";
        const string PASSWORD_PROPERTY_ID = "Pop3Password";
        const string SECURITY_PROPERTY_ID = "Pop3Security";

        /// <summary>
        /// Property descriptions
        /// </summary>
        const string SERVER_DESCRIPTION   = "Enter the POP3 server hostname or IP address";
        const string PORT_DESCRIPTION     = "Enter the POP3 server's port (usually 110)";
        const string USERNAME_DESCRIPTION = "Enter the POP3 username";
        const string PASSWORD_DESCRIPTION = "Enter the POP3 user password";
        /// <summary>
        /// The stated default of None matches the esNone name that Initialise sets as the lookup's
        /// starting value.
        /// </summary>
        const string SECURITY_DESCRIPTION = "Select the security type to use when connecting to the POP3 server, default is None";

        /// <summary>
        /// Initialise the POP3 settings of a PropertyGrid for the destination tab
        /// </summary>
        /// <param name="property_grid">PropertyGrid control</param>
        /// <param name="settings_category">Category to display properties in</param>
        /// <param name="route_settings">Route settings definition</param>
        /// <returns></returns>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // success turns true only after all five properties are added. An exception part-way
            // through leaves the earlier properties on the grid and returns false.
            bool success = false;

            try
            {
                property_grid.AddTextProperty(SERVER_PROPERTY_ID,   settings_category, SERVER_DESCRIPTION, string.Empty, string.Empty, TextBoxValidations.NoValidation, "Server");
                // Only the port gets PositiveIntegerValidation. It passes "110" where the other
                // text properties pass an empty string, in line with its description.
                property_grid.AddTextProperty(PORT_PROPERTY_ID,     settings_category, PORT_DESCRIPTION, string.Empty, "110", TextBoxValidations.PositiveIntegerValidation, "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category, USERNAME_DESCRIPTION, string.Empty, string.Empty, TextBoxValidations.NoValidation, "Username");
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category, PASSWORD_DESCRIPTION, string.Empty, string.Empty, "Password");
                // The lookup's choices are the security type names from
                // SecurityTypesConverter.GetNames(), and its starting value is the name of esNone,
                // taken from the same converter.
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category, SECURITY_DESCRIPTION, string.Empty, SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.esNone), true, "Security Type");

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return success;
        }

        /// <summary>
        /// Initialise the POP3 settings of a PropertyGrid for the email tab
        /// </summary>
        /// <param name="property_grid">PropertyGrid control</param>
        /// <param name="settings_category">Category to display properties in</param>
        /// <param name="job_settings">Job settings definition</param>
        /// <returns></returns>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category, JobSettings_Class job_settings)
        {
            // Adds the same five properties under the same ids as the route overload, so either
            // Load overload can fill a grid set up by either Initialise.
            bool success = false;

            try
            {
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category, SERVER_DESCRIPTION, string.Empty, string.Empty, TextBoxValidations.NoValidation, "Server");
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category, PORT_DESCRIPTION, string.Empty, "110", TextBoxValidations.PositiveIntegerValidation, "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category, USERNAME_DESCRIPTION, string.Empty, string.Empty, TextBoxValidations.NoValidation, "Username");
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category, PASSWORD_DESCRIPTION, string.Empty, string.Empty, "Password");
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category, SECURITY_DESCRIPTION, string.Empty, SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.esNone), true, "Security Type");

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return success;
        }

        /// <summary>
        /// Load the data into the Destination tab from the route settings
        /// </summary>
        /// <param name="property_grid">Property grid control</param>
        /// <param name="settings_category">Category settings are</param>
        /// <param name="route_settings">Route settings</param>
        /// <returns></returns>
        internal static bool Load(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // If an id is not on the grid or a settings read throws, the exception is logged and
            // false is returned; properties set before the failure keep their new values.
            bool success = false;

            try
            {
                property_grid[SERVER_PROPERTY_ID].Value = route_settings.get_POP3Server();
                // The port is stored as a number but the grid property holds text, so it is
                // converted with ToString.
                property_grid[PORT_PROPERTY_ID].Value = route_settings.get_POP3Port().ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = route_settings.get_POP3Username();
                property_grid[PASSWORD_PROPERTY_ID].Value = route_settings.get_POP3Password();
                // The stored security enum is shown as its name, the same form that GetNames()
                // offered in Initialise.
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(route_settings.POP3SecurityType);
                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return success;
        }

        /// <summary>
        /// Load the data into the email tab from the job settings
        /// </summary>
        /// <param name="property_grid">Property grid control</param>
        /// <param name="settings_category">Category settings are</param>
        /// <param name="job_settings">Job settings</param>
        /// <returns></returns>
        internal static bool Load(PropertyGrid property_grid, string settings_category, JobSettings_Class job_settings)
        {
            // Same failure rule as the route overload: any exception leaves the properties already
            // set in place and returns false.
            bool success = false;

            try
            {
                // Job settings expose plain properties where route settings use get_ accessor
                // methods, and the username comes from POP3User.
                property_grid[SERVER_PROPERTY_ID].Value = job_settings.POP3Server;
                property_grid[PORT_PROPERTY_ID].Value = job_settings.POP3Port.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = job_settings.POP3User;
                property_grid[PASSWORD_PROPERTY_ID].Value = job_settings.POP3Password;
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(job_settings.POP3SecurityType);
                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return success;
        }
    }
}
