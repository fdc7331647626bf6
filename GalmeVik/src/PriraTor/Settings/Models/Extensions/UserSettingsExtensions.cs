/*
 * Provides UserSettings helpers that resolve folders with fallbacks, check whether SMTP settings
 * are filled in, and maintain a recent-files list. Folder getters return a default when the stored
 * value is blank, and the matching setters store null when the value equals that default.
 */
namespace PriraTor.Settings.Models.Extensions {
	using System;
	using System.Linq;
	using PriraTor.Collections.Extensions;
	using PriraTor.IO;
	using GalmeVik.Common;
	using PriraTor.Models;
	using AppContext = GalmeVik.Common.AppContext;

	public static class UserSettingsExtensions {

		// SMTP

		public static Boolean SmtpConfigured(this UserSettings user_settings) {
			// Whitespace-only values count as configured, because only null and empty strings are
			// rejected.
			return !String.IsNullOrEmpty(user_settings.SmtpHost)
					&& !String.IsNullOrEmpty(user_settings.SmtpSendersName)
					&& !String.IsNullOrEmpty(user_settings.SmtpReplyAddress);
		}

		// Audit

		public static String GetAuditDirectoryOrDefault(this UserSettings user_settings, AppContext context) {
			// CommonDataFolder and ProfileDataFolder ignore AuditDirectory. SpecifyFolder falls
			// back to context.CommonDataFolder when the directory is blank, as does any other enum
			// value.
			switch (user_settings.AuditDatabaseLocation) {
				case AuditDatabaseLocations.CommonDataFolder:
					return PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ApplicationInstance.OrganisationName, ApplicationInstance.ProductInstanceName);
				case AuditDatabaseLocations.ProfileDataFolder:
					return PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationInstance.OrganisationName, ApplicationInstance.ProductInstanceName);
				case AuditDatabaseLocations.SpecifyFolder:
					if (String.IsNullOrWhiteSpace(user_settings.AuditDirectory)) {
						return context.CommonDataFolder;
					}
					return user_settings.AuditDirectory;
			}
			return context.CommonDataFolder;
		}
		public static void SetAuditDirectoryOrEmptyIfDefault(this UserSettings user_settings, AppContext context, AuditDatabaseLocations database_location, String value) {
			// Keeps the given directory only when the stored location is SpecifyFolder; for every
			// other location AuditDirectory is cleared to null.
			switch (user_settings.AuditDatabaseLocation) {
				case AuditDatabaseLocations.CommonDataFolder:
				case AuditDatabaseLocations.ProfileDataFolder:
				default:
					user_settings.AuditDirectory = null;
					break;
				case AuditDatabaseLocations.SpecifyFolder:
					user_settings.AuditDirectory = value;
					break;
			}
		}

		// Problem Images

		private static String DefaultProblemImageFolder {
			get {
				// Built from the user's Personal folder, the application name and a Problem Images
				// subfolder.
				return PathUtil.Combine(
						Environment.GetFolderPath(Environment.SpecialFolder.Personal)
						, ApplicationInstance.ApplicationName
						, "Problem Images");
			}
		}
		public static String GetProblemImageFolderOrDefault(this UserSettings user_settings) {
			if (String.IsNullOrWhiteSpace(user_settings.ProblemImageFolder)) {
				return DefaultProblemImageFolder;
			}
			return user_settings.ProblemImageFolder;
		}
		public static void SetProblemImageFolderOrEmptyIfDefault(this UserSettings user_settings, String value) {
			// A value equal to the default is stored as null, so the getter keeps following the
			// default.
			user_settings.ProblemImageFolder = (DefaultProblemImageFolder == value ? null : value);
		}

		// Recent Files

		private const Int32 MAX_RECENT_FILE_COUNT = 8;
		/// <summary>
		/// The new path goes first, and Distinct keeps the first occurrence ignoring case, so
		/// re-adding an existing path moves it to the front. For example, [a, B, c] plus "b" gives
		/// [b, a, c]. At most eight entries are kept, so the oldest are dropped.
		/// </summary>
		public static void AddRecentFile(this UserSettings user_settings, String recent_file_path) {
			user_settings.RecentFiles = new[] { recent_file_path }
					.Concat(user_settings.RecentFiles.NonNull())
					.Distinct(StringComparer.CurrentCultureIgnoreCase)
					.Take(MAX_RECENT_FILE_COUNT)
					.ToList();
		}
	}
}
