/*
 * Exception carrying an HttpStatusCode and a message; the message defaults to empty and is stored
 * in both ErrorMessage and Message.
 */
using System;
using System.Net;

namespace PriraTor.Connectors.DocuShare.Library.Exceptions {
	
	internal class ApiException : Exception {
	#region Public Properties
		public HttpStatusCode StatusCode { get; }
		public string ErrorMessage { get; }
	#endregion

	#region Constructors
		public ApiException(HttpStatusCode status_code, string error_message = "") : base(error_message) {
			StatusCode = status_code;
			ErrorMessage = error_message;
		}
	#endregion
	}
}
