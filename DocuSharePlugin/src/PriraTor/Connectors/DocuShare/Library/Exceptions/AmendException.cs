/*
 * Exception that records which AmendAction was involved along with its message, which is stored in
 * both ErrorMessage and Message.
 */
using System;

namespace PriraTor.Connectors.DocuShare.Library.Exceptions {
	
	internal class AmendException : Exception {
	#region Public Properties
		public AmendAction Action { get; }
		public string ErrorMessage { get; }
	#endregion

	#region Constructors
		public AmendException(AmendAction action, string error_message = "") : base(error_message) {
			Action = action;
			ErrorMessage = error_message;
		}

		/// <summary>
		/// Passes inner_ex to the base constructor so the cause stays reachable through
		/// InnerException.
		/// </summary>
		public AmendException(Exception inner_ex, AmendAction action, string error_message = "") : base(error_message, inner_ex) {
			Action = action;
			ErrorMessage = error_message;
		}
	#endregion
	}

}
