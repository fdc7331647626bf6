/*
 * Maps the environment names "Production" and "Sandbox" onto the SDK's Environment values. Parse
 * matches exactly, so a different case, another name or null throws.
 */
using System;
using Environment = Paydock_dotnet_sdk.Services.Environment;

namespace PriraTor.Connectors.Paydock.Library
{
    public static class EnvironmentTypes
    {
        public const string PRODUCTION = "Production";
        public const string SANDBOX = "Sandbox";
        /// <summary>
        /// Repeats the two constants by value, so renaming a constant needs this list changed too.
        /// </summary>
        public static readonly string[] ENVIRONMENTS = { "Production", "Sandbox" };
        public static Environment Parse(string environment_type)
        {
            switch(environment_type)
            {
                case PRODUCTION:
                    return Environment.Production;

                case SANDBOX:
                    return Environment.Sandbox;
            }
            throw new Exception($"Environment Type '{environment_type}' is not valid");
        }
    }
}
