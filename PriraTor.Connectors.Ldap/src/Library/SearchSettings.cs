/*
 * Holds the parsed field search options that KfiBrowseProvider builds and LdapFunctions reads;
 * Clone is shallow, so copies share the column sequences.
 */
namespace PriraTor.Connectors.Ldap.Library
{
	class SearchSettings
	{ 
		public string Filter { get; set; }

		public System.DirectoryServices.SearchScope Scope { get; set; }

		public int MaxRows { get; set; }

		public System.Collections.Generic.IEnumerable<string> DisplayColumns { get; set; }

		public System.Collections.Generic.IEnumerable<string> ReturnColumns { get; set; }

		public string ColumnDelimiter { get; set; }

		public SearchSettings Clone()
		{
			return (SearchSettings)this.MemberwiseClone();
		}
	}
}
