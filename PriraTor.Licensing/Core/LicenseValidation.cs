using System;
using System.Collections.Generic;
using PriraTor.Licensing.Models;

namespace PriraTor.Licensing.Core
{
    /// <summary>
    /// Where a licence is being used: the machine, its domain, the licence server, the program and
    /// its instance, and (on a server) the clients already connected.
    /// </summary>
    public class LicenseValidationOptions
    {
        public string ComputerName { get; set; }
        public string DomainName { get; set; }
        public string ServerName { get; set; }
        public string AllowedExeName { get; set; }
        public string ExeName { get; set; }
        public int InstanceNumber { get; set; }
        public int CurrentClientCount { get; set; }
    }

    public class LicenseValidationResult
    {
        public bool IsValid => IsValidSyntax && IsValidName && IsValidInstance && !IsExpired && IsValidExe && IsWithinClientLimit;
        public bool IsValidSyntax { get; set; }
        public bool IsValidName { get; set; }
        public bool IsValidInstance { get; set; }
        public bool IsValidExe { get; set; }
        public bool IsWithinClientLimit { get; set; }
        public bool IsExpired { get; set; }
        public List<string> ErrorMessages { get; } = new List<string>();
    }

    public static class LicenseValidation
    {
        /// <summary>
        /// Checks a licence against where it is used. A missing licence, or one of no known type,
        /// is invalid; a workstation licence must name this computer and an enterprise licence this
        /// domain; the instance must be one the licence covers, the program the one it allows, and
        /// an expiring licence must not have passed its expiry date.
        /// </summary>
        public static LicenseValidationResult Validate(PriraTorLicense license, LicenseValidationOptions options)
        {
            var result = new LicenseValidationResult();
            options = options ?? new LicenseValidationOptions();

            result.IsValidSyntax = license != null && Enum.IsDefined(typeof(LicenseTypes), license.LicenseType) && license.LicenseType != LicenseTypes.Unlicensed;
            if (!result.IsValidSyntax)
            {
                result.ErrorMessages.Add("The license could not be read.");
                return result;
            }

            switch (license.LicenseType)
            {
                case LicenseTypes.WorkStation:
                    result.IsValidName = NamesMatch(license.LicensedName, options.ComputerName);
                    if (!result.IsValidName)
                        result.ErrorMessages.Add($"The license is not valid for the computer '{options.ComputerName}'.");
                    break;
                case LicenseTypes.Enterprise:
                    result.IsValidName = NamesMatch(license.LicensedName, options.DomainName);
                    if (!result.IsValidName)
                        result.ErrorMessages.Add($"The license is not valid for the domain '{options.DomainName}'.");
                    break;
                default:
                    result.IsValidName = true;
                    break;
            }

            result.IsValidInstance = license.LicensedInstances <= 0 || options.InstanceNumber <= license.LicensedInstances;
            if (!result.IsValidInstance)
                result.ErrorMessages.Add($"Instance {options.InstanceNumber} is not covered by the license ({license.LicensedInstances} instances).");

            result.IsValidExe = string.IsNullOrEmpty(options.AllowedExeName) || string.Equals(options.AllowedExeName, options.ExeName, StringComparison.OrdinalIgnoreCase);
            if (!result.IsValidExe)
                result.ErrorMessages.Add($"The license is not valid for '{options.ExeName}'.");

            result.IsWithinClientLimit = license.LicenseType != LicenseTypes.Concurrent || options.CurrentClientCount <= license.ConcurrentLimit;
            if (!result.IsWithinClientLimit)
                result.ErrorMessages.Add($"The concurrent license limit of {license.ConcurrentLimit} clients has been reached.");

            result.IsExpired = license.Options.Expires && license.DaysRemaining() < 0;
            if (result.IsExpired)
                result.ErrorMessages.Add($"The license expired on {license.Expires:d}.");

            return result;
        }

        private static bool NamesMatch(string licensed_name, string name)
        {
            return !string.IsNullOrEmpty(licensed_name) && string.Equals(licensed_name.Trim(), name?.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
