/*
 * Service-side lookup that encrypts a patient ID once the base class has checked the settings.
 * DoAction requires the ID to parse as a long and returns an Error result naming the bad value if
 * it does not. Otherwise it returns a success list holding the single string from
 * Library.PatientUtil.EncryptPatientId.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;

namespace PriraTor.Connectors.Melviria.Service.Actions
{
    [ActionDescriptor("EncryptPatient", "Encrypt Patient", Description = "Encrypt a Patient's Id.")]
    class EncryptionProvider : EncryptionBaseProvider, ILookup
    {
        public EncryptionProvider(Connector connector) : base(connector) { }

        public override LookupValuesResult DoAction(IContext context, string patient_id, int? seed)
        {
            if (!long.TryParse(patient_id, out long id))
            {
                context.LogDebugMessage(LogLevel.Warning, "Patient ID is not a valid number '" + patient_id + "'");
                // This uses Error status, unlike the Information status the base class gives its
                // own validation messages, so callers can tell a bad ID from a missing one.
                return new LookupValuesResult(StatusCodes.Error, "Patient ID is not a valid number '" + patient_id + "'");
            }

            context.LogDebugMessage(LogLevel.Trace, "Encrypting patient id '" + patient_id + "'");

            var values = new List<string>()
            {
                Library.PatientUtil.EncryptPatientId(id, seed)
            };
            return new LookupValuesResult(StatusCodes.Success, values);
        }
    }
}
