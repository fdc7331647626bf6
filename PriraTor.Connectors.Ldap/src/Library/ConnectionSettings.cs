namespace PriraTor.Connectors.Ldap.Library
{
	/// <summary>
	/// Where and how a search binds: the LDAP path built from Host and Base DN, and the credentials.
	/// </summary>
	class ConnectionSettings
	{
		public string LdapPath { get; set; }

		public System.DirectoryServices.AuthenticationTypes AuthenticationType { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }
	}
}
