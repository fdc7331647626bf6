/*
 * Static helpers for routes and their cascade chains. A route points to the next one through
 * CascadedRouteName, and an empty name or "(none)", in any case, ends the chain.
 * CircularReferenceFound and RouteCascadesTo walk chains while keeping lists of routes already
 * visited. LoadCascadedRoute moves the settings' current route to the next link or back to the
 * primary route, and GetCascadeRouteRuleCount adds up rules along a chain. Further helpers find
 * rules by name, check folder paths, print, clear workflow folders and open the route form under
 * the processing lock. Several of them change routes and save settings through
 * SettingsUtil.SerialiseAndSaveAppSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.Printing;
using GalmeVik.Server;
using GalmeVik.Settings;
using GalmeVik.StartupAndExit;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    internal static class RoutingUtil
    {
        /// <summary>
        /// Extensions that WorkflowFileSupportsImageOperations treats as image files.
        /// </summary>
        static readonly string [] IMAGE_FILE_EXTENSIONS = new string[] { ".tif", ".tiff" };

        /// <summary>
        /// Walks the chain from current_route. It returns true when a link points back to
        /// primary_route_name or to a route already visited, and fixed_route_name is the route
        /// holding that link. For example, with primary A and A→B→C→A, it visits B and C, C's link
        /// matches A, and the result is true with "C".
        /// </summary>
        internal static bool CircularReferenceFound(AppContext context, Route current_route, string primary_route_name, bool update_reference, out string fixed_route_name)
        {
            fixed_route_name = "";
            var circular_route_found = false;
            var checked_chains = new List<string>();
            try
            {
                // A link reset to "(none)" by any branch ends the loop on the next test.
                while (circular_route_found == false && string.IsNullOrEmpty(current_route.CascadedRouteName) == false
                       && !string.Equals(current_route.CascadedRouteName, "(none)", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (string.Equals(current_route.CascadedRouteName, primary_route_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        circular_route_found = true;
                        fixed_route_name = current_route.Name;
                        if (update_reference == true)
                        {
                            MireTo.DebugMessage("The route called " + current_route.CascadedRouteName +
                                               " is the Primary route and cannot be pointed to by " + current_route.Name + ". It's Cascaded route value has now been reset to (None)", MessageSeverity.WarnNormal);

                            current_route.CascadedRouteName = "(none)";
                            current_route.CascadedRouteUid = "";
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                        }
                    }
                    else if (checked_chains.Contains(current_route.CascadedRouteName, StringComparer.CurrentCultureIgnoreCase))
                    {
                        circular_route_found = true;
                        fixed_route_name = current_route.Name;
                        if (update_reference == true)
                        {
                            MireTo.DebugMessage("The route called '" + current_route.CascadedRouteName +
                                               "' has already be referenced and cannot be pointed to by '" + current_route.Name + "'. It's Cascaded route value has now been reset to (None)", MessageSeverity.WarnNormal);
                            current_route.CascadedRouteName = "(none)";
                            current_route.CascadedRouteUid = "";
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                        }
                    }
                    else if (context.Settings.UserSettings.Routes.ContainsName(current_route.CascadedRouteName))
                    {
                        // Each route stepped into is recorded; the starting route is not, since
                        // links back to it are caught by the primary check.
                        current_route = context.Settings.UserSettings.Routes[current_route.CascadedRouteName];
                        checked_chains.Add(current_route.Name);
                    }
                    else
                    {
                        // A link to a missing route is reset and saved even when update_reference
                        // is false, and does not count as a cycle.
                        MireTo.DebugMessage("The route called '" + current_route.CascadedRouteName +
                                           "' no longer exists (because its been deleted or hasn't been imported). The existing route '" + current_route.Name + "' was using this route as its next cascaded route. It's cascaded route value has now been reset to (None)", MessageSeverity.WarnNormal);
                        current_route.CascadedRouteName = "(none)";
                        current_route.CascadedRouteUid = "";
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Returns false after an exception, even if a cycle was found first.
                circular_route_found = false;
            }
            return circular_route_found;
        }

        /// <summary>
        /// True when the route has a real cascade, or when it is not the primary route. For
        /// example, with primary "Main", a route "Sub" set to "(none)" gives true, because routing
        /// falls back to Main; "Main" set to "(none)" gives false.
        /// </summary>
        internal static bool CascadingRoutes(Route current_route, string primary_route_name)
        {
            return (string.IsNullOrEmpty(current_route.CascadedRouteName) == false &&
                    string.Equals(current_route.CascadedRouteName, "(none)", StringComparison.CurrentCultureIgnoreCase) == false) ||
                   string.Equals(current_route.Name, primary_route_name, StringComparison.CurrentCultureIgnoreCase) == false;
        }

        /// <summary>
        /// When CascadingRoutes is false, nothing changes and the current route stays as it is.
        /// Otherwise the next name is the cascade target, or the primary route when there is none.
        /// </summary>
        internal static void LoadCascadedRoute(AppContext context, string primary_route_name, Route current_route)
        {
            var route_name = "";

            //Current route cascades onto next rule
            if (CascadingRoutes(current_route, primary_route_name) == true)
            {
                if (string.IsNullOrEmpty(current_route.CascadedRouteName) == true ||
                    string.Equals(current_route.CascadedRouteName, "(none)", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    route_name = primary_route_name;
                }
                else
                {
                    route_name = current_route.CascadedRouteName;
                }

                var next_route = context.Settings.UserSettings.Routes.ItemOrNullByName(route_name);
                if (next_route != null)
                {
                    context.Settings.UserSettings.CurrentRoutingName = next_route.Name;
                    // The new route becomes current in settings, and its name references are
                    // checked before the save below.
                    SettingsUtil.ValidateNameReferencesOnRoute(context.Settings.UserSettings, next_route);
                }
                else
                {
                    //Route no longer exists (been deleted or new Settings Import has been run)

                    MireTo.DebugMessage("Warning: The route called " + route_name +
                        " no longer exists (because its been deleted or hasn't been imported)" +
                        "\n\n" +
                        "The existing route " + current_route.Name + " was using this route as its next cascaded route.\n" +
                        "Its cascaded route value has now been set to (None) until you specify which cascaded route to use",
                        MessageSeverity.ErrorSevere);
                        // Null also counts as the end of the chain in the empty checks used here
                        // and in CircularReferenceFound.
                        current_route.CascadedRouteName = null;
                }
                // Settings are saved whether the next route was found or the cascade was cleared.
                SettingsUtil.SerialiseAndSaveAppSettings(context);
            }
        }

        /// <summary>
        /// Follows cascades recursively with no visited list, so the chain must have no cycles; Run
        /// calls this only after CircularReferenceFound has reset any cycle. For example, 3 rules
        /// followed by 4 gives 7.
        /// </summary>
        internal static int GetCascadeRouteRuleCount(UserSettings user_settings, Route current_route)
        {
            var count = current_route.RoutingRules.Count;

            if (user_settings.Routes.TryGetByName(current_route.CascadedRouteName, out var next_route))
            {
                count += GetCascadeRouteRuleCount(user_settings, next_route);
            }

            return count;
        }

        internal static void ClearRouteWorkflow(AppContext context, RouteService route_service, Route current_route)
        {
            // Refuses to run while another process holds the routing lock.
            if (route_service.IsLockAcquirable() == false)
            {
                throw new Exception("Unable to clear workflow folder, routing is running in another process");
            }
            var workflow_path = current_route.WorkflowFolder(context);
            MireTo.DebugMessage("Route workflow path = " + workflow_path, MessageSeverity.InfoDetail);
            if (System.IO.Directory.Exists(workflow_path))
            {
                // Only files at the top level of the workflow folder are deleted; subfolders are
                // left alone.
                var file_list = System.IO.Directory.GetFiles(workflow_path);
                foreach (var s in file_list)
                {
                    FileUtil.SafeDelete(System.IO.Path.Combine(workflow_path, s), (d_s) => { MireTo.DebugMessage("Deleting file: " + d_s); });
                }
            }
        }

        /// <summary>
        /// Placeholders are replaced first when replace_settings is given. A blank path passes
        /// unless is_mandatory is true, and a non-blank one must pass folder validation and, if
        /// asked, must not be a mapped drive. Messages appear only when prompt_user is true, and
        /// any exception gives false.
        /// </summary>
        internal static bool IsPathValid(string path_text, string path_name, bool prompt_user, string prompt_caption, bool is_mandatory, ReplacePlaceholderSettings replace_settings, bool check_is_mapped_drive = false)
        {
            var ok = true;

            try
            {
                if (replace_settings != null)
                {
                    MireTo.DebugMessage("Replacing placeholders on path: " + path_text, MessageSeverity.InfoDetail);
                    path_text = KfiUtil.ReplacePlaceholders(path_text, replace_settings);
                }

                if (is_mandatory == true && string.IsNullOrEmpty(path_text))
                {
                    if (prompt_user == true) MireTo.LogWarningAndShowUser(path_name + " must not be blank.", prompt_caption);
                    ok = false;
                }

                if (ok == true && string.IsNullOrEmpty(path_text) == false)
                {
                    ok = ScanImportUtil.ValidateFolderPath(path_text, path_name, prompt_user, true);

                    if (ok == true && check_is_mapped_drive == true && ScanImportUtil.IsMappedDrive(path_text))
                    {
                        if (prompt_user == true) MireTo.LogWarningAndShowUser(path_name + " is using a mapped drive. Running as a Service will require a UNC path. Please change this to a UNC path");

                        ok = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// A route counts as primary if either its name or its Uid matches the configured initial
        /// route, ignoring case.
        /// </summary>
        internal static bool IsPrimaryRoute(PriraTorSettings settings, Route route_settings)
        {
            return string.Equals(settings.InitialServiceRoute, route_settings.Name, StringComparison.CurrentCultureIgnoreCase) || string.Equals(settings.InitialServiceRouteUid, route_settings.Meta.Uid, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Without search_children, only the direct link is compared. With it, the chain is
        /// followed until a match, an empty name, a missing route or a repeat. For example, with
        /// A→B→C and target C, A alone gives false; searching children moves to B, whose link C
        /// matches, so the result is true.
        /// </summary>
        internal static bool RouteCascadesTo(UserSettings user_settings, Route source_route, Route target_route, bool search_children = false)
        {
            bool found = false;
            bool finished = false;
            var checked_chains = new List<string>();
            var next_route = source_route;
            while (!found && !finished)
            {
                finished = true/*We assume we have reached the end of the chain, until proven otherwise*/;
                var name = next_route.CascadedRouteName;
                if (!string.IsNullOrEmpty(name))
                {
                    found = string.Equals(name, target_route.Name, StringComparison.CurrentCultureIgnoreCase);
                    if (!found && search_children)
                    {
                        checked_chains.Add(next_route.Name);
                        if (user_settings.Routes.ContainsName(name))
                        {
                            if (!checked_chains.Contains(name, StringComparer.CurrentCultureIgnoreCase))
                            {
                                next_route = user_settings.Routes[name];
                                finished = false/*We are still searching*/;
                            }
                            else
                            {
                                // A repeated route ends the search with false, because finished
                                // stays true.
                                MireTo.DebugMessage($"Circular cascade reference detected from Route '{next_route.Name}' to Route '{name}'", MessageSeverity.ErrorSevere);
                            }
                        }
                    }
                }
            }
            return found;
        }

        internal static bool RouteIsReferenced(UserSettings user_settings, Route route)
        {
            // True when some other route links directly to this one; a route with an empty name is
            // never referenced.
            return !string.IsNullOrEmpty(route.Name) && user_settings.Routes.Any((other_route) => route != other_route && route.Name.Equals(other_route.CascadedRouteName, StringComparison.CurrentCultureIgnoreCase));
        }

        internal static bool BarcodeExceptionRoutingEnabled(AppContext context, Route route_settings)
        {
            // Needs both the flag and a directory that is not blank after defaults are applied.
            return route_settings.BarcodeRouteExceptions && !string.IsNullOrWhiteSpace(route_settings.GetBarcodeRouteExceptionsDirectoryOrDefault(context));
        }

        internal static bool IsRouteScheduled(Route current_route)
        {
            // A null schedule list is treated as empty, and null entries are skipped.
            var scheduled = RouteSchedules.IsRouteScheduled(current_route.RouteScheduleMode, (current_route.RouteSchedules.NonNull()).ExceptNulls());
            MireTo.DebugMessage($"Route {current_route.Name} scheduled: {scheduled}", MessageSeverity.InfoDetail);

            return scheduled;
        }

        /// <summary>
        /// Any exception is logged and gives false.
        /// </summary>
        internal static bool PrintDocument(string source_file_path, string printer_name, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                using (var pu = new PrintUtil())
                {
                    var job_name = string.Format("{0} - Document", ApplicationInstance.ApplicationName);
                    return pu.PrintDocument(source_file_path, printer_name, job_name, progress_manager, owner);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Finds the rule named "UNMATCHED". If there is none, the last index is used, so a route
        /// with 4 such rules gives 3, and an empty list gives -1.
        /// </summary>
        public static int GetUnmatchedRuleIndex(Route route)
        {
            var index = route.RoutingRules.FindIndex(r => RuleIsUnmatched(r));
            if (index <= -1)
            {
                return route.RoutingRules.Count - 1;
            }
            return index;
        }

        public static RouteRule GetUnmatchedRule(Route route)
        {
            return route.RoutingRules[GetUnmatchedRuleIndex(route)];
        }

        internal static bool RuleIsUnmatched(RouteRule rule)
        {
            return string.Equals(rule.Name, "UNMATCHED", StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool RuleIsKfiException(Route route, RouteRule rule)
        {
            return string.Equals(rule.Name, route.KfiExceptionsRule, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Any value other than exactly "(none)" counts as having a rule; this comparison is
        /// case-sensitive.
        /// </summary>
        internal static bool RouteHasKfiExceptionRule(Route route)
        {
            return !string.Equals(route.KfiExceptionsRule, "(none)", StringComparison.CurrentCulture);
        }

        /// <summary>
        /// A route with one rule never has an exception rule. The KFI exception rule applies only
        /// when a KFI is given, the route is text-routed and the KFI does not take its routing text
        /// from a field; in every other case the UNMATCHED rule is used.
        /// </summary>
        internal static bool IsExceptionRule(Route route, RouteRule rule, Kfi kfi)
        {
            var rule_is_exception = kfi is object && route.RoutingType == RoutingModes.Text && !kfi.UsesFieldAsRoutingText();

            if (route.RoutingRules.Count > 1)
            {
                return rule_is_exception ? RuleIsKfiException(route, rule) : RuleIsUnmatched(rule);
            }

            return false;
        }

        internal static bool WorkflowFileSupportsImageOperations(UnsupportedFileActions file_action, string workflow_file_path)
        {
            // Files that would be moved to a folder are excluded, whatever their extension.
            return file_action != UnsupportedFileActions.MoveToFolder && PathUtil.FileHasExtension(workflow_file_path, IMAGE_FILE_EXTENSIONS);
        }

        internal static int IndexOfRuleName(Route route, string rule_name)
        {
            // Returns -1 when no rule has that name, ignoring case.
            return route.RoutingRules.FindIndex(rule => string.Equals(rule_name, rule.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        internal static void ShowRoutingForm(bool restricted_mode, AppContext context, IMainViewerLegacy main_viewer_legacy, IWin32Window owner)
        {
            try
            {
                // A call made while processing is already locked does nothing at all.
                if (context.Globals.IsProcessingLocked == false)
                {
                    context.Globals.IsProcessingLocked = true;

                    // Restricted mode skips the access request.
                    if (restricted_mode || context.UserSession.ApplyForAccess(AccessTypes.Routing, context, owner, out bool temp))
                    {
                        MireTo.DebugMessage("Initialising Route Form");
                        try
                        {
                            // The form's host works on a clone with its own FieldInfo, while the
                            // service and the form get the original context.
                            var context_clone = context.Clone();
                            context_clone.FieldInfo = new FieldInfo(context_clone);

                            using (var f = new Route_Form())
                            {
                                var host = new AppServiceHost(context_clone, false, f);
                                using (var service = new RouteService(context, host))
                                {
                                    f.Initialise(context, service);
                                    f.ShowDialog(owner, restricted_mode);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                    }
                    main_viewer_legacy?.RefreshLogOutMenu();
                    // The lock is released once the dialog closes, even if showing the form threw,
                    // because the inner catch handles that; the outer catch releases it for other
                    // failures.
                    context.Globals.IsProcessingLocked = false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                context.Globals.IsProcessingLocked = false;
            }
        }
    }
}
