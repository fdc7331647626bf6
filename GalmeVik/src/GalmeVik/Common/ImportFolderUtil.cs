/*
 * Runs two job actions from the user interface, both confirmed and reported through message boxes.
 * ClearImportCache empties the job's lock folder under the workflow folder, checks that no file
 * remains and then trims the audit work list. CommitFiles takes every file in the job's resolved
 * output folder, moves each one to the commit folder (or leaves it in place in no-image mode) and
 * runs the commit command line for image files. It substitutes filename tokens into that command
 * and reports progress file by file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using GalmeVik;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
	internal class ImportFolderUtil
	{
		/// <summary>
		/// Returns false when the user declines or any step fails, with the failure logged and
		/// shown.
		/// </summary>
		internal static bool ClearImportCache(Job job, AppContext context)
		{
			try
			{
				var job_name = job.Name.NonNull();
				if (MessageBox.Show("Are you sure you want to clear the workflow subdirectory for '" + job_name + "'?", "Clear Workflow Subdirectory?", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return false;
				}

				var lock_folder = PathUtil.Combine(AppFolderPaths.Workflow(context), job_name);
				// Creating the folder first keeps Directory.EnumerateFiles below from throwing on
				// a missing folder.
				DirectoryUtil.Create(lock_folder);

				var error_message = "Error: Failed to clear out the job's workflow lock subdirectory." +
									"\nFiles might be in use or this user account does not have permissions" +
									"\nto delete files from " + lock_folder;

				// delete old files...
				DirectoryUtil.SafeDeleteFiles(lock_folder, "*.*");

				// check if all old files deleted...
				if (Directory.EnumerateFiles(lock_folder).Any())
				{
					// Success is judged by listing the folder again rather than by the delete
					// call.
					MireTo.DebugMessage("ERROR: Couldn't delete lock subdirectory: " + lock_folder, MessageSeverity.ErrorSevere);
					MireTo.LogWarningAndShowUser(error_message, "Error Clearing Lock Directory", MessageSeverity.ErrorSevere);
					return false;
				}

				// Audit entries are removed only after the folder was emptied, with "*" covering
				// every file of the job.
				if (job.UpdateAuditDatabase && context.License.LicensedForAudit)
				{
					// remove file from current work list in audit folders...
					AuditReporting.RemoveFileFromCurrentWorkAudit(context, job.Name, "*");
				}
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				MireTo.LogWarningAndShowUser("Clearing the workflow subdirectory for job '" + job.Name + "' failed with error " + e.Message, "Error Clearing Lock Directory", MessageSeverity.ErrorSevere);
			}
			return false;
		}

		/// <summary>
		/// Commits all files for this job...
		/// </summary>
		/// <param name="context"></param>
		/// <param name="job"></param>
		/// <param name="progress_manager"></param>
		/// <param name="owner"></param>
		/// <returns></returns>
		internal static bool CommitFiles(AppContext context, Job job, IProgressManager progress_manager, IWin32Window owner)
		{
			var progress = 0;

			try
			{
				// Nothing happens unless committing is enabled and either a commit folder is set
				// or no-image mode is on.
				if (job.OutputCommitDocument && (!string.IsNullOrEmpty(job.OutputCommitFolder) || job.OutputCommitDontCreateImages))
				{
					if (!job.OutputCommitDontCreateImages)
					{
						DirectoryUtil.Create(job.OutputCommitFolder);
					}

					var settings = new ReplacePlaceholderSettings(context, job, null);
					var output_folder = KFI.KfiUtil.ReplacePlaceholders(job.GetDefOutputDirectoryOrDefault(context), settings);

					// The list is a snapshot taken before any move, so files created during the
					// loop are not picked up.
					var current_output_files = Directory.EnumerateFiles(output_folder).ToList();
					if (current_output_files.Count == 0)
					{
						MireTo.LogWarningAndShowUser("There are no files ready to commit for job '" + job.Name + "'", "Nothing to commit", MessageSeverity.WarnNormal);
						return true;
					}

					// fetch a list of images with clashes in the commit directory...
					// This can be modified by commit command lines so these actions happen before command execution...
					if (!job.OutputCommitDontCreateImages)
					{
						// Image files are always checked for clashes. Other files are checked only
						// when versioning is off, because versioned moves pick a new name instead
						// of overwriting.
						var warn_overwrite = current_output_files
							.Where(p => ImageUtil.ImageTypeFromExtension(p) != PriraTorFileType.Unsupported || !job.VersionCommitedIndexes)
							.Select(p => PathUtil.Combine(job.OutputCommitFolder, Path.GetFileName(p)))
							.Where(p => File.Exists(p))
							.ToList();
						if (warn_overwrite.Count > 0)
						{
							if (MessageBox.Show("Overwrite the following file(s) already in the commit directory?\n" + string.Join(", ", warn_overwrite.SurroundWithQuotes("\"")), "Overwrite Existing Files?",
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
							{
								// A declined overwrite returns true, the same as a normal finish.
								return true;
							}
						}
					}

					// Create other/image output files...
					int image_count = 0, other_count = 0;
					using (var report = progress_manager.Attach(new ItemProgress(" ", "Commit Files ... Please Wait", current_output_files.Count, owner)))
					{
						foreach (var current_output_file in current_output_files)
						{
							var filetype = ImageUtil.ImageTypeFromExtension(current_output_file);
							// A listed file that no longer exists is skipped but still counted
							// below.
							if (File.Exists(current_output_file))
							{
								string created_output_filename;
								if (job.OutputCommitDontCreateImages)		// - no image output required...
								{
									// If no images are kept on drive - we must keep the filename to get an existing file
									created_output_filename = current_output_file;
								}
								else
								{
									// Move file to commit folder,and run command line if required...
									created_output_filename = PathUtil.Combine(job.OutputCommitFolder, Path.GetFileName(current_output_file));
									if (filetype == PriraTorFileType.Unsupported && job.VersionCommitedIndexes)
									{
										// The versioning move returns the name it actually used,
										// which then feeds the command-line tokens.
										created_output_filename = FileSystemUtil.MoveFileUsingVersioning(current_output_file, created_output_filename);
									}
									else
									{
										FileSystemUtil.MoveFileOver(current_output_file, created_output_filename);
									}
								}

								// Command lines run only for image files.
								if (filetype != PriraTorFileType.Unsupported && !string.IsNullOrWhiteSpace(job.OutputCommitCommandLine))
								{
									var command_line = job.OutputCommitCommandLine;

									if (job.OutputCommitPromptForFilename)
									{
										// Prompt user for filename...
										var value = "";
										if (InputBox_Dialog.InputBox("Prompt For Commit Filename", "Enter the filename", ref value, owner) == DialogResult.OK && !string.IsNullOrWhiteSpace(value))
										{
											command_line = command_line.Replace("<<CFN>>", value.Trim(), StringComparison.CurrentCultureIgnoreCase);
										}
										else
										{
											// Cancelling or entering a blank name aborts the whole
											// commit; files committed earlier in the loop stay
											// where they were moved.
											report.Complete("Commit aborted");
											MireTo.LogWarningAndShowUser("Commit aborted, requires a valid filename", "Commit Aborted",
												MessageSeverity.InfoNormal);
											return false;
										}
									}
									else
									{
										if (command_line.Contains("<<"))
										{
											command_line = command_line.Replace("<<CFN>>", created_output_filename, StringComparison.CurrentCultureIgnoreCase);
										}
									}

									// replace <<FILE>> text with filename...
									if (command_line.Contains("<<"))
									{
										// <<FILE>> always becomes the committed file's path, or
										// its original path in no-image mode.
										command_line = command_line.Replace("<<FILE>>", created_output_filename, StringComparison.CurrentCultureIgnoreCase);
									}

									if (!string.IsNullOrEmpty(command_line))
									{
										MireTo.DebugMessage("Run Commit Command Line - " + command_line, MessageSeverity.WarnNormal);
										int exit_code;
										if (!WindowsProcessUtil.ExecuteCommandAndWait(command_line, WindowStates.SW_SHOW, out exit_code))
										{
											report.Complete("Failed to run commit command");
											MireTo.LogWarningAndShowUser("Failed to run commit command " + command_line, ApplicationInstance.ApplicationInstanceName, MessageSeverity.ErrorSevere);
											return false;
										}
										// re-create output directory if command line executable has removed it...
										DirectoryUtil.Create(output_folder);
									}
								}
							}

							// Files without a supported image type count as other files.
							if (filetype == PriraTorFileType.Unsupported)
							{
								other_count++;
							}
							else
							{
								image_count++;
							}

							progress = image_count + other_count;
							report.StatusValue = progress;
						}
						report.Complete(report.StatusMessage);
					}

					var message = $"{image_count} document(s) were committed, {other_count} other file(s) were committed.";
					MireTo.DebugMessage(message, MessageSeverity.WarnNormal);
					// Only show balloon message if no command line is applied...
					if (!job.OutputCommitDontCreateImages && string.IsNullOrEmpty(job.OutputCommitCommandLine))
					{
						// The summary box appears only when files were moved and no command line
						// ran.
						MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}

				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				// Any exception aborts the remaining files and returns false after the error is
				// logged and shown.
				MireTo.LogWarningAndShowUser("Commit for job '" + job.Name + "' failed with error " + e.Message, "Error during commit", MessageSeverity.WarnNormal);
			}
			return false;
		}
	}
}
