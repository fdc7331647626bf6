/*
 * Holds the result of a properties-update command: success flag, errors, upload settings, built-in
 * and custom fields, field type names, and whether users may add fields. Only UploadSettings goes
 * through the UTF-8 password transform. It is applied to a clone produced by Clone, so the called
 * instance is not passed to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Core;

namespace PriraTor.IntegrationServices.Commands.Output
{
    [Serializable]
    public class UpdatePropertiesCommandOutput : ICommandInputOutput<UpdatePropertiesCommandOutput>, ICloneable
    {
        public bool Success { get; set; }
        public IEnumerable<string> Errors { get; set; }

        public IEnumerable<Setting> UploadSettings { get; set; }

        public IEnumerable<UploadField> BuiltinFields { get; set; }
        public IEnumerable<UploadField> CustomFields { get; set; }

        public IEnumerable<string> FieldTypes { get; set; }

        public bool AllowUserToAddFields { get; set; }

        public UpdatePropertiesCommandOutput EncryptPasswords()
        {
            var clone = (UpdatePropertiesCommandOutput)Clone();
            clone.UploadSettings.EncryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public UpdatePropertiesCommandOutput DecryptPasswords()
        {
            var clone = (UpdatePropertiesCommandOutput)Clone();
            clone.UploadSettings.DecryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public object Clone()
        {
            // Errors does not go through DeepCopy, so the clone keeps the same Errors reference as
            // the original. MemberwiseClone copies Success and AllowUserToAddFields.
            var clone = (UpdatePropertiesCommandOutput)MemberwiseClone();
            clone.UploadSettings = UploadSettings.DeepCopy();
            clone.BuiltinFields = BuiltinFields.DeepCopy();
            clone.CustomFields = CustomFields.DeepCopy();
            clone.FieldTypes = FieldTypes.DeepCopy();
            return clone;
        }
    }
}
