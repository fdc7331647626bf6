/*
 * Service-side lookup that reverses patient ID encryption. The base class validates the settings
 * and parses the unlock code, then calls DoAction. DoAction passes the encrypted ID and seed to
 * Library.PatientUtil.DecryptPatientId and returns the result as text in a single-item success
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;

namespace PriraTor.Connectors.Melviria.Service.Actions
{
    [ActionDescriptor("DecryptPatient", "Decrypt Patient", Description = "Decrypt a Patient's Id.")]
    class DecryptionProvider : EncryptionBaseProvider, ILookup
    {
        public DecryptionProvider(Connector connector) : base(connector) { }

        public override LookupValuesResult DoAction(IContext context, string patient_id, int? seed)
        {
            context.LogDebugMessage(LogLevel.Trace, "Decrypting patient id '" + patient_id + "'");

            // The ID is not checked here. Any exception from decryption is caught by the base
            // LookupValuesAsync and returned as an Information result.
            var values = new List<string>()
            {
                Library.PatientUtil.DecryptPatientId(patient_id, seed).ToString()
            };
            return new LookupValuesResult(StatusCodes.Success, values);
        }
    }
}
