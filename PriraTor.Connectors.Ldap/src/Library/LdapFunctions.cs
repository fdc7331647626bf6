/*
 * Wraps System.DirectoryServices searching for the connector: it builds the LDAP path, runs a
 * paged search that keeps the first value of each requested attribute per entry, and formats the
 * results into a delimited string. SearchLdap normalises the filter, logs and delegates to
 * SearchLdapInternal, turning exceptions from either into a false return with an error message.
 * FormatSearchResults joins the per-entry strings built by FormatSearchResult. EscapeSearchFilter
 * hex-escapes special characters for use inside a filter.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace PriraTor.Connectors.Ldap.Library
{
	static class LdapFunctions
	{
		public static string BuildLdapPath(string ldap_host, string base_dn)
		{
			return string.Concat(@"LDAP://", ldap_host.NonNull().TrimEnd('/'), "/", base_dn);
		}

		public static bool SearchLdap(IContextBase context, ConnectionSettings connection_settings, SearchSettings search_settings, out System.Collections.Generic.List<LdapSearchResult> search_results, out string error_message)
		{
			var result = true;

			search_results = null;
			error_message = "";

			try
			{
				// Collapses runs of asterisks into one, e.g. (cn=a**b) becomes (cn=a*b); this
				// writes back into the caller's SearchSettings, so the logged and searched filter
				// is the normalised one.
				search_settings.Filter = Regex.Replace(search_settings.Filter.NonNull(), @"[*]+", "*");

				context.LogDebugMessage(LogLevel.Info, "Executing LDAP Search: Path='{0}'; Filter='{1}'; MaxItems={2}", connection_settings.LdapPath, search_settings.Filter, search_settings.MaxRows);
				result = SearchLdapInternal(context, connection_settings, search_settings, out search_results, out error_message);

				if (result && search_results != null)
				{
					context.LogDebugMessage(LogLevel.Info, "Search returned {0} items", search_results.Count);
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				error_message = ex.Message;
				result = false;
			}

			return result;
		}

		static bool SearchLdapInternal(IContextBase context, ConnectionSettings connection_settings, SearchSettings search_settings, out System.Collections.Generic.List<LdapSearchResult> search_results, out string error_message)
		{
			var result = true;

			search_results = new System.Collections.Generic.List<LdapSearchResult>();
			error_message = "";

			try
			{
				// With null username and password this binds with the current Windows credentials,
				// as set up by ParseConnectionSettings.
				using (var directoryEntry = new System.DirectoryServices.DirectoryEntry(connection_settings.LdapPath, connection_settings.Username, connection_settings.Password, connection_settings.AuthenticationType))
				{
					using (var searcher = new System.DirectoryServices.DirectorySearcher(directoryEntry))
					{
						searcher.Filter = search_settings.Filter;
						searcher.SearchScope = search_settings.Scope;
						// A non-zero PageSize makes the server return entries in pages, so results
						// larger than one page are still retrieved up to SizeLimit.
						searcher.SizeLimit = search_settings.MaxRows;	// maximum datasets to return
						searcher.PageSize = 1000;

						// Attributes read per entry are the union of display and return columns,
						// compared case-insensitively: mail,cn plus Mail yields mail and cn,
						// keeping the first spelling.
						var propertiesToLoad = search_settings.DisplayColumns.Concat(search_settings.ReturnColumns).Distinct(StringComparer.CurrentCultureIgnoreCase);

						using (var results = searcher.FindAll())
						{
							foreach (System.DirectoryServices.SearchResult resEnt in results)
							{
								var search_result = new LdapSearchResult();

								foreach (string propertyToLoad in propertiesToLoad)
								{
									// Attributes the entry lacks are skipped, and for multi-valued
									// attributes only the first value is kept.
									if (resEnt.Properties.Contains(propertyToLoad))
									{
										var property_value = resEnt.Properties[propertyToLoad][0]?.ToString();
										search_result.Properties.Add(propertyToLoad, property_value);
									}
								}

								search_results.Add(search_result);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				// search_results keeps any entries added before the failure.
				error_message = "Error in RunLDAPSearch: " + ex.GetType().Name + ": " + ex.Message;
				result = false;
			}

			return result;
		}

		public static string FormatSearchResult(LdapSearchResult search_result, System.Collections.Generic.IEnumerable<string> column_names, string column_delimiter)
		{
		    // One value per column name, in column order, joined by column_delimiter.
		    var packedresultsperperson = column_names.Select(property => search_result.GetPropertyValue(property));

		    return string.Join(column_delimiter, packedresultsperperson);
        }

		public static string FormatSearchResults(System.Collections.Generic.IEnumerable<LdapSearchResult> search_results, System.Collections.Generic.IEnumerable<string> column_names, string column_delimiter, string row_delimiter)
		{
			// Null gives an empty string; Count() enumerates the sequence once before the join
			// enumerates it again.
			if(search_results == null || search_results.Count() == 0)
			{
				return "";
			}

			return string.Join(row_delimiter, search_results.Select(result => FormatSearchResult(result, column_names, column_delimiter)));
		}

		/// <summary>
		/// Backslash, parentheses, NUL and slash become backslash-hex codes, and asterisks stay
		/// when exclude_wildcard is true. So a*(b) gives a*\28b\29, or a\2a\28b\29 when it is
		/// false, and null gives an empty string.
		/// </summary>
		public static string EscapeSearchFilter(string search_filter, bool exclude_wildcard)
		{
			string result = "";

			if (search_filter != null)
			{
				for (var i = 0; i < search_filter.Length; i++)
				{
					switch (search_filter[i])
					{
						case '\\':
							result += "\\5c";
							break;
						case '*':
							result += exclude_wildcard ? search_filter[i].ToString() : "\\2a";
							break;
						case '(':
							result += "\\28";
							break;
						case ')':
							result += "\\29";
							break;
						case '\0':
							result += "\\00";
							break;
						case '/':
							result += "\\2f";
							break;
						default:
							result += search_filter[i].ToString();
							break;
					}
				}
			}
			return result;
		}
	}
}
