/*
 * Keeps the settings' cross-references consistent. It merges an INI file of jobs, kfis, uploads,
 * routes, barcodes and reports into the loaded settings, and gives items that lack a Uid a new
 * GUID. It repairs references whose name and Uid halves disagree, and writes a renamed item's new
 * name into the fields and job buttons that point at it by Uid. Each reference is stored as a
 * display name plus a Uid: the validators prefer the Uid and fall back to the name. Saving
 * serialises a deep clone on a queued task, and helpers at the end resolve the current item of
 * each kind, with a fallback to the default item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Legacy;
using GalmeVik.StartupAndExit;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.IniSerialisers;
using PriraTor.Models;
using PriraTor.Settings.NodaTime;
using PriraTor.Environment.Windows;
using PriraTor.IO;
using Environment = System.Environment;
using AppContext = GalmeVik.Common.AppContext;
using IniSerialisers = PriraTor.Settings.Serialisers.IniSerialisers;

namespace GalmeVik.Settings
{
	using Upload = PriraTor.Models.Upload;
	/// <summary>
	/// Exposed to COM under a fixed GUID with no generated class interface, so COM clients reach it
	/// only through SettingsUtilInterface, whose one shown member forwards to the static kfi
	/// validator.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6C1245F1-DE40-450C-827C-A6E7CF5CC91B")]
	public class SettingsUtil : SettingsUtilInterface
	{
		private const string UID_KEY = "Uid";

		/// <summary>
		/// Merges the items of source_file into context.Settings.UserSettings, one kind at a time,
		/// after copying the current config aside. Kinds with no items in the source are skipped.
		/// For each merged kind, the current selection is re-pointed at the item that now carries
		/// its old Uid or name. Only when every collection merges without an exception is the
		/// source file moved into the backups folder; otherwise it stays where it was. Returns
		/// false if any MergeCollection call failed.
		/// </summary>
		internal static bool MergeSettings(AppContext context, string source_file)
		{
			var success = true;

			// The pre-merge copy goes to CommonDataFolder\Backups under a fixed file name, so each
			// merge writes to the same backup path.
			var cfgsave_folder = PathUtil.Combine(context.CommonDataFolder, "Backups");
			var cfgsave_filepath = PathUtil.Combine(cfgsave_folder, "PriraTor (pre-merge).cfg");
			MireTo.DebugMessage($"Backing up config before merge '{cfgsave_filepath}'");
			FileSystemUtil.CopyFileOver(context.ConfigFile.FilePath, cfgsave_filepath, false);

			MireTo.DebugMessage($"Merging config '{source_file}'");
			// The source is only read and deserialised into a separate PriraTorSettings; the live
			// settings change only through the MergeCollection calls below.
			var merge_inifile = new IniConfig { ReadOnly = true };
			merge_inifile.Load(source_file);
			var merge_settings = new PriraTorSettings();
			IniSerialisers.IniSerialiser.Deserialise(merge_settings, merge_inifile);

			var existing_settings = context.Settings.UserSettings;

			var merge_jobs = merge_settings.UserSettings.Jobs;
			// An empty source collection leaves both the target collection and its current
			// selection untouched.
			if (merge_jobs.Names.Any())
			{
				// The selection is captured by name and by Uid before merging, because an import
				// with the same Uid may replace the item under a new name. Example: current job
				// 'Scan' has Uid A and the import brings Uid A named 'Scan2'. After the merge,
				// ItemOrNullByUid(A) finds 'Scan2' and CurrentJobName becomes 'Scan2'.
				var prev_job_name   = existing_settings.CurrentJobName;
				var prev_job_Uid    = existing_settings.Jobs.ItemOrNullByName(prev_job_name)?.Meta?.Uid;
				// The &= keeps success false once any kind fails, while the remaining kinds are
				// still merged.
				success &= MergeCollection("job", merge_jobs, existing_settings.Jobs, merge_jobs.Names);
                // The name lookup is the fallback when the old selection had no Uid, or its Uid no
                // longer exists. If neither lookup finds an item, the current name is left as it
                // was.
                var job_or_default = existing_settings.Jobs.ItemOrNullByUid(prev_job_Uid) ?? existing_settings.Jobs.ItemOrNullByName(prev_job_name);
                // string.Equals here is ordinal and case-sensitive, so a rename that only changes
                // letter case still updates the selection.
                if (job_or_default != null && !string.Equals(prev_job_name, job_or_default.Name))
                    existing_settings.CurrentJobName = job_or_default.Name;
            }

			var merge_kfis = merge_settings.UserSettings.Kfis;
			if (merge_kfis.Names.Any())
			{
				// Same capture, merge and re-point sequence as for jobs, applied to the current
				// kfi.
				var prev_kfi_name   = existing_settings.CurrentKfiName;
				var prev_kfi_Uid    = existing_settings.Kfis.ItemOrNullByName(prev_kfi_name)?.Meta?.Uid;
				success &= MergeCollection("kfi", merge_kfis, existing_settings.Kfis, merge_kfis.Names);
                var kfi_or_default = existing_settings.Kfis.ItemOrNullByUid(prev_kfi_Uid) ?? existing_settings.Kfis.ItemOrNullByName(prev_kfi_name);
                if (kfi_or_default != null && !string.Equals(prev_kfi_name, kfi_or_default.Name))
                    existing_settings.CurrentKfiName = kfi_or_default.Name;
            }

			var merge_uploads = merge_settings.UserSettings.Uploads;
			if (merge_uploads.Names.Any())
			{
				// Same sequence for the current upload.
				var prev_upload_name    = existing_settings.CurrentUploadName;
				var prev_upload_Uid     = existing_settings.Uploads.ItemOrNullByName(prev_upload_name)?.Meta?.Uid;
				success &= MergeCollection("upload", merge_uploads, existing_settings.Uploads, merge_uploads.Names);
                var upload_or_default = existing_settings.Uploads.ItemOrNullByUid(prev_upload_Uid) ?? existing_settings.Uploads.ItemOrNullByName(prev_upload_name);
                if (upload_or_default != null && !string.Equals(prev_upload_name, upload_or_default.Name))
                    existing_settings.CurrentUploadName = upload_or_default.Name;
            }

			var merge_routes = merge_settings.UserSettings.Routes;
			if (merge_routes.Names.Any())
			{
				// Same sequence for the current route, whose selection is held in
				// CurrentRoutingName.
				var prev_route_name = existing_settings.CurrentRoutingName;
				var prev_route_Uid  = existing_settings.Routes.ItemOrNullByName(prev_route_name)?.Meta?.Uid;
				success &= MergeCollection("route", merge_routes, existing_settings.Routes, merge_routes.Names);
                var route_or_default = existing_settings.Routes.ItemOrNullByUid(prev_route_Uid) ?? existing_settings.Routes.ItemOrNullByName(prev_route_name);
                if (route_or_default != null && !string.Equals(prev_route_name, route_or_default.Name))
                    existing_settings.CurrentRoutingName = route_or_default.Name;
            }

			var merge_barcodes = merge_settings.UserSettings.Barcodes;
			if (merge_barcodes.Names.Any())
			{
				// Same sequence for the current barcode.
				var prev_barcode_name   = existing_settings.CurrentBarcodeName;
				var prev_barcode_Uid    = existing_settings.Barcodes.ItemOrNullByName(prev_barcode_name)?.Meta?.Uid;
				success &= MergeCollection("barcode", merge_barcodes, existing_settings.Barcodes, merge_barcodes.Names);
                var barcode_or_default = existing_settings.Barcodes.ItemOrNullByUid(prev_barcode_Uid) ?? existing_settings.Barcodes.ItemOrNullByName(prev_barcode_name);
                if (barcode_or_default != null && !string.Equals(prev_barcode_name, barcode_or_default.Name))
                    existing_settings.CurrentBarcodeName = barcode_or_default.Name;
            }

			var merge_reports = merge_settings.UserSettings.Reports;
			if (merge_reports.Names.Any())
			{
				// Same sequence for the current report.
				var prev_report_name = existing_settings.CurrentReportName;
				var prev_report_Uid  = existing_settings.Reports.ItemOrNullByName(prev_report_name)?.Meta?.Uid;
				success &= MergeCollection("report", merge_reports, existing_settings.Reports, merge_reports.Names);
                var report_or_default = existing_settings.Reports.ItemOrNullByUid(prev_report_Uid) ?? existing_settings.Reports.ItemOrNullByName(prev_report_name);
                if (report_or_default != null && !string.Equals(prev_report_name, report_or_default.Name))
                    existing_settings.CurrentReportName = report_or_default.Name;
            }

			// File.Move fails when the destination exists, so any earlier backup of the same name
			// is deleted first. A failed merge leaves the source file in place.
			if (success)
			{
				var backup_folder = AppFolderPaths.Backups(context);
				// The backup keeps the source file's own name, so merging two files with the same
				// name keeps only the later one.
				var backup_filepath = PathUtil.Combine(backup_folder, Path.GetFileName(source_file));
				MireTo.DebugMessage($"Backing up merge config '{source_file}' to '{backup_filepath}'");
				FileUtil.SafeDelete(backup_filepath);
				// MergeSettings has no try block, so an exception from loading the source or from
				// this move propagates to the caller. At this point the in-memory settings have
				// already been merged.
				File.Move(source_file, backup_filepath);
			}

			return success;
		}
        

		/// <summary>
		/// Copies each named source item into target_items, replacing any target item it matches.
		/// An item that has a Uid replaces the target item with that Uid and also any item holding
		/// its name. An item without a Uid takes over the Uid of the same-named target item, or
		/// gets a new GUID. Every added item therefore carries a Uid. The source object itself is
		/// added, not a copy made here. An exception stops the loop, keeps the items already
		/// processed, logs the error and returns false.
		/// </summary>
		internal static bool MergeCollection<T>(string type_name, PrimaryCollection<T> source_items, PrimaryCollection<T> target_items, IEnumerable<string> selected)
			where T : class, IPrimaryObject<T>
		{

			try
			{
				foreach (var name in selected)
				{
					// selected comes from source_items.Names in MergeSettings, so each name is
					// looked up in the collection it was taken from.
					var import = source_items[name];
					if (!string.IsNullOrEmpty(import.Meta.Uid))
					{
						// Matching by Uid is what lets an import rename an item: the old target
						// item is removed whatever its name, and the import is then added under
						// its own name.
						if (target_items.TryGetByUid(import.Meta.Uid, out var existing))
						{
							// A name difference only produces a warning log entry; the removal
							// below happens whether or not the names differ.
							if (!string.Equals(import.Name, existing.Name, StringComparison.CurrentCultureIgnoreCase))
							{
								MireTo.DebugMessage($"Renaming {type_name} '{existing.Name}' to '{import.Name}'", MessageSeverity.WarnNormal);
							}
							target_items.Remove(existing);
						}
						// After the Uid match is gone, a different target item may still hold the
						// import's name, and it is removed so that two items do not share one
						// name. Example: target holds A:'Scan' and B:'Daily', and the import is
						// A:'Daily'. A is removed, B is removed as a name clash, and A:'Daily' is
						// added.
						if (target_items.TryGetByName(import.Name, out var duplicateName))
						{
							MireTo.DebugMessage($"Removing {type_name} with duplicate name '{duplicateName.Name}", MessageSeverity.WarnNormal);
							target_items.Remove(duplicateName);
						}
					}
					else
					{
						// Without a Uid the import matches by name only and inherits that item's
						// Uid, so references to the replaced item by Uid keep resolving.
						if (target_items.TryGetByName(import.Name, out T existing))
						{
							import.Meta.Uid = existing.Meta?.Uid;
							target_items.Remove(existing);
						}
						// Covers both a name with no target match and a matched target item that
						// had no Uid itself. The 'D' format gives 32 hex digits in
						// hyphen-separated groups.
						if (string.IsNullOrEmpty(import.Meta.Uid))
						{
							import.Meta.Uid = Guid.NewGuid().ToString("D");
						}
					}
					// Any target item with the import's Uid, and one with its name, have been
					// removed by now, so the import takes their place.
					target_items.Add(import);
				}
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Assigns a new GUID to every job, kfi, upload, route, report and barcode whose Uid is
		/// empty. It then runs ValidateAllRefs so that references stored only by name gain the
		/// matching Uids. When nothing lacks a Uid, no progress is shown, needs_saving stays false
		/// and true is returned. Progress is shown as an overall bar plus one short-lived bar per
		/// kind. If an exception escapes, the method returns false and needs_saving stays false,
		/// even though some Uids may already have been assigned in memory.
		/// </summary>
		internal static bool PopulateMissingUids(PriraTorSettings settings, IProgressManager progress_manager, IWin32Window owner, out bool needs_saving)
		{
			needs_saving = false;
			try
			{
				var jobs        = settings.UserSettings.Jobs;
				var kfis        = settings.UserSettings.Kfis;
				var uploads     = settings.UserSettings.Uploads;
				var routes      = settings.UserSettings.Routes;
				var reports     = settings.UserSettings.Reports;
				var barcodes    = settings.UserSettings.Barcodes;

				// These are deferred LINQ queries, evaluated again on every Count() and foreach.
				// Each kind's count is read before its loop fills in the Uids, because afterwards
				// the same query yields nothing.
				var new_jobs    = jobs.Where(j => string.IsNullOrEmpty(j.Meta.Uid));
				var new_kfis    = kfis.Where(k => string.IsNullOrEmpty(k.Meta.Uid));
				var new_uploads = uploads.Where(u => string.IsNullOrEmpty(u.Meta.Uid));
				var new_routes  = routes.Where(r => string.IsNullOrEmpty(r.Meta.Uid));
				var new_reports = reports.Where(r => string.IsNullOrEmpty(r.Meta.Uid));
				var new_barcodes= barcodes.Where(b => string.IsNullOrEmpty(b.Meta.Uid));

				// Example: 2 jobs and 1 kfi without Uids, and none missing elsewhere, give
				// count_missing = 3.
				var count_missing =
					new_jobs.Count() + new_kfis.Count() + new_uploads.Count() +
					new_routes.Count() + new_reports.Count() + new_barcodes.Count();

				if (count_missing > 0)
				{
					// The overall total adds every item of every kind to the missing count. The
					// per-kind loops advance the bar by their missing counts, and ValidateAllRefs
					// advances it by the job, kfi, upload and route counts. Example: 10 jobs of
					// which 2 lack Uids, and no other items, give a total of 12: 2 from the job
					// loop and 10 from validation.
					var steps = jobs.Count() + kfis.Count() + uploads.Count() + routes.Count() + reports.Count() + barcodes.Count();
					// The overall progress is disposed at the end of this using block, after
					// validation has reported its completion message.
					using (var progress = progress_manager.Attach(new ItemProgress("Upgrading Settings", null, count_missing + steps, owner)))
					{
						// Each kind gets its own child progress sized to its missing count. It is
						// disposed at the end of its block, before the next kind starts.
						using (var job_progress = progress_manager.Attach(new ItemProgress("Upgrading Jobs", "Upgrading Jobs", new_jobs.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Jobs";
							var count = new_jobs.Count();
							// index starts at 1, so the messages read 'Upgrading Job 1 of N' and
							// StatusValue finishes at N.
							var index = 1;
							foreach (var j in new_jobs)
							{
								job_progress.StatusMessage = $"Upgrading Job {index} of {count}";
								// Each item gets its own new GUID, in the same 'D' format that
								// MergeCollection uses.
								var uid = Guid.NewGuid().ToString("D");
								j.Meta.Uid = uid;
								job_progress.StatusValue = index;
								index++;
							}
							job_progress.Complete($"{count} Jobs Updated");
							// The overall bar moves on by this kind's missing count, using the
							// count captured before the loop rather than re-running the query.
							progress.StatusValue = (progress.StatusValue + count);

						}
						// The kfi, upload, route, report and barcode blocks below repeat the job
						// block's steps, each with its own child progress and captured count.
						using (var kfi_progress = progress_manager.Attach(new ItemProgress("Upgrading Kfis", "Upgrading Kfis", new_kfis.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Kfis";
							var count = new_kfis.Count();
							var index = 1;
							foreach (var k in new_kfis)
							{
								kfi_progress.StatusMessage = $"Upgrading Kfi {index} of {count}";
								var uid = Guid.NewGuid().ToString("D");
								k.Meta.Uid = uid;
								kfi_progress.StatusValue = index;
								index++;
							}
							kfi_progress.Complete($"{count} Kfis Updated");
							progress.StatusValue = (progress.StatusValue + count);
						}
						using (var upload_progress = progress_manager.Attach(new ItemProgress("Upgrading Uploads", "Upgrading Uploads", new_uploads.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Uploads";
							var count = new_uploads.Count();
							var index = 1;
							foreach (var u in new_uploads)
							{
								upload_progress.StatusMessage = $"Upgrading Upload {index} of {count}";
								var uid = Guid.NewGuid().ToString("D");
								u.Meta.Uid = uid;
								upload_progress.StatusValue = index;
								index++;
							}
							upload_progress.Complete($"{count} Uploads Updated");
							progress.StatusValue = (progress.StatusValue + count);
						}
						using (var route_progress = progress_manager.Attach(new ItemProgress("Upgrading Routes", "Upgrading Routes", new_routes.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Routes";
							var count = new_routes.Count();
							var index = 1;
							foreach (var r in new_routes)
							{
								route_progress.StatusMessage = $"Upgrading Route {index} of {count}";
								var uid = Guid.NewGuid().ToString("D");
								r.Meta.Uid = uid;
								route_progress.StatusValue = index;
								index++;
							}
							route_progress.Complete($"{count} Routes Updated");
							progress.StatusValue = (progress.StatusValue + count);
						}
						using (var report_progress = progress_manager.Attach(new ItemProgress("Upgrading Reports", "Upgrading Reports", new_reports.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Reports";
							var count = new_reports.Count();
							var index = 1;
							foreach (var r in new_reports)
							{
								report_progress.StatusMessage = $"Upgrading Report {index} of {count}";
								var uid = Guid.NewGuid().ToString("D");
								r.Meta.Uid = uid;
								report_progress.StatusValue = index;
								index++;
							}
							report_progress.Complete($"{count} Reports Updated");
							progress.StatusValue = (progress.StatusValue + count);
						}
						using (var barcode_progress = progress_manager.Attach(new ItemProgress("Upgrading Barcodes", "Upgrading Barcodes", new_barcodes.Count(), owner)))
						{
							progress.StatusMessage = "Upgrading Barcodes";
							var count = new_barcodes.Count();
							var index = 1;
							foreach (var b in new_barcodes)
							{
								barcode_progress.StatusMessage = $"Upgrading Barcode {index} of {count}";
								var uid = Guid.NewGuid().ToString("D");
								b.Meta.Uid = uid;
								barcode_progress.StatusValue = index;
								index++;
							}
							barcode_progress.Complete($"{count} Barcodes Updated");
							progress.StatusValue = (progress.StatusValue + count);
						}
						// Validation runs inside the overall progress so it can add its own steps.
						// Its outcome only selects the completion message: settings validated with
						// errors still set needs_saving and return true.
						var ret = ValidateAllRefs(settings, progress);
						progress.Complete(ret.Succeeded ? "Settings successfully upgraded" : "Settings upgraded with errors");
					}
					needs_saving = true;
				}
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}
        

		/// <summary>
		/// Checks the name/Uid references held by jobs, kfis, uploads, routes, reports, job buttons
		/// and the settings-level InitialServiceRoute against the current items, and repairs
		/// whichever half is stale or missing. Lookups use two dictionaries per kind, Uid to name
		/// and name to Uid, both built once and keyed case-insensitively. The per-reference results
		/// are combined, so FixedCount totals the repairs. A reference whose target cannot be found
		/// is only logged and does not fail the result. Any exception returns an error result.
		/// </summary>
		internal static SuccessResult<ValidateRefInfo> ValidateAllRefs(PriraTorSettings settings, ItemProgress progress = null)
		{
			try
			{
				var info = new ValidateRefInfo();

				MireTo.DebugMessage($"Validating All References");

				var jobs        = settings.UserSettings.Jobs;
				var kfis        = settings.UserSettings.Kfis;
				var uploads     = settings.UserSettings.Uploads;
				var routes      = settings.UserSettings.Routes;
				var reports     = settings.UserSettings.Reports;
				var barcodes    = settings.UserSettings.Barcodes;

				// ToDictionary throws on a null or duplicate key, so an item without a Uid, or two
				// Uids that differ only in case, send this method to the catch block.
				// PopulateMissingUids assigns the missing Uids before it calls here.
				var job_name_dict		= jobs.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);
				var kfi_name_dict		= kfis.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);
				var upload_name_dict	= uploads.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);
				var route_name_dict		= routes.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);
				var report_name_dict	= reports.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);
				var barcode_name_dict	= barcodes.ToDictionary(o => o.Meta.Uid, o => o.Name, StringComparer.CurrentCultureIgnoreCase);

				// The reverse maps are keyed by name, so two items whose names differ only in case
				// also make ToDictionary throw.
				var job_uid_dict		= jobs.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);
				var kfi_uid_dict		= kfis.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);
				var upload_uid_dict		= uploads.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);
				var route_uid_dict		= routes.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);
				var report_uid_dict		= reports.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);
				var barcode_uid_dict	= barcodes.ToDictionary(o => o.Name, o => o.Meta.Uid, StringComparer.CurrentCultureIgnoreCase);

				if (progress != null)
				{
					progress.StatusMessage = "Validating Job References";
				}
				// info is wrapped in the result before the loops. The job-button repairs further
				// down increment info directly, while every other repair arrives through
				// CombineWith.
				var ret = SuccessResult.FromInfo(info);
				foreach (var job in jobs)
				{
					// Each single reference passes the Uid-to-name map, the name-to-Uid map, the
					// stored Uid and name, a name that means "no specific item" (null, "" or a
					// placeholder such as '_Default'), and a setter for each half.
					ret.CombineWith(ValidateUidRef("KFI",         kfi_name_dict,    kfi_uid_dict,     job.KfiUid,              job.KfiName,              null,  uid => job.KfiUid = uid, "KfiName", name => job.KfiName = name));
					ret.CombineWith(ValidateUidRef("DefaultKFI",  kfi_name_dict,    kfi_uid_dict,     job.DefaultKfiUid,       job.DefaultKfiName,       null,  uid => job.DefaultKfiUid = uid, "DefaultKfiName", name => job.DefaultKfiName = name));
					ret.CombineWith(ValidateUidRef("Upload",      upload_name_dict, upload_uid_dict,  job.UploadUid,           job.UploadName,           null,  uid => job.UploadUid = uid, "UploadName", name => job.UploadName = name));
					ret.CombineWith(ValidateUidRef("Job",         job_name_dict,    job_uid_dict,     job.CascadedJobUid,      job.CascadedJobName,      null,  uid => job.CascadedJobUid = uid, "CascadedJobName", name => job.CascadedJobName = name));
					// With '_Default' as the placeholder, a barcode name equal to it (ignoring
					// case) is not looked up by name when its Uid is empty or unknown.
					ret.CombineWith(ValidateUidRef("Barcode",     barcode_name_dict,barcode_uid_dict, job.EdrmsBarcodeUid,     job.EdrmsBarcodeName,     "_Default", uid => job.EdrmsBarcodeUid = uid, "EdrmsBarcodeName", name => job.EdrmsBarcodeName = name));
					ret.CombineWith(ValidateUidRef("Report",      report_name_dict, report_uid_dict,  job.AuditReportUid,      job.AuditReportName,      null,  uid => job.AuditReportUid = uid, "AuditReportName", name => job.AuditReportName = name));

					// List references are paired by index: RecognitionJobsUids[i] is the Uid of
					// RecognitionJobs[i], and ValidateUidRefs pads the shorter list to keep them
					// aligned.
					ret.CombineWith(ValidateUidRefs("Job",    job_name_dict,    job_uid_dict,     job.RecognitionJobsUids,     job.RecognitionJobs,   uids => job.RecognitionJobsUids = uids,   "RecognitionJobs",   items => job.RecognitionJobs   = items));
					ret.CombineWith(ValidateUidRefs("KFI",    kfi_name_dict,    kfi_uid_dict,     job.AvailableKfiUids,        job.AvailableKfiNames, uids => job.AvailableKfiUids = uids,     "AvailableKfiNames", items => job.AvailableKfiNames = items));
				}

				if (progress != null)
				{
					// After each kind's loop the bar advances by that kind's item count. The
					// report and button passes add nothing, so this method contributes jobs + kfis
					// + uploads + routes steps.
					progress.StatusValue = progress.StatusValue + jobs.Count();
					progress.StatusMessage = "Validating KFI References";
				}
				foreach (var kfi in kfis)
				{
					// An empty string as the placeholder adds no exclusion, because empty names
					// are already skipped before the placeholder test.
					ret.CombineWith(ValidateUidRef("Upload", upload_name_dict,  upload_uid_dict, kfi.UploadUid,             kfi.UploadName,   "",   uid => kfi.UploadUid = uid,            "UploadName",         name => kfi.UploadName = name));
					ret.CombineWith(ValidateUidRef("KFI",    kfi_name_dict,     kfi_uid_dict,    kfi.Kfi2Uid,                 kfi.Kfi2Name,     "",   uid => kfi.Kfi2Uid = uid,              "Kfi2Name",           name => kfi.Kfi2Name = name));
					ret.CombineWith(ValidateUidRefs("Job",   job_name_dict,     job_uid_dict,    kfi.DataExceptionJobUids,    kfi.JobsToRerouteDataExceptions,  items => kfi.DataExceptionJobUids = items,    "JobsToRerouteDataExceptions", items => kfi.JobsToRerouteDataExceptions = items));
					ret.CombineWith(ValidateUidRefs("Job",   job_name_dict,     job_uid_dict,    kfi.RegoExceptionJobUids,    kfi.JobsToRerouteRegoExceptions,  items => kfi.RegoExceptionJobUids = items,    "JobsToRerouteRegoExceptions", items => kfi.JobsToRerouteRegoExceptions = items));
				}

				if (progress != null)
				{
					progress.StatusValue = progress.StatusValue + kfis.Count();
					progress.StatusMessage = "Validating Upload References";
				}
				foreach (var upload in uploads)
				{
					ret.CombineWith(ValidateUidRef("Upload", upload_name_dict, upload_uid_dict, upload.ChainToUploadUid,    upload.ChainToUpload,     null,   uid => upload.ChainToUploadUid = uid, "ChainToUpload",      name => upload.ChainToUpload = name));
					ret.CombineWith(ValidateUidRef("KFI",    kfi_name_dict,    kfi_uid_dict,    upload.SourceKfiUid,        upload.SourceKfiName,     null,   uid => upload.SourceKfiUid = uid,     "MapInputFieldNamesTo",name => upload.SourceKfiName = name));
				}

				if (progress != null)
				{
					progress.StatusValue = progress.StatusValue + uploads.Count();
					progress.StatusMessage = "Validating Route References";
				}
				foreach (var route in routes)
				{
					ret.CombineWith(ValidateUidRef("KFI",    kfi_name_dict,    kfi_uid_dict,    route.KfiUid,               route.KfiName,            "_Default",   uid => route.KfiUid = uid,               "RoutingTemplateName", name => route.KfiName = name));
					ret.CombineWith(ValidateUidRef("Upload", upload_name_dict, upload_uid_dict, route.UploadUid,            route.UploadName,         "",   uid => route.UploadUid = uid,            "UploadName",         name => route.UploadName = name));
					ret.CombineWith(ValidateUidRef("Route",  route_name_dict,  route_uid_dict,  route.CascadedRouteUid,     route.CascadedRouteName,  null, uid => route.CascadedRouteUid = uid,     "CascadedRouteName",  name => route.CascadedRouteName = name));

					ret.CombineWith(ValidateUidRefs("Route", route_name_dict,  route_uid_dict,  route.RecognitionRouteUids, route.RecognitionRoutes, uids => route.RecognitionRouteUids = uids, "RecognitionRoutes", items => route.RecognitionRoutes = items));
				}
				// The settings-level InitialServiceRoute is checked once, after all routes, with
				// no placeholder name.
				ret.CombineWith(ValidateUidRef("Route",  route_name_dict,  route_uid_dict, settings.InitialServiceRouteUid,  settings.InitialServiceRoute,  null, uid => settings.InitialServiceRouteUid = uid, "InitialServiceRoute", name => settings.InitialServiceRoute = name));

				if (progress != null)
				{
					progress.StatusValue = progress.StatusValue + routes.Count();
					progress.StatusMessage = "Validating Report References";
				}
				foreach (var report in reports)
				{
					// A report points at either a job or a route through one pair of fields.
					// isForJob chooses which pair of maps it is checked against, and '(All)'
					// stands for no specific item.
					if (report.isForJob)
					{
						ret.CombineWith(ValidateUidRef("Job",   job_name_dict,   job_uid_dict,   report.JobOrRouteUid, report.JobOrRouteName, "(All)", uid => report.JobOrRouteUid = uid, "SelectedJobOrRouteName", name => report.JobOrRouteName = name));
					}
					else
					{
						ret.CombineWith(ValidateUidRef("Route", route_name_dict, route_uid_dict, report.JobOrRouteUid, report.JobOrRouteName, "(All)", uid => report.JobOrRouteUid = uid, "SelectedJobOrRouteName", name => report.JobOrRouteName = name));
					}
				}

				// Job buttons are handled inline: the button's own Name is the reference name and
				// ReferencedUid is the Uid. Null entries are skipped.
				foreach (var button in settings.UserSettings.JobButtons.Buttons.ExceptNulls())
				{
					Dictionary<string, string> button_name_dict = null;
					Dictionary<string, string> button_uid_dict = null;
					string button_item_type = null;
					if (button.ButtonType == JobButtonTypes.Job)
					{
						button_name_dict = job_name_dict;
						button_uid_dict = job_uid_dict;
						button_item_type = "Job";
					}
					else if (button.ButtonType == JobButtonTypes.Upload)
					{
						button_name_dict = upload_name_dict;
						button_uid_dict = upload_uid_dict;
						button_item_type = "Upload";
					}
					else if (button.ButtonType == JobButtonTypes.Report)
					{
						button_name_dict = report_name_dict;
						button_uid_dict = report_uid_dict;
						button_item_type = "Report";
					}
					else if (button.ButtonType == JobButtonTypes.Barcode)
					{
						button_name_dict = barcode_name_dict;
						button_uid_dict = barcode_uid_dict;
						button_item_type = "Barcode";
					}

					// Buttons of any type other than Job, Upload, Report or Barcode get no maps
					// and are left untouched.
					if (button_name_dict != null)
					{
						var button_uid = button.ReferencedUid;
						var button_name = button.Name;
						// A button with no Uid gains one from its name. A button with a Uid only
						// has its name corrected. An unknown Uid is left alone here, with no
						// fallback to the name and no log entry.
						if (string.IsNullOrEmpty(button_uid))
						{
							if (button_uid_dict.TryGetValue(button_name, out var found_uid))
							{
								MireTo.DebugMessage($"Updating job button's reference Uid for {button_item_type} '{button_name}'", MessageSeverity.InfoNormal);
								button.ReferencedUid = found_uid;
								info.FixedCount++;
							}
							else
							{
								MireTo.DebugMessage($"Can not find job button's referenced {button_item_type} '{button_name}'", MessageSeverity.WarnNormal);
							}
						}
						else
						{
							// The comparison ignores case, so a button named 'scan' pointing at
							// the item 'Scan' is not rewritten.
							if (button_name_dict.TryGetValue(button_uid, out var found_name) && !string.Equals(button_name, found_name, StringComparison.CurrentCultureIgnoreCase))
							{
								MireTo.DebugMessage($"Updating job button's name reference for {button_item_type} '{button_name}' to '{found_name}");
								button.Name = found_name;
								info.FixedCount++;
							}
						}
					}
				}

				return ret;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				// Job-button repairs already counted in info are lost in this error result.
				return SuccessResult.FromError<ValidateRefInfo>(ex);
			}
		}
        

		/// <summary>
		/// Repairs one name/Uid reference, where uids maps Uid to name and names maps name to Uid,
		/// as ValidateAllRefs builds them. A known Uid wins: the name is rewritten to the item's
		/// current name if it differs ignoring case, and the method returns. With an empty or
		/// unknown Uid, a non-empty, non-placeholder name is looked up instead, and its Uid is
		/// written back if found. FixedCount ends at 1 for a write and 0 otherwise. Example: Uid X
		/// is unknown, and 'Daily' maps to Y, so the Uid becomes Y and FixedCount is 1.
		/// </summary>
		private static SuccessResult<ValidateRefInfo> ValidateUidRef(string item_type, Dictionary<string, string> uids, Dictionary<string, string> names, string uid, string name, string default_name, Action<string> uid_set_property, string name_key, Action<string> name_set_property)
		{
			try
			{
				var info = new ValidateRefInfo();
				// An empty Uid goes straight to the name lookup without a log entry.
				if (!string.IsNullOrEmpty(uid))
				{
					if (uids.TryGetValue(uid, out var found_name))
					{
						if (!string.Equals(name, found_name, StringComparison.CurrentCultureIgnoreCase))
						{
							MireTo.DebugMessage($"Updating {item_type} name reference '{name}' to '{found_name}");
							name_set_property(found_name);
							info.FixedCount++;
						}
						return SuccessResult.FromInfo(info);
					}
					// Falls through to the name lookup, so a Uid that no longer exists can be
					// replaced by the Uid of the same-named item.
					MireTo.DebugMessage($"Unable to find {item_type} with Uid '{uid}' attempting to use Name '{name}'");
				}

				// Equals with a null default_name returns false, so a null placeholder means every
				// non-empty name is looked up.
				if (!string.IsNullOrEmpty(name) && !name.Equals(default_name, StringComparison.CurrentCultureIgnoreCase))
				{
					if (names.TryGetValue(name, out string found_uid))
					{
						MireTo.DebugMessage($"Adding {item_type} reference Uid for '{name}'", MessageSeverity.InfoNormal);
						uid_set_property(found_uid);
						info.FixedCount++;
					}
                    else
                    {
                        MireTo.DebugMessage($"Can not find referenced {item_type} '{name}'", MessageSeverity.WarnNormal);
                    }
				}
				return SuccessResult.FromInfo(info);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<ValidateRefInfo>(ex);
			}
		}
        

		/// <summary>
		/// List form of ValidateUidRef: uids[i] and names[i] describe one reference. A null or
		/// shorter list is padded with nulls to the longer length, so a missing partner counts as
		/// empty. A known Uid rewrites its name. An empty Uid is filled in from a known name. A
		/// non-empty Uid with no match leaves that entry unchanged and is not logged. FixedCount
		/// rises by one for each list that changed, not for each changed entry.
		/// </summary>
		private static SuccessResult<ValidateRefInfo> ValidateUidRefs(string item_type, Dictionary<string, string> lookup_uids, Dictionary<string, string> lookup_names, List<string> uids, List<string> names, Action<List<string>> uid_set_property, string name_key, Action<List<string>> name_set_property)
		{
			try
			{
				var info = new ValidateRefInfo();

				// Both lists null or empty means there is nothing to check, and the result is a
				// success with no repairs.
				if (names.CountOrZero() > 0 || uids.CountOrZero() > 0)
				{
					var uids_changed = false;
					var names_changed = false;
					// Example: names ['A','B'] and uids ['u1'] give count 2, and uids is padded to
					// ['u1', null]; entry 1 is then resolved from the name 'B'.
					var count = Math.Max(names.CountOrZero(), uids.CountOrZero());
					// AddRange pads the list object that was passed in, while a null list is
					// replaced by a new local list that reaches its property only through the
					// setter.
					if (names == null)
					{
						names = Enumerable.Repeat(default(string), count).ToList();
					}
					else if (names.Count < count)
						names.AddRange(Enumerable.Repeat(default(string), count - names.Count));
					if (uids == null)
					{
						uids = Enumerable.Repeat(default(string), count).ToList();
					}
					else if (uids.Count < count)
						uids.AddRange(Enumerable.Repeat(default(string), count - uids.Count));
					// Each index is resolved on its own, so one unresolved entry does not stop the
					// others being repaired.
					for (var i = 0; i < count; i++)
					{
						var uid = uids[i];
						var name = names[i];
						// This branch only corrects names, and the else branch only fills in Uids,
						// so an entry never has both halves changed in one pass.
						if (!string.IsNullOrEmpty(uid))
						{
							if (lookup_uids.TryGetValue(uid, out string found_name))
							{
								if (!string.Equals(name, found_name, StringComparison.CurrentCultureIgnoreCase))
								{
									MireTo.DebugMessage($"Updating {item_type} name reference '{name}' to '{found_name}");
									names[i] = found_name;
									names_changed = true;
								}
							}
						}
						else
						{
							// Entries with neither a Uid nor a name are skipped without a log
							// entry.
							if (!string.IsNullOrEmpty(name))
							{
								if (lookup_names.TryGetValue(name, out string found_uid))
								{
									MireTo.DebugMessage($"Adding {item_type} reference Uid for '{name}'", MessageSeverity.InfoNormal);
									uids[i] = found_uid;
									uids_changed = true;
								}
                                else
                                {
                                    MireTo.DebugMessage($"Can not find referenced {item_type} '{name}'", MessageSeverity.WarnNormal);
                                }
							}
						}
					}
					if(names_changed)
					{
						// Nulls left from padding become empty strings, and the setter receives a
						// new list built by ToList.
						names = names.Select(n => n ?? "").ToList();
						name_set_property(names);
						// The count is per list: three renamed entries in one list add 1, not 3.
						info.FixedCount++;
					}
					if (uids_changed)
					{
						uids = uids.Select(u => u ?? "").ToList();
						uid_set_property(uids);
						info.FixedCount++;
					}
				}
				return SuccessResult.FromInfo(info);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<ValidateRefInfo>(ex);
			}
		}
        

		/// <summary>
		/// After a job is renamed, writes new_name into each reference whose Uid matches the given
		/// uid. The fields covered are job cascades, recognition job lists, kfi exception reroute
		/// lists, job-linked reports and Job buttons. Only name halves change. The Uids are used to
		/// find the references, and only the buttons also have theirs set. RenamedCount counts the
		/// fields written. A null uid throws at the first uid.Equals and is returned as an error
		/// result.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameJobReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var jobs = settings.UserSettings.Jobs;
				var kfis = settings.UserSettings.Kfis;
				var reports = settings.UserSettings.Reports;

				foreach (var j in jobs)
				{
					// uid.Equals is an ordinal, case-sensitive match, whereas the list searches
					// below ignore case using the invariant culture.
					if (uid.Equals(j.CascadedJobUid))
					{
						j.CascadedJobName = new_name;
						info.RenamedCount++;
					}
					int index;
					// FindIndex returns the first matching position, and the name list is written
					// at that same index, so the two lists must be aligned as the validators keep
					// them. A null Uid list gives -1 through ?? and is skipped.
					if ((index = j.RecognitionJobsUids?.FindIndex(v => string.Equals(v, uid, StringComparison.InvariantCultureIgnoreCase)) ?? -1) > -1)
					{
						j.RecognitionJobs[index] = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var k in kfis)
				{
					int index;
					if ((index = k.DataExceptionJobUids?.FindIndex(v => string.Equals(v, uid, StringComparison.InvariantCultureIgnoreCase)) ?? -1) > -1)
					{
						k.JobsToRerouteDataExceptions[index] = new_name;
						info.RenamedCount++;
					}
					if ((index = k.RegoExceptionJobUids?.FindIndex(v => string.Equals(v, uid, StringComparison.InvariantCultureIgnoreCase)) ?? -1) > -1)
					{
						k.JobsToRerouteRegoExceptions[index] = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var r in reports)
				{
					// Only reports that point at jobs are renamed here; route reports use the same
					// fields and are handled by RenameRouteReferences.
					if (r.isForJob && uid.Equals(r.JobOrRouteUid))
					{
						r.JobOrRouteName = new_name;
						info.RenamedCount++;
					}
				}

				// The button renames are combined into this result, adding their count to
				// RenamedCount.
				return SuccessResult.FromInfo(info)
					.CombineWith(RenameReferencesOnButtons(settings, JobButtonTypes.Job, old_name, new_name, uid));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames kfi references by Uid: job kfi and default-kfi fields, job available-kfi lists,
		/// kfi second-kfi links, upload source kfis and route kfis. No job buttons are touched for
		/// kfis.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameKfiReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var jobs = settings.UserSettings.Jobs;
				var kfis = settings.UserSettings.Kfis;
				var uploads = settings.UserSettings.Uploads;
				var routes = settings.UserSettings.Routes;

				foreach (var j in jobs)
				{
					if (uid.Equals(j.KfiUid))
					{
						j.KfiName = new_name;
						info.RenamedCount++;
					}
					if (uid.Equals(j.DefaultKfiUid))
					{
						j.DefaultKfiName = new_name;
						info.RenamedCount++;
					}
					int index;
					// Only the first matching entry of AvailableKfiUids is renamed, in the same
					// way as the job lists above.
					if ((index = j.AvailableKfiUids?.FindIndex(v => string.Equals(v, uid, StringComparison.InvariantCultureIgnoreCase)) ?? -1) > -1)
					{
						j.AvailableKfiNames[index] = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var k in kfis)
				{
					if (uid.Equals(k.Kfi2Uid))
					{
						k.Kfi2Name = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var u in uploads)
				{
					if (uid.Equals(u.SourceKfiUid))
					{
						u.SourceKfiName = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var r in routes)
				{
					if (uid.Equals(r.KfiUid))
					{
						r.KfiName = new_name;
						info.RenamedCount++;
					}
				}

				return SuccessResult.FromInfo(info);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames upload references by Uid in jobs, kfis, upload chains and routes, then in
		/// Upload-type job buttons.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameUploadReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var jobs = settings.UserSettings.Jobs;
				var kfis = settings.UserSettings.Kfis;
				var uploads = settings.UserSettings.Uploads;
				var routes = settings.UserSettings.Routes;

				foreach (var j in jobs)
				{
					if (uid.Equals(j.UploadUid))
					{
						j.UploadName = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var k in kfis)
				{
					if (uid.Equals(k.UploadUid))
					{
						k.UploadName = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var u in uploads)
				{
					if (uid.Equals(u.ChainToUploadUid))
					{
						u.ChainToUpload = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var r in routes)
				{
					if (uid.Equals(r.UploadUid))
					{
						r.UploadName = new_name;
						info.RenamedCount++;
					}
				}

				return SuccessResult.FromInfo(info)
					.CombineWith(RenameReferencesOnButtons(settings, JobButtonTypes.Upload, old_name, new_name, uid));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames route references by Uid: route cascades, recognition route lists, route-linked
		/// reports and the settings-level InitialServiceRoute. No job buttons are touched.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameRouteReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var routes = settings.UserSettings.Routes;
				var reports = settings.UserSettings.Reports;

				foreach (var r in routes)
				{
					if (uid.Equals(r.CascadedRouteUid))
					{
						r.CascadedRouteName = new_name;
						info.RenamedCount++;
					}
					int index;
					if ((index = r.RecognitionRouteUids?.FindIndex(v => string.Equals(v, uid, StringComparison.InvariantCultureIgnoreCase)) ?? -1) > -1)
					{
						r.RecognitionRoutes[index] = new_name;
						info.RenamedCount++;
					}
				}

				foreach (var r in reports)
				{
					if (!r.isForJob && uid.Equals(r.JobOrRouteUid))
					{
						r.JobOrRouteName = new_name;
						info.RenamedCount++;
					}
				}

				// InitialServiceRoute lives on the settings object rather than on any route, so it
				// is checked separately after the collections.
				if (uid.Equals(settings.InitialServiceRouteUid))
				{
					settings.InitialServiceRoute = new_name;
					info.RenamedCount++;
				}

				return SuccessResult.FromInfo(info);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames report references by Uid: job audit report fields and Report-type job buttons.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameReportReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var jobs = settings.UserSettings.Jobs;

				foreach (var j in jobs)
				{
					if (uid.Equals(j.AuditReportUid))
					{
						j.AuditReportName = new_name;
						info.RenamedCount++;
					}
				}

				return SuccessResult.FromInfo(info)
					.CombineWith(RenameReferencesOnButtons(settings, JobButtonTypes.Report, old_name, new_name, uid));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames barcode references by Uid: job EDRMS barcode fields and Barcode-type job
		/// buttons.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameBarcodeReferences(PriraTorSettings settings, string old_name, string new_name, string uid)
		{
			try
			{
				var info = new RenameInfo();

				var jobs = settings.UserSettings.Jobs;

				foreach (var j in jobs)
				{
					if (uid.Equals(j.EdrmsBarcodeUid))
					{
						j.EdrmsBarcodeName = new_name;
						info.RenamedCount++;
					}
				}

				return SuccessResult.FromInfo(info)
					.CombineWith(RenameReferencesOnButtons(settings, JobButtonTypes.Barcode, old_name, new_name, uid));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return SuccessResult.FromError<RenameInfo>(ex);
			}
		}

		/// <summary>
		/// Renames buttons of one type that point at the item either by Uid or by old name
		/// (ignoring case). It sets both Name and ReferencedUid, so a button matched only by name
		/// also gains the Uid. Example: a Job button named 'scan' with no Uid, during a rename from
		/// 'Scan' to 'Intake' with Uid A, becomes 'Intake' with Uid A.
		/// </summary>
		internal static SuccessResult<RenameInfo> RenameReferencesOnButtons(PriraTorSettings settings, JobButtonTypes button_type, string old_name, string new_name, string uid)
		{
			var info = new RenameInfo();

			// filtered is a deferred query, so the Count() calls after the loop run it again. By
			// then every matched button carries ReferencedUid = uid, so those buttons still match
			// and are counted.
			var filtered = settings.UserSettings.JobButtons.Buttons
				.Where(b => b != null && b.ButtonType == button_type &&
							(string.Equals(uid, b.ReferencedUid) ||
							 string.Equals(old_name, b.Name, StringComparison.CurrentCultureIgnoreCase)));
			// Unlike the Rename*References methods, this one has no try block, so an exception
			// reaches the caller, where it is turned into an error result.
			foreach (var b in filtered)
			{
				b.Name = new_name;
				b.ReferencedUid = uid;
				info.RenamedCount++;
			}

			// The log line is written only when at least one button matched.
			if (filtered.Count() > 0)
				MireTo.DebugMessage($"Renamed {filtered.Count()} job button(s)");

			return SuccessResult.FromInfo(info);
		}


		/// <summary>
		/// Repair counter carried by SuccessResult. CombineInfos adds another ValidateRefInfo's
		/// count into this one, which is how ValidateAllRefs totals the repairs across references.
		/// </summary>
		internal class ValidateRefInfo : ISuccessResultInfo
		{
			public int FixedCount { get; set; }
			public bool FixedAnything => FixedCount > 0;

			public void CombineInfos(ISuccessResultInfo result_info)
			{
				var info = result_info as ValidateRefInfo;
				// result_info is cast with as, so the info types being combined must both be
				// ValidateRefInfo.
				FixedCount += info.FixedCount;
			}
		}

		/// <summary>
		/// Rename counter carried by SuccessResult, summed the same way across the per-field and
		/// button renames.
		/// </summary>
		internal class RenameInfo : ISuccessResultInfo
		{
			public int RenamedCount { get; set; }
			public bool RenamedAnything => RenamedCount > 0;

			public void CombineInfos(ISuccessResultInfo result_info)
			{
				var info = result_info as RenameInfo;
				RenamedCount += info.RenamedCount;
			}
		}

		/// <summary>
		/// COM-facing entry point: it checks the kfi wrapper's Model against the context's user
		/// settings, using the static kfi validator below.
		/// </summary>
		bool SettingsUtilInterface.ValidateNameReferencesOnKfi(AppContext app_context, Kfi_Class kfi_settings)
		{
			return ValidateNameReferencesOnKfi(app_context.Settings.UserSettings, kfi_settings.Model);
		}

		/// <summary>
		/// Checks and repairs every reference held by one job against the user settings, and
		/// returns true only if each one resolves or is empty. The non-short-circuit &amp; runs
		/// every check, and applies its repairs, even after an earlier check has returned false.
		/// </summary>
		internal static bool ValidateNameReferencesOnJob(UserSettings user_settings, Job job)
		{
			return
				ValidateKfiNameReference(user_settings, job.KfiName, job.KfiUid, null, uid => job.KfiUid = uid, name => job.KfiName = name)
				&
				ValidateKfiNameReference(user_settings, job.DefaultKfiName, job.DefaultKfiUid, null, uid => job.DefaultKfiUid = uid, name => job.DefaultKfiName = name)
				&
				ValidateUploadNameReference(user_settings, job.UploadName,  job.UploadUid, null, uid => job.UploadUid = uid, name => job.UploadName = name)
				&
				ValidateJobNameReference(user_settings, job.CascadedJobName, job.CascadedJobUid, null, uid => job.CascadedJobUid = uid, name => job.CascadedJobName = name)
				&
				ValidateReportNameReference(user_settings, job.AuditReportName,  job.AuditReportUid, null, uid => job.AuditReportUid = uid, name => job.AuditReportName = name)
				&
				ValidateBarcodeNameReference(user_settings, job.EdrmsBarcodeName,  job.EdrmsBarcodeUid, "_Default", uid => job.EdrmsBarcodeUid = uid, name => job.EdrmsBarcodeName = name)
				&
				ValidateJobNamesReference(user_settings, job.RecognitionJobs, job.RecognitionJobsUids, 
					items => job.RecognitionJobsUids = items,
					items => job.RecognitionJobs = items)
				&
				ValidateKfiNamesReference(user_settings, job.AvailableKfiNames, job.AvailableKfiUids, 
					items => job.AvailableKfiUids = items,
					items => job.AvailableKfiNames = items);
		}

		/// <summary>
		/// Same for a kfi. "" as the placeholder means only an empty name counts as no reference.
		/// </summary>
		internal static bool ValidateNameReferencesOnKfi(UserSettings user_settings, Kfi kfi)
		{
			return
				ValidateKfiNameReference(user_settings, kfi.Kfi2Name, kfi.Kfi2Uid, "", uid => kfi.Kfi2Uid = uid, name => kfi.Kfi2Name = name)
				&
				ValidateUploadNameReference(user_settings, kfi.UploadName,  kfi.UploadUid, "", uid => kfi.UploadUid = uid, name => kfi.UploadName = name)
				&
				ValidateJobNamesReference(user_settings, kfi.JobsToRerouteDataExceptions, kfi.DataExceptionJobUids, 
					items => kfi.DataExceptionJobUids = items,
					items => kfi.JobsToRerouteDataExceptions = items)
				&
				ValidateJobNamesReference(user_settings, kfi.JobsToRerouteRegoExceptions, kfi.RegoExceptionJobUids, 
					items => kfi.RegoExceptionJobUids = items,
					items => kfi.JobsToRerouteRegoExceptions = items);
		}

		/// <summary>
		/// Same for an upload: its source kfi and its upload chain, neither with a placeholder
		/// name.
		/// </summary>
		internal static bool ValidateNameReferencesOnUpload(UserSettings user_settings, Upload upload)
		{
			return
				ValidateKfiNameReference(user_settings, upload.SourceKfiName, upload.SourceKfiUid, null, uid => upload.SourceKfiUid = uid, name => upload.SourceKfiName = name)
				&
				ValidateUploadNameReference(user_settings, upload.ChainToUpload, upload.ChainToUploadUid, null, uid => upload.ChainToUploadUid = uid, name => upload.ChainToUpload = name);
		}

		/// <summary>
		/// Same for a route: its kfi (with '_Default' as the placeholder), upload, cascaded route
		/// and recognition route list.
		/// </summary>
		internal static bool ValidateNameReferencesOnRoute(UserSettings user_settings, Route route)
		{
			return
				ValidateKfiNameReference(user_settings, route.KfiName, route.KfiUid, "_Default", uid => route.KfiUid = uid, name => route.KfiName = name)
				&
				ValidateUploadNameReference(user_settings, route.UploadName,  route.UploadUid, null, uid => route.UploadUid = uid, name => route.UploadName = name)
				&
				ValidateRouteNameReference(user_settings, route.CascadedRouteName, route.CascadedRouteUid, null, uid => route.CascadedRouteUid = uid, name => route.CascadedRouteName = name)
				&
				ValidateRouteNamesReference(user_settings, route.RecognitionRoutes, route.RecognitionRouteUids, 
					items => route.RecognitionRouteUids = items,
					items => route.RecognitionRoutes = items);
		}

		/// <summary>
		/// A report's single job-or-route reference is checked against jobs or routes depending on
		/// isForJob, with '(All)' meaning no specific item.
		/// </summary>
		internal static bool ValidateNameReferencesOnReport(UserSettings user_settings, Report report)
		{
			return report.isForJob
				? ValidateJobNameReference(user_settings, report.JobOrRouteName, report.JobOrRouteUid, "(All)", uid => report.JobOrRouteUid = uid, name => report.JobOrRouteName = name)
				: ValidateRouteNameReference(user_settings, report.JobOrRouteName, report.JobOrRouteUid, "(All)", uid => report.JobOrRouteUid = uid, name => report.JobOrRouteName = name);
		}

		/// <summary>
		/// Repairs one job reference, starting from the name. The item with that name is found
		/// first. If the stored Uid is set and differs from that item's Uid, the item with the
		/// stored Uid is preferred when it exists. Both halves are then copied from the found item.
		/// Returns false only when a non-empty, non-placeholder name finds nothing either way.
		/// Unlike ValidateUidRef, an empty or placeholder name clears a stored Uid rather than
		/// restoring the name from it.
		/// </summary>
		private static bool ValidateJobNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			// The placeholder comparison ignores case, so with '(All)' as default_value a stored
			// name of '(all)' is treated as no reference.
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Jobs.ItemOrNullByName(reference_name);
				// Example: name 'Old' with Uid A, where A is now named 'New'. The name lookup
				// finds nothing, the Uid lookup finds 'New', and the name is rewritten to 'New'.
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta?.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Jobs.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					// This comparison is ordinal and case-sensitive, unlike the case-insensitive
					// test above, so a Uid that differs only in case is rewritten to the item's
					// own casing.
					if (!string.Equals(found_item.Meta?.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating job uid reference '{reference_uid}' to '{found_item.Meta?.Uid}'", MessageSeverity.WarnNormal);
						uid_set_property(reference_uid = found_item.Meta?.Uid.NonNull());
					}
					// Names are also compared case-sensitively here, so 'scan' is corrected to
					// 'Scan'.
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating job name reference '{reference_name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						name_set_property(reference_name = found_item.Name.NonNull());
					}

					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					// Writes an empty string, not null, when a Uid is left over from a cleared
					// name.
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// List form of ValidateJobNameReference. A null or shorter list is padded with nulls to
		/// the longer length, and then each index is resolved by name, with the Uid preferred when
		/// it belongs to a different existing job. There is no placeholder name. Any entry that
		/// finds no job makes the result false, but the other entries are still repaired. Each
		/// changed list is handed to its setter once, after the loop.
		/// </summary>
		private static bool ValidateJobNamesReference(UserSettings user_settings, List<string> reference_names, List<string> reference_uids, Action<List<string>> uid_set_property, Action<List<string>> name_set_property)
		{
			// Example: 3 names and 1 Uid give size 3, and the Uid list is padded with two nulls.
			var size = Math.Max(reference_names.CountOrZero(), reference_uids.CountOrZero());
			if (size == 0)
				return true; // empty references is valid
			if(reference_names == null)
				reference_names = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_names.Count < size)
				reference_names.AddRange(Enumerable.Repeat(default(string), size - reference_names.Count));
			if(reference_uids == null)
				reference_uids = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_uids.Count < size)
				reference_uids.AddRange(Enumerable.Repeat(default(string), size - reference_uids.Count));
			var uids_changed = false;
			var names_changed = false;
			var result = true;
			// An entry's Uid and name are read from the padded lists, so indexes beyond the
			// original shorter list have a null partner.
			for (var i = 0; i < size; i++)
			{
				var name = reference_names[i];
				var uid = reference_uids[i];
				// The name lookup runs for every entry, including ones whose name came from
				// padding.
				var found_item = user_settings.Jobs.ItemOrNullByName(name);
				if (!string.IsNullOrEmpty(uid))
				{
					if (!string.Equals(found_item?.Meta.Uid, uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Jobs.ItemOrNullByUid(uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta.Uid.NonNull(), uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating job uid reference '{uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						reference_uids[i] = found_item.Meta.Uid.NonNull();
						uids_changed = true;
					}
					if (!string.Equals(found_item.Name.NonNull(), name.NonNull()))
					{
						MireTo.DebugMessage($"Updating job name reference '{name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						reference_names[i] = found_item.Name.NonNull();
						names_changed = true;
					}
				}
                else
                {
                    // An unresolved entry keeps its name and Uid unchanged.
                    result = false; // missing item is invalid
                }
			}
			// A padded list that needed no correction is not stored back through its setter.
			if (uids_changed)
			{
				uid_set_property(reference_uids);
			}
			if (names_changed)
			{
				name_set_property(reference_names);
			}
			return result;
		}

		/// <summary>
		/// Same rules as ValidateJobNameReference, applied to the kfi collection.
		/// </summary>
		private static bool ValidateKfiNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Kfis.ItemOrNullByName(reference_name);
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta?.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Kfis.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta?.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating kfi uid reference '{reference_uid}' to '{found_item.Meta.Uid}'");
						uid_set_property(reference_uid = found_item.Meta.Uid.NonNull());
					}
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating kfi name reference '{reference_name}' to '{found_item.Name}'");
						name_set_property(reference_name = found_item.Name.NonNull());
					}
					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// Same rules as ValidateJobNamesReference, applied to the kfi collection.
		/// </summary>
		private static bool ValidateKfiNamesReference(UserSettings user_settings, List<string> reference_names, List<string> reference_uids, Action<List<string>> uid_set_property, Action<List<string>> name_set_property)
		{
			var size = Math.Max(reference_names.CountOrZero(), reference_uids.CountOrZero());
			if (size == 0)
				return true; // empty references is valid
			if(reference_names == null)
				reference_names = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_names.Count < size)
				reference_names.AddRange(Enumerable.Repeat(default(string), size - reference_names.Count));
			if(reference_uids == null)
				reference_uids = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_uids.Count < size)
				reference_uids.AddRange(Enumerable.Repeat(default(string), size - reference_uids.Count));
			var uids_changed = false;
			var names_changed = false;
			var result = true;
			for (var i = 0; i < size; i++)
			{
				var name = reference_names[i];
				var uid = reference_uids[i];
				var found_item = user_settings.Kfis.ItemOrNullByName(name);
				if (!string.IsNullOrEmpty(uid))
				{
					if (!string.Equals(found_item?.Meta.Uid, uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Kfis.ItemOrNullByUid(uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta.Uid.NonNull(), uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating kfi uid reference '{uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						reference_uids[i] = found_item.Meta.Uid.NonNull();
						uids_changed = true;
					}
					if (!string.Equals(found_item.Name.NonNull(), name.NonNull()))
					{
						MireTo.DebugMessage($"Updating kfi name reference '{name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						reference_names[i] = found_item.Name.NonNull();
						names_changed = true;
					}
				}
                else
                {
                    result = false; // missing item is invalid
                }
            }
			if (uids_changed)
			{
				uid_set_property(reference_uids);
			}
			if (names_changed)
			{
				name_set_property(reference_names);
			}
			return result;
		}

		/// <summary>
		/// Same rules as ValidateJobNameReference, applied to the upload collection.
		/// </summary>
		private static bool ValidateUploadNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Uploads.ItemOrNullByName(reference_name);
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta?.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Uploads.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta?.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating upload uid reference '{reference_uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						uid_set_property(reference_uid = found_item.Meta.Uid.NonNull());
					}
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating upload name reference '{reference_name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						name_set_property(reference_name = found_item.Name.NonNull());
					}
					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// Same rules as ValidateJobNameReference, applied to the route collection.
		/// </summary>
		private static bool ValidateRouteNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Routes.ItemOrNullByName(reference_name);
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta?.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Routes.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta?.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating route uid reference '{reference_uid}' to '{found_item.Meta?.Uid}'");
						uid_set_property(reference_uid = found_item.Meta?.Uid.NonNull());
					}
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating route name reference '{reference_name}' to '{found_item.Name}'");
						name_set_property(reference_name = found_item.Name.NonNull());
					}
					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// Same rules as ValidateJobNamesReference, applied to the route collection.
		/// </summary>
		private static bool ValidateRouteNamesReference(UserSettings user_settings, List<string> reference_names, List<string> reference_uids,
			Action<List<string>> uid_set_property, Action<List<string>> name_set_property)
		{
			var size = Math.Max(reference_names.CountOrZero(), reference_uids.CountOrZero());
			if (size == 0)
				return true; // empty references is valid
			if(reference_names == null)
				reference_names = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_names.Count < size)
				reference_names.AddRange(Enumerable.Repeat(default(string), size - reference_names.Count));
			if(reference_uids == null)
				reference_uids = new List<string>(Enumerable.Repeat(default(string), size));
			else if(reference_uids.Count < size)
				reference_uids.AddRange(Enumerable.Repeat(default(string), size - reference_uids.Count));
			var uids_changed = false;
			var names_changed = false;
			var result = true;
			for (var i = 0; i < size; i++)
			{
				var name = reference_names[i];
				var uid = reference_uids[i];
				var found_item = user_settings.Routes.ItemOrNullByName(name);
				if (!string.IsNullOrEmpty(uid))
				{
					if (!string.Equals(found_item?.Meta.Uid, uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Routes.ItemOrNullByUid(uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta.Uid.NonNull(), uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating route uid reference '{uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						reference_uids[i] = found_item.Meta.Uid.NonNull();
						uids_changed = true;
					}
					if (!string.Equals(found_item.Name.NonNull(), name.NonNull()))
					{
						MireTo.DebugMessage($"Updating route name reference '{name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						reference_names[i] = found_item.Name.NonNull();
						names_changed = true;
					}
				}
                else
                {
                    result = false; // missing item is invalid
                }
            }
			if (uids_changed)
			{
				uid_set_property(reference_uids);
			}
			if (names_changed)
			{
				name_set_property(reference_names);
			}
			return result;
		}

		/// <summary>
		/// Same rules as ValidateJobNameReference, applied to the report collection.
		/// </summary>
		private static bool ValidateReportNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Reports.ItemOrNullByName(reference_name);
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Reports.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating report uid reference '{reference_uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						uid_set_property(reference_uid = found_item.Meta.Uid.NonNull());
					}
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating report name reference '{reference_name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						name_set_property(reference_name = found_item.Name.NonNull());
					}
					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// Same rules as ValidateJobNameReference, applied to the barcode collection.
		/// </summary>
		private static bool ValidateBarcodeNameReference(UserSettings user_settings, string reference_name, string reference_uid, string default_value, Action<string> uid_set_property, Action<string> name_set_property)
		{
			if (!string.IsNullOrEmpty(reference_name) && !reference_name.Equals(default_value, StringComparison.CurrentCultureIgnoreCase))
			{
				var found_item = user_settings.Barcodes.ItemOrNullByName(reference_name);
				if (!string.IsNullOrEmpty(reference_uid))
				{
					if (!string.Equals(found_item?.Meta.Uid, reference_uid, StringComparison.CurrentCultureIgnoreCase))
					{
						found_item = user_settings.Barcodes.ItemOrNullByUid(reference_uid) ?? found_item;
					}
				}
				if (found_item != null)
				{
					if (!string.Equals(found_item.Meta.Uid.NonNull(), reference_uid.NonNull()))
					{
						MireTo.DebugMessage($"Updating barcode uid reference '{reference_uid}' to '{found_item.Meta.Uid}'", MessageSeverity.WarnNormal);
						uid_set_property(reference_uid = found_item.Meta.Uid.NonNull());
					}
					if (!string.Equals(found_item.Name.NonNull(), reference_name.NonNull()))
					{
						MireTo.DebugMessage($"Updating barcode name reference '{reference_name}' to '{found_item.Name}'", MessageSeverity.WarnNormal);
						name_set_property(reference_name = found_item.Name.NonNull());
					}
					return true;
				}
				return false;
			}
			else
			{
				// reference is missing
				if (!string.IsNullOrEmpty(reference_uid))
				{
					uid_set_property(reference_uid = "");
				}
				return true;  // empty reference is valid
			}
		}

		/// <summary>
		/// Writes an INFO section into the config: application name and instance, version and
		/// build, user, machine, OS, the current instant, and the licence level and type. Returns
		/// false if any write throws; keys written before the failure stay in the config.
		/// </summary>
		internal static bool ApplyEnvironmentInfo(IConfigFile config_file, ApplicationLicense license_info)
		{
			try
			{
				config_file.SaveSetting("INFO", "Name", ApplicationInstance.ApplicationName);
				config_file.SaveSetting("INFO", "Instance", ApplicationInstance.InstanceNumber);
				config_file.SaveSetting("INFO", "Version", StartupUtil.MajorAndMinorVersion);
				config_file.SaveSetting("INFO", "Build", StartupUtil.RevisionAndBuildVersion);
				config_file.SaveSetting("INFO", "User", Environment.UserName);
				config_file.SaveSetting("INFO", "Computer", Environment.MachineName);
				config_file.SaveSetting("INFO", "OS", WindowsEnvironment.WindowsVersionName);
				// The timestamp comes from the NodaTime system clock as an Instant, not from local
				// DateTime.
				config_file.SaveDateSetting("INFO", "Date", NodaTime.SystemClock.Instance.GetCurrentInstant());
				// Stored as '<level name>-<type name>' in a single key.
				config_file.SaveSetting("INFO", "Type", license_info.LicenseLevelName + "-" + license_info.LicenseTypeName);
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Appends one line to '&lt;ApplicationName&gt;_Settings.log' in the folder of
		/// log_file_path, or else in the Logs folder under common_data_folder. Only the directory
		/// part of log_file_path is used. Any failure is logged and swallowed.
		/// </summary>
		public static void WriteToSettingsLog(string log_file_path, string common_data_folder, string message)
		{
			try
			{
				// An empty or null log_file_path selects the common data folder's Logs subfolder.
				var log_folder = !string.IsNullOrEmpty(log_file_path)
					? Path.GetDirectoryName(log_file_path)
					: PathUtil.Combine(common_data_folder, "Logs");
				DirectoryUtil.Create(log_folder);
				var now = DateTime.Now;
				// The quoted '/' and ':' are literal, so the line always reads '#yyyy/MM/dd
				// HH:mm:ss#,message' in local time, whatever the culture's separators.
				var line1 = "#" + now.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#" + "," + message;
				var log_file = PathUtil.Combine(log_folder, ApplicationInstance.ApplicationName + "_Settings.log");
				File.AppendAllLines(log_file, new[] { line1 });
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Clones the settings on the calling thread, then queues the save, so the task serialises
		/// the settings as they were at this call rather than context.Settings. The INFO section is
		/// written into the shared ConfigFile inside the queued task, just before serialisation.
		/// </summary>
		internal static void SerialiseAndSaveAppSettings(AppContext context)
		{
			var settings_clone = context.Settings.DeepClone();
			// The queued task has no try block of its own; ApplyEnvironmentInfo catches its own
			// errors, and SerialiseAndSave's result is discarded.
			context.SaveTaskManager.Queue(() =>
			{
				ApplyEnvironmentInfo(context.ConfigFile, context.License);
				SerialiseAndSave(settings_clone, context.ConfigFile);
			});
		}

		/// <summary>
		/// Stamps the running version into the settings, serialises them into config_file, removes
		/// empty sections and saves. The &amp;&amp; chain stops at the first failure, so a failed
		/// serialisation leaves the file unsaved.
		/// </summary>
		internal static bool SerialiseAndSave(PriraTorSettings app_settings, IConfigFile config_file)
		{
			app_settings.ApplicationVersion = $"{ApplicationInstance.Version.Major}.{ApplicationInstance.Version.Minor}.{ApplicationInstance.Version.Build}.{ApplicationInstance.Version.Revision}";

			// RemoveEmptySections only needs to return a non-negative number to let the save go
			// ahead.
			return
				IniSerialisers.IniSerialiser.Serialise(app_settings, config_file)
					.Succeeded
				&&
				config_file.RemoveEmptySections() >= 0
				&&
				config_file.Save();
		}


		// current objects, etc

		internal static Job CurrentJob(AppContext context)
		{
			// The collection indexer is used directly, with no fallback. The CurrentOrDefault
			// variants below fall back to the item named ApplicationConstants.DEFAULT_ITEM.
			return context.Settings.UserSettings.Jobs[context.Settings.UserSettings.CurrentJobName];
		}

		/// <summary>
		/// The AppContext overloads use context.Settings.UserSettings, either forwarding to the
		/// UserSettings overloads or indexing the same collections.
		/// </summary>
		internal static Job CurrentOrDefaultJob(AppContext context)
		{
			return CurrentOrDefaultJob(context.Settings.UserSettings);
		}

		internal static Kfi CurrentKfi(AppContext context)
		{
			return context.Settings.UserSettings.Kfis[context.Settings.UserSettings.CurrentKfiName];
		}

		internal static Kfi CurrentOrDefaultKfi(AppContext context)
		{
			return CurrentOrDefaultKfi(context.Settings.UserSettings);
		}

		internal static Upload CurrentUpload(AppContext context)
		{
			return context.Settings.UserSettings.Uploads[context.Settings.UserSettings.CurrentUploadName];
		}

		internal static Upload CurrentOrDefaultUpload(AppContext context)
		{
			return CurrentOrDefaultUpload(context.Settings.UserSettings);
		}

		internal static Route CurrentRoute(AppContext context)
		{
			return context.Settings.UserSettings.Routes[context.Settings.UserSettings.CurrentRoutingName];
		}

		internal static Route CurrentOrDefaultRoute(AppContext context)
		{
			return CurrentOrDefaultRoute(context.Settings.UserSettings);
		}

		internal static Report CurrentReport(AppContext context)
		{
			return context.Settings.UserSettings.Reports[context.Settings.UserSettings.CurrentReportName];
		}

		internal static Report CurrentOrDefaultReport(AppContext context)
		{
			return CurrentOrDefaultReport(context.Settings.UserSettings);
		}

		internal static Barcode CurrentBarcode(AppContext context)
		{
			return context.Settings.UserSettings.Barcodes[context.Settings.UserSettings.CurrentBarcodeName];
		}

		internal static Barcode CurrentOrDefaultBarcode(AppContext context)
		{
			return CurrentOrDefaultBarcode(context.Settings.UserSettings);
		}

		internal static Job CurrentJob(UserSettings user_settings)
		{
			return user_settings.Jobs[user_settings.CurrentJobName];
		}

		internal static Job CurrentOrDefaultJob(UserSettings user_settings)
		{
			// When the current-name lookup yields null, the item named DEFAULT_ITEM is returned
			// instead; the result is null when that lookup also yields null. The kfi, upload,
			// route, report and barcode variants below follow the same pattern.
			return user_settings.Jobs.ItemOrNullByName(user_settings.CurrentJobName.NonNull())
				?? user_settings.Jobs.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}

		internal static Kfi CurrentKfi(UserSettings user_settings)
		{
			return user_settings.Kfis[user_settings.CurrentKfiName];
		}

		internal static Kfi CurrentOrDefaultKfi(UserSettings user_settings)
		{
			return user_settings.Kfis.ItemOrNullByName(user_settings.CurrentKfiName.NonNull())
				?? user_settings.Kfis.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}

		internal static Upload CurrentUpload(UserSettings user_settings)
		{
			return user_settings.Uploads[user_settings.CurrentUploadName];
		}

		internal static Upload CurrentOrDefaultUpload(UserSettings user_settings)
		{
			return user_settings.Uploads.ItemOrNullByName(user_settings.CurrentUploadName.NonNull())
				?? user_settings.Uploads.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}

		internal static Route CurrentRoute(UserSettings user_settings)
		{
			return user_settings.Routes[user_settings.CurrentRoutingName];
		}

		internal static Route CurrentOrDefaultRoute(UserSettings user_settings)
		{
			return user_settings.Routes.ItemOrNullByName(user_settings.CurrentRoutingName.NonNull())
				?? user_settings.Routes.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}

		internal static Report CurrentReport(UserSettings user_settings)
		{
			return user_settings.Reports[user_settings.CurrentReportName];
		}

		internal static Report CurrentOrDefaultReport(UserSettings user_settings)
		{
			return user_settings.Reports.ItemOrNullByName(user_settings.CurrentReportName.NonNull())
				?? user_settings.Reports.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}

		internal static Barcode CurrentBarcode(UserSettings user_settings)
		{
			return user_settings.Barcodes[user_settings.CurrentBarcodeName];
		}

		internal static Barcode CurrentOrDefaultBarcode(UserSettings user_settings)
		{
			return user_settings.Barcodes.ItemOrNullByName(user_settings.CurrentBarcodeName.NonNull())
				?? user_settings.Barcodes.ItemOrNullByName(ApplicationConstants.DEFAULT_ITEM);
		}
	}
}
