/*
 * Extension methods for a Route: its workflow folders, creation of routes in a collection, lookup
 * of its current rule, and four stored paths with defaults. Each path getter treats a null, empty
 * or whitespace value as unset and returns its default joined to context.CommonDataFolder. A
 * stored value is returned with environment variables expanded. Each setter stores null for the
 * exact relative default text, and otherwise stores the value passed through
 * UnExpandEnvironmentVariables.
 */
using PriraTor.Models;
using GalmeVik.Common;

namespace PriraTor.Settings.Models.Extensions
{
    internal static class RouteExtensions
    {
        /// <summary>
        /// Defaults are relative to context.CommonDataFolder. The &lt;&lt;ROUTE&gt;&gt; token stays
        /// in the text these methods return; nothing here replaces it.
        /// </summary>
        private const string DEFAULT_AUDIT_PATH = "Routing\\Audit\\<<ROUTE>>";
        private const string DEFAULT_BARCODE_ROUTE_EXCEPTIONS_DIRECTORY = "Output\\<<ROUTE>>\\Barcode1_Exceptions";
        private const string DEFAULT_ERROR_PATH = "Routing\\Errors\\<<ROUTE>>";
        private const string DEFAULT_SOURCE_PATH = "Routing\\Input";

        /// <summary>
        /// Every workflow folder sits under a subfolder of RouteFlow named after the route, so
        /// Original, Output and Metadata follow the route name.
        /// </summary>
        public static string WorkflowFolder(this Route route, AppContext context)
        {
            return PriraTor.IO.PathUtil.Combine(AppFolderPaths.RouteFlow(context), route.Name);
        }

        public static string WorkflowOriginalFolder(this Route route, AppContext context)
        {
            return PriraTor.IO.PathUtil.Combine(route.WorkflowFolder(context), "Original");
        }

        public static string WorkflowOutputFolder(this Route route, AppContext context)
        {
            return PriraTor.IO.PathUtil.Combine(route.WorkflowFolder(context), "Output");
        }

        public static string WorkflowMetadataFolder(this Route route, AppContext context)
        {
            return PriraTor.IO.PathUtil.Combine(route.WorkflowFolder(context), "Metadata");
        }

        /// <summary>
        /// With a non-empty copy_from_name, the route of that name is cloned under new_name through
        /// CloneAsNew. Otherwise a default route gets Meta from PrimaryMetaSettings.Now() and the
        /// new name. Either way it is added to collection and returned.
        /// </summary>
        public static Route AddNew(this PrimaryCollection<Route> collection, string new_name, string copy_from_name = null)
        {
            Route route = null;
            if (!string.IsNullOrEmpty(copy_from_name))
            {
                route = collection[copy_from_name].CloneAsNew(new_name);
            }
            else
            {
                route = Route.Default();
                route.Meta = PrimaryMetaSettings.Now();
                route.Name = new_name;
            }
            collection.Add(route);
            return route;
        }

        /// <summary>
        /// Looks the rule up in RoutingRules by CurrentRuleName through ItemOrNullByName.
        /// </summary>
        public static RouteRule CurrentRule(this Route route)
        {
            return route.RoutingRules.ItemOrNullByName(route.CurrentRuleName);
        }

        /// <summary>
        /// An unset AuditPath gives CommonDataFolder joined with
        /// Routing\Audit\&lt;&lt;ROUTE&gt;&gt;; a stored value has %VAR% tokens expanded by
        /// Environment.ExpandEnvironmentVariables.
        /// </summary>
        public static string GetAuditPathOrDefault(this Route route, AppContext context)
        {
            if (string.IsNullOrWhiteSpace(route.AuditPath))
            {
                return PriraTor.IO.PathUtil.Combine(context.CommonDataFolder, DEFAULT_AUDIT_PATH);
            }
            else
            {
                return System.Environment.ExpandEnvironmentVariables(route.AuditPath);
            }
        }

        /// <summary>
        /// Only a value equal to the relative DEFAULT_AUDIT_PATH text is stored as null; any other
        /// value, full paths included, is stored after UnExpandEnvironmentVariables.
        /// </summary>
        public static void SetAuditPathOrEmptyIfDefault(this Route route, AppContext context, string value)
        {
            route.AuditPath = DEFAULT_AUDIT_PATH == value ? null : PriraTor.Environment.Windows.WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }

        /// <summary>
        /// Same rules as GetAuditPathOrDefault, with
        /// Output\&lt;&lt;ROUTE&gt;&gt;\Barcode1_Exceptions as the default.
        /// </summary>
        public static string GetBarcodeRouteExceptionsDirectoryOrDefault(this Route route, AppContext context)
        {
            if (string.IsNullOrWhiteSpace(route.BarcodeRouteExceptionsDirectory))
            {
                return PriraTor.IO.PathUtil.Combine(context.CommonDataFolder, DEFAULT_BARCODE_ROUTE_EXCEPTIONS_DIRECTORY);
            }
            else
            {
                return System.Environment.ExpandEnvironmentVariables(route.BarcodeRouteExceptionsDirectory);
            }
        }

        /// <summary>
        /// Stores null only for the exact relative default text, as the audit setter does.
        /// </summary>
        public static void SetBarcodeRouteExceptionsDirectoryOrEmptyIfDefault(this Route route, AppContext context, string value)
        {
            route.BarcodeRouteExceptionsDirectory = DEFAULT_BARCODE_ROUTE_EXCEPTIONS_DIRECTORY == value ? null : PriraTor.Environment.Windows.WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }

        /// <summary>
        /// Same rules as GetAuditPathOrDefault, with Routing\Errors\&lt;&lt;ROUTE&gt;&gt; as the
        /// default.
        /// </summary>
        public static string GetErrorPathOrDefault(this Route route, AppContext context)
        {
            if (string.IsNullOrWhiteSpace(route.ErrorPath))
            {
                return PriraTor.IO.PathUtil.Combine(context.CommonDataFolder, DEFAULT_ERROR_PATH);
            }
            else
            {
                return System.Environment.ExpandEnvironmentVariables(route.ErrorPath);
            }
        }

        public static void SetErrorPathOrEmptyIfDefault(this Route route, AppContext context, string value)
        {
            route.ErrorPath = DEFAULT_ERROR_PATH == value ? null : PriraTor.Environment.Windows.WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }

        /// <summary>
        /// The source default has no &lt;&lt;ROUTE&gt;&gt; token, so every route without its own
        /// SourcePath gets the same Routing\Input folder.
        /// </summary>
        public static string GetSourcePathOrDefault(this Route route, AppContext context)
        {
            if (string.IsNullOrWhiteSpace(route.SourcePath))
            {
                return PriraTor.IO.PathUtil.Combine(context.CommonDataFolder, DEFAULT_SOURCE_PATH);
            }
            else
            {
                return System.Environment.ExpandEnvironmentVariables(route.SourcePath);
            }
        }

        /// <summary>
        /// Stores null only for the exact text Routing\Input; anything else is kept in un-expanded
        /// form.
        /// </summary>
        public static void SetSourcePathOrEmptyIfDefault(this Route route, AppContext context, string value)
        {
            route.SourcePath = DEFAULT_SOURCE_PATH == value ? null : PriraTor.Environment.Windows.WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }
    }
}
