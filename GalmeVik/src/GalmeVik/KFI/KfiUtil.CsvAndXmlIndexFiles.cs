/*
 * Writes one document's index file as CSV or XML, and also holds helpers for picking a job's KFI
 * and upload, checking uploads, deciding original-file output and setting up field recognition.
 * CSV output turns each format string into placeholder syntax with PrepareCsvFormat and renders
 * header, data, line-item and footer lines. If the target file exists, its lines between the old
 * header and footer are kept, and any section with a COUNT placeholder is rendered again before
 * the whole file is rewritten. XML output unpacks or builds a CustomXmlNode tree and fills it once
 * at Document level. Each grid row then gets an Item-level pass before the document is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Xml;
using PriraTor.IO;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.ProcessingInfo;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Documents.Models;
using PriraTor.LineItems;

namespace GalmeVik.KFI
{
	using Upload = PriraTor.Models.Upload;
	internal static partial class KfiUtil
	{
		/// <summary>
		/// Both branches end by returning true. Exceptions from file reads and writes are not
		/// caught here and reach the caller.
		/// </summary>
		private static Boolean OutputCsvIndexFile(Kfi kfi, KfiIndexFile index_file, String target_path, ReplacePlaceholderSettings replace_settings, DocumentKfi document_kfi)
		{
			// The RecordCount, EscapeDoubleQuotes and UseFixedWidthFields changes below are made
			// on the object returned by Clone, not on the parameter passed in.
			replace_settings = replace_settings.Clone();
			var encoding = index_file.GetEncoding();
			if (index_file.UseCustomFormat)
			{
				replace_settings.EscapeDoubleQuotes = index_file.CsvApplyQuotes;
				replace_settings.RecordCount = 1;
				String header = null;
				var header_lines = new String[0];
				if (index_file.CsvOutputHeader)
				{
					header = PrepareCsvFormat(index_file.CsvHeaderFormat.NonNull(), kfi, index_file);
					header_lines = ReplacePlaceholders(header, replace_settings).SplitLines();
				}

				String data = null;
				var data_lines = new String[0];
				if (index_file.CsvOutputData)
				{
					replace_settings.UseFixedWidthFields = index_file.CsvFixedWidth;
					data = PrepareCsvFormat(index_file.CsvDataFormat.NonNull(), kfi, index_file);
					data_lines = ReplacePlaceholders(data, replace_settings).SplitLines();
					replace_settings.UseFixedWidthFields = false;
				}

				var line_item_lines = new List<String>();
				if (index_file.CsvOutputLineItems)
				{
					// CsvLineItemsItem counts only grid fields and starts at zero, so a value of 1
					// picks the second grid field, not the second field overall.
					var line_items_field = kfi.Fields.Cast<KfiField>().Where(f => f.IsGrid).Skip(index_file.CsvLineItemsItem)
						.FirstOrDefault();
					if (line_items_field != null)
					{
						// A null GridResult means the grid has no data, so nothing is output for
						// it and only an info message is logged.
						if (document_kfi.Fields[line_items_field.Index].GridResult != null)
						{
							String line_items_format = PrepareCsvFormat(index_file.CsvLineItemsFormat.NonNull(), kfi, index_file);
							var line_items_replacer = new GridFieldPlaceholderReplacer();
							if (line_items_replacer.LoadGridField(document_kfi, line_items_field.Index))
							{
								// Each row sets GridRow before rendering, so the same format gives
								// one or more lines per grid row.
								for (Int32 g = 0; g < line_items_replacer.GridRowCount; g++)
								{
									line_items_replacer.GridRow = g;
									line_item_lines.AddRange(line_items_replacer.ReplacePlaceholders(line_items_format, replace_settings).SplitLines());
								}
							}
							else
							{
								MireTo.DebugMessage($"Unable to output data for the line items field #{line_items_field.Index + 1} '{line_items_field.Name}' for the KFI '{kfi.Name}' as the grid data failed to load", MessageSeverity.WarnNormal);
							}
						}
						else
						{
							MireTo.DebugMessage($"Skipping output data for the empty line items field #{line_items_field.Index + 1} '{line_items_field.Name}' for the KFI '{kfi.Name}'", MessageSeverity.InfoDetail);
						}
					}
					else
					{
						// The grid field count is worked out only to explain in the warning why
						// the chosen grid field does not exist.
						var grid_field_count = kfi.Fields.Cast<KfiField>().Count(f => f.IsGrid);
						MireTo.DebugMessage($"Unable to output data for the {CommonFunctions.AddNumberSuffix(index_file.CsvLineItemsItem + 1)} line items field for the KFI '{kfi.Name}' as there are {grid_field_count} grid fields configured", MessageSeverity.WarnNormal);
					}
				}

				String footer = null;
				var footer_lines = new String[0];
				if (index_file.CsvOutputFooter)
				{

					footer = PrepareCsvFormat(index_file.CsvFooterFormat.NonNull(), kfi, index_file);
					footer_lines = ReplacePlaceholders(footer, replace_settings).SplitLines();
				}

				// On the first write the file does not exist, so middle_lines stays empty and the
				// output holds only this record.
				var middle_lines = new List<String>();
				if (File.Exists(target_path))
				{
					// The existing file is read with the index file's own encoding, which the
					// rewrite below also uses.
					var target_lines = File.ReadAllLines(target_path, encoding);
					// Example: an existing file with 1 header line, 3 lines of records and 1
					// footer line gives 5 - (1 + 1) = 3 middle lines, and RecordCount becomes 4.
					// This counts lines, so multi-line records or line items add to it. If the
					// file is shorter than the header and footer together, the count is negative
					// and Take returns nothing.
					var middle_count = target_lines.Length - (header_lines.Length + footer_lines.Length);
					middle_lines = target_lines.Skip(header_lines.Length).Take(middle_count).ToList();
					// RecordCount was 1 when the sections were first rendered, so it has to be set
					// before the re-rendering below.
					replace_settings.RecordCount = middle_count + 1;

					// Only sections whose format has a COUNT placeholder are rendered again with
					// the new RecordCount. A disabled section has a null format, so it is skipped.
					if (UsesRecordCountPlaceholder(header))
						header_lines = ReplacePlaceholders(header, replace_settings).SplitLines();

					if (UsesRecordCountPlaceholder(data))
					{
						replace_settings.UseFixedWidthFields = index_file.CsvFixedWidth;
						data_lines = ReplacePlaceholders(data, replace_settings).SplitLines();
						replace_settings.UseFixedWidthFields = false;
					}

					if (UsesRecordCountPlaceholder(footer))
						footer_lines = ReplacePlaceholders(footer, replace_settings).SplitLines();
				}
				// The order header, old records, new data, new line items, footer keeps the footer
				// at the end after every append.
				var all_lines = header_lines.Concat(middle_lines).Concat(data_lines).Concat(line_item_lines).Concat(footer_lines);

				// The whole file is rewritten, so the header and footer are replaced with freshly
				// rendered lines each time.
				File.WriteAllLines(target_path, all_lines, encoding);
			}
			else
			{
				//This is so that we display the data the way that the KFI tested in the UI.
				//The end user could then copy the KFI and adjust as they wish.
				replace_settings.EscapeDoubleQuotes = true;
				// The default layout has no header or footer and adds one line per call.
				OutputDefaultCsv(kfi, target_path, encoding, replace_settings);
			}
			return true;
		}

		private static void OutputDefaultCsv(Kfi kfi, String target_path, Encoding encoding, ReplacePlaceholderSettings replace_settings)
		{
			var output_format = ReplacePlaceholders(GetDefaultCsvDataFormat(kfi), replace_settings);
			// The line is appended in the existing file's detected encoding if there is one, and
			// falls back to the index file's encoding for a new file.
			File.AppendAllLines(target_path, new[] {output_format}, FileUtil.DetectEncodingOrNull(target_path) ?? encoding);
		}

		internal static String GetDefaultCsvDataFormat(Kfi kfi)
		{
			// Example: a KFI with 2 fields gives
			// "<<S1>>","<<S2>>","<<S3>>","<<S4>>","<<S5>>","<<F1>>","<<F2>>". Field placeholders
			// are numbered from 1.
			var standard = Enumerable.Range(1, 5).Select(s => $"\"<<S{s}>>\"");
			var fields = Enumerable.Range(1, kfi.Fields.Count).Select(f => $"\"<<F{f}>>\"");
			return String.Join(",", standard.Concat(fields));
		}

		private static Boolean UsesRecordCountPlaceholder(String format)
		{
			if (String.IsNullOrEmpty(format))
				return false;

			// This matches any placeholder with COUNT anywhere in its text, in any case, such as
			// <<RecordCount>>. A null or empty format never matches.
			return Regex.IsMatch(format, @"<<[^>]*COUNT[^>]*>>", RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// This rewrites a user's CSV format string into placeholder syntax: an escaped tab
		/// delimiter becomes a real tab, optional legacy quoting is applied, and group placeholders
		/// get their delimiter and quoting options added.
		/// </summary>
		private static String PrepareCsvFormat(String format, Kfi kfi, KfiIndexFile index_file)
		{
			var delimiter = index_file.CsvSeparator.NonNull();
			// Only the literal two-character \t is swapped inside the format text. Any other
			// delimiter is used exactly as written.
			if (delimiter == @"\t")
			{
				//Ignore the delimiters in the format string.
				format = format.Replace(delimiter, UnescapeCsvDelimitier(delimiter));
			}

			// From here on, delimiter holds the real character, for example an actual tab, for
			// splitting and joining.
			delimiter = UnescapeCsvDelimitier(delimiter);

			// Legacy fixes quote the fields automatically, or trim a trailing comma when quoting
			// is off.
			if (index_file.CsvLegacyRuntimeFixes)
			{
				//Automatic quoting of the result, if required
				if (index_file.CsvApplyQuotes)
				{
					// Fields are split and quoted only when the format has no double quote at all.
					// If one is present, the fields are taken to be quoted already. With a comma
					// delimiter, the split skips commas escaped as \, so they stay inside a field.
					if (!format.Contains('"'))
					{
						//http://stackoverflow.com/questions/11246871/using-regex-to-find-tags-not-inside-quotes
						//For comma, it would be <<[^",]*>>
						//So, this breaks on the following which is technically legit CSV
						//  <<S2>>, "<<S3>>,"
						//  <<S3>>," ",<<S4>>
						//The correct format in that case is:
						//  "<<S2>>", "<<S3>>,"
						//  "<<S3>>," ","<<S4>>"
						//
						//Here we assume that the user has applied quotes on all fields correctly - so we don't need to include regex to correctly parse the fields.

						String[] temp;

						//http://www.c-sharpcorner.com/UploadFile/rohatash/regxp311232005030714AM/regxp3.aspx
						//(?<!\\)  "If the match is not preceded by \"

						if (delimiter == ",")
							temp = Regex.Split(format, @"(?<!\\),"); //, matches commas not preceeded by \
						else
							temp = format.Split(new[] {delimiter}, StringSplitOptions.None);

						//Put quotes round everything.
						temp = temp.SurroundWithQuotes("\"").ToArray();

						//Put the result back together
						format = String.Join(delimiter, temp);
					}

					//If the 1st character is not a quote, then add one
					if (!format.StartsWith("\""))
						format = '\"' + format;

					//If the last character is not a delimiter or a delimiter followed by a double quote, then surround the whole thing in quotes.
					if (!format.EndsWith("\r\n"))
					{
						// A format ending in a line break followed by a quote has that quote
						// dropped, so it ends on the line break.
						if (format.EndsWith("\r\n\""))
						{
							format = format.Substring(0, format.Length - 1);
						}
						else if (format.EndsWith(",\""))
						{
							//Remove the last " (also works for other delimilters)
							format = format.Substring(0, format.Length - 2);
						}
						else if (!format.EndsWith("\""))
						{
							// Example: "<<F1>>","<<F2>> gets its closing quote here. A format that
							// ended in ," lost both characters in the branch above.
							format += '\"';
						}
					}

					//Remove quotes around all the grid fields
					foreach (var replacement in kfi.Fields.Where(g => g.IsGrid && g.GridQuoteOutput)
						.Select(g => $"<<F{g.Index + 1}>>"))
					{
						// Each <<Fn>> text is used as the regex pattern. A quote on either side of
						// it is removed, so "<<F3>>" becomes <<F3>> for grid fields whose output
						// is quoted separately.
						format = Regex.Replace(format, "\"?" + replacement + "\"?", replacement);
					}
				}
				else
				{
					//Delete trailing comma or delimiter as will cause an error in CSV format.
					if (format.EndsWith(","))
						format = format.Substring(0, format.Length - 1);
				}

				if (delimiter == ",")
				{
					format = format.Replace(@"\,", ",");
				}
			}

			//Replace <<G1>> format specifier with (Q,), or (U;) formatted strings
			var syntax = index_file.CsvApplyQuotes ? "Q" : "U";
			// Example: with quoting on and a comma delimiter, syntax is Q, and "<<G2>>" becomes
			// <<G2(Q,)>>. Any quotes next to it are absorbed by the pattern.
			syntax += delimiter;

			// A $ in the delimiter is doubled so the regex replacement does not read it as a group
			// reference.
			var group_replacement = "$1(" + syntax.Replace("$", "$$") + ")$2";

			if (index_file.CsvApplyQuotes)
			{
				format = Regex.Replace(format, @"\""?(<<G[0-9]+)(>>)\""?", group_replacement, RegexOptions.IgnoreCase);
			}
			else
			{
				format = Regex.Replace(format, @"(<<G[0-9]+)(>>)", group_replacement, RegexOptions.IgnoreCase);
			}

			//Replace <<GROUP_EXPECTED_ANSWER_STATS>> format specifier with the group separator
			group_replacement = @"$1(" + UnescapeCsvDelimitier(index_file.CsvGroupSeparator.NonNull()).Replace("$", "$$") + @")$2";
			// Example: with group separator ; this gives <<GROUP_EXPECTED_ANSWER_STATS(;)>>.
			format = Regex.Replace(format, @"(<<GROUP_EXPECTED_ANSWER_STATS)(>>)", group_replacement, RegexOptions.IgnoreCase);

			//Replace <<H1>> format specifiers with U<separator> formatted strings
			group_replacement = @"$1(U" + UnescapeCsvDelimitier(index_file.CsvGroupSeparator.NonNull()).Replace("$", "$$") + @")$2";
			if (index_file.CsvApplyQuotes)
			{
				// H placeholders always use the U option with the group separator, so <<H1>>
				// becomes <<H1(U;)>>, and with quoting on any quotes next to it are dropped.
				format = Regex.Replace(format, @"\""?(<<H[0-9]+)(>>)\""?", group_replacement, RegexOptions.IgnoreCase);
			}
			else
				format = Regex.Replace(format, @"(<<H[0-9]+)(>>)", group_replacement, RegexOptions.IgnoreCase);
			return format;
		}

		/// <summary>
		/// Only \t is recognised as an escape. Other text is returned unchanged.
		/// </summary>
		private static String UnescapeCsvDelimitier(String delimiter)
		{
			//Convert escaped chars like tabs
			return delimiter.Replace(@"\t", "\t");
		}

		/// <summary>
		/// Returns false when the custom format is empty or will not unpack, when an output
		/// document will not unpack, or when any exception is thrown and logged. It returns true
		/// only after the save.
		/// </summary>
		private static Boolean OutputXmlIndexFile(Kfi kfi, KfiIndexFile index_file, string target_path, ReplacePlaceholderSettings replace_settings, DocumentKfi document_kfi)
		{
			try
			{
				var format_type = index_file.UseCustomFormat ? "Custom XML" : "Default XML";
				// The zero-based position is used only to number the index file from 1 in the log
				// message.
				var index_file_number = kfi.IndexFiles.IndexOf(index_file);
				MireTo.DebugMessage($"Outputting {format_type.ToLower()} for index file {index_file_number + 1} '{target_path}'", MessageSeverity.InfoDetail);

				CustomXmlNode data_node;
				if (index_file.UseCustomFormat)
				{
					//Unpack the format and add the external nodes.
					var format = index_file.XmlFormat.NonNull().ToArray();
					if (format.Length == 0)
					{
						MireTo.DebugMessage($"Custom XML format has not been setup", MessageSeverity.WarnNormal);
						return false;
					}

					data_node = CustomXmlNode.Unpack(format);

					if (data_node == null)
					{
						MireTo.DebugMessage($"Custom XML format failed to unpack", MessageSeverity.WarnNormal);
						return false;
					}
				}
				else
				{
					// Field indices start at 0, and BuildDefaultXmlNodes adds 1 when it names
					// placeholders.
					var fields = Enumerable.Range(0, kfi.Fields.Count);
					if (index_file.XmlExcludeBlankFields)
					{
						//Make an intermediate list so we evaluate this filter before the data node gets created.
						fields = fields.ToList().Where(i => !String.IsNullOrEmpty(ReplacePlaceholders($"<<F{i + 1}>>", replace_settings)));
					}
					// When blank fields are excluded, a field whose <<Fn>> renders empty gets no
					// element. For example, an empty F2 drops the second field's element.
					data_node = BuildDefaultXmlNodes(kfi, fields);
				}

				var grid_replacer = new GridFieldPlaceholderReplacer();
				var xml_document = CustomXmlNode.GetXmlDocument(data_node, target_path, grid_replacer, replace_settings);
				// The Document-level pass runs once for the whole document before any grid rows
				// are processed.
				CustomXmlNode.UpdateCustomXmlDocument(data_node, xml_document, XmlProcessLevel.Document, grid_replacer, replace_settings);

				// Grid rows are processed only when some node in the tree is at Item level.
				// Otherwise grid fields can still add output documents, but not per-row items.
				var output_line_items = data_node.CombinedChildProcessLevel(false).HasFlag(XmlProcessLevel.Item);

				// The same index f is used in kfi.Fields and document_kfi.Fields, so both lists
				// must be in the same field order.
				for (Int32 f = 0; f < kfi.Fields.Count; f++)
				{
					var field_settings = kfi.Fields[f];

					if (!field_settings.IsGrid)
					{
						continue;
					}

					if (document_kfi.Fields[f].GridResult != null)
					{
						var matched_document = document_kfi.Fields[f].GridResult?.GridTables?.Primary?.InputDocument;
						var output_document = document_kfi.Fields[f].GridResult?.GridTables?.Primary?.OutputDocument;

						if (output_line_items)
						{
							//Add temporary nodes if this is transaction/matched risk OCR
							var source_type = document_kfi.Fields[f]?.GridResult?.GridTables?.SourceType ?? GridSourceTypes.OCR;
							if (source_type != GridSourceTypes.OCR &&
								field_settings.GridDefaultPromptOutputMap == GridDefaultPromptOutputMapOptions.NotMapped)
							{
								// This adds one element per grid column to the data node's
								// Item/Append node. It happens on every loop pass that meets this
								// condition, and its return value is not used.
								AppendTemporaryCustomLineItemsNodes(data_node, matched_document);
							}

							MireTo.DebugMessage($"Outputting {format_type.ToLower()} for field {f + 1} '{field_settings.Name}'", MessageSeverity.InfoDetail);
							var line_items_replacer = new GridFieldPlaceholderReplacer();
							// The result of LoadGridField is not checked here. The loop depends
							// only on GridRowCount.
							line_items_replacer.LoadGridField(document_kfi, f);
							for (Int32 g = 0; g < line_items_replacer.GridRowCount; g++)
							{
								line_items_replacer.GridRow = g;
								// Each row fills the tree's Item-level nodes again, using that
								// row's placeholder values.
								CustomXmlNode.UpdateCustomXmlDocument(data_node, xml_document, XmlProcessLevel.Item, line_items_replacer, replace_settings);
							}
						}

						//Append this to the end of the custom XML document if we have an output document for custom XML grid data.
						if (!field_settings.GridOutputToSeparateFile && field_settings.GridOutputFormat == GridFileFormats.XML && output_document != null)
						{
							// Null lines become empty strings before unpacking, and an empty
							// result means there is nothing to merge.
							var custom_xml_lines = output_document.XmlOutputFormat.NonNull().ToList().ReplaceNullsWithEmpty().ToList();
							if (custom_xml_lines.Any())
							{
								MireTo.DebugMessage($"Outputting (Output Document) custom xml for field {f + 1} '{field_settings.Name.NonNull()}'", MessageSeverity.InfoDetail);
								var line_items_node = CustomXmlNode.Unpack(custom_xml_lines);
								if (line_items_node == null)
								{
									MireTo.DebugMessage($"(Output Document) Custom XML format failed to unpack", MessageSeverity.WarnNormal);
									return false;
								}
								var line_items_replacer = new GridFieldPlaceholderReplacer();
								line_items_replacer.LoadGridField(document_kfi, f);
								// The output document's own tree gets one Document-level pass,
								// then one Item-level pass per grid row, like the main tree.
								CustomXmlNode.UpdateCustomXmlDocument(line_items_node, xml_document, XmlProcessLevel.Document, line_items_replacer, replace_settings);
								for (Int32 g = 0; g < line_items_replacer.GridRowCount; g++)
								{
									line_items_replacer.GridRow = g;
									CustomXmlNode.UpdateCustomXmlDocument(line_items_node, xml_document, XmlProcessLevel.Item, line_items_replacer, replace_settings);
								}
							}
						}
					}
					else
					{
						MireTo.DebugMessage($"Skipping output of XML data for the empty line items field #{f + 1} '{field_settings.Name}' for the KFI '{kfi.Name}'", MessageSeverity.InfoDetail);
					}
				}

				// The save comes only after every grid field has been processed, so a failure
				// part-way leaves the target file untouched.
				xml_document.Save(target_path, true);
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// This appends the grid document columns as fields so that their app gets called.
		/// </summary>
		private static Boolean AppendTemporaryCustomLineItemsNodes(CustomXmlNode file_node, GridInputDocument matched_document)
		{
			try
			{
				// The columns are added under the first Item-level Append node found in the tree.
				var item_node = FindLineItemParentNode(file_node);

				if (item_node == null)
				{
					MireTo.DebugMessage("Line Items (Append) node not found in the custom XML definition for this KFI", MessageSeverity.ErrorSevere);
					return false;
				}

				//Append the columns based on the grid document.
				for (Int32 c = 0; c < matched_document.Columns.Count; c++)
				{
					// Example: an unnamed third column (c = 2) becomes element _column_3_ with
					// value <<GO3>>. The GO numbering starts at 1.
					var node_name = matched_document.Columns[c].NameForDisplay(matched_document);
					if (String.IsNullOrEmpty(node_name))
					{
						node_name = $"_column_{c + 1}_";
					}
					var node_value = $"<<GO{c + 1}>>";
					item_node.AddElement(node_name, node_value);
				}

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// This searches the tree depth-first for a node that is at Item level with the Append
		/// action. It skips any subtree whose combined child level has no Item flag, and returns
		/// null if there is no match.
		/// </summary>
		private static CustomXmlNode FindLineItemParentNode(CustomXmlNode node)
		{
			if (node.ProcessLevel == XmlProcessLevel.Item && node.Action == CustomXmlActions.Append)
			{
				return node;
			}

			if (!node.CombinedChildProcessLevel(false).HasFlag(XmlProcessLevel.Item))
			{
				return null;
			}

			// Select is lazy, so FirstOrDefault stops at the first child subtree that returns a
			// match.
			return node.Nodes.Select(child => FindLineItemParentNode(child)).FirstOrDefault(result => result != null);
		}

		internal static IEnumerable<String> GetDefaultXmlPackedNodes(Kfi kfi)
		{
			// The packed default tree always includes every field, because blank-field filtering
			// happens only when output is built.
			return CustomXmlNode.Pack(BuildDefaultXmlNodes(kfi, Enumerable.Range(0, kfi.Fields.Count)));
		}

		private static CustomXmlNode BuildDefaultXmlNodes(Kfi kfi, IEnumerable<int> fields)
		{
			// The tree is a root prirator_kfi_indexes element holding a Document-level Append file
			// element. That element has a name attribute and S1 to S5 elements, followed by one
			// element per field.
			var base_document = new SimpleXmlDocument {RemoveDefaultNamespace = false};
			base_document.CreateDefaultDocumentNode("prirator_kfi_indexes");
			var base_node = CustomXmlNode.CreateFromXmlDocument(base_document);
			var file_node = CustomXmlNode.GetDocumentNode(base_node).AddContainerElement("file");
			file_node.ProcessLevel = XmlProcessLevel.Document;
			file_node.Action = CustomXmlActions.Append;
			file_node.AddAttribute("name", "<<S1>>");
			file_node.AddElement("filename", "<<S1>>");
			file_node.AddElement("processed_by", "<<S2>>");
			file_node.AddElement("processed_date", "<<S3(YYYYMMDD)>>");
			file_node.AddElement("processed_time", "<<S4(HH:mm:SS)>>");
			file_node.AddElement("page_count", "<<S5>>");

			foreach (var field in fields)
			{
				var field_name = kfi.Fields[field].Name;
				if (String.IsNullOrEmpty(field_name))
				{
					// Example: an unnamed field at index 3 becomes element _field_4_.
					field_name = $"_field_{field + 1}_";
				}
				var field_value = $"<<F{field + 1}>>";
				file_node.AddElement(field_name, field_value);
			}

			return base_node;
		}

		/// <summary>
		/// Only Equals and NotEquals are supported. None gives false without logging, and any other
		/// condition is logged and also gives false.
		/// </summary>
		internal static Boolean FieldRequiresOutputOriginalFile(DocumentKfiField field_info, KfiField field_settings, ReplacePlaceholderSettings replace_settings)
		{
			Boolean output_required;
			if (field_settings.OutputOriginalFileCondition != FieldConditions.None)
			{
				//Replace the comparison value
				var comparison_value = ReplacePlaceholders(field_settings.OutputOriginalFileComparisonValue, replace_settings);
				MireTo.DebugMessage($"Checking if field requires output original file: Condition='{field_settings.OutputOriginalFileCondition}' Comparison='{comparison_value}'", MessageSeverity.InfoDetail);

				switch (field_settings.OutputOriginalFileCondition)
				{
					case FieldConditions.Equals:
						//=
						//Does "abc" = "abc"? - YES
						//Does "abcd" = "abc"? - NO
						output_required = field_info.FieldValue.NonNull().Equals(comparison_value.NonNull(), StringComparison.CurrentCultureIgnoreCase);
						break;

					case FieldConditions.NotEquals:
						//<> or !=
						//Does "abc" <> "abc"? - NO
						//Does "abcd" <> "abc"? - YES
						output_required = !field_info.FieldValue.NonNull().Equals(comparison_value.NonNull(), StringComparison.CurrentCultureIgnoreCase);
						break;

					default:
						MireTo.DebugMessage($"Output original file condition '{field_settings.OutputOriginalFileCondition}' is not supported", MessageSeverity.ErrorSevere);
						output_required = false;
						break;
				}
				MireTo.DebugMessage($"Output original file required = {output_required}", MessageSeverity.InfoDetail);
			}
			else
			{
				output_required = false;
			}
			return output_required;
		}

		internal static Boolean JobHasKfi(Job job)
		{
			// The integration type must be KFI in any case.
			return job != null && job.IntegrationType.NonNull().Equals("KFI", StringComparison.InvariantCultureIgnoreCase);
		}

		internal static Boolean JobHasValidKfi(Job job)
		{
			return JobHasKfi(job) && !String.IsNullOrEmpty(job.KfiName);
		}

		/// <summary>
		/// Returns null unless the job names a KFI that exists in the user settings. Example: if
		/// job.KfiName is A, changing the KFI is allowed, and the current KFI B is among the job's
		/// available names, B is returned instead of A.
		/// </summary>
		internal static Kfi GetKfiForJob(UserSettings user_settings, Job job)
		{
			if (JobHasValidKfi(job) && user_settings.Kfis.ContainsName(job.KfiName))
			{
				if (job.AllowChangeOfKfi && job.AvailableKfiNames.NonNull().Contains(user_settings.CurrentKfiName.NonNull(), StringComparer.CurrentCultureIgnoreCase))
					return user_settings.Kfis[user_settings.CurrentKfiName];

				return user_settings.Kfis[job.KfiName];
			}

			return null;
		}

		/// <summary>
		/// Returns null when there is no job or no KFI can be found, even if the job itself names
		/// an upload. Otherwise the job's upload name comes before the KFI's.
		/// </summary>
		internal static String GetUploadNameFromJobAndKfi(UserSettings user_settings, Job job, Kfi kfi = null)
		{
			if (job == null)
			{
				return null;
			}
			if (kfi == null)
			{
				kfi = GetKfiForJob(user_settings, job);
			}

			if (kfi == null)
			{
				return null;
			}

			var upload = job.UploadName;
			if (!String.IsNullOrEmpty(upload))
				return upload;

			return kfi.UploadName;
		}

		/// <summary>
		/// An empty or missing upload name gives null without any lookup.
		/// </summary>
		internal static Upload GetUploadFromJobAndKfi(UserSettings user_settings, Job job, PrimaryCollection<Upload> uploads, Kfi kfi = null)
		{
			string upload = GetUploadNameFromJobAndKfi(user_settings, job, kfi);
			if (!String.IsNullOrEmpty(upload))
			{
				return uploads.ItemOrNullByName(upload);
			}

			return null;
		}

		/// <summary>
		/// A null upload counts as valid. Otherwise the errors collected for the upload chain are
		/// shown to the user one per line, and the result is false.
		/// </summary>
		internal static Boolean KfiHasValidUpload(Kfi kfi, PrimaryCollection<Upload> uploads, Upload upload)
		{
			if (upload == null)
			{
				//not root
				return true;
			}

			var errors = new List<String>();
			if (!IndexFilesValidForUploadChain(kfi, uploads, upload, errors))
			{
				MireTo.LogWarningAndShowUser(
					$"The Upload '{upload.Name.NonNull()}' has the following issues:\n{String.Join("\n", errors)}",
					$"{ApplicationInstance.ApplicationInstanceName} - Invalid Upload Settings",
					MessageSeverity.WarnNormal);
				return false;
			}


			return true;
		}

		/// <summary>
		/// Example: zone page 3 with a search-to page of 5 gives pages 3, 4, 5. A search-to page of
		/// 1 gives Range(1, 3), reversed to 3, 2, 1, so the search always starts at the zone page.
		/// Other cases search only the zone page.
		/// </summary>
		internal static IEnumerable<IFilePageReference> GetRecognitionPageSetForField(KfiField field, Boolean is_galvelor_recognition, String image_path, Int32 zone_page_number, Int32 document_page_count)
		{
			if (field.RecognitionType == RecognitionTypes.DiscoverLocationAndRecognise && field.ZoneSearchToPageNumber != 0 && !is_galvelor_recognition)
			{
				var page_range_start = zone_page_number;
				var page_range_end = CalculateZoneSearchToPageNumber(field, zone_page_number, document_page_count);
				var page_range = Enumerable.Range(Math.Min(page_range_start, page_range_end), Math.Abs(page_range_end - page_range_start) + 1);
				if (page_range_start > page_range_end)
					page_range = page_range.Reverse();
				return page_range.Select(page_number => new FilePageReference(page_number, image_path)).ToList();
			}

			return new[] {new FilePageReference(zone_page_number, image_path)};
		}

		/// <summary>
		/// A discovery field in a galvelor run switches to hint-based location, with the engine
		/// chosen by DiscoveryEngine. A DiscoveryEngine value not listed keeps the main OCR engine.
		/// Otherwise the field's own type and engine are used. Galvelor runs also turn off zone
		/// position calculation and both offset options.
		/// </summary>
		internal static FieldRecognitionOptions CreateFieldRecognitionOptions(KfiField field, Boolean is_galvelor_recognition)
		{
			var recognition_type = field.RecognitionType;
			var ocr_engine = OcrEngines.MainOcrEngine;

			// Use the discovery settings when running an on-demand discovery
			if (is_galvelor_recognition && field.RecognitionType == RecognitionTypes.DiscoverLocationAndRecognise)
			{
				recognition_type = RecognitionTypes.LocateAndRecognizeTextUsingZoHint;
				switch (field.DiscoveryEngine)
				{
					case DiscoveryEngines.MainOcrEngine:
						ocr_engine = OcrEngines.MainOcrEngine;
						break;
					case DiscoveryEngines.PatternEngine:
						ocr_engine = OcrEngines.PatternEngine;
						break;
				}
			}
			else
			{
				ocr_engine = field.OcrEngine;
			}

			return new FieldRecognitionOptions
			{
				RecognitionType = recognition_type,
				OcrEngine = ocr_engine,
				CalculateZonePosition = !is_galvelor_recognition,
				ApplyTemplatePageOffsets = !is_galvelor_recognition,
				ApplyRelativeZoneOffsets = !is_galvelor_recognition,
				DiscoveryUseOptimisticPageSearch = field.DiscoveryUseOptimisticPageSearch
			};
		}
	}
}
