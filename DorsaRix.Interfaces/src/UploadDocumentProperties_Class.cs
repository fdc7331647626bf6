/*
 * Carries the settings passed to IXConnection.UploadDocument. The nullable fields let a caller
 * leave the document type, completion date and retention date unset. Workflow's ToString gives the
 * id::players::groups string.
 */
using System;

namespace DorsaRix.Interfaces
{	
	public class UploadDocumentProperties_Class
	{
        public string UploadPath;
        public string VersionComments;
        public int? DocumentTypeID;
        public string DocumentName;
        public string Author;
        public string Description;
        public string UpdateInstructions;
        public string Source;
        public string Language;
        public short Importance;
        public int PercentComplete;
        public DateTime? CompletionDate;
        public int RetentionStatus;
        public DateTime? RetentionDate;
        public string Owner;
        public string Keywords;
        public string Comments;
        public PropertySet[] PropertySets;
        public FlowStartProperties_Class Workflow;
        public PublishingMode Publish;
        public string ParentDocument;
        public string DocumentAssociations;
    }
}
