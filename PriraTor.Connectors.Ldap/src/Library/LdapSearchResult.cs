using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Ldap.Library
{
	/// <summary>
	/// One directory entry found by SearchLdap: the first value of each loaded attribute, by
	/// attribute name (any letter case, as LDAP attribute names are).
	/// </summary>
	class LdapSearchResult
	{
		public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);

		/// <summary>
		/// The attribute's value, or an empty string when the entry lacks it.
		/// </summary>
		public string GetPropertyValue(string property_name)
		{
			return Properties.TryGetValue(property_name, out var value) ? value ?? "" : "";
		}
	}
}
