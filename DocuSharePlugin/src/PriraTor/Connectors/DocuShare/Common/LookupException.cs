/*
 * Exception for failed lookups whose message is kept in ErrorMessage as well as Message,
 * defaulting to an empty string.
 */
using System;

namespace PriraTor.Connectors.DocuShare.Common {
	
	internal class LookupException : Exception {
	#region Public Properties
		public string ErrorMessage { get; }
	#endregion

	#region Constructors
		public LookupException(string error_message = "") : base(error_message) {
			ErrorMessage = error_message;
		}
	#endregion
	}

}
