using System.Linq;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Allows for document creation properties to be passed as an argument to CreateDocument.
    /// All fields except 'Title' are optional (hence will accept nulls).
    /// </summary>
    public struct CreateDocument_Struct
    {
        /// <summary>
        /// The title (name) to give the newly-created document
        /// </summary>
        public string Title;

        /// <summary>
        /// The author (if any) of the document, or null if not applicable
        /// </summary>
        public string Author;

        /// <summary>
        /// The comment (if any) to specify against the new document, or null if not applicable
        /// </summary>
        public string Comment;

        /// <summary>
        /// The required category of the new document, or null to use the connection's default
        /// </summary>
        /// <remarks>
        /// The default category is the one specified in the configuration file, or if this
        /// is not specified the default category in Mitanor is used.
        /// </remarks>
        public uint? CategoryId;

        /// <summary>
        /// Zero or more Keyword IDs to be specified against the document
        /// </summary>
        public uint[] KeywordIds;

        /// <summary>
        /// Named field/property values to be specified against the new document, or null
        /// if not applicable
        /// </summary>
        /// <remarks>
        /// If any field is marked as required, ensure that it is specified here, otherwise
        /// document creation will fail.
        /// </remarks>
        public PropertyValue_Struct[] Fields;

        /// <summary>
        /// Any specific access control to specify onto the document, or null if not applicable
        /// </summary>
        public AccessControl_Struct[] Permissions;

        /// <summary>
        /// The explicit disposal schedule to set against the document, or null if this is to be
        /// inherited from the parent node
        /// </summary>
        public string DisposalSchedule;

        /// <summary>
        /// If true, the document will be immediately declared as a record, otherwise
        /// the document will be left 'undeclared'
        /// </summary>
        public bool DeclareAsRecord;
    }
}
