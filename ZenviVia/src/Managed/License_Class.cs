using System;
using PriraTor.Integrations;
using PriraTor.Licensing.Models;

namespace ZenviVia
{
    /// <summary>
    /// The licence object. It holds a licence only once one has been verified; until then every
    /// flag reads false, so the program runs as it does unlicensed. The licence text is encrypted
    /// and the component that verified it is not part of this program, so a licence string
    /// handed to LoadFromString can't be verified here and is refused. Nothing sets a flag
    /// directly.
    /// </summary>
    public class License_Class
    {
        private PriraTorLicense _license;

        /// <summary>Refuses a licence string that can't be verified, and clears any licence held.</summary>
        public bool LoadFromString(ref string encrypted_license)
        {
            Clear();
            return false;
        }

        public void Clear()
        {
            _license = null;
        }

        public bool IsLicensed => _license != null && _license.Expires > DateTimeOffset.Now;

        public bool LicensedForRouting => IsLicensed && _license.Main.Routing;

        /// <summary>True for a plug-in built by the product's maker (judged by the file's version details).</summary>
        public bool IsPriraTorPlugin(ref string plugin_path) => IntegrationLicenseUtil.IsDevelopedByFenbeVo(plugin_path);

        public bool isLicensedToRunOutputPlugin(string external_plugin_path, string external_plugin_name) =>
            IsLicensed && IntegrationLicenseUtil.IsLicensedToRunOutput(_license, external_plugin_path);

        public bool isLicensedToRunKFIPlugin(string external_plugin_path, string external_plugin_name) =>
            IsLicensed && IntegrationLicenseUtil.IsLicensedToRunKfi(_license, external_plugin_path);

        public bool isLicensedToRunUploadPlugin(string external_plugin_path, string external_plugin_name) =>
            IsLicensed && IntegrationLicenseUtil.IsLicensedToRunUpload(_license, external_plugin_path);
    }
}
