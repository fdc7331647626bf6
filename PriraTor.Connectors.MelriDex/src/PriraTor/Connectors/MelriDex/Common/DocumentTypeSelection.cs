/*
 * Holds a document type's name and id and converts it to and from "name::id" text.
 * UploadDocumentAsync reads the id back from the piece after "::".
 */
using System;

namespace PriraTor.Connectors.MelriDex.Common
{
    public class DocumentTypeSelection
    {
        public string TypeName { get; set; }
        public int TypeId { get; set; }

        public string Serialise() => $"{TypeName}::{TypeId}";

        public static DocumentTypeSelection Deserialise(string input)
        {
            var parts = input.Split(new[] { "::"}, StringSplitOptions.None);

            var name = parts[0];
            var id = Convert.ToInt32(parts[1]);

            return new DocumentTypeSelection { TypeName = name, TypeId = id };
        }
    }
}
