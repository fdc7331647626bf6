/*
 * Holds small connector types: an exception carrying the ConnectStatus of a failed connection
 * attempt, an immutable profile search filter and a mutable search parameter.
 */
using System;

namespace PriraTor.Connectors.DocuShare.Library
{
    internal class PooledConnectionException : Exception
    {

        public ConnectStatus Status { get; }

        public string ErrorMessage { get; }

        /// <summary>
        /// The message is passed to Exception and also kept in ErrorMessage;
        /// PooledConnection.Create throws this with the failing Connect status.
        /// </summary>
        public PooledConnectionException(ConnectStatus status, string error_message = "")
            : base(error_message)
        {
            Status = status;
            ErrorMessage = error_message;
        }
    }

    internal class ProfileSearchFilter
    {
        /// <summary>
        /// Property is optional and defaults to null; all three values are fixed once the filter is
        /// constructed.
        /// </summary>
        public ProfileSearchFilter(ProfileSearchFields field, string value, string property = null)
        {
            Field = field;
            Property = property;
            Value = value;
        }

        public ProfileSearchFields Field { get; }

        public string Property { get; }

        public string Value { get; }
    }

    public class SearchParameter
    {
        public SearchTypes SearchType { get; set; }

        public string Term { get; set; }

        public string Property { get; set; }
    }
}
