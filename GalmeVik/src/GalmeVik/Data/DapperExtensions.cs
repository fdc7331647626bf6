/*
 * Internal enums for custom XML actions, XML node kinds and HTML tag kinds, plus a public
 * interface that quotes and unquotes SQL identifiers for a given DbConnection.
 */
using System;

namespace GalmeVik.Data
{
    enum CustomXmlActions
    {
        CreateOnce,
        Append,
        Replace
    }

    enum CustomXmlNodeTypes
    {
        Element,
        Attribute,
        FileRoot,
        Declaration,
        DocumentElement,
        DocType,
        Comment
    }

    enum HtmlTagTypes
    {
        Node,
        Text,
        Comment,
        Condition,
        Script
    }

    public interface IDbCommandBuilderWrapper
    {
        string QouteIdentifier(string unquoted_identifier, System.Data.Common.DbConnection connection);

        string UnqouteIdentifier(string quoted_identifier, System.Data.Common.DbConnection connection);
    }
}
