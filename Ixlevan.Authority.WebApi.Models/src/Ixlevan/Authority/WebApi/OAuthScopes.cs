/*
 * Groups scope identifier strings as constants, which compile into callers' code as literal
 * values.
 */
namespace Ixlevan.Authority.WebApi
{
    public class OAuthScopes
    {
        public const string AUTHORITY_CLIENT = "authority_client";
        public const string ACCOUNTS_PAYABLE = "AP";
        public const string CUSTOMER_MANAGEMENT = "CM";
        public const string NAME_REGISTER = "NR";
    }
}
