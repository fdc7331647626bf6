// Stand-in for the services of the Paydock .NET SDK (namespace Paydock_dotnet_sdk.Services): Config, Environment,
// Gateways, Vault, Customers, Charges and ResponseException, as the Paydock connector (078) calls them.
// Paydock is a billing service and none is reached from here: every call answers unpaid (HTTP 402, no resource).
using System;
using Paydock_dotnet_sdk.Models;

namespace Paydock_dotnet_sdk.Services
{
    public enum Environment
    {
        Sandbox,
        Production
    }

    public static class Config
    {
        public static Environment Environment { get; private set; }
        public static string SecretKey { get; private set; }
        public static string PublicKey { get; private set; }

        public static void Initialise(Environment environment, string secret_key, string public_key)
        {
            Environment = environment;
            SecretKey = secret_key;
            PublicKey = public_key;
        }

        internal static T Unpaid<T>() where T : Response, new()
        {
            return new T { status = 402, error = "Payment required: no Paydock " + Environment + " service is subscribed here" };
        }
    }

    public class ResponseException : Exception
    {
        public ErrorResponse ErrorResponse { get; }

        public ResponseException(ErrorResponse error_response) : base(error_response?.ErrorMessage)
        {
            ErrorResponse = error_response;
        }
    }

    public class Gateways
    {
        public GatewayItemsResponse Get() => Config.Unpaid<GatewayItemsResponse>();
    }

    public class Vault
    {
        public VaultResponse GetToken(string vault_token) => Config.Unpaid<VaultResponse>();
        public VaultResponse CreateToken(VaultRequest request) => Config.Unpaid<VaultResponse>();
    }

    public class Customers
    {
        public CustomerResponse Add(CustomerRequest request) => Config.Unpaid<CustomerResponse>();
    }

    public class Charges
    {
        public ChargeResponse Add(ChargeRequest request) => Config.Unpaid<ChargeResponse>();
    }
}
