using System;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
	/// <summary>
	/// The parameters that are needed in order to connect the DMS SDK to an Enterprise DMS repository on the local machine
	/// </summary>
	internal class ConnectionParameters
	{
		/// <summary>
		/// Constructor method
		/// </summary>
		/// <param name="database_id">The Enterprise DMS database id we are looking to open or null/empty if we are going to prompt the user or there is only one database</param>
		/// <param name="impersonate_login">The Enterprise DMS login that we wish to impersonate or null/empty if we are using the Windows username or want to prompt the user</param>
		/// <param name="sdk_bitness">The bitness of the target machine</param>
		public ConnectionParameters(string database_id, string impersonate_login, SdkBitnesses sdk_bitness)
		{
			DatabaseId = database_id;
			ImpersonateLogin = impersonate_login;
            SdkBitness = sdk_bitness;
		}

        /// <summary>
        /// Returns true if this connection details match those supplied
        /// </summary>
        /// <param name="obj">A connection details object to compare this object to</param>
        /// <returns>True if the supplied object has the same Database Id and impersonate login and a compatible SDK bitness</returns>
        public bool IsMatch(ConnectionParameters obj)
        {
            // Ids and logins compare case-insensitively by the current culture; a null argument
            // never matches.
            return (null != obj) &&
                   String.Equals(obj.DatabaseId, DatabaseId, StringComparison.CurrentCultureIgnoreCase) &&
                   String.Equals(obj.ImpersonateLogin, ImpersonateLogin, StringComparison.CurrentCultureIgnoreCase) &&
                   IsSdkBitnessCompatible(obj.SdkBitness, SdkBitness);
        }

        private static bool IsSdkBitnessCompatible(SdkBitnesses left, SdkBitnesses right)
        {
            // AutoDetect on either side matches any bitness, so a connection that was
            // auto-detected can be reused by an explicit request and the other way round.
            return (left == right) ||
                   (left == SdkBitnesses.AutoDetect) ||
                   (right == SdkBitnesses.AutoDetect);
        }

        /// <summary>
        /// The Enterprise DMS database id we are looking to open or null/empty if we are going to prompt the user or there is only one database
        /// </summary>
        public string DatabaseId
        {
            get;
            private set;
        }

        /// <summary>
        /// The bitness of the target Records Manager DLL
        /// </summary>
        public SdkBitnesses SdkBitness
        {
            get;
            private set;
        }

        /// <summary>
        /// The Enterprise DMS login that we wish to impersonate or null/empty if we are using the Windows username or want to prompt the user
        /// </summary>
        public string ImpersonateLogin
        {
            get;
            private set;
        }
	}
}
