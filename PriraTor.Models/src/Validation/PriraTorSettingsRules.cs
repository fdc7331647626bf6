/*
 * Adapts a UserSettings validator into a PriraTorSettings rule by handing it the nested
 * UserSettings object.
 */
using System.Collections.Generic;

namespace PriraTor.Models.Validation
{
    public static class PriraTorSettingsRules
    {
        public class ValidateUserSettings : IValidationRule<PriraTorSettings>
        {
            public ModelValidator<UserSettings> Validator { get; } = new ModelValidator<UserSettings>();

            public IEnumerable<ValidationFailureResult> Execute(PriraTorSettings model) {
                return Validator.GetFailures(model.UserSettings);
            }
        }
    }
}
