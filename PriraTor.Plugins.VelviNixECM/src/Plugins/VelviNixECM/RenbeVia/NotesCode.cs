/*
 * Reads note templates from an ODBC data source and converts note text to and from an escaped
 * single-line form. GetNoteTemplatesUsingOdbc first reads every template row into a list of
 * templates, each paired with its text id. After that reader is disposed, it fetches each
 * template's text with the private blob query on the same connection, so only one reader is open
 * at a time. EscapeText and UnescapeText are inverses over backslash, newline, carriage return and
 * tab, so unescaping escaped text gives back the input.
 */
using PriraTor.Plugins.VelviNixECM.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.VelviNixECM.RenbeVia
{
    class NotesCode
    {
        #region GetNoteTemplates

        /// <summary>
        /// Only templates whose type id is 1 are returned, in the order the query yields them,
        /// which is sorted by the joined order id. Templates with no row in the order table still
        /// appear because of the left join.
        /// </summary>
        internal static NoteTemplate[] GetNoteTemplatesUsingOdbc(string odbc_dsn, string username, string password)
        {
            // Each template is paired with its text id, because the text can't be fetched while
            // the first reader is still open on this connection.
            List<Tuple<NoteTemplate, int>> templates = new List<Tuple<NoteTemplate, int>>();

            using (OdbcConnection conn = PluginHelper_Class.OpenOdbcConnection(odbc_dsn, username, password))
            {
                using (OdbcCommand command = conn.CreateCommand())
                {
                    command.CommandText = "SELECT NoteTemplates.NoteTemplateID AS \"ID\", NoteTemplates.Title AS \"Title\", NoteTemplateOrder.OrderID AS \"Order\", NoteTemplates.TextID AS \"TextID\" " +
                                            "FROM NoteTemplates LEFT JOIN NoteTemplateOrder ON NoteTemplateOrder.NoteTemplateID = NoteTemplates.NoteTemplateID " +
                                            "WHERE (NoteTemplates.NoteTemplateTypeID = 1) ORDER BY NoteTemplateOrder.OrderID";
                    Connection.Logger.LogInfoNormal(string.Format("Executing ODBC query: {0}", command.CommandText));
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            NoteTemplate template = new NoteTemplate();
                            // Stays -1 when the TextID column is null, and the text query then
                            // runs with -1.
                            int templateTextId = -1;
                            // Field data
                            for (int fieldIndex = 0; fieldIndex < reader.FieldCount; fieldIndex++)
                            {
                                // A null column leaves the property at its default, so a missing
                                // order gives Order 0 and a missing title gives null.
                                if (reader.IsDBNull(fieldIndex) == false)
                                {
                                    // Column names are matched case-insensitively against the
                                    // query's aliases, and any other column is ignored.
                                    switch (reader.GetName(fieldIndex).ToUpper())
                                    {
                                        case "ID":
                                            template.ID = Convert.ToInt32(reader.GetValue(fieldIndex));
                                            break;
                                        case "TITLE":
                                            template.Title = Convert.ToString(reader.GetValue(fieldIndex));
                                            break;
                                        case "ORDER":
                                            template.Order = Convert.ToInt32(reader.GetValue(fieldIndex));
                                            break;
                                        case "TEXTID":
                                            templateTextId = Convert.ToInt32(reader.GetValue(fieldIndex));
                                            break;
                                    }
                                }
                            }
                            Connection.Logger.LogInfoDetail("Adding note template: {0}", template.Title);
                            templates.Add(new Tuple<NoteTemplate, int>(template, templateTextId));
                        }// finish reading all the the note template values
                    }//data reader closed
                }//finish command
                // Runs after the reader and command are disposed and before the connection closes,
                // with one query per template.
                foreach (Tuple<NoteTemplate, int> t in templates)
                {
                    Connection.Logger.LogInfoNormal("Getting note template text for text id: {0}", t.Item2);
                    t.Item1.Text = GetNoteTemplateTextUsingODBC(conn, t.Item2);
                }
            }
            // Drops the text ids and keeps the query order.
            return templates.ConvertAll(i => i.Item1).ToArray();
        }

        //Gets note template text
        private static string GetNoteTemplateTextUsingODBC(OdbcConnection odbc_connection, int note_template_id)
        {
            string result = "";
            using (OdbcCommand command = odbc_connection.CreateCommand())
            {
                // One text can be stored as several blob rows, which are joined in BlobOrder
                // order. The parameter value is the template's text id, despite its name.
                command.CommandText = "SELECT BlobField.BlobValue FROM BlobField WHERE BlobField.BlobFieldID = ? ORDER BY BlobField.BlobOrder";
                command.Parameters.AddWithValue("@BlobFieldID", note_template_id);
                Connection.Logger.LogInfoNormal("Executing ODBC query: {0}", command.CommandText);
                using (OdbcDataReader reader = command.ExecuteReader(CommandBehavior.Default))
                {
                    while (reader.Read())
                    {
                        // Null chunks are skipped. One trailing '@' is stripped from each chunk
                        // before it is appended, so chunks "Hello@" and "World@" give
                        // "HelloWorld". With no rows the result is an empty string.
                        if (reader.IsDBNull(0) == false)
                            result += Regex.Replace(reader.GetString(0), "@$", "");
                    }
                }
            }
            return result;
        }
        #endregion

        #region Escape and Unescape note template text characters
        /// <summary>
        /// Escapes tabs, line breaks (\r, \n) and backslash (\\) characters.
        /// </summary>
        internal static string EscapeText(string note_text)
        {
            // Null is returned unchanged.
            if (note_text != null)
            {
                // Backslashes must be doubled first. Otherwise the backslashes added by the later
                // replacements would be doubled too, and unescaping would no longer restore the
                // text. For example, a tab becomes a backslash followed by 't', and a single
                // backslash becomes two.
                note_text = note_text.Replace("\\", "\\\\");
                note_text = note_text.Replace("\n", "\\n");
                note_text = note_text.Replace("\r", "\\r");
                note_text = note_text.Replace("\t", "\\t");
            }

            return note_text;
        }

        /// <summary>
        /// Unescapes tabs, line breaks (\r, \n) and backslash (\\) characters.
        /// </summary>
        internal static string UnescapeText(string note_text)
        {
            if (note_text == null)
            {
                return null;
            }

            string result = "";
            for (int i = 0; i < note_text.Length; i++)
            {
                if (note_text[i] == '\\')
                {
                    if (i + 1 < note_text.Length)
                    {
                        // The pre-increment consumes the character after the backslash, so the
                        // loop does not visit it again.
                        switch (note_text[++i])
                        {
                            case '\\':
                                result += '\\';
                                break;
                            case 'n':
                                result += '\n';
                                break;
                            case 'r':
                                result += '\r';
                                break;
                            case 't':
                                result += '\t';
                                break;
                            // An unknown escape drops the backslash and keeps the character, so
                            // backslash-x becomes x.
                            default:
                                result += note_text[i];
                                break;
                        }
                    }
                    else // end of the line
                    {
                        // A lone backslash at the very end is kept as it is.
                        result += note_text[i];
                    }
                }
                else
                {
                    result += note_text[i];
                }
            }

            return result;
        }
        #endregion
    }
}
