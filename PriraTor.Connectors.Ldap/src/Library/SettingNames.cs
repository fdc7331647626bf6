using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace PriraTor.Connectors.Ldap.Library
{
	/// <summary>
	/// The names offered by the Authentication Type list setting: those of AuthenticationTypes.
	/// </summary>
	static class AuthenticationTypeNames
	{
		public static IEnumerable<string> GetNames()
		{
			return Enum.GetNames(typeof(AuthenticationTypes));
		}

		/// <summary>
		/// The named type; a value that names none gives Secure, the setting's default.
		/// </summary>
		public static AuthenticationTypes ToAuthenticationType(string name)
		{
			return Enum.TryParse(name, true, out AuthenticationTypes result) ? result : AuthenticationTypes.Secure;
		}
	}

	/// <summary>
	/// The names offered by the Scope list setting: Base, OneLevel, Subtree.
	/// </summary>
	static class SearchScopeNames
	{
		public static IEnumerable<string> GetNames()
		{
			return Enum.GetNames(typeof(SearchScope));
		}

		/// <summary>
		/// The named scope; a value that names none gives Subtree, the setting's default.
		/// </summary>
		public static SearchScope ToSearchScope(string name)
		{
			return Enum.TryParse(name, true, out SearchScope result) ? result : SearchScope.Subtree;
		}
	}
}
