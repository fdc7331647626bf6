/*
 * Prepares the process before the main application runs. It reads an override INI file and
 * command-line arguments into the shared AppContext and its StartupContext, and adjusts the
 * process TMP and PATH variables. It claims single-instance mutexes and a lock file in the common
 * data folder, loads the INI configuration and the license, and then loads settings, plugins and
 * connectors. Initialise reads context.CommonDataFolder, which InitialiseApplication sets, so that
 * value must be in place before Initialise runs. Almost every method reports problems through
 * MireTo and returns false rather than throwing, leaving the caller to decide whether to stop, and
 * the ExecutionMode held in the StartupContext decides which steps run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Environment.CommandLine;
using PriraTor.Environment.Windows;
using PriraTor.IO;
using PriraTor.Licensing.Models;
using PriraTor.Models;
using PriraTor.Models.Validation;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Settings.Serialisers;
using IniSerialisers = PriraTor.Settings.Serialisers.IniSerialisers;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using Environment = System.Environment;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.StartupAndExit
{
	/// <summary>
	/// Initialise logic, arguments and settings
	/// </summary>
	internal static class StartupUtil
	{
		#region Version accessors

		internal static string MajorAndMinorVersion
		{
			get { return $"{ApplicationInstance.Version.Major}.{ApplicationInstance.Version.Minor}"; }
		}

		internal static string RevisionAndBuildVersion
		{
			get { return $"{ApplicationInstance.Version.Build}.{ApplicationInstance.Version.Revision}"; }
		}

		internal static string PatchVersion
		{
			get { return $"{ApplicationInstance.Version.Major}.{ApplicationInstance.Version.Minor}.{ApplicationInstance.Version.Build}"; }
		}

		#endregion

		/// <summary>
		/// Name of the lock file that AttemptToLockCommonData places in the common data folder.
		/// Every caller of this code that points at the same folder looks for the same path.
		/// </summary>
		private const string LOCK_FILE_NAME = "PriraTor.lck";


		/// <summary>
		/// Makes sure the working subfolders exist and are writable, seeds newly created Samples
		/// and Dictionaries folders, and converts a legacy custom dictionary. Failures are
		/// collected rather than stopping at the first one, and are reported together in one
		/// warning. Returns true only when no folder failed. An exception is logged and returns
		/// false.
		/// </summary>
		internal static bool CreateApplicationFolders(AppContext context)
		{
			try
			{
				MireTo.DebugMessage($"CreateApplicationFolders in '{context.CommonDataFolder}'", MessageSeverity.InfoDetail);

				// Relative names are joined to CommonDataFolder. The AppFolderPaths entries added
				// below may repeat some of these, which does no harm because an existing folder is
				// only checked, never recreated.
				var folders = new List<string>
				{
					"Cache",
					"Deleted",
					"Output",
					"Input",
					"Samples",
					"WorkFlow",
					"Backups",
					"Recovery",
					"Reports",
					"Pictures",
					@"Routing\Input",
					@"Routing\Outbound",
					@"Routing\Output",
					@"Routing\Audit",
					@"Routing\Errors",
					"Dictionaries"
				}.Select(f => PathUtil.Combine(context.CommonDataFolder, f)).ToList();

				folders.Add(AppFolderPaths.Cache(context));
				folders.Add(AppFolderPaths.CacheOutput(context));
				folders.Add(AppFolderPaths.KfiTemplates(context));
				folders.Add(AppFolderPaths.Pictures(context));
				folders.Add(AppFolderPaths.Lookups(context));

				var created = new List<string>();
				var failed = new List<string>();

				// Empty paths, such as an AppFolderPaths call that yields nothing, are skipped
				// rather than passed to Directory.Exists or DirectoryUtil.Create.
				foreach (var folder in folders.Where(f => !string.IsNullOrEmpty(f)))
				{
					if (!Directory.Exists(folder))
					{
						// Success is judged by checking for the folder afterwards, not by the
						// helper's result, so a silent failure still lands in the failed list. A
						// newly made folder skips the permission check through continue.
						DirectoryUtil.Create(folder);
						if (Directory.Exists(folder)) created.Add(folder);
						else failed.Add(folder);
						continue;
					}

					//  If the folder already exist, check the user has write permissions
					if (!FileSystemUtil.HasWritePermissions(folder))
					{
						failed.Add(folder);
						MireTo.DebugMessage($"'{folder}' does not have write permissions", MessageSeverity.WarnNormal);
					}
				}

				//  Now copy template database files if set up to do so
				var dictionary_data_folder = AppFolderPaths.Dictionaries(context);

				// Seeding happens only for folders created in this run. Files the user has changed
				// in an existing Samples or Dictionaries folder are therefore not overwritten on
				// later starts. The path comparison ignores case, as Windows paths do.
				if (created.Count > 0)
				{
					var samples_folder = AppFolderPaths.Samples(context);
					if (created.Any(f => string.Equals(f, samples_folder, StringComparison.CurrentCultureIgnoreCase)) && Directory.Exists(ApplicationInstance.SamplesFolder))
					{
						FileSystemUtil.CopyFolderFiles(ApplicationInstance.SamplesFolder, samples_folder);
					}

					if (created.Any(f => string.Equals(f, dictionary_data_folder, StringComparison.CurrentCultureIgnoreCase)) && Directory.Exists(ApplicationInstance.DictionaryFolder))
					{
						FileSystemUtil.CopyFolderFiles(ApplicationInstance.DictionaryFolder, dictionary_data_folder);
					}
				}

				//  Convert a legacy custom dictionary if it has not already been converted
				var legacy_custom_dictionary = PathUtil.Combine(ApplicationInstance.WDC_DictionaryFolder, "custom.wdc");
				// The existence of the converted file marks the conversion as done. The legacy
				// file is therefore converted at most once, and a Custom.ezdic edited later is
				// kept.
				var custom_dictionary = PathUtil.Combine(dictionary_data_folder, "Custom.ezdic");
				if (File.Exists(legacy_custom_dictionary) && !File.Exists(custom_dictionary))
				{
					SpellChecker.WdcToOidic(legacy_custom_dictionary, custom_dictionary);
				}

				if (failed.Count == 0) return true;

				// Each failed path goes on its own tab-indented line of the single message.
				MireTo.LogWarningAndShowUser($"Failed to create or modify the following folders:\n\t{string.Join("\n\t", failed)}\n Please check that you have the correct user permissions",
					ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
				return false;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Puts each optional native library folder that exists, then the application folder, in
		/// front of the process PATH. Each call prepends, so the application folder added last
		/// comes first in the search order, unless it was already listed. The final call only logs
		/// where one named library file resolves from.
		/// </summary>
		internal static void AddLibraryFoldersToPath()
		{
			if (Directory.Exists(ApplicationInstance.RecogniformIcrLibFolder))
			{
				AddApplicationFolderToPath(ApplicationInstance.RecogniformIcrLibFolder, false);
			}
			if (Directory.Exists(ApplicationInstance.OcrLibFolder))
			{
				AddApplicationFolderToPath(ApplicationInstance.OcrLibFolder, false);
			}
			if (Directory.Exists(ApplicationInstance.OIOcrLibFolder))
			{
				AddApplicationFolderToPath(ApplicationInstance.OIOcrLibFolder, false);
			}
			if (Directory.Exists(ApplicationInstance.PdfLibFolder))
			{
				AddApplicationFolderToPath(ApplicationInstance.PdfLibFolder, false);
			}
			AddApplicationFolderToPath(ApplicationInstance.ApplicationPath, true);
			DebugLibraryLocation("pxclib40.dll");
		}

		/// <summary>
		/// Adds a folder to the front of the process-level PATH when it is not already listed.
		/// Example: PATH "C:\A;C:\B" with folder "C:\X" gives "C:\X;C:\A;C:\B", and an empty PATH
		/// gives just "C:\X". The change affects this process and the processes it starts, not the
		/// system setting.
		/// </summary>
		private static void AddApplicationFolderToPath(string application_folder_path, bool log_path_value)
		{
			string log_prefix;
			var path = Environment.GetEnvironmentVariable("PATH").NonNull().Trim();

			// A folder counts as present when it appears anywhere followed by a semicolon, or at
			// the very end of the string. The match ignores case.
			if (path.Contains(application_folder_path + ";", StringComparison.CurrentCultureIgnoreCase) || path.EndsWith(application_folder_path, StringComparison.CurrentCultureIgnoreCase))
			{
				log_prefix = "Process path (existing): ";
			}
			else
			{
				// A separator is added only when the trimmed PATH is non-empty and does not
				// already start with one, so the result gets neither a doubled nor a trailing
				// separator.
				if (!path.StartsWith(";") && !string.IsNullOrWhiteSpace(path))
				{
					path = ";" + path;
				}
				path = application_folder_path + path;
				Environment.SetEnvironmentVariable("PATH", path);
				log_prefix = "Process path (updated): ";
			}

			// Only the application-folder call asks for logging, so the full PATH is written once
			// per AddLibraryFoldersToPath run.
			if (log_path_value)
			{
				MireTo.DebugMessage(log_prefix + path, MessageSeverity.InfoDetail);
			}
		}

		/// <summary>
		/// Logs the full path where the named file is found through the PATH search, or a warning
		/// when FindFileOnPath returns nothing.
		/// </summary>
		private static void DebugLibraryLocation(string file_name)
		{
			var library_path = FileSystemUtil.FindFileOnPath(file_name);
			if (!string.IsNullOrEmpty(library_path))
			{
				MireTo.DebugMessage($"Using library file '{library_path}'", MessageSeverity.InfoDetail);
				return;
			}
			MireTo.DebugMessage($"Using library file '{file_name}' not found", MessageSeverity.WarnNormal);
		}

		/// <summary>
		/// Writes the temp-related environment variables to the debug log. Errors are only logged,
		/// so they cannot stop startup.
		/// </summary>
		private static void LogTempPathVariables()
		{
			try
			{
				MireTo.DebugMessage("Environment Variable: TMP=" + Environment.GetEnvironmentVariable("TMP"), MessageSeverity.InfoDetail);
				MireTo.DebugMessage("Environment Variable: TEMP=" + Environment.GetEnvironmentVariable("TEMP"), MessageSeverity.InfoDetail);
				MireTo.DebugMessage("Environment Variable: USERPROFILE=" + Environment.GetEnvironmentVariable("USERPROFILE"), MessageSeverity.InfoDetail);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		internal static void ExpandTempPathVariables(StartupContext startup)
		{
			try
			{
				LogTempPathVariables();

				if (startup.UseLegacyTmpFix)
				{
					var tmp = Environment.GetEnvironmentVariable("TMP");
					// The test comes first so that the log lines and SetEnvironmentVariable run
					// only when a replacement will actually happen.
					if (Regex.IsMatch(tmp, @"\\Users\\[^\\]+\\(LOCALS~1|Local Settings)", RegexOptions.IgnoreCase))
					{
						MireTo.DebugMessage("Expanding junctions in TMP variable: " + tmp, MessageSeverity.InfoDetail);
						tmp = Regex.Replace(tmp, @"(\\Users\\[^\\]+)\\(LOCALS~1|Local Settings)", @"$1\AppData\Local", RegexOptions.IgnoreCase);
						MireTo.DebugMessage("Setting TMP variable=" + tmp, MessageSeverity.InfoDetail);
						Environment.SetEnvironmentVariable("TMP", tmp);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Deletes the instance temp folder and recreates it empty. Deletion is tried once, then up
		/// to three more times, two seconds apart. The third retry passes false to SafeDelete and,
		/// if the folder still exists, falls back to Directory.Delete, which throws when the folder
		/// is not empty. Such an exception is not caught here; the callers in Initialise catch it
		/// and stop startup with a message.
		/// </summary>
		internal static void ClearInstanceTempFolder(StartupContext startup)
		{
			var temp_folder = ApplicationInstance.TempFolder;
			MireTo.DebugMessage($"Clearing temp directory '{temp_folder}'", MessageSeverity.InfoDetail);
			DirectoryUtil.SafeDelete(temp_folder, true);

			var retries = 0;
			while (Directory.Exists(temp_folder) && retries < 3)
			{
				retries++;
				MireTo.DebugMessage($"Failed to delete temp folder {temp_folder}. Retrying...({retries})", MessageSeverity.WarnNormal);
				// Blocks the calling thread for two seconds before each retry, so this loop can
				// add about six seconds to startup.
				Task.Delay(2000).Wait();
				DirectoryUtil.SafeDelete(temp_folder, retries < 3);

				if (retries >= 3 && Directory.Exists(temp_folder))
				{
					Directory.Delete(temp_folder);
				}
			}

			// Reached only when no exception escaped, so InstanceOwnsTempFolders becomes true only
			// after the folder has been recreated.
			Directory.CreateDirectory(temp_folder);
			startup.InstanceOwnsTempFolders = true;
		}

		/// <summary>
		/// Tells the user that the common data folder is held by another process, quoting whatever
		/// lock_file reports as FileContents.
		/// </summary>
		internal static void ShowFailedLockWarning(LockFile lock_file, string common_data_folder)
		{
			MireTo.LogWarningAndShowUser($"The common data folder '{common_data_folder}' is currently locked by another process {lock_file.FileContents}.",
				"Unable to lock common data folder", MessageSeverity.WarnNormal);
		}

		/// <summary>
		/// Tries to take the shared lock file in the common data folder, passing text that names
		/// this instance and the current Windows user. Returns true only when Lock succeeds. A
		/// false result and a logged exception both return false, so callers cannot tell them
		/// apart.
		/// </summary>
		internal static bool AttemptToLockCommonData(LockFile lock_file, string common_data_folder)
		{
			try
			{
				var lock_path = PathUtil.Combine(common_data_folder, LOCK_FILE_NAME);
				if (lock_file.Lock(lock_path, $"'{ApplicationInstance.ApplicationInstanceName}' as user '{Environment.UserName}'"))
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Checks code against a value derived from a fixed name and the library's revision number.
		/// On a mismatch it shows a fatal message with product, version, build date, command line,
		/// user and OS details, then ends the process.
		/// </summary>
		internal static bool InitialiseSettingsFile(string code, string exe_path, int instance)
		{
			// Builds 16 bytes from app and build and passes them to validate as a code page 1252
			// string. For index i, front is i mod app.Length and back is (15 - i) mod app.Length.
			// With an eight-character name, index 0 pairs characters 0 and 7 and index 15 pairs 7
			// and 0. Each byte is build plus both character codes minus (16 - i), taken mod 255. A
			// zero result becomes 1, so the string never holds a zero byte.
			bool UValue(string app, int build, Func<string, bool> validate)
			{
				const int length = 16;
				var bytes = new List<byte>();
				for (var index = 0; index < length; index++)
				{
					var front = index % app.Length;
					var back = (length - 1 - index) % app.Length;
					var value = (byte)((build + app[front] - (length - index) + app[back]) % 255);
					if (value == 0) value = 1;
					bytes.Add(value);
				}
				return validate(Encoding.GetEncoding(1252).GetString(bytes.ToArray()));
			}

			try
			{
				// string.Equals with two strings is an exact ordinal match, so code must equal all
				// 16 characters.
				if (!UValue("PriraTor", ApplicationInstance.Version.Revision, uv => string.Equals(uv, code)))
				{
					var build_date = ApplicationInstance.ExecutableBuildDate;
					// Produces the day number with its ordinal suffix, followed by the full month
					// name and the year.
					var build_date_text = $"{build_date.Day}{CommonFunctions.SuffixForDay(build_date.Day)} {build_date:MMMM yyyy}";

					MireTo.LogWarningAndShowUser(string.Join(Environment.NewLine, new[]
					{
						"Failed to unlock PriraTor core.",
						"",
						"Details:",
						$"Product {ApplicationInstance.ApplicationInstanceName} {ApplicationInstance.ApplicationVersion}.{ApplicationInstance.BuildVersion} {build_date_text}",
						$"Lib: {ApplicationInstance.Version}",
						$"Command Line '{Environment.CommandLine}'",
						$"User '{Environment.UserName}@{Environment.MachineName}'",
						$"OS '{WindowsEnvironment.WindowsVersionName}'"
					}), "Fatal Error", MessageSeverity.WarnNormal);

					// Ends the whole process with exit code -1 instead of handing control back to
					// the caller.
					Environment.Exit(-1);
					return false;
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
		/// Prepares paths, logging and the process environment. It applies the override INI beside
		/// the executable, settles CommonDataFolder, sets the application path if still unset,
		/// configures loggers and tidies the startup context, then adjusts TMP and PATH. Returns
		/// false after a recorded WMI failure, when no override file name is known, or on any
		/// exception.
		/// </summary>
		internal static bool InitialiseApplication(string exe_path, AppContext context, bool legacy_developer_mode)
		{
			try
			{
				// A WMI error recorded earlier aborts startup. The user is shown the exception's
				// message and stack trace.
				if (ApplicationInstance.Errors.WmiException != null)
				{
					MireTo.LogWarningAndShowUser("Error whilst retrieving information using WMI (Windows Management Instrumentation). WMI registration may be corrupt or missing.\n\nMessage: "
						+ ApplicationInstance.Errors.WmiException.Message + "\n\nStack trace: " + ApplicationInstance.Errors.WmiException.StackTrace,
						ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
					return false;
				}

				var exe_name = Path.GetFileNameWithoutExtension(exe_path);
				var override_file_name = ApplicationInstance.OverrideSettingsFileName;
				// An empty override file name is treated as an invalid executable name and stops
				// startup.
				if (string.IsNullOrEmpty(override_file_name))
				{
					MireTo.LogWarningAndShowUser($"Error: Invalid exe name '{exe_name}.exe' name detected. This is not permitted and the program will terminate",
						ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
					return false;
				}

				var debugger_attached = Debugger.IsAttached;
				var exe_folder = Path.GetDirectoryName(exe_path);

				// Must run before CommonDataFolder is worked out below, because the override file
				// can fill Startup.CommonDataFolder and can set the application path.
				LoadInternalOverrides(PathUtil.Combine(exe_folder, override_file_name), context);

				// A folder from the command line or the override file wins over
				// DefaultCommonDataFolder. Environment variables such as %ProgramData% are
				// expanded either way.
				context.CommonDataFolder = Environment.ExpandEnvironmentVariables(!string.IsNullOrWhiteSpace(context.Startup.CommonDataFolder)
					? context.Startup.CommonDataFolder
					: ApplicationInstance.DefaultCommonDataFolder);
				MireTo.DebugMessage($"Setting the CommonData folder to '{context.CommonDataFolder}", MessageSeverity.InfoDetail);

				// Placeholders are resolved once the folder text is final, and before the loggers
				// are pointed at it.
				ReplaceOverridePlaceholders(context);

				// An Application Path from the override file has already been applied by this
				// point, so the executable's folder is used only when nothing else set a path.
				if (string.IsNullOrEmpty(ApplicationInstance.ApplicationPath))
				{
					ApplicationInstance.SetApplicationPath(exe_folder);
					MireTo.DebugMessage($"Application Path = '{exe_folder}'", MessageSeverity.InfoDetail);
				}

				// Loggers are given the final common data folder, which is why this call follows
				// the placeholder step.
				MireTo.ConfigureLoggers(context, context.CommonDataFolder);
				ValidateStartupContext(context.Startup);

				if (legacy_developer_mode)
				{
					MireTo.DebugMessage("Developer Mode - Running from: VB6", MessageSeverity.InfoDetail);
				}
				else if (debugger_attached)
				{
					MireTo.DebugMessage("Developer Mode - Running from: " + exe_path, MessageSeverity.InfoDetail);
				}
				else
				{
					MireTo.DebugMessage("Running from: " + exe_path, MessageSeverity.InfoDetail);
				}

				// Runs after the override file has had its chance to set UseLegacyTmpFix. PATH is
				// extended last so that native libraries resolve from the configured folders.
				ExpandTempPathVariables(context.Startup);
				AddLibraryFoldersToPath();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Main startup sequence. It enforces single instances with mutexes and the lock file,
		/// prepares the common data folder and config file, loads and checks the license, loads
		/// settings, plugins and connectors, and offers document recovery to clients. read_only
		/// starts true for Tools and None, and becomes true for a Server, Client or BarcodePrinting
		/// instance that failed to get the lock; only dual routing mode can make a server writable
		/// again. Each failure shows or logs a message and returns false, and exceptions are logged
		/// and return false.
		/// </summary>
		internal static bool Initialise(int instance, PriraTorMutex mutex, AppContext context, string exe_name)
		{
			try
			{
				// When CloseOtherInstances is requested and the other instances cannot be closed,
				// startup stops instead of running alongside them.
				if (context.Startup.CloseOtherInstances && !WindowsProcessUtil.CloseOtherPriraTorInstances())
				{
					MireTo.LogWarningAndShowUser("Failed to close other PriraTor Instances - unable to continue", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
					return false;
				}

				var read_only = context.Startup.Mode == ExecutionMode.Tools || context.Startup.Mode == ExecutionMode.None;

				if (context.Startup.DebugToScreen)
				{
					MireTo.SetLoggerEnabled("Screen", true);
				}

				// A Client or BarcodePrinting instance is limited to one per Windows user by a
				// mutex named after that user, waiting up to 5 seconds. A server uses its service
				// name with spaces removed and waits 2.5 seconds, so only one runs per service.
				if (context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
				{
					if (!mutex.Acquire($"Client_{Environment.UserName}_", 5000))
					{
						MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} (instance #{ApplicationInstance.InstanceNumber}) as it is already running on this computer as user '{Environment.UserName}'.",
							ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
						return false;
					}
				}
				else if (context.Startup.Mode == ExecutionMode.Server)
				{
					var mutex_name = ApplicationMain.AppService.ApplicationName.Replace(" ", "");
					if (!mutex.Acquire(mutex_name, 2500))
					{
						MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} (instance #{ApplicationInstance.InstanceNumber}) as it is already running on this computer.",
							ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
						return false;
					}
				}

				// In read-only mode the folder is neither created nor checked for write access; it
				// only has to exist.
				if (!ValidateCommonDataFolder(context.CommonDataFolder, read_only))
				{
					return false;
				}

				if (context.Startup.Mode == ExecutionMode.Server || context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
				{
					// A server also tries the lock but carries on without it, because dual routing
					// mode below can run unlocked and the other case fails later. Client and
					// BarcodePrinting stop here.
					var locked = AttemptToLockCommonData(context.Startup.CommonDataLock, context.CommonDataFolder);
					if ((context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting) && !locked)
					{
						// An existing mutex with the empty name is taken as another instance
						// running on this computer, so that message replaces the lock-owner
						// details.
						if (PriraTorMutex.Exists(""))
						{
							MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} (instance #{ApplicationInstance.InstanceNumber}) as it is already running on this computer.",
								ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
						}
						else
						{
							ShowFailedLockWarning(context.Startup.CommonDataLock, context.CommonDataFolder);
						}
						return false;
					}
				}

				// Tools mode never takes the lock, but it always clears its temp folder and
				// switches on the requested loggers.
				if (context.Startup.Mode == ExecutionMode.Tools)
				{
					ActivateEnabledLoggers(context);
					try
					{
						ClearInstanceTempFolder(context.Startup);
					}
					catch (Exception ex)
					{
						MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} due to a failure clearing the temp folder '{ApplicationInstance.TempFolder}'\nError is '{ex.Message}'",
							ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
						return false;
					}
				}
				else if (context.Startup.Mode == ExecutionMode.Server || context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
				{
					// Only the lock holder clears temp files, creates folders, deletes cache files
					// and applies configuration profiles, because these steps change the shared
					// folder. Without the lock the instance carries on read-only.
					if (context.Startup.CommonDataLock.Locked)
					{
						if (context.Startup.DebugToFile)
						{
							MireTo.SetLoggerEnabled("File", true);
						}

						try
						{
							ClearInstanceTempFolder(context.Startup);
						}
						catch (Exception ex)
						{
							MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} due to a failure clearing the temp folder '{ApplicationInstance.TempFolder}'\nError is '{ex.Message}'",
								ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
							return false;
						}

						if (!CreateApplicationFolders(context))
						{
							return false;
						}

						if (context.Startup.Mode == ExecutionMode.Client)
						{
							// On a Client start the cache is emptied except for the one named
							// temporary image file, and the cache output folder is cleared.
							DeleteCacheFiles(context, new[] { "PriraTortmp.tif" });
						}

						// Profiles are fetched only when a profile server URL was given.
						// ConfigProfileSuccess and ConfigProfilesApplied stay as they were when
						// UpdateWorkstation returns false.
						if (!string.IsNullOrWhiteSpace(context.Startup.ConfigProfileServerUrl))
						{
							var profile_manager = new ConfigProfileManager();
							var profiles = context.Startup.ConfigProfiles.ToArray();
							var profile_endpoint = new AuthorityServerEndpointOptions(context.Startup.ConfigProfileServerUrl, context.Startup.ConfigProfileServerTenantId);
							if (profile_manager.UpdateWorkstation(context.CommonDataFolder, profile_endpoint, context.Startup.ConfigProfilePath, context.Startup.AddMachineNameToProfiles, ref profiles))
							{
								context.Startup.ConfigProfileSuccess = true;
								context.Startup.ConfigProfilesApplied = profile_manager.ProfilesApplied;
							}
						}
					}
					else
					{
						read_only = true;
					}
				}

				var config_path = PathUtil.Combine(context.CommonDataFolder, "PriraTor.cfg");

				// Seeding the config is limited to the lock holder. The template folder is copied
				// only when no PriraTor.cfg exists yet. Default.cfg from the application folder is
				// used only if the config is still missing after that, and File.Copy with false
				// never overwrites.
				if (context.Startup.CommonDataLock.Locked)
				{
					if (!string.IsNullOrEmpty(context.Startup.SettingsTemplateFolder) && !File.Exists(config_path) && Directory.Exists(context.Startup.SettingsTemplateFolder))
					{
						MireTo.DebugMessage($"Creating initial settings from template folder '{context.Startup.SettingsTemplateFolder}'", MessageSeverity.InfoNormal);
						FileSystemUtil.CopyFolder(context.Startup.SettingsTemplateFolder, context.CommonDataFolder.NonNull());
					}

					if (!File.Exists(config_path))
					{
						var default_config_path = PathUtil.Combine(ApplicationInstance.ApplicationPath, "Default.cfg");
						if (File.Exists(default_config_path))
						{
							MireTo.DebugMessage($"Initialising settings from default template '{default_config_path}'", MessageSeverity.InfoDetail);
							File.Copy(default_config_path, config_path, false);
						}
					}
				}

				context.ConfigFile = new IniConfig();
				context.ConfigFile.ReadOnly = read_only;

				// An empty file counts as missing: only the path is recorded and CreatedConfig is
				// set. A new config later gets its initial save and skips the post-patch backup.
				if (File.Exists(config_path) && FileSystemUtil.SafeGetFileSize(config_path) > 0L)
				{
					MireTo.DebugMessage("Caching settings", MessageSeverity.InfoDetail);
					context.Startup.CreatedConfig = false;
					context.ConfigFile.Load(config_path);
				}
				else
				{
					MireTo.DebugMessage("Initialising new config file", MessageSeverity.InfoDetail);
					context.ConfigFile.FilePath = config_path;
					context.Startup.CreatedConfig = true;
				}

				MireTo.SetScreenLoggerSettings(context.ConfigFile);

				MireTo.DebugMessage("Checking server settings", MessageSeverity.InfoDetail);
				// The license server address is read from the config loaded just above, so
				// licensing cannot start before this point.
				context.ConcurrentLicense.TrySetLicenseServerUri(context.Settings.ReadLicenseServerUrl(context.ConfigFile), context.Settings.ReadLicenseServerTenantId(context.ConfigFile));

				// A license server is used only when the config asks for it and its endpoint is
				// configured. Otherwise the license comes from PriraTor.lic in the common data
				// folder.
				var use_license_server = context.Settings.ReadLicensingUsingServer(context.ConfigFile) && context.ConcurrentLicense.ServerEndpoint.IsConfigured();
				var license_path = "";
				var license_server = "";
				var license_value = "";
				ConcurrentLicense.AcquireConcurrentLicenseResult acquire_result = null;

				if (use_license_server)
				{
					acquire_result = context.ConcurrentLicense.Acquire(ref license_server);
					license_value = acquire_result.Value;
					// When Acquire leaves the server name empty, the host of the configured
					// endpoint is used in its place.
					if (string.IsNullOrEmpty(license_server))
					{
						license_server = context.ConcurrentLicense.ServerEndpoint.BaseAddress.Host;
					}
				}
				else
				{
					license_path = PathUtil.Combine(context.CommonDataFolder, "PriraTor.lic");
				}

				// When the server acquisition supplies a load result, that result is used
				// directly. Otherwise LoadLicense runs with whichever of the path or the server
				// values were filled in above.
				var load_result = acquire_result?.LoadLicenseResult
					?? LicenseUtil.LoadLicense(license_path, ApplicationInstance.ApplicationPath, ApplicationInstance.ApplicationName, exe_name, instance, license_server, license_value);
				context.License.ApplyLicenseLoadResult(load_result);

				var authority_endpoint = new AuthorityServerEndpointOptions(context.Settings.ReadAuthorityServerUrl(context.ConfigFile), context.Settings.ReadAuthorityServerTenantId(context.ConfigFile));
				context.AuthorityServer.SetAuthorityServerUrl(authority_endpoint, context.License != null && context.License.IsConcurrent, context.License?.ThroughputQuotaMode ?? false, context.ConcurrentLicense.ServerEndpoint);

				// For a concurrent license that is not valid, a server stops at once, while other
				// modes may prompt the user to reacquire. The heartbeat starts only once the
				// license has passed this point.
				if (context.License?.IsConcurrent ?? false)
				{
					if (!context.License.IsValid)
					{
						if (context.Startup.Mode == ExecutionMode.Server || !context.ConcurrentLicense.PromptToReacquire(context, license_path, license_server, acquire_result, SimpleNativeWindow.FromHandle(IntPtr.Zero)))
						{
							return false;
						}
					}

					context.ConcurrentLicense.StartHeartbeat(context.License);

					// Throughput quota mode needs the authority server endpoint. Without one the
					// quota cannot be validated and startup stops. With one, the counter is named
					// from the license value, reset to zero and given the license quota and
					// expiry, and then UpdateCounterStatus is called.
					if (context.License.ThroughputQuotaMode)
					{
						MireTo.DebugMessage("Running in throughput quota mode", MessageSeverity.InfoDetail);
						context.Throughput.ThroughputMode = true;
						context.Throughput.ServerEndpoint = context.AuthorityServer.ServerEndpoint;

						if (context.Throughput.ServerEndpoint.IsConfigured())
						{
							context.Throughput.PageMode = context.License.ThroughputQuotaPageMode;
							context.Throughput.CounterName = context.Throughput.GetCounterName(license_value);
							context.Throughput.Quota = context.License.ThroughputQuota;
							context.Throughput.CurrentCount = 0;
							context.Throughput.Expires = context.License.ExpiryDate;
							context.Throughput.UpdateCounterStatus();
						}
						else
						{
							MireTo.LogWarningAndShowUser("Could not contact PriraTor Authority Server to validate the quota. Please contact your administrator.", "Fatal: could not contact server", MessageSeverity.WarnNormal);
							return false;
						}
					}
				}

				// A barcode printing license turns a Client into a BarcodePrinting instance before
				// the license checks, so every later mode test treats it that way.
				if (context.Startup.Mode == ExecutionMode.Client && context.License != null && context.License.IsBarcodePrinting)
				{
					context.Startup.Mode = ExecutionMode.BarcodePrinting;
				}

				// Client and BarcodePrinting instances keep going after licensing problems, which
				// ReportLicensingIssues has already reported. Other modes stop.
				var licensing_ok = ReportLicensingIssues(context, license_path);
				if (context.Startup.Mode != ExecutionMode.Client && context.Startup.Mode != ExecutionMode.BarcodePrinting && !licensing_ok)
				{
					return false;
				}

				// Dual routing mode is switched off for barcode printing licenses.
				var dual_routing_mode = context.Settings.ReadUseDualRoutingMode(context.ConfigFile) && !context.License.IsBarcodePrinting;

				if (context.Startup.Mode == ExecutionMode.Server)
				{
					// In dual routing mode a server releases the shared lock, relies on its
					// service lock instead and writes to its own cache config file, so it becomes
					// writable. Without dual routing, a server must hold the shared lock.
					if (dual_routing_mode)
					{
						if (context.Startup.CommonDataLock.Locked)
						{
							context.Startup.CommonDataLock.ReleaseLock();
						}

						if (!ApplicationMain.AppService.IsLockAcquirable())
						{
							MireTo.LogWarningAndShowUser($"Unable to start {ApplicationMain.AppService.ApplicationName} (instance #{ApplicationInstance.InstanceNumber}) as this service is already running from another process on this computer.",
								ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
							return false;
						}

						var cache_config_path = PathUtil.Combine(context.CommonDataFolder, ApplicationMain.AppService.CacheConfigName);
						context.ConfigFile.FilePath = cache_config_path;
						MireTo.DebugMessage($"Detected dual routing mode, copying config to '{cache_config_path}'", MessageSeverity.InfoDetail);
						context.ConfigFile.ReadOnly = false;
						read_only = false;

						if (context.Startup.DebugToFile)
						{
							MireTo.SetLoggerEnabled("File", true);
						}

						try
						{
							ClearInstanceTempFolder(context.Startup);
						}
						catch (Exception ex)
						{
							MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} due to a failure clearing the temp folder '{ApplicationInstance.TempFolder}'\nError is '{ex.Message}'",
								ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
							return false;
						}
					}
					else if (!context.Startup.CommonDataLock.Locked)
					{
						MireTo.LogWarningAndShowUser($"The common data folder '{context.CommonDataFolder}' is currently locked by '{context.Startup.CommonDataLock.FileContents}'.",
							"Unable to lock common data folder", MessageSeverity.WarnNormal);
						return false;
					}
				}
				else if (context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
				{
					// Clients using a license file take an extra mutex. In dual routing mode the
					// "Client_" name is tried first, with the empty name as the fallback; outside
					// dual routing the empty name is the only choice. Clients using a license
					// server skip this step.
					if (!use_license_server)
					{
						if (!dual_routing_mode || !mutex.Acquire("Client_", 2500))
						{
							if (!mutex.Acquire("", 2500))
							{
								MireTo.LogWarningAndShowUser($"Unable to start {ApplicationInstance.ApplicationName} (instance #{ApplicationInstance.InstanceNumber}) as it is already running on this computer.",
									ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
								return false;
							}
						}
					}
				}

				// Everything in this try block runs while the splash screen may be showing. The
				// finally closes it on every path, early returns included.
				SplashFormManager splash_manager = null;
				try
				{
					if (context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
					{
						MireTo.DebugMessage("Loading Splash Form", MessageSeverity.InfoDetail);
						// A failure to build the splash screen is only logged, and startup
						// continues without it. The license line appears only for a license with
						// valid syntax and name that is not Unlicensed.
						if (!context.Settings.ReadHideSplashScreen(context.ConfigFile))
						{
							try
							{
								var license_message = "";
								if (context.License.IsValidSyntax && context.License.IsValidName && context.License.LicenseType != LicenseTypes.Unlicensed)
								{
									license_message = string.Join(" ", GetLicenseMessage(context.License));
								}

								var splash_form = new Splash_Form();
								splash_form.SetupForm(license_message);
								splash_manager = new SplashFormManager(splash_form);
							}
							catch (Exception ex)
							{
								MireTo.DebugError(ex);
							}
						}
					}

					// The post-patch backup is skipped for a just-created config and when the lock
					// is not held.
					if (context.Startup.CommonDataLock.Locked && !context.Startup.CreatedConfig)
					{
						BackupSettingsPostPatch(context);
					}

					MireTo.DebugMessage("Starting settings items load", MessageSeverity.InfoDetail);
					context.Settings = new PriraTorSettings();
					// The build version stored in the file is read before deserialising. A file
					// without one gives -1, which is lower than any non-negative build, so it
					// triggers the upgrade save further down.
					var config_build_version = context.ConfigFile.GetSetting("Settings", "BuildVersion", -1);
					var deserialise_result = IniSerialisers.IniSerialiser.Deserialise(context.Settings, context.ConfigFile);
					// Turned on only by the presence of the named marker file in the application
					// folder.
					context.Settings.UseRalroTroExtensions = File.Exists(PathUtil.Combine(ApplicationInstance.ApplicationPath, "Ralrotro_Customisations.txt"));

					if (deserialise_result.Succeeded)
					{
						MireTo.DebugMessage("Finished settings load", MessageSeverity.InfoDetail);

						// A config from a newer build is allowed unless its Major.Minor is higher.
						// With the application at 5.1, a config from 5.2 or 6.0 is refused, while
						// one from 5.1 with a later build only gets a log line. An application
						// version that cannot be parsed skips the refusal.
						if (context.Settings.Meta.BuildVersion > PrimaryMetaSettings.CurrentBuildVersion)
						{
							MireTo.DebugMessage($"Loading config with newer build version of {context.Settings.Meta.BuildVersion} - application build version is {PrimaryMetaSettings.CurrentBuildVersion}", MessageSeverity.InfoDetail);

							if (Version.TryParse(context.Settings.ApplicationVersion, out var config_app_version))
							{
								if (config_app_version.Major > ApplicationInstance.Version.Major
									|| config_app_version.Major == ApplicationInstance.Version.Major && config_app_version.Minor > ApplicationInstance.Version.Minor)
								{
									MireTo.LogWarningAndShowUser($"Unable to load newer configuration file '{context.ConfigFile.FilePath}'. This file has been saved with the newer version {config_app_version.Major}.{config_app_version.Minor} of {ApplicationInstance.ProductName} which may not be compatible with the current version {ApplicationInstance.Version.Major}.{ApplicationInstance.Version.Minor}",
										"Failed to Import Configuration File - " + ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
									return false;
								}
							}

							// A newer serialiser version only adds a note to the settings log;
							// loading continues.
							if (Version.TryParse(context.Settings.SerialiserVersion, out var config_serialiser_version) && config_serialiser_version > IniSerialisers.IniSerialiser.Version)
							{
								SettingsUtil.WriteToSettingsLog(context.Startup.LogFilePath, context.CommonDataFolder,
									$"The selected configuration file '{context.ConfigFile.FilePath}' was saved with the newer version {config_app_version.Major}.{config_app_version.Minor} (Build: {config_app_version.Build}.{config_app_version.Revision}) of {ApplicationInstance.ProductName} which may not be compatible with the current version {ApplicationInstance.Version.Major}.{ApplicationInstance.Version.Minor} (Build: {ApplicationInstance.Version.Build}.{ApplicationInstance.Version.Revision})");
							}
						}

						// A failed validation is only logged, and startup continues with the
						// loaded settings. A failed deserialisation likewise continues with the
						// fresh PriraTorSettings.
						if (SettingsValidator.ValidateFullConfig(context.Settings, true))
						{
							MireTo.DebugMessage("Finished settings validation", MessageSeverity.InfoDetail);
						}
						else
						{
							MireTo.DebugMessage("Settings validation failed", MessageSeverity.WarnNormal);
						}
					}
					else
					{
						MireTo.DebugMessage("Settings failed to load - " + string.Join(",", deserialise_result.ErrorMessages), MessageSeverity.WarnNormal);
					}

					// Comes after the settings load because Throughput.Check receives the whole
					// context.
					if ((context.License?.IsConcurrent ?? false) && context.License.ThroughputQuotaMode && !context.Throughput.Check(context))
					{
						MireTo.LogWarningAndShowUser("Shutting down because throughput quota has been exceeded or failed to read throughput quota", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
						return false;
					}

					context.Initialise();

					var progress = new ProgressManager { Headless = context.Startup.Mode == ExecutionMode.Server };

					// Saving settings and loading plugins and connectors apply to Server, Client,
					// BarcodePrinting and the UploadTask tool action. Other tool actions and None
					// skip them.
					if (context.Startup.Mode == ExecutionMode.Server || context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting
						|| context.Startup.Mode == ExecutionMode.Tools && context.Startup.Tools.Action == ToolActions.UploadTask)
					{
						// Only a writable instance merges a prototype config, fills in missing
						// UIDs and saves. The save happens for a new config, when UIDs were added,
						// or when the file's build version is lower than that of the loaded
						// settings.
						if (!read_only)
						{
							if (context.Prototype.MergeConfig && File.Exists(context.Prototype.MergeConfigPath.NonNull()))
							{
								SettingsUtil.MergeSettings(context, context.Prototype.MergeConfigPath);
							}

							SettingsUtil.PopulateMissingUids(context.Settings, progress, null, out var uids_changed);

							if (context.Startup.CreatedConfig)
							{
								MireTo.DebugMessage("Save and create initial config file", MessageSeverity.InfoDetail);
								SettingsUtil.SerialiseAndSaveAppSettings(context);
							}
							else if (uids_changed || config_build_version < context.Settings.Meta.BuildVersion)
							{
								MireTo.DebugMessage("Saving upgraded config file", MessageSeverity.InfoDetail);
								SettingsUtil.SerialiseAndSaveAppSettings(context);
							}
						}

						MireTo.DebugMessage("Plugins - loading", MessageSeverity.InfoDetail);
						if (context.Integrations.Plugins.FindAvailablePlugins(context))
						{
							MireTo.DebugMessage("Plugins - loaded", MessageSeverity.InfoDetail);
							// Plugin types are registered with the user settings only when plugin
							// discovery succeeds. A failure is logged and startup continues.
							context.Integrations.Plugins.RegisterPluginTypes(context.Settings.UserSettings);
						}
						else
						{
							MireTo.DebugMessage("Plugins failed to load", MessageSeverity.WarnNormal);
						}

						MireTo.DebugMessage("Connectors - loading", MessageSeverity.InfoDetail);
						context.Integrations.Connectors.LoadAllDetails(context, ApplicationInstance.ConnectorsFolder);
						context.FieldInfo = new FieldInfo(context);
					}

					MireTo.DebugMemoryUsage();

					var debug_method = "";
					// Maps DebugTarget, which the override file may have set, onto the two debug
					// flags. Default leaves the flags from the command line as they are, as does
					// any value with no matching case.
					switch (context.DebugTarget)
					{
						case DebugTargets.None:
							context.Startup.DebugToFile = false;
							context.Startup.DebugToScreen = false;
							debug_method = "Log None";
							break;
						case DebugTargets.Screen:
							context.Startup.DebugToFile = false;
							context.Startup.DebugToScreen = true;
							debug_method = "Log To Screen";
							break;
						case DebugTargets.File:
							context.Startup.DebugToFile = true;
							context.Startup.DebugToScreen = false;
							debug_method = "Log To File";
							break;
						case DebugTargets.ScreenAndFile:
							context.Startup.DebugToFile = true;
							context.Startup.DebugToScreen = true;
							debug_method = "Log To Screen And File";
							break;
						case DebugTargets.Default:
							debug_method = "Default";
							break;
					}
					MireTo.DebugMessage("Debugging method set to: " + debug_method, MessageSeverity.InfoDetail);

					// A server needs both a valid license and a license for its own service. No
					// prompt is offered for either.
					if (context.Startup.Mode == ExecutionMode.Server)
					{
						if (!context.License.IsValid)
						{
							MireTo.LogWarningAndShowUser("Aborting: PriraTor - Unlicensed - Please install a valid license.", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
							return false;
						}

						if (!ApplicationMain.AppService.IsLicensed)
						{
							MireTo.LogWarningAndShowUser($"Aborting: PriraTor - Unlicensed for {ApplicationMain.AppService.ApplicationName} - Please install a valid license.", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
							return false;
						}
					}

					// Missing audit tables are created only by a Client or Server that holds the
					// lock and is licensed for audit, and only when InitialiseMissingDatabase
					// returns true.
					if (context.Startup.CommonDataLock.Locked
						&& (context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.Server))
					{
						if (context.License.LicensedForAudit && AuditReporting.InitialiseMissingDatabase(context))
						{
							AuditReporting.CreateMissingTables(context, true);
						}
					}
				}
				finally
				{
					splash_manager?.CloseForm();
				}

				// Recovery of an interrupted scan is offered only in Client mode, and only after
				// the splash screen has closed, since it can show a message box.
				if (context.Startup.Mode == ExecutionMode.Client && !DocumentRecovery(context))
				{
					return false;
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
		/// Makes sure the common data folder exists and, unless read_only is set, is writable. In
		/// read-only mode nothing is created and write access is not checked, so only existence
		/// matters.
		/// </summary>
		internal static bool ValidateCommonDataFolder(string common_data_folder, bool read_only)
		{
			if (!read_only)
			{
				// The result of Create is not checked; the Directory.Exists test below decides.
				DirectoryUtil.Create(common_data_folder);
			}

			if (!Directory.Exists(common_data_folder))
			{
				MireTo.LogWarningAndShowUser($"Error: Could not find the PriraTor CommonDataFolder location '{common_data_folder}'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
				MireTo.DebugMessage($"Common Data Folder = '{common_data_folder}'", MessageSeverity.WarnNormal);
				return false;
			}

			MireTo.DebugMessage($"Common Data Folder = '{common_data_folder}'", MessageSeverity.InfoDetail);

			if (!read_only && !FileSystemUtil.HasWritePermissions(common_data_folder))
			{
				MireTo.LogWarningAndShowUser("Error: The user does not have enough permissions on the \n\n'" + common_data_folder
					+ "'\n\n folder and it's sub folders to run PriraTor\n\nPlease ensure this user has read, write and modify permisions on this folder and it's sub folders.\nThe application must now close.",
					ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Applies settings from an override INI file to the context. The common data folder,
		/// debugging method and log level are filled in only when not already set, while the other
		/// entries overwrite. A missing or unreadable file leaves the context unchanged and still
		/// returns true; only an exception returns false.
		/// </summary>
		internal static bool LoadInternalOverrides(string override_ini_path, AppContext context)
		{
			try
			{
				if (File.Exists(override_ini_path))
				{
					MireTo.DebugMessage($"Getting '{Path.GetFileName(override_ini_path)}' contents", MessageSeverity.InfoDetail);

					var overrides = new IniConfig();
					if (overrides.Load(override_ini_path, Encoding.Default))
					{
						if (!context.Startup.MaxSeverityLevelSet)
						{
							// Log Level defaults to 8 when absent and is clamped to 1..16 before
							// the cast, so 0 becomes 1 and 20 becomes 16. Once MaxSeverityLevelSet
							// is true, as the DebugDetail argument makes it, this entry is
							// skipped.
							context.Startup.MaxSeverityLevel = (MessageSeverity)Math.Min(Math.Max(overrides.GetSetting("Debug", "Log Level", 8), 1), 16);
						}

						if (overrides.TryGetIntegerSetting("Debug", "Debugging Method", out var debugging_method))
						{
							if (context.DebugTarget == DebugTargets.Default)
							{
								MireTo.DebugMessage($"Overriding Debugging Method with '{debugging_method}'", MessageSeverity.InfoDetail);
								// The integer is cast to DebugTargets without a range check. A
								// value with no matching member falls through the switch in
								// Initialise and leaves the debug flags unchanged.
								context.DebugTarget = (DebugTargets)debugging_method;
							}
							else
							{
								MireTo.DebugMessage($"Not overriding previously overriden Debugging Method '{context.DebugTarget}' with '{debugging_method}'", MessageSeverity.InfoNormal);
							}
						}

						// The Common Data entry applies only if no folder was set yet. The shared
						// command line further down also sets the folder only while it is empty,
						// so this entry wins over a CommonData argument in the same file.
						if (overrides.TryGetStringSetting("Folder Paths", "Common Data", out var common_data_folder))
						{
							if (string.IsNullOrEmpty(context.Startup.CommonDataFolder))
							{
								context.Startup.CommonDataFolder = Environment.ExpandEnvironmentVariables(common_data_folder);
								MireTo.DebugMessage($"Overriding Common Data Folder with '{context.Startup.CommonDataFolder}'", MessageSeverity.InfoDetail);
							}
							else
							{
								MireTo.DebugMessage($"Not Overriding already set Common Data Folder '{context.Startup.CommonDataFolder}' with '{Environment.ExpandEnvironmentVariables(common_data_folder)}'", MessageSeverity.InfoNormal);
							}
						}

						if (overrides.TryGetStringSetting("Folder Paths", "Application Path", out var application_path))
						{
							application_path = Environment.ExpandEnvironmentVariables(application_path);
							// A path that does not exist is ignored, leaving InitialiseApplication
							// to use the executable's folder.
							if (Directory.Exists(application_path))
							{
								ApplicationInstance.SetApplicationPath(application_path);
								MireTo.DebugMessage($"Override applied, Application Path = '{application_path}'", MessageSeverity.InfoNormal);
							}
							else
							{
								MireTo.DebugMessage($"Ignoring Override Application Path = '{application_path}' as the folder does not exist", MessageSeverity.InfoNormal);
							}
						}

						if (overrides.TryGetBooleanSetting("debug", "debugmemory", out var debug_memory))
						{
							context.Startup.DebugMemoryUsage = debug_memory;
						}

						if (overrides.TryGetBooleanSetting("debug", "debuggdiobjects", out var debug_gdi_objects))
						{
							context.Startup.DebugGdiObjectUsage = debug_gdi_objects;
						}

						if (overrides.TryGetStringSetting("startup", "settingstemplatefolder", out var settings_template_folder))
						{
							context.Startup.SettingsTemplateFolder = settings_template_folder;
						}

						if (overrides.TryGetStringSetting("configuration", "profileserverurl", out var profile_server_url))
						{
							context.Startup.ConfigProfileServerUrl = profile_server_url;
						}

						if (overrides.TryGetStringSetting("configuration", "profileservertenantid", out var profile_server_tenant_id))
						{
							context.Startup.ConfigProfileServerTenantId = profile_server_tenant_id;
						}

						if (overrides.TryGetStringSetting("configuration", "profilepath", out var profile_path))
						{
							context.Startup.ConfigProfilePath = profile_path;
						}

						if (overrides.TryGetBooleanSetting("configuration", "addmachinenametoprofiles", out var add_machine_name))
						{
							context.Startup.AddMachineNameToProfiles = add_machine_name;
						}

						// The list is split on commas without trimming, so "a, b" gives "a" and "
						// b".
						if (overrides.TryGetStringSetting("configuration", "profiles", out var profiles))
						{
							context.Startup.ConfigProfiles = profiles.Split(',').ToList();
						}

						// The commandline entry is parsed with the same shared arguments as the
						// real command line, so the override file can carry any of those options.
						if (overrides.TryGetStringSetting("startup", "commandline", out var command_line) && !string.IsNullOrWhiteSpace(command_line))
						{
							MireTo.DebugMessage("Command line (common): " + command_line, MessageSeverity.InfoDetail);
							var parser = new ArgumentParser("", false);
							var shared_arguments = new SharedArguments(parser);
							if (parser.Parse(command_line).Succeeded)
							{
								// Tools and Maintenance modes keep their earlier screen-logging
								// flag, so debug arguments in the override file cannot switch the
								// screen logger on there.
								var debug_to_screen = context.Startup.DebugToScreen;
								ProcessSharedCommandLineArguments(shared_arguments, context);
								if (context.Startup.Mode == ExecutionMode.Tools || context.Startup.Mode == ExecutionMode.Maintenance)
								{
									context.Startup.DebugToScreen = debug_to_screen;
								}
							}
						}
					}
				}
				else
				{
					MireTo.DebugMessage($"Override file '{Path.GetFileName(override_ini_path)}' not found", MessageSeverity.InfoDetail);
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
		/// Copies each shared argument that was given into the prototype flags and the
		/// StartupContext. Returns true unless an exception occurs. For the debug and rotation
		/// options the later checks win: DebugFileOnly turns screen logging off after DebugFile
		/// turned it on, but DebugScan, DebugTwain or DebugIsis turn it back on. Likewise
		/// NoRotateDaily overrides RotateDaily.
		/// </summary>
		internal static bool ProcessSharedCommandLineArguments(SharedArguments shared_arguments, AppContext context)
		{
			try
			{
				var prototype = context.Prototype;

				if (shared_arguments.PrototypeCascadeTest.Provided) prototype.CascadeTest = true;
				if (shared_arguments.PrototypeJobButtonsAppend.Provided) prototype.JobButtonsAppend = true;
				if (shared_arguments.PrototypeConnectors.Provided) prototype.Connectors = true;
				if (shared_arguments.UpgradePlugins.Provided) prototype.UpgradePluginSettings = true;
				if (shared_arguments.PrototypeClient.Provided) prototype.Client = true;
				if (shared_arguments.PrototypeJobButtons.Provided) prototype.JobButtons = true;
				if (shared_arguments.PrototypeHideProgressDialogs.Provided) prototype.HideProgressDialogs = true;

				if (shared_arguments.PrototypeMergeConfig.Provided)
				{
					// Only the first value is used, here and for the other valued options.
					MireTo.DebugMessage($"Merge Config Path command line property '{shared_arguments.PrototypeMergeConfig.Values[0]}", MessageSeverity.InfoDetail);
					prototype.MergeConfig = true;
					prototype.MergeConfigPath = Environment.ExpandEnvironmentVariables(shared_arguments.PrototypeMergeConfig.Values[0]);
				}

				var startup = context.Startup;

				if (shared_arguments.LegacyTwain.Provided) context.LegacyTwain = true;
				if (shared_arguments.UseLegacyTmpFix.Provided) startup.UseLegacyTmpFix = true;
				if (shared_arguments.SettingsTemplateFolder.Provided) startup.SettingsTemplateFolder = shared_arguments.SettingsTemplateFolder.Values[0];

				if (shared_arguments.CommonData.Provided)
				{
					// A folder that is already set, for example from the override file, is kept,
					// and the argument is only logged.
					if (string.IsNullOrEmpty(startup.CommonDataFolder))
					{
						MireTo.DebugMessage("CommonData folder command line property '" + shared_arguments.CommonData.Values[0], MessageSeverity.InfoDetail);
						startup.CommonDataFolder = Environment.ExpandEnvironmentVariables(shared_arguments.CommonData.Values[0]);
					}
					else
					{
						MireTo.DebugMessage($"CommonData folder already set to '{startup.CommonDataFolder}' not overriding with command line property '{shared_arguments.CommonData.Values[0]}", MessageSeverity.InfoNormal);
					}
				}

				if (shared_arguments.TempFolder.Provided)
				{
					var temp_folder = Environment.ExpandEnvironmentVariables(shared_arguments.TempFolder.Values[0]);
					// TMP and TEMP are redirected only when the folder exists or can be created.
					// The change applies to this process and the processes it starts.
					if (DirectoryUtil.Create(temp_folder) == FileSystemResult.Success)
					{
						MireTo.DebugMessage($"Overriding temp path variables with: '{temp_folder}'", MessageSeverity.InfoDetail);
						Environment.SetEnvironmentVariable("TMP", temp_folder);
						Environment.SetEnvironmentVariable("TEMP", temp_folder);
					}
					else
					{
						MireTo.DebugMessage($"Unable to override temp path variables with: '{temp_folder}' as directory creation failed", MessageSeverity.WarnNormal);
					}
				}

				if (shared_arguments.CloseOnCompletion.Provided) startup.CloseOnCompletion = true;
				if (shared_arguments.ConfigProfileUrl.Provided) startup.ConfigProfileServerUrl = shared_arguments.ConfigProfileUrl.Values[0];
				if (shared_arguments.ConfigProfileTenantId.Provided) startup.ConfigProfileServerTenantId = shared_arguments.ConfigProfileTenantId.Values[0];
				if (shared_arguments.ConfigProfilePath.Provided) startup.ConfigProfilePath = shared_arguments.ConfigProfilePath.Values[0];
				if (shared_arguments.ConfigProfiles.Provided) startup.ConfigProfiles = shared_arguments.ConfigProfiles.Values[0].Split(',').ToList();

				if (shared_arguments.Debug.Provided)
				{
					startup.DebugToScreen = true;
				}
				if (shared_arguments.DebugFile.Provided)
				{
					startup.DebugToScreen = true;
					startup.DebugToFile = true;
				}
				if (shared_arguments.DebugFileOnly.Provided)
				{
					startup.DebugToScreen = false;
					startup.DebugToFile = true;
				}
				if (shared_arguments.DebugDetail.Provided)
				{
					startup.MaxSeverityLevelSet = true;
					startup.MaxSeverityLevel = MessageSeverity.InfoDetail;
				}
				if (shared_arguments.DebugMemory.Provided) startup.DebugMemoryUsage = true;
				if (shared_arguments.DebugGdiObjects.Provided) startup.DebugGdiObjectUsage = true;

				// NoRotateLogs keeps one log, turns off daily rotation and sets size 0.
				// RotateDaily, NoRotateDaily, LogsToKeep and MaxLogSize are checked afterwards and
				// can override parts of it.
				if (shared_arguments.NoRotateLogs.Provided)
				{
					startup.LogsToKeep = 1;
					startup.RotateDaily = false;
					startup.MaxLogSize = 0;
				}
				if (shared_arguments.RotateDaily.Provided) startup.RotateDaily = true;
				if (shared_arguments.NoRotateDaily.Provided) startup.RotateDaily = false;

				if (shared_arguments.LogsToKeep.Provided)
				{
					// Negative or non-numeric values are rejected. 0 is accepted but stored as 1,
					// so at least one log is kept, though the log line shows the value as given.
					if (int.TryParse(shared_arguments.LogsToKeep.Values[0], out var logs_to_keep) && logs_to_keep >= 0)
					{
						startup.LogsToKeep = Math.Max(1, logs_to_keep);
						MireTo.DebugMessage($"Logs to keep: {logs_to_keep}", MessageSeverity.InfoDetail);
					}
					else
					{
						MireTo.DebugMessage($"Invalid logs to keep value of '{shared_arguments.LogsToKeep.Values[0]}'", MessageSeverity.InfoNormal);
					}
				}

				if (shared_arguments.MaxLogSize.Provided)
				{
					// A negative or non-numeric value leaves MaxLogSize unchanged. 0 is accepted
					// and logged as no size limit.
					if (int.TryParse(shared_arguments.MaxLogSize.Values[0], out var max_log_size) && max_log_size >= 0)
					{
						startup.MaxLogSize = max_log_size;
						if (max_log_size > 0)
						{
							MireTo.DebugMessage($"Max log size: {max_log_size}", MessageSeverity.InfoDetail);
						}
						else
						{
							MireTo.DebugMessage("No log size limit", MessageSeverity.InfoDetail);
						}
					}
					else
					{
						MireTo.DebugMessage($"Invalid max log size value of '{shared_arguments.MaxLogSize.Values[0]}'", MessageSeverity.InfoNormal);
					}
				}

				if (shared_arguments.LogFilePath.Provided)
				{
					startup.LogFilePath = shared_arguments.LogFilePath.Values.First();
				}

				if (shared_arguments.DebugScan.Provided)
				{
					startup.DebugToScreen = true;
					startup.DebugScanner = true;
				}
				if (shared_arguments.DebugTwain.Provided)
				{
					startup.DebugToScreen = true;
					startup.DebugTwain = true;
				}
				if (shared_arguments.DebugIsis.Provided)
				{
					startup.DebugToScreen = true;
					startup.DebugIsis = true;
				}

				// TestModePath takes the first value exactly as given, without environment
				// variable expansion.
				if (shared_arguments.TestMode.Provided)
				{
					startup.TestMode = true;
					startup.TestModePath = shared_arguments.TestMode.Values[0];
					MireTo.DebugMessage($"Operating in test mode with config file '{startup.TestModePath}'", MessageSeverity.InfoDetail);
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
		/// Parses the client command line with every argument group registered on one parser, then
		/// applies the groups in a fixed order. The &amp;&amp; chain stops at the first group that
		/// returns false, so later groups are not applied. A failed parse or an exception also
		/// returns false.
		/// </summary>
		internal static bool ProcessClientCommandLineArguments(AppContext context, string args)
		{
			try
			{
				var parser = new ArgumentParser("General Options", false);
				var win_forms_arguments = new WinFormsArgumentsBase(parser, "-");
				var command_line_only_arguments = new CommandLineOnlyArguments(parser);
				var client_arguments = new ClientCommandArguments(parser);
				var tool_arguments = new ToolCommandArguments(parser);
				var shared_arguments = new SharedArguments(parser);

				if (parser.Parse(args).Succeeded)
				{
					return win_forms_arguments.ApplyActions()
						&& command_line_only_arguments.Apply()
						&& client_arguments.ApplyToContext(context.Startup)
						&& ProcessSharedCommandLineArguments(shared_arguments, context)
						&& tool_arguments.ApplyToContext(context.Startup.Tools);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Starts a copy of this executable through the shell with the "runas" verb, which asks
		/// Windows for elevation, and waits for it to finish. The child gets "-elevating" in front
		/// of this process's arguments. Returns the child's exit code, or 1 when it could not
		/// start, for example when the user declines the elevation prompt and Win32Exception is
		/// thrown.
		/// </summary>
		internal static int RestartElevated()
		{
			using (var process = new Process())
			{
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.WorkingDirectory = Environment.CurrentDirectory;

				var executable_path = Application.ExecutablePath;
				// A path ending in .com, in any case, is changed to the same name ending in .exe.
				executable_path = Regex.Replace(executable_path, @"\.com$", ".exe", RegexOptions.IgnoreCase);

				process.StartInfo.FileName = executable_path;
				process.StartInfo.Arguments = "-elevating " + WindowsEnvironment.GetArgumentString();
				process.StartInfo.Verb = "runas";

				try
				{
					if (!process.Start())
					{
						return 1;
					}
				}
				catch (System.ComponentModel.Win32Exception ex)
				{
					MireTo.DebugError(ex);
					return 1;
				}

				process.WaitForExit();
				return process.ExitCode;
			}
		}

		/// <summary>
		/// Cancels an auto-start request to run a job button when no button index was given,
		/// meaning the index is below 0. Returns true unless an exception occurs.
		/// </summary>
		internal static bool ValidateStartupContext(StartupContext start_context)
		{
			try
			{
				if (start_context.AutoStart.Action == AutoStartActions.RunJobButton && start_context.AutoStart.JobButtonIndex < 0)
				{
					MireTo.DebugMessage("Ignoring request to run job button as no job button number was provided", MessageSeverity.WarnNormal);
					start_context.AutoStart.Action = AutoStartActions.None;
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
		/// Checks the loaded license, tells the user about problems and returns false when startup
		/// should not go on with it. Initialise ignores a false result for Client and
		/// BarcodePrinting, so for those modes the messages and nag form are the main effect.
		/// </summary>
		internal static bool ReportLicensingIssues(AppContext context, string license_path)
		{
			try
			{
				MireTo.DebugMessage("Checking for licensing issues", MessageSeverity.InfoDetail);

				var messages = new List<string>();
				var license = context.License;

				// A license with valid syntax is checked for name and then expiry. A missing one,
				// or one with invalid syntax, is reported as corrupt unless it is concurrent; a
				// concurrent one falls through to the validity test at the end.
				if (license != null && license.IsValidSyntax)
				{
					if (license.IsValidName)
					{
						if (license.Expires)
						{
							// Only non-client modes require the license file to exist for a lite
							// evaluation and the instance number to be within ExeInstances. For
							// example, instance 3 with ExeInstances 2 is refused.
							if (context.Startup.Mode != ExecutionMode.Client && context.Startup.Mode != ExecutionMode.BarcodePrinting)
							{
								if (license.IsLiteEvaluation && !File.Exists(license_path.NonNull()))
								{
									MireTo.DebugMessage($"There is no license file installed at '{license_path}'. Unable to start without a valid license.", MessageSeverity.WarnNormal);
									return false;
								}

								if (license.ExeInstances < ApplicationInstance.InstanceNumber)
								{
									MireTo.DebugMessage($"Instance {ApplicationInstance.InstanceNumber} is not valid for license file installed at '{license_path}'. Unable to start without a valid license.", MessageSeverity.WarnNormal);
									return false;
								}
							}

							messages = GetLicenseMessage(license);

							if (license.Expires)
							{
								// Three days or fewer left gets the firmer text, and more days get
								// the gentler one. Both are followed by the terms reminder.
								if (license.DaysRemaining <= 3)
								{
									messages.Add("\n\nYou will need to:\n\n1. Contact your PriraTor Partner to request pricing to purchase the PriraTor modules you are evaluating.\n\n  or\n\n2. Contact your PriraTor Partner for more information on PriraTor LITE, PRO and SERVER and it's  optional modules (AUDIT, BCR, DISCOVERY, EDRMS, ICR, KFI, LINES, MICR, OMR, ROUTING, UPLOAD) or refer to information at: http://www.vendor.example/products.\n\n  or\n\n3. If you have purchased PriraTor, upgrade to a Production License using the Import button on the Admin->Licensing form.");
								}
								else
								{
									messages.Add("\n\nAt some point you might like to:\n\n1. Contact your PriraTor Partner to request pricing to purchase the PriraTor modules you are evaluating.\n\n  or\n\n2. Contact your PriraTor Partner for more information on PriraTor LITE, PRO and SERVER and it's  optional modules (AUDIT, BCR, DISCOVERY, EDRMS, ICR, KFI, LINES, MICR, OMR, ROUTING, UPLOAD) or refer to information at: http://www.vendor.example/products.\n\n  or\n\n3. If you have purchased PriraTor, upgrade to a Production License using the Import button on the Admin->Licensing form.");
								}
								messages.Add("\n\n--\n\nUse of this product is subject to the license agreement terms and conditions (Refer to the License Agreement under the Help menu)");
							}

							// A production license with more than 14 days left is only logged.
							// Otherwise a negative day count means expired and stops startup;
							// Tools mode logs the reminder and other modes show it. Example: an
							// evaluation with 20 days left shows the reminder, a production
							// license with 20 days only logs it, and either one at -1 is refused.
							if (!license.IsEvaluation && license.DaysRemaining > 14)
							{
								MireTo.DebugMessage(string.Join(" ", messages), MessageSeverity.InfoNormal);
							}
							else
							{
								if (license.DaysRemaining < 0)
								{
									MireTo.LogWarningAndShowUser(string.Join(" ", messages), ApplicationInstance.ApplicationInstanceName + " - License Expired", MessageSeverity.WarnNormal);
									return false;
								}

								if (context.Startup.Mode == ExecutionMode.Tools)
								{
									MireTo.DebugMessage(string.Join(" ", messages), MessageSeverity.InfoNormal);
								}
								else
								{
									MireTo.LogWarningAndShowUser(string.Join(" ", messages), ApplicationInstance.ApplicationInstanceName + " - License Expiry", MessageSeverity.InfoNormal);
								}
							}
						}
					}
					else
					{
						// A license whose name does not match is refused, with the text chosen by
						// whether it is an enterprise or a workstation license.
						if (license.LicenseType == LicenseTypes.Enterprise)
						{
							MireTo.LogWarningAndShowUser("Your " + ApplicationInstance.ApplicationInstanceName + " license file is not licensed for this enterprise domain.\nPlease contact your Reseller to either purchase a valid enterprise license\nor to have an existing enterprise license transferred.\n\n--\n\nUse of this product is subject to the license agreement terms and conditions (Refer to the License Agreement under the Help menu)",
								ApplicationInstance.ApplicationInstanceName + " - Invalid License", MessageSeverity.WarnNormal);
						}
						else
						{
							MireTo.LogWarningAndShowUser("Your " + ApplicationInstance.ApplicationInstanceName + " license file is not licensed for this workstation.\nPlease contact your Reseller to either purchase a production license\nor to have an existing license transferred to this workstation.\n\n--\n\nUse of this product is subject to the license agreement terms and conditions (Refer to the License Agreement under the Help menu)",
								ApplicationInstance.ApplicationInstanceName + " - Invalid License", MessageSeverity.WarnNormal);
						}
						return false;
					}
				}
				else if (license == null || !license.IsConcurrent)
				{
					MireTo.LogWarningAndShowUser("Your " + ApplicationInstance.ApplicationInstanceName + " License file is corrupt.\nYou may need to contact your Reseller to obtain a replacement file.",
						ApplicationInstance.ApplicationInstanceName + " - Invalid License", MessageSeverity.WarnNormal);
					return false;
				}

				// A license that does not expire but is not valid always returns false. Client and
				// BarcodePrinting show the nag form, with server wording when the license is
				// concurrent.
				if (!license.IsValid && !license.Expires)
				{
					if (context.Startup.Mode == ExecutionMode.Client || context.Startup.Mode == ExecutionMode.BarcodePrinting)
					{
						using (var nag_form = new Nag_Form())
						{
							var nag_message = license.IsConcurrent
								? "Unable to obtain license from server"
								: "Please install a valid Production or Evaluation license\nto continue using this product";
							nag_form.ShowNagForm(context, null, nag_message, Environment.MachineName);
						}
					}
					else if (license.IsConcurrent)
					{
						MireTo.DebugMessage("Unable to obtain license from server. Unable to start without a valid license.", MessageSeverity.WarnNormal);
					}
					else
					{
						MireTo.DebugMessage($"There is no valid license file installed at '{license_path}'. Unable to start without a valid license.", MessageSeverity.WarnNormal);
					}
					return false;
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
		/// Builds the words of a license summary, to be joined with spaces. Example: a license
		/// expiring in 5 days gives "Your ", the instance name, the level, "&lt;type&gt; License",
		/// " on &lt;machine&gt;" and " expires in 5 days.". An invalid syntax or name gives an
		/// empty list, and an exception gives one error item.
		/// </summary>
		internal static List<string> GetLicenseMessage(ApplicationLicense license)
		{
			try
			{
				var messages = new List<string>();
				if (license.IsValidSyntax && license.IsValidName)
				{
					messages.Add(ApplicationInstance.ApplicationInstanceName);
					messages.Add(license.LicenseLevelShortName);
					messages.Add(license.LicenseTypeName + " License");

					if (license.IsConcurrent)
					{
						messages.Add(" on the server " + license.LicensedName);
					}
					else
					{
						messages.Add(" on " + Environment.MachineName);
					}

					if (license.Expires)
					{
						messages.Insert(0, "Your ");
						if (license.DaysRemaining > 1)
						{
							messages.Add($" expires in {license.DaysRemaining} days");
						}
						else if (license.DaysRemaining == 1)
						{
							messages.Add(" expires tomorrow");
						}
						else if (license.DaysRemaining == 0)
						{
							messages.Add(" expires today");
						}
						else if (license.DaysRemaining < 0)
						{
							messages.Add(" has expired");
						}
					}

					// The list always holds at least four items here, so the last one exists to
					// receive the full stop.
					messages[messages.Count - 1] = messages.Last() + ".";
				}
				return messages;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return new List<string> { "Error getting license message - " + ex.Message };
			}
		}

		/// <summary>
		/// Instance 1, and any lower number, uses override.ini. Higher instances get a name with
		/// the number added through AppendTextToFilename, giving each instance its own override
		/// file.
		/// </summary>
		internal static string GetOverrideSettingsFileName(int instance_number)
		{
			if (instance_number > 1)
			{
				return FileSystemUtil.AppendTextToFilename("override.ini", instance_number.ToString());
			}
			return "override.ini";
		}

		/// <summary>
		/// Copies the current config into Backups once per Major.Minor.Build version. An existing
		/// backup for that version is never overwritten, so the first copy is kept. Failures are
		/// logged and do not stop startup.
		/// </summary>
		internal static void BackupSettingsPostPatch(AppContext context)
		{
			try
			{
				var backup_folder = PathUtil.Combine(context.CommonDataFolder, "Backups");
				if (DirectoryUtil.Create(backup_folder) != FileSystemResult.Success)
				{
					MireTo.DebugMessage($"Backup settings post patch failed - unable to create directory '{backup_folder}'", MessageSeverity.WarnNormal);
					return;
				}

				var config_path = context.ConfigFile.FilePath.NonNull();
				var backup_path = PathUtil.Combine(backup_folder, "PriraTor_Pre" + PatchVersion + "_Backup.cfg");

				if (!File.Exists(backup_path))
				{
					MireTo.DebugMessage($"Backing up settings file '{config_path}' to '{backup_path}' (post patch)", MessageSeverity.InfoDetail);
					File.Copy(config_path, backup_path, true);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Deletes every file in the cache folder except those whose names match ignore_files,
		/// ignoring case; a null list deletes them all. The cache output folder is then emptied.
		/// </summary>
		internal static void DeleteCacheFiles(AppContext context, IEnumerable<string> ignore_files)
		{
			try
			{
				FileUtil.SafeDeleteFiles(Directory.EnumerateFiles(AppFolderPaths.Cache(context))
					.Where(f => ignore_files == null || !ignore_files.Any(i => string.Equals(Path.GetFileName(f), i, StringComparison.CurrentCultureIgnoreCase))), null);
				DeleteOutputFiles(context);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		internal static void DeleteOutputFiles(AppContext context)
		{
			DirectoryUtil.SafeDeleteFiles(AppFolderPaths.CacheOutput(context), "*.*", null);
		}

		/// <summary>
		/// Switches on the file and screen loggers according to the startup flags. It only enables
		/// loggers and never disables them.
		/// </summary>
		internal static void ActivateEnabledLoggers(AppContext context)
		{
			if (context.Startup.DebugToFile)
			{
				MireTo.SetLoggerEnabled("File", true);
			}
			if (context.Startup.DebugToScreen)
			{
				MireTo.SetLoggerEnabled("Screen", true);
			}
		}

		/// <summary>
		/// Replaces placeholders in CommonDataFolder through KfiUtil, with AutoSetMissingJob turned
		/// off. A path without "&lt;&lt;" is left as it is.
		/// </summary>
		internal static bool ReplaceOverridePlaceholders(AppContext context)
		{
			try
			{
				if (context.CommonDataFolder.NonNull().Contains("<<"))
				{
					MireTo.DebugMessage($"Replacing placeholders in the overriden Common Data folder path '{context.CommonDataFolder}'", MessageSeverity.InfoDetail);
					var placeholder_settings = new ReplacePlaceholderSettings(context);
					placeholder_settings.AutoSetMissingJob = false;
					context.CommonDataFolder = KfiUtil.ReplacePlaceholders(context.CommonDataFolder, placeholder_settings);
					MireTo.DebugMessage($"Common Data folder path = '{context.CommonDataFolder}'", MessageSeverity.InfoDetail);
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
		/// Deals with a leftover temp image from an interrupted scan or import. If the current job
		/// polls an input queue and its workflow folder holds .tif files, the user is told the file
		/// will be recovered there, and the temp file is deleted. Otherwise the user is asked: Yes
		/// moves it into the recovery folder under a name built from the local time as
		/// yyyyMMdd_HHmm, and No deletes it.
		/// </summary>
		internal static bool DocumentRecovery(AppContext context)
		{
			try
			{
				var temp_file_path = AppFolderPaths.TempFilePath(context, 0);
				if (File.Exists(temp_file_path))
				{
					var job = SettingsUtil.CurrentOrDefaultJob(context);
					if (job.EnableInputQueuePolling && FileSystemUtil.GetFilesMatchingWildcard(job.WorkflowFolder(context), "*.tif").Any())
					{
						MireTo.LogWarningAndShowUser("An unfinished import folder job has been detected\n\nThe file will be automatically recovered when that import folder job is restarted.",
							"PriraTor File Recovery", MessageSeverity.InfoDetail);
						FileUtil.SafeDelete(temp_file_path, null);
					}
					else
					{
						var time_stamp = DateTime.Now.ToString("yyyyMMdd_HHmm");
						var recover = MessageBox.Show("An unfinished scan/import job has been detected\n\nRecover this file?", "PriraTor File Recovery",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
						context.Startup.RecoveringDocument = recover;

						if (recover)
						{
							context.Startup.RecoveryDocumentPath = PathUtil.Combine(context.CommonDataFolder, "recovery", time_stamp + ".tif");
							FileSystemUtil.MoveFileOver(temp_file_path, context.Startup.RecoveryDocumentPath);
							// A recovered document restarts page counting from the job's fixed
							// page count and starts fresh batch statistics.
							job.CurrentFixedPageCount = job.FixedPageCount;
							context.BatchStats = new BatchStatistics();
						}
						else
						{
							FileUtil.SafeDelete(temp_file_path, null);
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}
	}
}
