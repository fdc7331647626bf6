/*
 * Shared base for the service-side encrypt and decrypt lookups. SettingDefinitions declares a
 * Patient Id text setting and an Unlock Code password setting. LookupValuesAsync reads them back
 * through the nested Settings class, requires a patient ID, turns a non-blank unlock code into an
 * integer seed, and hands both to the subclass's DoAction. Validation problems and any exception
 * come back as Information results carrying a message rather than being thrown.
 */
using System;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;

namespace PriraTor.Connectors.Melviria.Service.Actions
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
                // The indexer is read without a presence check, so any exception from a missing
                // key lands in the outer catch of LookupValuesAsync.
                this.PatientId = action_settings[PATIENT_ID].Value;
                this.UnlockCode = action_settings[UNLOCK_CODE].Value;
            }

            public static bool SettingDefinitions(IContext context, ISettings lookup_settings)
            {
                lookup_settings.AddTextSetting(PATIENT_ID, "Patient Id", "Enter the Patient Id to encrypt or decrypt");
                lookup_settings.AddPasswordSetting(UNLOCK_CODE, "Unlock Code", "Specify the Unlock Code");
                return true;
            }
        }
        
        /// <summary>
        /// The body contains no await, so it runs synchronously on the caller's thread and the
        /// result is returned as an already completed task.
        /// </summary>
        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings lookup_settings, System.Threading.CancellationToken cancellation_token)
        {
            try
            {
                var settings = new Settings(context, lookup_settings);

                if (String.IsNullOrWhiteSpace(settings.PatientId))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Patient ID is required to perform this operation");
                    return new LookupValuesResult(StatusCodes.Information, "Patient ID is required to perform this operation");
                }

                // A null seed means no unlock code was given, and the subclasses pass it on as it
                // is.
                int? seed = null;

                if (!String.IsNullOrWhiteSpace(settings.UnlockCode))
                {
                    try
                    {
                        // int.Parse rejects values such as "12.5" or "3000000000" (beyond Int32
                        // range). The inner catch turns these into a specific Information message
                        // instead of sending them down the generic exception path.
                        seed =  int.Parse(settings.UnlockCode);
                    }
                    catch
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Unlock Code is not a valid number");
                        return new LookupValuesResult(StatusCodes.Information, "Unlock Code is not a valid number");
                    }
                }

                return DoAction(context, settings.PatientId, seed);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);

                // Only the exception message goes back to the caller, while the full exception is
                // written to the log.
                return new LookupValuesResult(StatusCodes.Information, ex.Message);
            }
        }

        public abstract LookupValuesResult DoAction(IContext context, string patient_id, int? seed);

        public EncryptionBaseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// This is virtual so a subclass can change the definitions. By default it forwards to the
        /// nested Settings helper.
        /// </summary>
        public virtual bool  SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }
    }
}
