/*
 * Holds the file-handling steps of the route pipeline. It pulls documents in through a route's
 * import connector profiles and builds the enumerator that picks up a route's input files. It
 * creates and clears the workflow folders, moves oversized inputs aside, and persists the route's
 * batch document ID. When a document fails, it either sends it through the route's general
 * exceptions rule or moves it and its same-named companions into a dated error folder, writing
 * logs and an optional email. Instance fields hold the services passed to the constructor, while
 * nearly every helper here is static and works only from the AppContext and Route it is given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Server;
using GalmeVik.Settings;
using PriraTor.IO;
using GalmeVik.Email;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Imaging;
using GalmeVik.Recognition;
using PriraTor.Environment;
using PriraTor.Settings.Models.Extensions;
using Newtonsoft.Json;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
	using ByteFormats = PriraTor.Environment.ByteFormats;
	sealed partial class RouteProcessor
	{
		private readonly RouteServer _routeService;
		private readonly IRouteEvents _eventsHandler;
		private readonly AppServiceHost _serviceHost;
		/// <summary>
		/// Created once per processor in the constructor and read through the
		/// ImportedDocumentCounter property.
		/// </summary>
		private readonly OICounter _importedDocumentCounter;
		private FileEnumerator _workflowFolderEnumerator;
		private FileEnumerator _importFolderEnumerator;
		private string _matchedWords = "";
		private string _lastKfiName = "";

		#region Constructors

		internal RouteProcessor(RouteServer route_service, IRouteEvents events_handler, AppServiceHost service_host)
		{
			_routeService = route_service;
			_eventsHandler = events_handler;
			_serviceHost = service_host;
			_importedDocumentCounter = new OICounter();
		}

		#endregion


		#region Properties

		private OICounter ImportedDocumentCounter => _importedDocumentCounter;

		#endregion

		#region Pipeline

		/// <summary>
		/// Runs the route's enabled import connector profiles in list order against the route's
		/// source folder and stops at the first one whose result is not UserAccepted. For example,
		/// with profiles A (enabled, accepted), B (disabled) and C (enabled, cancelled) followed by
		/// D, A runs, B is skipped, C runs and stops the loop, D never runs, and the method returns
		/// false. An empty list or one with only disabled profiles returns true, and any exception
		/// returns false.
		/// </summary>
		private bool DownloadFromOtherSources(
			Route route_settings,
			AppContext context,
			ReplacePlaceholderSettings replace_settings,
			IProgressManager progress_manager,
			IWin32Window owner)
		{
			try
			{
				var keepGoing = true;

				var importProfileIndex = 0;

				// route source path or app import folder if not set on route
				string fullInputSourceImportFolderPath = KfiUtil.ReplacePlaceholders(route_settings.GetSourcePathOrDefault(context), replace_settings);

				while (keepGoing && importProfileIndex < route_settings.ImportFolderConnectorProfiles.Count)
				{

					// The post-increment makes the logged Index 1-based, so the first profile logs
					// as Index=1.
					var importProfile = route_settings.ImportFolderConnectorProfiles[importProfileIndex++];

					if (importProfile.Enabled)
					{

						MireTo.DebugMessage($"Processing import connector profile: Name='{importProfile.Name}', Index={importProfileIndex}", MessageSeverity.InfoDetail);

						var importResult = context.Integrations.Connectors.ImportDocumentsForRoute(context, route_settings, importProfile,
							fullInputSourceImportFolderPath, replace_settings, owner, out var errorMessage, out var additionalDetails);

						keepGoing = (importResult == ConnectorActionResult.UserAccepted);

					}
				}

				return keepGoing;
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Moves the workflow file and its index file only when the route enables large-file moves,
		/// has a target folder and the workflow file is strictly larger than the limit. For
		/// example, MoveFilesLargerThanSizeInKB = 500 gives a 512000-byte limit: a 600000-byte file
		/// moves, but a file of exactly 512000 bytes stays. A missing workflow file counts as 0
		/// bytes and is not moved.
		/// </summary>
		private static FileSystemResult MoveLargeFile(Route route, string workflow_file_path, string index_file_path, ReplacePlaceholderSettings replace_settings, out bool file_moved)
		{
			// Set the file_moved output parameter to indicate whether the file has been moved or not
			// This is necessary because this method may return PriraTor.IO.FileSystemResult.Success even if it has not moved any files.
			file_moved = false;
			try
			{
				if (route.MoveLargeFiles)
				{
					if (!string.IsNullOrEmpty(route.MoveLargeFilesTo))
					{
						// Check if the file size is too large
						long maximum_file_size_in_bytes = (1024L * route.MoveFilesLargerThanSizeInKB);
						long workflow_file_size_in_bytes = 0;
						if (File.Exists(workflow_file_path.NonNull()))
						{
							workflow_file_size_in_bytes = new FileInfo(workflow_file_path).Length;
						}
						if (workflow_file_size_in_bytes > maximum_file_size_in_bytes)
						{
							MireTo.DebugMessage(string.Format("The imported image file size {0} ({1}) is larger than this Route's limit of {2} ({3})",
								ByteFormatter.FormatValue(workflow_file_size_in_bytes, ByteFormats.KiloBytes, "#,##0", "#,##0.0"),
								ByteFormatter.FormatValue(workflow_file_size_in_bytes, ByteFormats.Auto, "#,##0", "#,##0.0"),
								ByteFormatter.FormatValue(maximum_file_size_in_bytes, ByteFormats.KiloBytes, "#,##0", "#,##0.0"),
								ByteFormatter.FormatValue(maximum_file_size_in_bytes, ByteFormats.Auto, "#,##0", "#,##0.0")), MessageSeverity.InfoDetail);
							var target_folder = KfiUtil.ReplacePlaceholders(route.MoveLargeFilesTo.NonNull(), replace_settings);
							DirectoryUtil.Create(target_folder);
							// A missing index file is filtered out, leaving the workflow file
							// first and at most the index file second, an order that the
							// index-based loops below rely on.
							var source_files = new List<string> { workflow_file_path, index_file_path.NonNull() }.Where((file) => File.Exists(file)).ToList();
							// Destination paths come back in the same order as the sources, so
							// dest_files[i] pairs with source_files[i].
							var dest_files = FileSystemUtil.GenerateVersionedFilePaths(source_files.Select((file) => PathUtil.Combine(target_folder, Path.GetFileName(file)))).ToList();
							// If the destination workflow name differs from the source name, the
							// index file is rewritten in place before the move so its text refers
							// to the new workflow file name.
							if (Path.GetFileName(source_files[0]) != Path.GetFileName(dest_files[0]))
							{
								// Update the KFI index file to point to the new name of the workflow file.
								for (var i = 1; i < dest_files.Count; i++)
								{
									var index_file_text = File.ReadAllText(source_files[i], Encoding.Default);
									index_file_text = index_file_text.Replace(Path.GetFileName(source_files[0]), Path.GetFileName(dest_files[0]), StringComparison.CurrentCultureIgnoreCase);
									// The encoding is detected from the file before it is
									// overwritten, so the rewritten index keeps its detected
									// encoding even though it was read with Encoding.Default.
									Encoding encoding = FileUtil.DetectEncoding(source_files[i]);
									File.WriteAllText(source_files[i], index_file_text, encoding);
								}
							}
							// An exception from either move goes to the catch, which returns
							// UnknownError with file_moved still false.
							for (var i = 0; i < dest_files.Count; i++)
							{
								MireTo.DebugMessage("Moving " + source_files[i] + " to the " + target_folder + " directory", MessageSeverity.InfoDetail);
								File.Move(source_files[i], dest_files[i]);
							}
							file_moved = true;
						}
					}
				}
				return FileSystemResult.Success;
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return FileSystemResult.UnknownError;
		}

		/// <summary>
		/// Ensures the four route folders (workflow, original, output and metadata) exist, creating
		/// any that are missing. It stops and returns false at the first folder that cannot be
		/// created, and an exception also returns false.
		/// </summary>
		internal static bool CreateWorkflowFolders(AppContext context, Route route)
		{
			try
			{
				var folders = new List<string>()
				{
					route.WorkflowFolder(context),
					route.WorkflowOriginalFolder(context),
					route.WorkflowOutputFolder(context),
					route.WorkflowMetadataFolder(context)
				};
				foreach (var folder in folders)
				{
					if (!Directory.Exists(folder.NonNull()))
					{
						MireTo.DebugMessage("Creating route '" + route.Name + "' workflow folder '" + folder + "'", MessageSeverity.InfoDetail);
						if (DirectoryUtil.Create(folder) != FileSystemResult.Success)
						{
							MireTo.DebugMessage("Unable to create workflow folder '" + folder + "' for route '" + route.Name + "'", MessageSeverity.ErrorSevere);
							return false;
						}
					}
				}

				return true;
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Deletes the files directly inside each existing workflow folder, without descending into
		/// subfolders. A file that cannot be deleted is logged and the loop keeps going, but the
		/// method then returns false.
		/// </summary>
		internal static bool RemoveWorkflowFiles(AppContext context, Route route)
		{
			try
			{
				var result = true;
				// Remove all files from the workflow folders
				var workflow_folders = new List<string>()
				{
					route.WorkflowFolder(context),
					route.WorkflowOriginalFolder(context),
					route.WorkflowOutputFolder(context),
					route.WorkflowMetadataFolder(context)
				};
				foreach (var workflow_folder in workflow_folders)
				{
					if (Directory.Exists(workflow_folder.NonNull()))
					{
						MireTo.DebugMessage($"Deleting workflow files for route '{route.Name}' from folder '{workflow_folder}'", MessageSeverity.InfoDetail);
						foreach (var file in Directory.EnumerateFiles(workflow_folder))
						{
							if (!FileSystemUtil.DeleteUntilGone(file, 3, 100))
							{
								MireTo.DebugMessage($"Unable to delete workflow file '{file}' for Route '{route.Name}'", MessageSeverity.WarnNormal);
								result = false;
							}
						}
					}
				}
				return result;
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Builds the enumerator used for a route's import folder. Batch file routing excludes only
		/// *.bad and *.db. Other modes also exclude the index-file extension of the route's input
		/// source, so companion index files are not picked up as documents themselves. For example,
		/// a FolderImport route with RouteKfiIndexFile set gets "*.bad|*.db|*.txt|*.hps" as
		/// FilesToIgnore.
		/// </summary>
		internal static FileEnumerator CreateFileSystemEnumerator(Route route, string folder_path)
		{
			var exclude_file_types = new List<string> { "*.bad", "*.db" };
			if (route.RoutingType != RoutingModes.BatchFileRouting)
			{
				if (route.RouteKfiIndexFile)
				{
					exclude_file_types.Add("*.txt"); // KFI
				}

				// Ignore unexpected non-image index files, corresponding image is always allowed
				switch (route.InputSource)
				{
					case SourceType.KFI: exclude_file_types.Add("*.txt"); break;
					case SourceType.FolderImport: exclude_file_types.Add("*.hps"); break;
					case SourceType.SubMIT_IMAGE: exclude_file_types.Add("*.ini"); break;
					case SourceType.Metadata: exclude_file_types.Add("*.xml"); break;
					case SourceType.Tab4: exclude_file_types.Add("*.xst"); break;
				}
			}

			var enumerator = new FileEnumerator();

			enumerator.FilesToAccept = route.FilesToImport.NonNull();
			// Patterns are joined with "|" into a single FilesToIgnore string.
			enumerator.FilesToIgnore = string.Join("|", exclude_file_types);
			enumerator.FilesToDelete = route.FilesToDelete.NonNull();
			enumerator.FileSortMode = route.ImportFolderFileSortMode;
			enumerator.FolderSortMode = route.ImportFolderFolderSortMode;
			enumerator.FolderSearchDepth = route.MaximumFolderImportDepth;
			enumerator.FolderPath = folder_path;
			enumerator.DeleteEmptySubFolders = route.RemoveSubDirs;
			enumerator.RefreshMode = FolderRefreshModes.RefreshToFirstFile;
			enumerator.IgnoreInUseFiles = true;

			enumerator.FileCacheLimit = route.ImportFolderFileCacheLimit;

			MireTo.DebugMessage($"Import Folder File Cache Limit = {enumerator.FileCacheLimit}", MessageSeverity.InfoDetail);
		
			return enumerator;
		}

		/// <summary>
		/// Returns true as soon as any *.tif workflow file's metadata names original_copy_file_path
		/// as a source document's local copy. It reads the JSON metadata when present and otherwise
		/// falls back to the deprecated metadata file. A workflow file whose metadata cannot be
		/// loaded or read is skipped, and no match or an exception returns false.
		/// </summary>
		private static bool KeepOriginalFileCopy(AppContext context, Route route, string original_copy_file_path)
		{
			try
			{
				var workflow_files = FileSystemUtil.GetFilesMatchingWildcard(route.WorkflowFolder(context).NonNull(), "*.tif");
				for (var i = 0; i < workflow_files.Length; i++)
				{
					var metadata_file_path = GetWorkflowMetadataFilePath(context, route, workflow_files[i]);
					if (File.Exists(metadata_file_path))
					{
						var batch_info = new DocumentBatch();
						if (!LoadBatchInfoFromFile(context, batch_info, route, metadata_file_path))
						{
							continue;
						}
						if (!batch_info.SourceDocuments.Any((document) =>
							PathUtil.AreEqual(document.LocalCopyPath, original_copy_file_path)))
						{
							continue;
						}
					}
					else
					{
						var old_metadata_file = DeprecatedMetadataFile.FromWorkingFile(workflow_files[i]);
						if (!old_metadata_file.Read() || !PathUtil.AreEqual(
								old_metadata_file.OriginalCopyFilePath.NonNull(), original_copy_file_path))
						{
							continue;
						}
					}
					return true;
				}
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Adds one to the stored batch document ID while keeping its zero-padded width. For
		/// example, "0099" gives length 4 and format "0000", so the result is "0100". "999" becomes
		/// "1000" because the format only sets a minimum number of digits. The settings are saved
		/// straight away so the new value persists.
		/// </summary>
		private static void IncrementRouteBatchDocID(AppContext context, Route route)
		{
			try
			{
				// Text that cannot be converted falls back to 0, so a two-character non-numeric ID
				// becomes "01".
				var numeric = CommonFunctions.ForceConvertToInt32(route.BatchHeaderLastBatchDocID, 0);
				var length = route.BatchHeaderLastBatchDocID.NonNull().Length;
				route.BatchHeaderLastBatchDocID = (numeric + 1).ToString(new string('0', length));
				SettingsUtil.SerialiseAndSaveAppSettings(context);
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
		}

		/// <summary>
		/// Makes split_count - 1 copies of the text file with suffixes _1, _2 and so on, keeping
		/// the original as the first. For example, split_count 3 gives copies with _1 and _2
		/// appended, while a split_count of 1 or less copies nothing.
		/// </summary>
		private static void CloneImportedTextFile(string file_path, int split_count)
		{
			try
			{
				for (var i = 1; i < split_count; i++)
				{
					FileSystemUtil.CopyFileOverDeprecated(file_path, FileSystemUtil.AppendTextToFilename(file_path, $"_{i}"), false, false);
				}
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
		}

		/// <summary>
		/// Returns true only when the two file names differ, compared case-insensitively and
		/// ignoring folders, so a candidate file can never serve as its own index file. Equal names
		/// or an exception return false.
		/// </summary>
		private static bool IndexFilePathIsValid(string index_file_path, string candidate_file)
		{
			try
			{
				if (!string.Equals(Path.GetFileName(index_file_path), Path.GetFileName(candidate_file), StringComparison.CurrentCultureIgnoreCase))
				{
					return true;
				}
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Checks up to 11 times with a 2000 ms sleep after each miss, so an index file that never
		/// arrives costs about 22 seconds before the method returns false. The logged attempt
		/// number starts at 0.
		/// </summary>
		private static bool WaitForIndexFile(string path)
		{
			try
			{
				for (var remaining = 0; remaining < 11; remaining++)
				{
					if (File.Exists(path))
					{
						return true;
					}
					MireTo.DebugMessage($"Waiting for index file '{Path.GetFileName(path)}' to arrive, attempt {remaining}", MessageSeverity.InfoDetail);
					CommonFunctions.SleepWithEvents(2000);
				}
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Always returns true; deletions go through SafeDelete. The working copy and ancillary
		/// files are deleted first. The original and its twin in the source folder are deleted only
		/// when no other workflow file still references the original. For example, source "doc.tif"
		/// with original "x\doc.pdf" also deletes "doc.pdf" beside the source.
		/// </summary>
		private static bool DeleteRoutingSourceFiles(AppContext context, Route route, string source_file_path, string original_file_path, IEnumerable<string> ancillary_files)
		{
			FileUtil.SafeDelete(source_file_path);
			FileUtil.SafeDeleteFiles(ancillary_files);
			if (!string.IsNullOrEmpty(original_file_path))
			{
				if (!KeepOriginalFileCopy(context, route, original_file_path))
				{
					MireTo.DebugMessage("Deleting original file and source copy: " + original_file_path + ", " + FileSystemUtil.ReplaceFileExtension(source_file_path, Path.GetExtension(original_file_path)), MessageSeverity.InfoDetail);
					FileUtil.SafeDelete(original_file_path);
					FileUtil.SafeDelete(FileSystemUtil.ReplaceFileExtension(source_file_path, Path.GetExtension(original_file_path)));
				}
				else
				{
					MireTo.DebugMessage("Keeping original file copy, it's still referenced by another workflow file", MessageSeverity.InfoDetail);
				}
			}
			return true;
		}

		/// <summary>
		/// Only files that still exist are considered. The two ignore lists are just logged.
		/// Non-image companions are moved to the error folder, and the method returns false at once
		/// if any of them is still in place after its move. Image-type companions are deleted last.
		/// The error folder is created only when there is something to move.
		/// </summary>
		private static bool MoveRemainingFilesToErrorFolder(RemainingFilesLists remaining, string error_folder, string error_message)
		{
			try
			{
				foreach (var file in remaining.VersionFilesToIgnore.Where(File.Exists))
				{
					MireTo.DebugMessage("Ignoring version file '" + file + "'", MessageSeverity.InfoDetail);
				}
				foreach (var file in remaining.AttributeFilesToIgnore.Where(File.Exists))
				{
					MireTo.DebugMessage("Ignoring additional file '" + file + "' due to one or more file attributes being set", MessageSeverity.InfoDetail);
				}
				foreach (var file in remaining.FilesToMoveToErrors.Where(File.Exists))
				{
					DirectoryUtil.Create(error_folder);
					// The regex matches a stamp of the same "_yyyyMMdd_HHmmss" shape at the end of
					// the name, so a file that has already been stamped gets its stamp replaced
					// rather than a second one appended.
					var destination_path = FileSystemUtil.AppendOrReplaceTimestampInFilename(PathUtil.Combine(error_folder, Path.GetFileName(file)), "_yyyyMMdd_HHmmss", @"_20\d{6}_[0-2]\d([0-5]\d){2}$");
					MireTo.DebugMessage("Moving additional file '" + file + "' to '" + destination_path + "' due to error: " + error_message, MessageSeverity.ErrorSevere);
					FileSystemUtil.MoveFileOver(file, destination_path);
					if (File.Exists(file))
					{
						return false;
					}
				}
				foreach (var file in remaining.FilesToDelete.Where(File.Exists))
				{
					MireTo.DebugMessage("Deleting converted file '" + file + "' due to error: " + error_message, MessageSeverity.ErrorSevere);
					FileUtil.SafeDelete(file);
				}
				return true;
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Sorts every file in the folder of file_path into four lists. Read-only, hidden or system
		/// files are ignored. A file with the same base name but a different extension is deleted
		/// if ImageTypeFromExtension knows its type, or moved to errors if the type is Unknown.
		/// Everything else, including file_path itself and files with other base names, goes to the
		/// version ignore list.
		/// </summary>
		private static RemainingFilesLists GetRemainingFilesLists(string file_path)
		{
			var remaining = new RemainingFilesLists();
			var original_name = Path.GetFileNameWithoutExtension(file_path);
			var remaining_files = Directory.EnumerateFiles(Path.GetDirectoryName(file_path)).Select((f) => new FileInfo(f));
			foreach (var remaining_file in remaining_files)
			{
				if ((remaining_file.Attributes & (FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System)) == 0)
				{
					if (string.Equals(original_name, Path.GetFileNameWithoutExtension(remaining_file.Name), StringComparison.CurrentCultureIgnoreCase)
						&& !string.Equals(Path.GetExtension(file_path), Path.GetExtension(remaining_file.Name), StringComparison.CurrentCultureIgnoreCase))
					{
						if (ImageUtil.ImageTypeFromExtension(remaining_file.Name) == PriraTorFileType.Unknown)
						{
							remaining.FilesToMoveToErrors.Add(remaining_file.FullName);
						}
						else
						{
							remaining.FilesToDelete.Add(remaining_file.FullName);
						}
					}
					else
					{
						remaining.VersionFilesToIgnore.Add(remaining_file.FullName);
					}
				}
				else
				{
					remaining.AttributeFilesToIgnore.Add(remaining_file.FullName);
				}
			}
			return remaining;
		}

		/// <summary>
		/// Only the base name is used, so "doc_1.tif" maps to "doc_1.json" in the metadata folder,
		/// and workflow files that differ only by extension share one metadata path.
		/// </summary>
		private static string GetWorkflowMetadataFilePath(AppContext context, Route route, string workflow_file_path)
		{
			return PathUtil.Combine(route.WorkflowMetadataFolder(context), Path.GetFileNameWithoutExtension(workflow_file_path) + ".json");
		}

		/// <summary>
		/// When no path is given, the path is derived from the batch's workflow file, so
		/// WorkflowFile.Path must be set before the call.
		/// </summary>
		private static bool SaveBatchInfoToFile(AppContext context, Route route, DocumentBatch batch, string batch_info_file_path = "")
		{
			if (string.IsNullOrEmpty(batch_info_file_path))
			{
				batch_info_file_path = GetWorkflowMetadataFilePath(context, route, batch.WorkflowFile.Path);
			}
			return batch.SaveTo(batch_info_file_path);
		}

		/// <summary>
		/// Same default-path rule as SaveBatchInfoToFile, and the batch must already carry its
		/// workflow file path.
		/// </summary>
		private static bool LoadBatchInfoFromFile(AppContext context, DocumentBatch batch, Route route, string batch_info_file_path = "")
		{
			if (string.IsNullOrEmpty(batch_info_file_path))
			{
				batch_info_file_path = GetWorkflowMetadataFilePath(context, route, batch.WorkflowFile.Path);
			}
			return batch.LoadFrom(batch_info_file_path);
		}

		/// <summary>
		/// Puts the batch document ID back to the route's start value and saves the settings so the
		/// reset persists.
		/// </summary>
		private static void ResetRouteBatchDocID(AppContext context, Route route)
		{
			try
			{
				route.BatchHeaderLastBatchDocID = route.BatchHeaderStartBatchDocIDAt;
				SettingsUtil.SerialiseAndSaveAppSettings(context);
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
		}

		/// <summary>
		/// Sends a failed document through the route's general exceptions rule when that rule
		/// exists and is not the rule that just failed. The comparison is by name, which keeps a
		/// failure inside the exceptions rule from routing back into it. The document is routed as
		/// a copy, and success needs both RouteImage and DeleteRoutingSourceFiles to succeed. Any
		/// other outcome falls through to MoveToErrorFolder.
		/// </summary>
		private static bool MoveToGeneralExceptionsRuleOrErrorFolder(Route route, RouteRule rule_that_failed, string file_path, RemainingFilesLists remaining, IEnumerable<string> ancillary_files, string error_message, string route_destination, string matched_keywords, DocumentBatch batch, DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager, IWin32Window owner, string additional_details = "")
		{
			if (!string.IsNullOrEmpty(route.GeneralExceptionsRule))
			{
				var exceptions_indexOf = RoutingUtil.IndexOfRuleName(route, route.GeneralExceptionsRule);
				if (exceptions_indexOf > -1)
				{
					if (route.RoutingRules[exceptions_indexOf].Name != rule_that_failed?.Name)
					{
						MireTo.DebugMessage("Outputting document $'" + file_path + "' to general exception rule '" + route.GeneralExceptionsRule + "'", MessageSeverity.InfoDetail);
						var document = new RouteDocument(route, DateTime.Now, file_path, null, batch, barcode_globals, context.PageSets);
						document.AncillaryFiles.AddRange(ancillary_files ?? Enumerable.Empty<string>());
						var image_options = new RouteImageOptions();
						image_options.FileAction = UnsupportedFileActions.Copy;
						// The out argument overwrites error_message, so if this attempt fails the
						// error folder records the exceptions rule's error instead of the
						// caller's.
						if (RouteImage(document, route, image_options, null, exceptions_indexOf, new DocumentKfi(), replace_settings, events_handler, context, progress_manager, owner, out error_message))
						{
							if (DeleteRoutingSourceFiles(context, route, document.WorkingFilePath, document.OriginalCopyPath, ancillary_files))
							{
								return true;
							}
						}
					}
					else
					{
						MireTo.DebugMessage("Skipping routing to general exception rule '" + route.GeneralExceptionsRule + "' due to failure when attempting to route to this rule, falling back to error folder", MessageSeverity.WarnNormal);
					}
				}
				else
				{
					MireTo.DebugMessage("Failed to find general exception rule '" + route.GeneralExceptionsRule + "', falling back to error folder", MessageSeverity.WarnNormal);
				}
			}
			return MoveToErrorFolder(context, route, file_path, remaining, error_message, route_destination, matched_keywords, barcode_globals, replace_settings, additional_details);
		}

		/// <summary>
		/// Moves a failed file into the error folder with a timestamped name, shortening it if the
		/// path is too long. The audit log (when enabled) and the error log are written before the
		/// move, so both record the intended destination even if the move fails. The result is true
		/// only when the file is gone from its source and, if a remaining-files list was given, its
		/// companions were handled too.
		/// </summary>
		private static bool MoveToErrorFolder(AppContext context, Route route, string file_path, RemainingFilesLists remaining, string error_message, string route_destination, string matched_keywords, DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, string additional_details = "")
		{
			try
			{

				var error_folder = GetErrorFolderPath(context, route, replace_settings);
				var destination_path = PathUtil.Combine(error_folder, Path.GetFileName(file_path));
				destination_path = FileSystemUtil.AppendOrReplaceTimestampInFilename(destination_path, "_yyyyMMdd_HHmmss", @"_20\d{6}_[0-2]\d([0-5]\d){2}$");
				if (FileSystemUtil.IsPathTooLong(destination_path))
				{
					MireTo.DebugMessage("Error file path '" + destination_path + "' is too long, attempting to shorten filename", MessageSeverity.InfoDetail);
					FileSystemUtil.ShortenLongFilePath(ref destination_path, true);
				}

				error_message = error_message.NonNull().Trim();
				if (route.EnableAuditLog)
				{
					UpdateAuditLog(context, route, file_path, error_message, route_destination, matched_keywords, barcode_globals, replace_settings, additional_details);
				}

				UpdateErrorLog(context, route, destination_path, error_message, route_destination, replace_settings, additional_details);
				//Email Notification of Open Eze Routed Files
				try
				{
					// The email is sent only when the unmatched rule has email output and an
					// address and the route has no general exceptions rule. Its own catch keeps a
					// mail failure from stopping the move below.
					var unmatched_rule_index = RoutingUtil.GetUnmatchedRuleIndex(route);
					RouteRule workflowrules = route.RoutingRules[unmatched_rule_index];

					if ((workflowrules.OutputOption[RoutingOutput.Email]) && (!string.IsNullOrEmpty(workflowrules.EmailToAddress)) && (string.IsNullOrEmpty(route.GeneralExceptionsRule)))
					{
						var smtp = context.Settings.UserSettings;

						// Replace placeholders
						string email_to_address = KfiUtil.ReplacePlaceholders(workflowrules.EmailToAddress, replace_settings);
						string email_subject = KfiUtil.ReplacePlaceholders(workflowrules.EmailSubject, replace_settings);
						// <<FILE>> is replaced with the error-folder destination, but the
						// attachment uses file_path, which still points to the file here because
						// the move happens after the email.
						string email_message = workflowrules.GetTargetEmailMessageOrDefault(ApplicationInstance.ApplicationName).Replace("<<FILE>>", destination_path, StringComparison.CurrentCultureIgnoreCase);
						email_message = KfiUtil.ReplacePlaceholders(email_message, replace_settings);

						// Create Smtp options
						var smtp_connection_options = SmtpUtil.CreateSmtpConnectOptions(smtp.SmtpHost, smtp.SmtpPort, smtp.SmtpLogin, smtp.SmtpPassword, smtp.SmtpSecurityType, smtp.SmtpAuthMethod);
						var smtp_send_email_options = SmtpUtil.CreateSmtpSendEmailOptions(smtp.SmtpSendersName, smtp.SmtpReplyAddress, smtp.SmtpReturnReceipt, email_to_address, "", "", email_subject, false,
							email_message, workflowrules.IncludeImageAsEmailAttachment ? file_path : "");
						var smtp_error_message = "";
						SmtpUtil.SendEmail(context.Settings, smtp_connection_options, smtp_send_email_options, false, false, ref smtp_error_message);
					}
				}
				catch (Exception ex) { MireTo.DebugError(ex); }

				if (File.Exists(file_path))
				{
					MireTo.DebugMessage("Moving error file '" + file_path + "' to '" + destination_path + "' due to error: " + error_message, MessageSeverity.ErrorSevere);
				}
				else
				{
					MireTo.DebugMessage("Cannot move non-existent error file '" + file_path + "' to '" + destination_path + "' original error: " + error_message, MessageSeverity.ErrorSevere);
				}
				DirectoryUtil.Create(error_folder);
				FileSystemUtil.MoveFileOver(file_path, destination_path);
				// Success needs the source file gone and either no remaining list or all of its
				// companions moved or deleted.
				return !File.Exists(file_path.NonNull()) && (remaining == null || MoveRemainingFilesToErrorFolder(remaining, error_folder, error_message));
			}
			catch (Exception error)
			{
				MireTo.DebugError(error);
			}
			return false;
		}

		/// <summary>
		/// Resolves placeholders in the route's error path and, in every routing mode except
		/// ScanningOnlyByBarcode, adds a subfolder named after today's date in yyyyMMdd form, so
		/// error files are grouped by day.
		/// </summary>
		private static string GetErrorFolderPath(AppContext context, Route route, ReplacePlaceholderSettings replace_settings)
		{
			var folder_path = KfiUtil.ReplacePlaceholders(route.GetErrorPathOrDefault(context), replace_settings);
			if (route.RoutingType != RoutingModes.ScanningOnlyByBarcode)
			{
				folder_path = PathUtil.Combine(folder_path, DateTime.Now.ToString("yyyyMMdd"));
			}
			return folder_path;
		}

		#endregion
	}
}
