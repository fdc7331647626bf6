/*
 * Carries out the CSV Creator's upload action. UploadDocument loads the settings, fills a blank
 * folder, base filename or extension from the document path, and turns the upload fields into
 * header and data rows through ParseUploadFields. It then appends to or writes the CSV file
 * according to the existing-file behaviour, can copy the uploaded document next to the CSV, and
 * records the final path as the DOCID reference. Any exception is logged and returned as Error,
 * while an empty field set yields Failure.
 */
using PriraTor.Connectors.CsvCreator.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.CsvCreator.Client.Actions
{
	[ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
	internal partial class UploadDocumentProvider : IUploadDocument
	{
		private readonly Connector _connector;

		private readonly Regex _headerFieldRegex = new Regex("^Header\\[(?<line>[0-9]+)\\]:Column\\[(?<column>[0-9]+)\\]", RegexOptions.IgnoreCase);

		private readonly Regex _dataFieldRegex = new Regex("^Line\\[(?<line>[0-9]+)\\]:Column\\[(?<column>[0-9]+)\\](:(?<name>.*))?$", RegexOptions.IgnoreCase);

		public UploadDocumentProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings upload_settings)
		{
			return Settings.SettingDefinitions(context, upload_settings);
		}

		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
		}

		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
		{
			// Custom fields and static value browsing are not offered by this action, so both
			// report Failure.
			return ActionResult.Failure;
		}

		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
		{
			return ActionResult.Failure;
		}

		public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				Settings settings = new Settings();
				settings.Load(context, upload_settings);
				string output_path = "";
				bool created = false;
				if (!upload_field_set.Fields.Any())
				{
					context.LogDebugMessage(LogLevel.Warning, "CSV Creator requires one or more upload fields to be defined");
					context.LogUserErrorMessage("CSV Creator requires one or more upload fields to be defined.");
					created = false;
				}
				else
				{
					// Blank settings fall back to the uploaded document's own folder and base
					// name. With both blank and copying on, the copy target equals the document
					// itself, so the copy is skipped below.
					if (string.IsNullOrEmpty(settings.OutputFolder))
					{
						context.LogDebugMessage(LogLevel.Debug, "Using upload document folder path");
						settings.OutputFolder = Path.GetDirectoryName(document_path);
					}
					if (string.IsNullOrEmpty(settings.OutputBaseFilename))
					{
						context.LogDebugMessage(LogLevel.Debug, "Using upload document base filename");
						settings.OutputBaseFilename = Path.GetFileNameWithoutExtension(document_path);
					}
					if (string.IsNullOrEmpty(settings.OutputFileExtension))
					{
						context.LogDebugMessage(LogLevel.Debug, "Defaulting to CSV file extension");
						settings.OutputFileExtension = "csv";
					}
					// For example, folder C:\out, base Report and extension csv give
					// C:\out\Report.csv.
					output_path = Path.Combine(settings.OutputFolder, settings.OutputBaseFilename + "." + settings.OutputFileExtension);
					if (!Directory.Exists(settings.OutputFolder))
					{
						context.LogDebugMessage(LogLevel.Info, "Creating directory '" + settings.OutputFolder + "'");
						Directory.CreateDirectory(settings.OutputFolder);
					}
					var (header_rows, data_rows) = ParseUploadFields(context, upload_field_set);
					// Both append flags test for the file now, before anything is written, so
					// exactly one of the four flags is true for a given behaviour and file state.
					bool append_to_existing = settings.ExistingBehaviour == ExistingBehaviours.Append && File.Exists(output_path);
					bool append_to_new = settings.ExistingBehaviour == ExistingBehaviours.Append && !File.Exists(output_path);
					bool new_version = settings.ExistingBehaviour == ExistingBehaviours.NewVersion;
					bool overwrite = settings.ExistingBehaviour == ExistingBehaviours.Overwrite;
					if (append_to_existing)
					{
						// Appending keeps the existing file's encoding when it can be detected and
						// otherwise falls back to the configured encoding. No header is written on
						// this path, only data lines.
						Encoding encoding = FileUtil.DetectEncodingOrNull(output_path) ?? settings.OutputTextEncoding;
						context.LogDebugMessage(LogLevel.Info, "Appending file '" + output_path + "'");
						using (FileStream fileStream = new FileStream(output_path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
						{
							// Because the stream is positioned at the end before the writer is
							// built, StreamWriter does not emit an encoding preamble in the middle
							// of the file.
							fileStream.Seek(0L, SeekOrigin.End);
							using StreamWriter writer = new StreamWriter(fileStream, encoding);
							foreach (CsvDataRow data_row in data_rows.OrderBy((CsvDataRow i) => i.LineNo))
							{
								context.LogDebugMessage(LogLevel.Info, $"Writing data line #{data_row.LineNo}");
								CsvUtil.WriteLine(writer, data_row.SortedItems.Select((CsvDataValue i) => i.Value).ToArray());
							}
						}
					}
					if (new_version)
					{
						// Only the path changes here; the block below then creates the file at the
						// new versioned path.
						int fileSubVersion = FileSystemUtil.GetFileSubVersion(output_path, "\\(", "\\)");
						output_path = FileSystemUtil.GenerateVersionedFilePath(output_path, fileSubVersion + 1);
					}
					// FileMode.Create truncates an existing file, so Overwrite replaces it.
					// append_to_new also comes through here, so a newly created file in Append
					// mode still gets its header row.
					if (overwrite || new_version || append_to_new)
					{
						context.LogDebugMessage(LogLevel.Info, "Creating file '" + output_path + "'");
						using FileStream fileStream = new FileStream(output_path, FileMode.Create, FileAccess.Write, FileShare.None);
						using StreamWriter writer = new StreamWriter(fileStream, settings.OutputTextEncoding);
						if (settings.CreateHeader)
						{
							foreach (CsvHeaderRow header_row in header_rows.OrderBy((CsvHeaderRow i) => i.LineNo))
							{
								context.LogDebugMessage(LogLevel.Info, "Writing header line");
								CsvUtil.WriteLine(writer, header_row.SortedItems.Select((CsvHeaderValue i) => i.HeaderName).ToArray());
							}
						}
						// Rows are written in LineNo order and cells in ColumnNo order, whatever
						// order the fields came in. Gaps are not filled, so columns 1 and 3
						// produce a line with two values.
						foreach (CsvDataRow data_row in data_rows.OrderBy((CsvDataRow i) => i.LineNo))
						{
							context.LogDebugMessage(LogLevel.Info, $"Writing data line #{data_row.LineNo}");
							CsvUtil.WriteLine(writer, data_row.SortedItems.Select((CsvDataValue i) => i.Value).ToArray());
						}
					}
					if (settings.CopyDocument)
					{
						// The copy target is the output path with the document's extension; for
						// example, C:\out\Report.csv with document x.pdf gives C:\out\Report.pdf.
						// output_path keeps this value, so the DOCID reference then points at the
						// copy rather than the CSV.
						output_path = Path.ChangeExtension(output_path, Path.GetExtension(document_path));
						// Paths are compared fully resolved and ignoring case, so the document is
						// not copied onto itself.
						if (!string.Equals(Path.GetFullPath(output_path), Path.GetFullPath(document_path), StringComparison.OrdinalIgnoreCase))
						{
							CopyDocument(context, document_path, output_path, settings.UseTmpExtensionDuringTransfer);
						}
					}
					context.LogDebugMessage(LogLevel.Info, "Create successful");
					created = true;
				}
				if (created)
				{
					context.LogDebugMessage(LogLevel.Debug, "Document ID = " + output_path);
					document_references.Add("DOCID", "Document ID", output_path, output_path, output_path, DocumentReferenceTypes.DocumentId);
					return ActionResult.Success;
				}
				return ActionResult.Failure;
			}
			catch (Exception ex)
			{
				// This also catches the int.Parse overflow from oversized line or column numbers
				// in field names.
				context.LogException(LogLevel.WarnSevere, ex, false);
				context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
				return ActionResult.Error;
			}
		}

		private void CopyDocument(ILogger logger, string source_file, string target_file, bool use_tmp_extension_during_transfer)
		{
			if (use_tmp_extension_during_transfer)
			{
				CopyDocumentWithTmpExtensionDuringTransfer(logger, source_file, target_file);
			}
			else
			{
				CopyDocumentInternal(logger, source_file, target_file);
			}
		}

		/// <summary>
		/// Writes to the target name plus .tmp and then renames, so the final name appears only
		/// once the copy has finished. Any existing target is deleted first because File.Move will
		/// not replace an existing file.
		/// </summary>
		private void CopyDocumentWithTmpExtensionDuringTransfer(ILogger logger, string source_file, string target_file)
		{
			string tmp_file = target_file + ".tmp";
			CopyDocumentInternal(logger, source_file, tmp_file);
			logger.LogDebugMessage(LogLevel.Info, "Renaming temporary file '" + tmp_file + "' to '" + target_file + "'");
			if (File.Exists(target_file))
			{
				File.Delete(target_file);
			}
			File.Move(tmp_file, target_file);
		}

		/// <summary>
		/// Logs the source size and then copies with overwrite, so an earlier file at the target is
		/// replaced.
		/// </summary>
		private void CopyDocumentInternal(ILogger logger, string source_file, string target_file)
		{
			FileInfo fileInfo = new FileInfo(source_file);
			logger.LogDebugMessage(LogLevel.Info, "Copying document to '" + target_file + "'. FileLength=" + ByteFormatter.FormatValue(fileInfo.Length, ByteFormats.Auto, "#,##0", "#,##0.0"));
			File.Copy(source_file, target_file, overwrite: true);
		}

		private (List<CsvHeaderRow>, List<CsvDataRow>) ParseUploadFields(IContext context, IFieldSet upload_field_set)
		{
			List<CsvHeaderValue> header_values = new List<CsvHeaderValue>();
			List<CsvDataValue> data_values = new List<CsvDataValue>();
			foreach (ITargetField field in upload_field_set.Fields)
			{
				if (_headerFieldRegex.IsMatch(field.Name))
				{
					Match match = _headerFieldRegex.Match(field.Name);
					header_values.Add(new CsvHeaderValue
					{
						LineNo = int.Parse(match.Groups["line"].Value),
						ColumnNo = int.Parse(match.Groups["column"].Value),
						HeaderName = field.Value
					});
				}
				else if (_dataFieldRegex.IsMatch(field.Name))
				{
					Match data_match = _dataFieldRegex.Match(field.Name);
					data_values.Add(new CsvDataValue
					{
						LineNo = int.Parse(data_match.Groups["line"].Value),
						ColumnNo = int.Parse(data_match.Groups["column"].Value),
						HeaderName = data_match.Groups["name"]?.Value,
						Value = field.Value
					});
				}
				else
				{
					data_values.Add(new CsvDataValue
					{
						LineNo = 1,
						ColumnNo = 0,
						HeaderName = field.Name,
						Value = field.Value
					});
				}
			}
			context.LogDebugMessage(LogLevel.Info, "Constructing data lines");
			List<CsvDataRow> data_rows = new List<CsvDataRow>();
			// Rows are created in the order their line numbers first appear; the caller sorts them
			// by LineNo before writing.
			foreach (CsvDataValue data_item in data_values)
			{
				CsvDataRow csvDataRow = data_rows.FirstOrDefault((CsvDataRow row) => row.LineNo == data_item.LineNo);
				if (csvDataRow == null)
				{
					csvDataRow = new CsvDataRow();
					csvDataRow.LineNo = data_item.LineNo;
					data_rows.Add(csvDataRow);
				}
				csvDataRow.Items.Add(data_item);
			}
			context.LogDebugMessage(LogLevel.Info, "Constructing header lines");
			List<CsvHeaderRow> header_rows = new List<CsvHeaderRow>();
			if (header_values.Any())
			{
				foreach (CsvHeaderValue header_item in header_values)
				{
					CsvHeaderRow csvHeaderRow = header_rows.FirstOrDefault((CsvHeaderRow row) => row.LineNo == header_item.LineNo);
					if (csvHeaderRow == null)
					{
						csvHeaderRow = new CsvHeaderRow();
						csvHeaderRow.LineNo = header_item.LineNo;
						header_rows.Add(csvHeaderRow);
					}
					csvHeaderRow.Items.Add(header_item);
				}
			}
			else
			{
				context.LogDebugMessage(LogLevel.Debug, "Getting header names from data fields");
				CsvHeaderRow csvHeaderRow = new CsvHeaderRow();
				header_rows.Add(csvHeaderRow);
				foreach (CsvDataValue sortedItem in data_rows.First().SortedItems)
				{
					csvHeaderRow.Items.Add(new CsvHeaderValue
					{
						LineNo = 1,
						ColumnNo = sortedItem.ColumnNo,
						HeaderName = sortedItem.HeaderName
					});
				}
			}
			return (header_rows, data_rows);
		}
	}
}
