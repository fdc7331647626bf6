/*
 * Maps the two accepted authentication type strings to the Options enum; AUTHENTICATION_TYPES
 * lists the same strings, and Parse turns one into its enum value.
 */
namespace PriraTor.Connectors.iManageWork.Library
{
    public static class AuthenticationTypes
    {
        public const string LOGIN = "Login";
        public const string OAUTH = "OAuth";

        public enum Options
        {
            Login,
            OAuth
        }

        public static readonly string[] AUTHENTICATION_TYPES = new string[]
        { 
          LOGIN, OAUTH
        };

        public static Options Parse(string authentication_type)
        {
            // Matching is exact and case-sensitive, so "login" or null reaches the default and
            // throws.
            switch (authentication_type)
            {
                case LOGIN: return Options.Login;
                case OAUTH: return Options.OAuth;
                default: throw new System.Exception("Authentication Type '" + authentication_type + "' is not valid");
            }
        }
    }
}
