/*
 * Shared base for the patient-id encrypt and decrypt actions. Settings reads the PatientId and
 * UnlockCode action settings and resolves placeholders through the context. Its static
 * SettingDefinitions registers the same two keys, so both must keep using these constants.
 * ShowBrowseDialog builds Settings, checks the id, turns the unlock code into an optional integer
 * seed and passes both to the subclass's DoAction. The field is reported as long text with no
 * hidden data, and listing values is not supported.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Melviria.Client.Actions
{
    abstract class EncryptionBaseProvider
    {
        protected readonly Connector _connector;

        protected class Settings
        {
            private const string PATIENT_ID = "PatientId";
            private const string UNLOCK_CODE = "UnlockCode";

            public string PatientId { get; }
            public string UnlockCode { get; }

            public Settings(IContext context, ISettings action_settings)
            {
                this.PatientId = context.ReplacePlaceholders(action_settings[PATIENT_ID].Value);
                this.UnlockCode = context.ReplacePlaceholders(action_settings[UNLOCK_CODE].Value);
            }

            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddTextSetting(PATIENT_ID, "Patient Id", "Enter the Patient Id to encrypt or decrypt");
                kfi_field_settings.AddPasswordSetting(UNLOCK_CODE, "Unlock Code", "Specify the Unlock Code");
                return true;
            }
        }

        /// <summary>
        /// Subclasses perform the actual transform. The seed is null when no unlock code was given;
        /// otherwise it is the parsed number, so "42" arrives as 42.
        /// </summary>
        public abstract ActionResult DoAction(IContext context, List<string> display_values, string patient_id, int? seed);

        public EncryptionBaseProvider(Connector connector)
        {
            _connector = connector;
        }

        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Values are produced only through ShowBrowseDialog, so any call here throws.
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.LongText;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var settings = new Settings(context, kfi_field_settings);

                // The check runs after placeholder replacement, so a placeholder that resolves to
                // empty or whitespace also counts as a missing id.
                if (String.IsNullOrWhiteSpace(settings.PatientId))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Patient ID is required to perform this operation");
                    context.LogUserErrorMessage("Patient ID is required to perform this operation");
                    return ActionResult.Failure;
                }

                int? seed = null;

                // A blank unlock code is allowed and leaves the seed null; only a non-blank code
                // must parse.
                if (!String.IsNullOrWhiteSpace(settings.UnlockCode))
                {
                    try
                    {
                        // int.Parse accepts an optional sign and surrounding whitespace, but text
                        // such as "12a", or a value outside the int range, throws. That exception
                        // is caught just below and reported to the user.
                        seed = int.Parse(settings.UnlockCode);
                    }
                    catch
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Unlock Code is not a valid number");
                        context.LogUserErrorMessage("Unlock Code is not a valid number");
                        return ActionResult.Failure;
                    }
                }

                return DoAction(context, display_values, settings.PatientId, seed);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);

                return ActionResult.Failure;
            }
        }
    }
}
