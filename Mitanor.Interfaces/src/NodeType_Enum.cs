namespace Mitanor.Interfaces
{
    /// <summary>
    /// Defines all possible object types in Mitanor
    /// </summary>
    /// <remarks>Although the Mitanor API defines additional node types not
    /// listed here, only the most common ones are instanciated here. The
    /// unsupported ones are: Element, Alias, Compound Record, LegalActor</remarks>
    public enum NodeType_Enum
    {
        /// <summary>
        /// A static structure that defines an hierarchal tree of nodes of differing types
        /// </summary>
        Classification = 0,

        /// <summary>
        /// A named category that is also a 'shortcut' to a defined Document Category
        /// </summary>
        Category,

        /// <summary>
        /// An unstructured folder that can hold additional containers, documents and records
        /// </summary>
        Container,

        /// <summary>
        /// A document that has not yet been declared as a record
        /// </summary>
        Document,

        /// <summary>
        /// A document that implements a record, which cannot be changed and is 'immutable'
        /// </summary>
        Record,

        /// <summary>
        /// A structured folder that can hold additional parts
        /// </summary>
        Folder,

        /// <summary>
        /// A part that can hold documents and records, can be 'fixed' or 'dynamic'
        /// </summary>
        FolderPart,

        /// <summary>
        /// An object that implements the definition of keywords in Mitanor
        /// </summary>
        /// <remarks>Keywords are based on Library Vocabulary objects as defined in Mitanor</remarks>
        Keyword,

        // Names the plug-in (068) and the connector (069) use for the same kinds, and File.
        Class = Classification, Part = FolderPart, File = Keyword + 1,
        classification = Classification, category = Category, container = Container, document = Document, folder = Folder, folder_part = FolderPart, keyword = Keyword
    }
}
