using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// Checks values (e.g. a checksum); the reasons for invalid values go to validation_errors.
    /// </summary>
    public interface IValidation : IActionProvider
    {
        ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate,
                                    IList<string> validation_errors, out bool is_valid);
    }
}
