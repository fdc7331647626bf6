/*
 * Holds the settings for one connection to the repository server and compares two such sets field
 * by field. An idle connection is reused only when every setting, including the password, matches.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
	public class ConnectionParams
	{
		public string Server { get; set; }
		public string Repository { get; set; }
		public AuthenticationMethods AuthMethod { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public string SettingsPath { get; set; }

		/// <summary>
		/// Uses ordinal string equality, so settings that differ only in letter case are unequal. A
		/// null argument throws NullReferenceException at the first comparison.
		/// </summary>
		public bool EqualTo(ConnectionParams connection_info)
		{
			bool are_equal = true;

			are_equal &= Server == connection_info.Server;
			are_equal &= Repository == connection_info.Repository;
			are_equal &= AuthMethod == connection_info.AuthMethod;
			are_equal &= Username == connection_info.Username;
			are_equal &= Password == connection_info.Password;
			are_equal &= SettingsPath == connection_info.SettingsPath;
   
			return are_equal;
		}
	}
}
