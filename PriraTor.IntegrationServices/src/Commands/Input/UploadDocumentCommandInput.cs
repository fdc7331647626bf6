/*
 * Carries connection settings, upload settings, built-in and custom fields, plus document and
 * index paths, as the input of an upload-document command. EncryptPasswords and DecryptPasswords
 * each start from Clone, which rebuilds the four collections through DeepCopy. They then apply the
 * UTF-8 password transform only to the clone's connection and upload settings. This leaves the
 * called instance out of the transform.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Core;

namespace PriraTor.IntegrationServices.Commands.Input
{
    [Serializable]
    public class UploadDocumentCommandInput : ICommandInputOutput<UploadDocumentCommandInput>, ICloneable
    {
        public IEnumerable<Setting> ConnectionSettings { get; set; }
        public IEnumerable<Setting> UploadSettings { get; set; }

        public IEnumerable<UploadField> BuiltinFields { get; set; }
        public IEnumerable<UploadField> CustomFields { get; set; }

        public string DocumentPath { get; set; }
        public string IndexPath { get; set; }

        public UploadDocumentCommandInput EncryptPasswords()
        {
            // The transform acts on the clone's collections rather than the caller's.
            var clone = (UploadDocumentCommandInput)Clone();
            clone.ConnectionSettings.EncryptPasswordValues(Encoding.UTF8);
            clone.UploadSettings.EncryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public UploadDocumentCommandInput DecryptPasswords()
        {
            var clone = (UploadDocumentCommandInput)Clone();
            clone.ConnectionSettings.DecryptPasswordValues(Encoding.UTF8);
            clone.UploadSettings.DecryptPasswordValues(Encoding.UTF8);
            return clone;
        }

        public object Clone()
        {
            // MemberwiseClone carries DocumentPath and IndexPath across as the same strings, and
            // the four shared collection references are then swapped for DeepCopy results.
            var clone = (UploadDocumentCommandInput)MemberwiseClone();
            clone.ConnectionSettings = ConnectionSettings.DeepCopy();
            clone.UploadSettings = UploadSettings.DeepCopy();
            clone.BuiltinFields = BuiltinFields.DeepCopy();
            clone.CustomFields = CustomFields.DeepCopy();
            return clone;
        }
    }
}
