namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    /// <summary>
    /// Encapsulates the CMIS document property Ids and their mappings to ECM Document fields.
    /// </summary>
    static class DocumentProperties
    {
        /// <summary>
        /// The document author.
        /// </summary>
        internal const string Author = "cmis:author";

        /// <summary>
        /// The document class number.
        /// </summary>
        internal const string ClassId = "cmis:classId";

        /// <summary>
        /// The document description or precis.
        /// </summary>
        internal const string Description = "cmis:description";

        /// <summary>
        /// The document date.
        /// </summary>
        internal const string DocumentDate = "cmis:documentDate";
        /// <summary>
        /// The document unique identifier.
        /// </summary>
        internal const string DocumentId = "cmis:documentId";
        /// <summary>
        /// The document set unique identifier.
        /// </summary>
        internal const string DocumentSetId = "cmis:documentSetId";

        /// <summary>
        /// The received date.
        /// This is a new/undocumented field that is being added to standard indices.
        /// </summary>
        internal const string ReceivedDate = "cmis:documentReceivedAt";

        /// <summary>
        /// The external reference.
        /// </summary>
        internal const string ExternalReference = "cmis:externalReference";
        /// <summary>
        /// The internal reference.
        /// </summary>
        internal const string InternalReference = "cmis:internalReference";

        /// <summary>
        /// The document precis.
        /// </summary>
        internal const string Precis = "cmis:precis";

        /// <summary>
        /// True if the document has been registered.
        /// </summary>
        internal const string Registered = "cmis:registered";

        /// <summary>
        /// The revision date 1.
        /// </summary>
        internal const string RevisionDate1 = "cmis:revisionDate1";
        /// <summary>
        /// The revision date 2.
        /// </summary>
        internal const string RevisionDate2 = "cmis:revisionDate2";

        /// <summary>
        /// The revision long 1.
        /// </summary>
        internal const string RevisionLong1 = "cmis:revisionLong1";
        /// <summary>
        /// The revision long 2.
        /// </summary>
        internal const string RevisionLong2 = "cmis:revisionLong2";

        /// <summary>
        /// The revision text 1.
        /// </summary>
        internal const string RevisiontText1 = "cmis:revisionText1";
        /// <summary>
        /// The revision text 2.
        /// </summary>
        internal const string RevisiontText2 = "cmis:revisionText2";
        /// <summary>
        /// The revision text 3.
        /// </summary>
        internal const string RevisiontText3 = "cmis:revisionText3";
        /// <summary>
        /// The revision text 4.
        /// </summary>
        internal const string RevisiontText4 = "cmis:revisionText4";

        /// <summary>
        /// The call site number.
        /// </summary>
        internal const string CallSiteNo = "cmis:callSiteNo";
        /// <summary>
        /// The call type number.
        /// </summary>
        internal const string CallTypeNo = "cmis:callTypeNo";

        /// <summary>
        /// The responsible ECM user identifier.
        /// </summary>
        internal const string ResponsibleEcmUserId = "cmis:responsibleEcmUserId";

        /// <summary>
        /// The class type description.
        /// </summary>
        internal const string TypeIdDescription = "cmis:typeIdDescription";

        /// <summary>
        /// This the activity_seq property of the most recent locked_document row.
        /// Used in LoadDocuments objects to determine if the document record matches the index or log, or some combination.
        /// </summary>
        internal const string LockedSeq = "cmis:lockedSeq";

        /// <summary>
        /// The Quick Add profile unique identifier.
        /// </summary>
        internal const string QapId = "cmis:qapId";
    }
}
