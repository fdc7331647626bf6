/*
 * Provides name lookups for routing rules and accessors that store null in place of a default
 * value. Names are compared ignoring case under the current culture. The getters return a default
 * target path or email text when the stored value is blank. The setters store null when the given
 * value equals that default, so a rule left at the default follows any later change to it.
 */
namespace PriraTor.Settings.Models.Extensions {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using PriraTor.IO;
	using GalmeVik.Common;
	using PriraTor.Models;
	using AppContext = GalmeVik.Common.AppContext;

	public static class RoutingRuleExtensions {
		private const String DEFAULT_TARGET_PATH = "Routing\\Output";

		public static IEnumerable<String> Names(this IEnumerable<RouteRule> rules) {
			return rules.Select(rule => rule.Name);
		}
		public static Boolean ContainsName(this IEnumerable<RouteRule> rules, String name) {
			return rules.Any(rule => String.Equals(rule.Name, name, StringComparison.CurrentCultureIgnoreCase));
		}
		public static RouteRule ItemByName(this IEnumerable<RouteRule> rules, String name) {
			// First throws InvalidOperationException when no rule matches; ItemOrNullByName
			// returns null instead.
			return rules.First(rule => String.Equals(rule.Name, name, StringComparison.CurrentCultureIgnoreCase));
		}
		public static RouteRule ItemOrNullByName(this IEnumerable<RouteRule> rules, String name) {
			return rules.FirstOrDefault(rule => String.Equals(rule.Name, name, StringComparison.CurrentCultureIgnoreCase));
		}
		public static RouteRule AddNew(this List<RouteRule> rules, String new_name, String copy_from_name) {
			RouteRule new_rule = null;
			if (!String.IsNullOrEmpty(copy_from_name)) {
				// The rule to copy from must exist or ItemByName throws; the deep clone then takes
				// the new name, and nothing checks that the new name is unique.
				new_rule = rules.ItemByName(copy_from_name).DeepClone();
			}
			else {
				new_rule = RouteRule.Default();
			}
			new_rule.Name = new_name;
			rules.Add(new_rule);
			return new_rule;
		}

		/// <summary>
		/// Joins the context's common data folder with Routing\Output.
		/// </summary>
		private static String DefaultTargetPath(AppContext context) { return PathUtil.Combine(context.CommonDataFolder, DEFAULT_TARGET_PATH); }

		public static String GetTargetPathOrDefault(this RouteRule rule, AppContext context) {
			if (String.IsNullOrWhiteSpace(rule.TargetPath)) {
				return DefaultTargetPath(context);
			}
			return rule.TargetPath;
		}
		public static void SetTargetPathOrEmptyIfDefault (this RouteRule rule, AppContext context, String value) {
			// The comparison is exact and case-sensitive, so a path differing from the default
			// only in case is stored as given.
			rule.TargetPath = DefaultTargetPath(context) == value ? null : value;
		}

		public static String GetTargetEmailMessageOrDefault(this RouteRule rule, String application_name) {
			if (String.IsNullOrWhiteSpace(rule.EmailTextBody)) {
				return DefaultTargetEmailMessage(application_name);
			}
			return rule.EmailTextBody;
		}
		public static void SetTargetEmailMessageOrEmptyIfDefault(this RouteRule rule, String application_name, String value) {
			// A body equal to the generated default for this application name is stored as null,
			// and the getter rebuilds the default from it.
			rule.EmailTextBody = DefaultTargetEmailMessage(application_name) == value ? null : value;
		}

		private static String DefaultTargetEmailMessage(String application_name) {
			return String.Format("The attached file has been routed to you by {0} Routing", application_name);
		}
	}
}
