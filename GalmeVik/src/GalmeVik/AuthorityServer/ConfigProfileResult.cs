/*
 * Gathers per-profile configuration update results; FailedProfiles lists the names of updates with
 * non-empty error messages, evaluated anew on each enumeration.
 */
using PriraTor.AuthorityServer.Contracts.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.AuthorityServer
{
    class ConfigProfileResult
    {
        public bool Success { get; set; }

        public IEnumerable<string> FailedProfiles => Updates.Where(update => !string.IsNullOrEmpty(update.ErrorMessage)).Select(update => update.ProfileName);
        public List<ConfigProfileUpdate> Updates { get; } = new List<ConfigProfileUpdate>();
    }
}
