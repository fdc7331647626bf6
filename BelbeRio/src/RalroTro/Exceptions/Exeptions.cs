/*
 * Defines three exception types, each storing an identifying value and a reason string and
 * building its Message from both on every read.
 */
using System;

namespace BelbeRio.RalroTro.Exceptions
{
    public class GetDocumentTypeNameError : Exception
    {
        public string DocumentTypeId { get; }
        public string Reason { get; }
        public GetDocumentTypeNameError(string document_type_id, string reason)
        {
            this.DocumentTypeId = document_type_id;
            this.Reason = reason;
        }

        /// <summary>
        /// Message is rebuilt from the stored properties on each read instead of being passed to
        /// the base constructor.
        /// </summary>
        public override string Message => $"Could not get name of document type {this.DocumentTypeId} - {this.Reason}";

    }

    public class GetCatalogueFieldValueError : Exception
    {
        public string FieldName { get; }
        public string Reason { get; }
        public GetCatalogueFieldValueError(string field_name, string reason)
        {
            this.FieldName = field_name;
            this.Reason = reason;
        }

        /// <summary>
        /// The field name is quoted in the text, unlike the document type id above.
        /// </summary>
        public override string Message => $"Could not get value of catalogue field '{this.FieldName}' - {this.Reason}";

    }

    public class CatalogueNotFound : Exception
    {
        public string CatalogueName { get; }
        public string Reason { get; }
        public CatalogueNotFound(string catalogue_name, string reason)
        {
            CatalogueName = catalogue_name;
            Reason = reason;
        }

        /// <summary>
        /// Neither argument is checked, so a null reason yields nothing after the dash.
        /// </summary>
        public override string Message => $"Could not find Catalogue named '{this.CatalogueName}' - {this.Reason}";

    }
}
