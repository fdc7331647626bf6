/*
 * Reads note templates directly from the repository database over ODBC, and converts note text to
 * and from a backslash-escaped single-line form. The template reader first collects every template
 * with its text id, then closes the reader. With the reader closed, it runs one text query per
 * template on the same connection and builds each text from ordered chunks.
 * UnescapeText(EscapeText(s)) returns s for any string, because escaping doubles backslashes
 * before adding the new ones.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
	internal class NotesCode
	{	
		/// <summary>
		/// Templates are paired with their text ids so the text lookups can run after the first
		/// reader is disposed, still inside the same open connection.
		/// </summary>
		internal static NoteTemplate[] GetNoteTemplatesUsingOdbc(IEcmClient client, string odbc_dsn, string username, string password)
		{
			var templates = new List<Tuple<NoteTemplate, int>>();

			using (OdbcConnection conn = Utilities.OpenOdbcConnection(client, odbc_dsn, username, password))
			{
				using (OdbcCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = @"SELECT NoteTemplates.NoteTemplateID AS ""ID"", NoteTemplates.Title AS ""Title"", NoteTemplates.TextID AS ""TextID"" FROM NoteTemplates WHERE (NoteTemplates.NoteTemplateTypeID = 1) ORDER BY NoteTemplates.Title";
					client.Logger.LogDebugMessage(LogLevel.Debug, "Executing ODBC query: " + cmd.CommandText);

					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						// The row's 1-based position in the title order. It is assigned to Order
						// only when a non-null column named ORDER is present.
						int template_count = 1;

						while (reader.Read())
						{
							NoteTemplate template = new NoteTemplate();
							// Stays -1 when TextID is null, and that id is still looked up
							// afterwards.
							int text_id = -1;

							for (int i = 0; i < reader.FieldCount; i++)
							{
								if (!reader.IsDBNull(i))
								{
									// Columns are matched by alias, ignoring case, so their order
									// in the SELECT does not matter. Null columns are skipped and
									// keep their defaults.
									switch (reader.GetName(i).ToUpper())
									{
										case "ID":
											template.ID = Convert.ToInt32(reader.GetValue(i));
											break;
										case "TITLE":
											template.Title = Convert.ToString(reader.GetValue(i));
											break;
										case "ORDER":
											template.Order = template_count;
											break;
										case "TEXTID":
											text_id = Convert.ToInt32(reader.GetValue(i));
											break;
									}
								}
							}

							client.Logger.LogDebugMessage(LogLevel.Trace, "Adding note template: " + template.Title);

							templates.Add(new Tuple<NoteTemplate, int>(template, text_id));

							template_count++;
						}
					}
				}

				foreach (var template_entry in templates)
				{
					client.Logger.LogDebugMessage(LogLevel.Debug, $"Getting note template text for text id: {template_entry.Item2}");
					
					template_entry.Item1.Text = GetNoteTemplateTextUsingODBC(client, conn, template_entry.Item2);
				}
			}

			return templates.ConvertAll(t => t.Item1).ToArray();
		}

		private static string GetNoteTemplateTextUsingODBC(IEcmClient client, OdbcConnection odbc_connection, int note_template_id)
		{
			string text = "";

			using (OdbcCommand cmd = odbc_connection.CreateCommand())
			{
				// Text is stored in chunks ordered by BlobOrder and concatenated in that order. An
				// id with no rows yields an empty string.
				cmd.CommandText = $@"SELECT BlobField.BlobValue FROM BlobField WHERE BlobField.BlobFieldID = {note_template_id} ORDER BY BlobField.BlobOrder";
				client.Logger.LogDebugMessage(LogLevel.Debug, "Executing ODBC query: " + cmd.CommandText);

				using (OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
				{
					while (reader.Read())
					{
						if (!reader.IsDBNull(0))
						{
							// The pattern "@$" is anchored to the end, so "abc@" becomes "abc"
							// while an @ inside the chunk stays.
							text += Regex.Replace(reader.GetString(0), "@$", "");
						}
					}
				}
			}

			return text;
		}

		/// <summary>
		/// Backslashes are doubled first so that the escapes added afterwards are not doubled
		/// again. For example, "a", newline, "b" becomes the five characters a \ n b. A null input
		/// is returned as null.
		/// </summary>
		internal static string EscapeText(string note_text)
		{
			if (note_text != null)
			{
				note_text = note_text.Replace(@"\", @"\\");
				note_text = note_text.Replace("\n", @"\n");
				note_text = note_text.Replace("\r", @"\r");
				note_text = note_text.Replace("\t", @"\t");
			}

			return note_text;
		}

		/// <summary>
		/// Walks the text once. A backslash before \, n, r or t becomes that character. A backslash
		/// before any other character is dropped and the character kept, so "\q" gives "q". A lone
		/// trailing backslash is kept.
		/// </summary>
		internal static string UnescapeText(string note_text)
		{
			if (note_text == null)
			{
				return null;
			}

			string output = "";

			for (int i = 0; i < note_text.Length; i++)
			{
				if (note_text[i] == '\\')
				{
					if ((i + 1) < note_text.Length)
					{
						switch (note_text[++i])
						{
							case '\\':
								output += @"\";
								break;
							case 'n':
								output += "\n";
								break;
							case 'r':
								output += "\r";
								break;
							case 't':
								output += "\t";
								break;
							default:
								output += note_text[i];
								break;
						}
					}
					else
					{
						output += note_text[i];
					}
				}
				else
				{
					output += note_text[i];
				}
			}
			return output;
		}
	}
}
