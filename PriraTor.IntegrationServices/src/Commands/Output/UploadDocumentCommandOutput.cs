/*
 * Holds an upload command's success flag, errors and resulting document references. With no
 * settings to transform, encrypting or decrypting passwords just returns a clone.
 */
using System;
using System.Collections.Generic;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Commands.Output
{
    [Serializable]
    public class UploadDocumentCommandOutput : ICommandInputOutput<UploadDocumentCommandOutput>, ICloneable
    {
        public bool Success { get; set; }
        public IEnumerable<string> Errors { get; set; }
        public IEnumerable<DocumentReference> DocumentReferences { get; set; }

        public UploadDocumentCommandOutput EncryptPasswords()
        {
            return (UploadDocumentCommandOutput)Clone();
        }

        public UploadDocumentCommandOutput DecryptPasswords()
        {
            return (UploadDocumentCommandOutput)Clone();
        }

        public object Clone()
        {
            // Only DocumentReferences is replaced, so the clone shares the Errors reference with
            // the original.
            var clone = (UploadDocumentCommandOutput)MemberwiseClone();
            clone.DocumentReferences = DocumentReferences.DeepCopy();
            return clone;
        }
    }
}
