/*
 * Names the fields of a note, namely type, date, author, title and description, and each member
 * carries its display text in a DescriptionAttribute.
 */
using ComponentModelDescription = System.ComponentModel.DescriptionAttribute;


namespace RaisersEdgeConstituent.DataModel
{
    //--------------------------------------------------------------------------//

    internal enum NoteFields
    {
        [ComponentModelDescription("Type")]
        Type,

        [ComponentModelDescription("Date")]
        Date,

        [ComponentModelDescription("Author")]
        Author,

        [ComponentModelDescription("Title")]
        Title,

        [ComponentModelDescription("Description")]
        Description
    }
}
