/*
 * Exposes four checksum validators as a connector whose only real work is registering them as
 * IValidation actions. RegisterActions hands each validator class to the action registry along
 * with a factory, and the registry reads each class's ActionDescriptor attribute to get its id,
 * name and description. Each ValidateValues call walks every value, adds one error per failing
 * value and clears is_valid, but still returns Success. The one exception is ModuloNValidator,
 * which returns Failure when its modulo setting is not an integer. The lifecycle methods Load,
 * Unload and Heartbeat do nothing beyond reporting success.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using GalmeVik.Common;
using System;
using System.Collections.Generic;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// The identity properties return fixed strings, and DocumentationPath returns null.
    /// </summary>
    internal class ChecksumConnector : IConnector
    {
        public string Id
        {
            get { return "Checksum"; }
        }

        public string DisplayName
        {
            get { return "Checksum"; }
        }

        public string Description
        {
            get { return "Provides checksum validation."; }
        }

        public string DocumentationPath
        {
            get { return null; }
        }

        public ActionResult Load(IContext context) { return ActionResult.Success; }
        public ActionResult Unload(IContext context) { return ActionResult.Success; }

        public ActionResult Heartbeat(IContext context) { return ActionResult.Success; }

        /// <summary>
        /// Adds no setting definitions and reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        /// <summary>
        /// Every validator is registered under IValidation, so a lookup by that interface type
        /// finds all four in this order. The first one, Abn, is the one a lookup with an empty id
        /// falls back to in ConnectorActions.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<IValidation, AbnValidator>(
                () => { return new AbnValidator(); }
            );

            actions.RegsiterType<IValidation, IrdValidator>(
                () => { return new IrdValidator(); }
            );

            actions.RegsiterType<IValidation, LuhnValidator>(
                () => { return new LuhnValidator(); }
            );

            actions.RegsiterType<IValidation, ModuloNValidator>(
                () => { return new ModuloNValidator(); }
            );
        }

        [ActionDescriptor(
            "Abn",
            "Validate Australian Business Number (ABN)",
            Description = "Check if a value is a valid ABN number."
        )]
        private class AbnValidator : IValidation
        {
            public bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                return true;
            }

            /// <summary>
            /// is_valid starts true and can only flip to false, so an empty sequence counts as
            /// valid. The loop does not stop at the first failure, so each failing value adds its
            /// own error text from ChecksumUtil.
            /// </summary>
            public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, IList<string> validation_errors, out bool is_valid)
            {
                is_valid = true;
                foreach (var value_to_validate in values_to_validate)
                {
                    if (!ChecksumUtil.ValidateStringUsingAbnChecksum(value_to_validate, out string validation_error))
                    {
                        is_valid = false;
                        validation_errors.Add(validation_error);
                    }
                }
                return ActionResult.Success;
            }
        }

        [ActionDescriptor(
            "Ird",
            "Validate New Zealand GST Number (IRD)",
            Description = "Check if a value is a valid IRD number."
        )]
        private class IrdValidator : IValidation
        {
            public bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                return true;
            }

            /// <summary>
            /// Follows the same pattern as the ABN validator, but the error text comes from the IRD
            /// check.
            /// </summary>
            public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, IList<string> validation_errors, out bool is_valid)
            {
                is_valid = true;
                foreach (var value_to_validate in values_to_validate)
                {
                    if (!ChecksumUtil.ValidateStringUsingIrdChecksum(value_to_validate, out string validation_error))
                    {
                        is_valid = false;
                        validation_errors.Add(validation_error);
                    }
                }
                return ActionResult.Success;
            }
        }


        [ActionDescriptor(
            "Luhn",
            "Validate Credit Card Number (Luhn)",
            Description = "Check if a credit card number is valid using Luhn algorithm."
        )]
        private class LuhnValidator : IValidation
        {
            public bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                return true;
            }

            /// <summary>
            /// Unlike the ABN and IRD checks, this check returns only true or false, so a fixed
            /// message is written. Any exception thrown by the check becomes that value's error
            /// instead of escaping the loop.
            /// </summary>
            public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, IList<string> validation_errors, out bool is_valid)
            {
                is_valid = true;
                foreach (var value_to_validate in values_to_validate)
                {
                    // Spaces are removed first, so a grouped value such as "1234 5678" is checked
                    // as "12345678".
                    string card_number = value_to_validate.Replace(" ", "");
                    try
                    {
                        if (!ChecksumUtil.ValidateStringUsingLuhnChecksum(card_number))
                        {
                            is_valid = false;
                            validation_errors.Add("Checksum is not valid");
                        }
                    }
                    catch (Exception ex)
                    {
                        is_valid = false;
                        validation_errors.Add(ex.Message);
                    }
                }
                return ActionResult.Success;
            }
        }

        [ActionDescriptor(
            "ModN",
            "Validate Check Digit (Modulo N)",
            Description = "Validate a check digit using Modulo between 10-36."
        )]
        private class ModuloNValidator : IValidation
        {
            /// <summary>
            /// These are the keys under which the two settings below are defined and later read
            /// back in ValidateValues.
            /// </summary>
            private const string MODULO_NUMBER = "ModuloNumber";
            private const string WEIGHTING_MASK = "WeightingMask";

            public bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                // Both settings are text boxes restricted to integers. The modulo defaults to
                // "10", and the weighting mask has no default.
                setting_definitions.AddTextSetting(MODULO_NUMBER, "Modulo Number", "Enter the Modulo base value (e.g. 10, maximum is 36)", ConnectorTextBoxValidations.Integer, "10", "", "");
                setting_definitions.AddTextSetting(WEIGHTING_MASK, "Weighting Mask", "Enter the checksum Module Weighting Mask (e.g. 13131313)", ConnectorTextBoxValidations.Integer, "", "", "");
                return true;
            }

            public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, IList<string> validation_errors, out bool is_valid)
            {
                // The modulo is parsed once per call, before any value is checked. A non-numeric
                // setting fails the whole action with Failure and a single error, and no values
                // are validated.
                if (!int.TryParse(validation_settings[MODULO_NUMBER].Value, out int module_number))
                {
                    is_valid = false;
                    validation_errors.Add("Modulo is not a valid number");
                    return ActionResult.Failure;
                }

                // The mask is passed on as text without being parsed; how its digits weight the
                // value is decided inside ChecksumUtil.
                string weighting_mask = validation_settings[WEIGHTING_MASK].Value;

                is_valid = true;
                foreach (var value_to_validate in values_to_validate)
                {
                    try
                    {
                        // An exception from the check becomes that value's error, and the loop
                        // continues with the next value.
                        if (!ChecksumUtil.ValidateStringUsingModnChecksum(value_to_validate, module_number, weighting_mask))
                        {
                            is_valid = false;
                            validation_errors.Add("Checksum is not valid");
                        }
                    }
                    catch (Exception ex)
                    {
                        is_valid = false;
                        validation_errors.Add(ex.Message);
                    }
                }
                return ActionResult.Success;
            }
        }
    }
}
