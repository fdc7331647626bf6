/*
 * Static helpers that answer questions about configured routes and clean up a route's working
 * files, reading everything from the settings object passed in rather than keeping state. Route
 * names are compared ignoring case under the current culture, and cascade links are followed one
 * step through each route's CascadedRouteName. ClearRouteWorkflow refuses to run while the route
 * service reports a lock, then deletes the workflow files and lock files. IsPathValid runs
 * placeholder replacement, a blank check, folder validation and a mapped-drive check in that
 * order, and returns false rather than throwing on any failure.
 */
using GalmeVik.Common;
using GalmeVik.KFI;
using CydaRix;
using ZenviVia;
using System;
using System.IO;
using System.Linq;

namespace GalmeVik.Routing
{
    internal static class RoutingCode
    {
        /// <summary>
        /// Names come from the user settings' route list and are matched ignoring case, so
        /// "Invoices" finds a route stored as "invoices".
        /// </summary>
        internal static bool RouteExists(
            PriraTorSettings_Class settings_file,
            string route_name)
        {
            string[] route_names = settings_file.UserSettings.Routes.Names;
            return ArrayCode.Contains(route_names, route_name, StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool CascadingRoutes(Route_Class current_route, string primary_route_name)
        {
            // True when the route names any cascade target other than "(none)" (ignoring case) or
            // is not the primary route; only the primary route with "(none)" gives false. A null
            // CascadedRouteName compares unequal to "(none)", so it counts as cascading.
            return string.Compare(current_route.CascadedRouteName, "(none)", true) != 0 ||
                        string.Compare(current_route.Name, primary_route_name, true) != 0;
        }

        internal static void ClearRouteWorkflow(PriraTorSettings_Class settings_file, Route_Class current_route)
        {
            // can't clear workflow on the fly, someone may be processing docs...
            // also won't work if DBD.exe not registered at startup i.e. lock file exists
            if (RouteService.IsServiceLocked(settings_file))
            {
                throw new Exception("Unable to clear workflow folder, routing is running in another process");
            }

            // delete all files from the current route folder
            string folder_path = System.IO.Path.Combine(
                settings_file.UserSettings.ApplicationDataPath,
                "RoutFlow",
                current_route.Name);

            MireTo.DebugMessage("Route workflow path = " + folder_path, MessageSeverity.InfoDetail);

            // Only files directly inside ApplicationDataPath/RoutFlow/<route name> are deleted;
            // subfolders stay, and a missing folder is skipped.
            if (Directory.Exists(folder_path))
            {
                // route workflow
                string[] input_files = Directory.GetFiles(folder_path);
                foreach (string doc_file in input_files)
                {
                    // get files stored directly in workflow folder
                    string delete_file = Path.Combine(folder_path, doc_file);
                    FileSystemCode.SafeDeleteFile(delete_file, MessageSeverity.InfoDetail);
                }
            }

            // note: route lock is per route workflow folder and not route name
            // enhanced.lck for the route controls whether a route is running
            // importdirname.txt stores monitor in use
            string[] file_names = new string[] { "enhanced.lck", "importdirname.txt" };

            // The lock files sit in one shared RoutFlow/Lock folder whose path does not include
            // the route name, so the same two files are deleted whichever route is cleared.
            string lock_path = Path.Combine(
                settings_file.UserSettings.ApplicationDataPath,
                "RoutFlow",
                "Lock");

            MireTo.DebugMessage("Route lock path = " + lock_path, MessageSeverity.InfoDetail);

            if (Directory.Exists(lock_path))
            {
                foreach (string file_name in file_names)
                {
                    string delete_file = Path.Combine(lock_path, file_name);
                    FileSystemCode.SafeDeleteFile(delete_file, MessageSeverity.InfoDetail);
                }
            }
        }

        /// <summary>
        /// An empty path that is not mandatory returns true, because the folder checks run only on
        /// non-empty text.
        /// </summary>
        internal static bool IsPathValid(KfiCodeInterface kfi_interface,
                                            PriraTorSettings_Class settings_file,
                                            Route_Class route_settings,
                                            string path_text,
                                            string path_name,
                                            bool prompt_user,
                                            string prompt_caption,
                                            bool is_mandatory,
                                            bool replace_placeholders,
                                            bool check_is_mapped_drive)
        {
            bool success = true;
            try
            {
                // clean placeholders from the path prior to tests
                if (replace_placeholders)
                {
                    bool has_placeholder = false;
                    MireTo.DebugMessage("Replacing placeholders on path: " + path_text, MessageSeverity.InfoDetail);
                    // Placeholders are resolved against the current time and this route first, so
                    // every later test applies to the expanded path rather than the template.
                    path_text = kfi_interface.ReplaceSystemPlaceholders(path_text,
                                                                        DateTime.Now,
                                                                        "",
                                                                        0,
                                                                        "",
                                                                        0,
                                                                        "",
                                                                        null,
                                                                        route_settings,
                                                                        false,
                                                                        false,
                                                                        false,
                                                                        ref has_placeholder);
                }

                // test if path must be entered ..e.g. output files are not
                if (is_mandatory && string.IsNullOrEmpty(path_text))
                {
                    // prompt_caption is used only for this blank-path message; the mapped-drive
                    // warning below passes an empty caption.
                    if (prompt_user)
                    {
                        MireTo.LogWarningAndShowUser(string.Format("{0} must not be blank.", path_name), prompt_caption, MessageSeverity.InfoDetail);
                    }
                    success = false;
                }

                // check path is okay
                if (success && !string.IsNullOrEmpty(path_text))
                {
                    // Each check runs only if the earlier one passed, so a path that already
                    // failed is never tested again.
                    success = ScanImport_Code.ValidateFolderPath(path_text, path_name, prompt_user, settings_file);
                    // question if path is mapped drive
                    if (success && check_is_mapped_drive)
                    {
                        if (ScanImport_Code.IsMappedDrive(path_text))
                        {
                            if (prompt_user)
                            {
                                MireTo.LogWarningAndShowUser(
                                    string.Format("{0} is using a mapped drive. Running as a Service will require a UNC path! Please change this to a UNC path", path_name),
                                    "",
                                    MessageSeverity.InfoDetail);
                            }
                            success = false; // reset as path not valid for service runs
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown during placeholder replacement or
                // validation, is logged and turned into a false result.
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        internal static bool IsPrimaryRoute(PriraTorSettings_Class settings_file, Route_Class route_settings)
        {
            // Compares against the settings' InitialServiceRoute ignoring case; when both names
            // are null, string.Compare returns 0 and the route counts as primary.
            return string.Compare(settings_file.InitialServiceRoute, route_settings.Name, StringComparison.CurrentCultureIgnoreCase) == 0;
        }

        internal static bool RouteCascadesTo(Route_Class source_route, Route_Class target_route)
        {
            // A null or empty cascade name never matches, even when the target route's name is
            // also empty.
            if (string.IsNullOrEmpty(source_route.CascadedRouteName))
                return false;
            else
                return string.Equals(source_route.CascadedRouteName, target_route.Name, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Scans every route for one whose CascadedRouteName equals this route's name ignoring
        /// case, returning at the first match; for example, if route A cascades to "b", checking
        /// route B returns true.
        /// </summary>
        internal static bool RouteIsReferenced(PriraTorSettings_Class settings_file, Route_Class route_settings)
        {
            // nulls not cascaded
            if (!string.IsNullOrEmpty(route_settings.Name))
            {
                Route_Class[] routes = settings_file.UserSettings.Routes.Cast<Route_Class>().ToArray();
                for (int i = 0; i < ArrayCode.Length(routes); i++)
                {
                    // cant cascade yourself! i.e. skip self checks
                    if (!string.Equals(route_settings.Name, routes[i].Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Because routes with the same name are skipped above, a route that names
                        // itself as its own cascade target does not count as referenced.
                        if (route_settings.Name.Equals(routes[i].CascadedRouteName, StringComparison.CurrentCultureIgnoreCase))
                            return true;
                    }
                }
            }
            return false;
        }
    }
}
