/*
 * Decrypts a patient id. The base class validates the id and unlock code in ShowBrowseDialog and
 * then calls DoAction here, which replaces the display values with the single decrypted id.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.Melviria.Client.Actions
{
    [ActionDescriptor("DecryptPatient", "Decrypt Patient", Description = "Decrypt a Patient's Id.")]
    class DecryptionProvider : EncryptionBaseProvider, PriraTor.Connectors.Sdk.Client.Actions.IKfiBrowse
    {
        public DecryptionProvider(Connector connector) : base(connector) { }

        public override ActionResult DoAction(IContext context, List<string> display_values, string patient_id, int? seed)
        {
            context.LogDebugMessage(LogLevel.Trace, "Decrypting patient id '" + patient_id + "'");

            // Clearing first leaves exactly one entry, whatever the list held before. The seed is
            // null when the unlock code was left blank.
            display_values.Clear();
            display_values.Add(Library.PatientUtil.DecryptPatientId(patient_id, seed).ToString());
            return ActionResult.Success;
        }
    }
}
