/*
 * Declares the contract for a OneDrive client built on Microsoft Graph types (Site, Drive,
 * DriveItem). It covers connecting, listing sites and drives, browsing and searching folders,
 * uploading, replacing, downloading, renaming and deleting items. Every operation is asynchronous
 * and yields a ClientResult, which carries a typed payload where one is returned. Callers route
 * logging through two assignable delegate properties, alongside the LogMessage and LogException
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.OAuth;
using Microsoft.Graph;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
	/// <summary>
	/// Extra values arrive through the params array, so a caller may pass none.
	/// </summary>
	public delegate void OneDriveClientLogger(LogLevel log_level, string message, params object[] args);
	public delegate void OneDriveClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);

	/// <summary>
	/// A parameterless asynchronous operation yielding a ClientResult; the generic form below is
	/// for results that carry a value.
	/// </summary>
	public delegate Task<ClientResult> ParamsAction();

	public delegate Task<ClientResult<T>> ParamsAction<T>();

	public interface IOneDriveClient
	{
		OneDriveClientLogger LoggerCallback { get; set; }
		OneDriveClientExceptionLogger ExceptionLoggerCallback { get; set; }

		/// <summary>
		/// Read-only in this contract; no member here sets it directly.
		/// </summary>
		bool IsConnected { get; }

		void LogMessage(LogLevel log_level, string message);
		void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);

		Task<ClientResult> ConnectAsync();

		Task<ClientResult<DriveItem>> GetFileAsync(string file_id = null, string drive_id = null);

		Task<ClientResult<List<Site>>> GetSitesAsync();
		Task<ClientResult<List<Drive>>> GetSiteDrivesAsync(string site_id);
		Task<ClientResult<List<Drive>>> GetDrivesAsync();
		Task<ClientResult<Drive>> GetDriveAsync(string drive_id);

		Task<ClientResult<IList<DriveItem>>> SearchAsync(string search_term, string parent_folder_id = null, string drive_id = null);
		Task<ClientResult<IList<DriveItem>>> SearchFoldersAsync(string search_term, string parent_folder_id = null, string drive_id = null);
		Task<ClientResult<IList<DriveItem>>> SearchDocumentsAsync(string search_term, string parent_folder_id = null, string drive_id = null);

		Task<ClientResult<IList<DriveItem>>> GetFolderChildrenAsync(string folder_id = null, string drive_id = null, bool include_files = true);

		Task<ClientResult<DriveItem>> ReplaceFileAsync(string file_path, string file_id, string comment = null, string drive_id = null);
		Task<ClientResult<DriveItem>> UploadFileAsync(string file_path, string upload_folder_id = null, string drive_id = null);
		/// <summary>
		/// This overload also takes a DriveItem, where the one above takes only the local path.
		/// </summary>
		Task<ClientResult<DriveItem>> UploadFileAsync(string file_path, DriveItem file, string upload_folder_id = null, string drive_id = null);
		
		Task<ClientResult<DriveItem>> CreateFolderAsync(string name, string parent_folder_id = null, string drive_id = null);
		
		Task<ClientResult<DriveItem>> RenameObjectAsync(string new_name, string object_id, string drive_id = null);
		
		Task<ClientResult<bool>> DirectoryExistsAsync(string directory_id, string drive_id = null);
		/// <summary>
		/// Checks a folder given as a DriveItem rather than by id and drive id.
		/// </summary>
		Task<ClientResult<bool>> DirectoryExistsAsync(DriveItem folder);

		Task<ClientResult<string>> DownloadFileAsync(string file_id, string output_directory, bool delete_server_file, string drive_id = null);
		/// <summary>
		/// Returns a list of strings, where DownloadFileAsync returns one. Separate wildcard
		/// strings select the files to download and the files to delete.
		/// </summary>
		Task<ClientResult<IList<string>>> DownloadFilesAsync(string folder_id, string download_matching_wildcards, string delete_matching_wildcards, string output_directory, bool delete_server_file, int file_count_limit, string drive_id = null);
		
		Task<ClientResult> DeleteObjectAsync(string file_id, string drive_id = null);
	}
}
