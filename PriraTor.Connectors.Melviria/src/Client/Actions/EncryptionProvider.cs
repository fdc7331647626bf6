/*
 * Turns a numeric patient ID into its encrypted form for a browse field. DoAction parses the ID as
 * a long and reports a user error when it is not numeric. Otherwise it replaces the display values
 * with the single result of Library.PatientUtil.EncryptPatientId, passing the optional seed
 * through unchanged.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.Melviria.Client.Actions
{
    [ActionDescriptor("EncryptPatient", "Encrypt Patient", Description = "Encrypt a Patient's Id.")]
    class EncryptionProvider : EncryptionBaseProvider, PriraTor.Connectors.Sdk.Client.Actions.IKfiBrowse
    {
        public EncryptionProvider(Connector connector) : base(connector) { }

        public override ActionResult DoAction(IContext context, List<string> display_values, string patient_id, int? seed)
        {
            // Parsing first means input such as "12A" never reaches the encryption call, and
            // display_values is left untouched on that failure.
            if (!long.TryParse(patient_id, out long id))
            {
                context.LogDebugMessage(LogLevel.Warning, "Patient ID is not a valid number '" + patient_id + "'");
                context.LogUserErrorMessage("Patient ID is not a valid number '" + patient_id + "'");
                return ActionResult.Failure;
            }

            context.LogDebugMessage(LogLevel.Trace, "Encrypting patient id '" + patient_id + "'");

            // Clearing before adding leaves exactly one display value, the encrypted ID.
            display_values.Clear();
            display_values.Add(Library.PatientUtil.EncryptPatientId(id, seed));
            return ActionResult.Success;
        }
    }
}
