/*
 * Carries connection settings, upload settings, built-in fields and custom fields as the input of
 * a properties-update command. Encrypting or decrypting never hands the called instance to the
 * transform. Each first calls Clone, which replaces all four collections with DeepCopy results. It
 * then runs the UTF-8 password transform on the clone's two settings collections. The field
 * collections are copied but not transformed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Core;

namespace PriraTor.IntegrationServices.Commands.Input
{
    [Serializable]
    public class UpdatePropertiesCommandInput : ICommandInputOutput<UpdatePropertiesCommandInput>, ICloneable
    {
        public IEnumerable<Setting> ConnectionSettings { get; set; }
        public IEnumerable<Setting> UploadSettings { get; set; }

        public IEnumerable<UploadField> BuiltinFields { get; set; }
        public IEnumerable<UploadField> CustomFields { get; set; }

        public bool GetCustomUploadFields { get; set; }

        public UpdatePropertiesCommandInput EncryptPasswords()
        {
            // The transform runs against the clone's collections, not the caller's.
            var clone = (UpdatePropertiesCommandInput)Clone();
            clone.ConnectionSettings.EncryptPasswordValues(Encoding.UTF8);
            clone.UploadSettings.EncryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public UpdatePropertiesCommandInput DecryptPasswords()
        {
            var clone = (UpdatePropertiesCommandInput)Clone();
            clone.ConnectionSettings.DecryptPasswordValues(Encoding.UTF8);
            clone.UploadSettings.DecryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public object Clone()
        {
            // MemberwiseClone copies GetCustomUploadFields, but the collection references it
            // shares with the original are then replaced.
            var clone = (UpdatePropertiesCommandInput)MemberwiseClone();
            clone.ConnectionSettings = ConnectionSettings.DeepCopy();
            clone.UploadSettings = UploadSettings.DeepCopy();
            clone.BuiltinFields = BuiltinFields.DeepCopy();
            clone.CustomFields = CustomFields.DeepCopy();
            return clone;
        }
    }
}
