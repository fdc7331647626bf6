using System;

namespace PaperSaveConnector.PaperSave
{
    /// <summary>
    /// The Windows account a session is opened with. Two credentials are equal when the domain and user name match
    /// without regard to case and the password matches exactly.
    /// </summary>
    internal class Credentials
    {
        public string Domain { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public override bool Equals(object obj)
        {
            return obj is Credentials other &&
                   String.Equals(Domain, other.Domain, StringComparison.OrdinalIgnoreCase) &&
                   String.Equals(Username, other.Username, StringComparison.OrdinalIgnoreCase) &&
                   String.Equals(Password, other.Password, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Domain ?? "") ^ StringComparer.OrdinalIgnoreCase.GetHashCode(Username ?? "");
        }
    }
}
