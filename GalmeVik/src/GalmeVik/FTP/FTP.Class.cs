using System;
using System.IO;
using System.Collections.Generic;
using Chilkat;
using GalmeVik.Common;
using ZenviVia;

namespace GalmeVik.FTP
{
	/// <summary>
	///     Object for FTP functionality.
	/// </summary>
	[System.Runtime.InteropServices.Guid("F1455DBA-444D-418B-A87E-73087A269EB7")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class FTP_Class : IFTP, System.IDisposable
	{
		private Ftp2 _ftpConnection;
		private FTPConnectParameters _connectionParams;
		private bool _isDisposed;

		public FTP_Class()
		{}

		/// <summary>
		/// Basic intialisation before working with the component. This method
		/// must be called at application startup. Connecting to a server should be done using the 
		/// Connect method.
		/// </summary>
		public void Initialise()
		{
			MireTo.DebugMessage("Initialising FTP component", CydaRix.MessageSeverity.InfoNormal);
			_ftpConnection = new Ftp2();
			MireTo.DebugMessage("Unlocking FTP component", CydaRix.MessageSeverity.InfoDetail);
			// Initialise must run before any other member; every method dereferences
			// _ftpConnection, which is null until this line.
			bool success = _ftpConnection.UnlockComponent("<FTP_UNLOCK_CODE>");
			if (!success)
				throw new Exception(_ftpConnection.LastErrorText);
		}

		/// <summary>
		/// Returns false with a message rather than throwing, so callers can fall back to creating
		/// the folder.
		/// </summary>
		private bool SetCurrentDirectory(string path, out string error_message)
		{
			bool result = false;
			error_message = "";

			try
			{
				string current_folder = _ftpConnection.GetCurrentRemoteDir();
				MireTo.DebugMessage(string.Format("Changing remote directory to '{0}'", path), CydaRix.MessageSeverity.InfoNormal);
				result = _ftpConnection.ChangeRemoteDir(path);
				if (!result)
				{
					error_message = string.Format("Change remote directory to '{0}' failed.\n\n{1}", path, _ftpConnection.LastErrorText);
					MireTo.DebugMessage(error_message, CydaRix.MessageSeverity.ErrorSevere);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				error_message = ex.Message;
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Walks the path one segment at a time from the root, creating each missing segment and
		/// stepping into it. For "/a/b" the segments are "a" and "b"; if "a" exists and "b" does
		/// not, only "b" is created. Leaves the remote current directory at the target on success.
		/// </summary>
		private bool CreateDirectory(string target_folder, out string error_message)
		{
			error_message = "";

			try
			{
				// Starting at the root makes relative ChangeRemoteDir calls below resolve from "/"
				// whatever the previous directory was.
				if (!SetCurrentDirectory("/", out error_message))
				{
					return false;
				}

				// RemoveEmptyEntries drops the empty parts from leading, trailing or doubled
				// slashes, so "/a//b/" yields "a" and "b".
				string[] folders = target_folder.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string folder in folders)
				{
					if (!_ftpConnection.ChangeRemoteDir(folder))
					{
						string current_folder = _ftpConnection.GetCurrentRemoteDir();
						string folder_to_create = FtpPath.Combine(current_folder, folder);
						MireTo.DebugMessage("Creating FTP folder: " + folder_to_create, CydaRix.MessageSeverity.InfoNormal);
						if (_ftpConnection.CreateRemoteDir(folder))
						{
							MireTo.DebugMessage("Successfully created folder", CydaRix.MessageSeverity.InfoNormal);
							if (!_ftpConnection.ChangeRemoteDir(folder))
							{
								error_message = string.Format("Change remote directory failed - {0}", _ftpConnection.LastErrorText);
								MireTo.DebugMessage(error_message, CydaRix.MessageSeverity.ErrorSevere);
								return false;
							}
						}
						else
						{
							error_message = string.Format("Failed to create folder - {0}", _ftpConnection.LastErrorText);
							MireTo.DebugMessage(error_message, CydaRix.MessageSeverity.ErrorSevere);
							return false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				error_message = ex.Message;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Upload a file to the FTP server.
		/// </summary>
		/// <param name="file_path">Full path to the file to upload</param>
		/// <param name="target_folder">Target folder on the FTP server</param>
		/// <param name="error_message">Error message to populate if the upload fails</param>
		/// <returns>True if successful</returns>
		public bool UploadFile(string file_path, string target_folder,
			ref IProgressable upload_status, ref string error_message)
		{
			bool result = true;
			error_message = "";

			try
			{
				target_folder = FtpPath.GetFullPath(target_folder);

				// One progress step for the directory change, one for the upload, plus one more
				// when a target folder is given, so the bar's maximum matches the work.
				int step_count = (string.IsNullOrWhiteSpace(target_folder)) ? 2 : 3;
				int inx = 0;
				ProgressUtil.IncrementProgress(upload_status, "Changing directory on the FTP server",
					++inx, step_count);

				MireTo.DebugMessage("FTP Target Directory = " + target_folder,
					CydaRix.MessageSeverity.InfoNormal);
				// A failed change is treated as a missing folder and the path is created; if
				// creation also fails the upload is skipped and the creation error is returned.
				if (!SetCurrentDirectory(target_folder, out error_message))
				{
					result = CreateDirectory(target_folder, out error_message);
				}

				if (result)
				{
					string remote_filename = System.IO.Path.GetFileName(file_path);

					string ftp_file_path = FtpPath.Combine(target_folder, remote_filename);

					ProgressUtil.IncrementProgress(upload_status, "Uploading file to FTP server",
						++inx, step_count);

					MireTo.DebugMessage("Uploading file to the FTP server", CydaRix.MessageSeverity.InfoNormal);
					MireTo.DebugMessage("FTP File = " + ftp_file_path, CydaRix.MessageSeverity.InfoNormal);

					byte[] file_content = File.ReadAllBytes(file_path);

					// Need to wrap the PutFile() as is can time-out. The wrapper places it in a separate thread.
					result = AsyncUtil.DoWork<bool>(() => _ftpConnection.PutFile(file_path, remote_filename));

					if (result)
					{
						MireTo.DebugMessage(
							"FTP upload to " + ftp_file_path + " completed successfully",
							CydaRix.MessageSeverity.InfoNormal);
					}
					else
					{
						MireTo.DebugMessage("PutFile failed - " + _ftpConnection.LastErrorText, CydaRix.MessageSeverity.WarnNormal);
						error_message = "Unable to upload file " + remote_filename;
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				error_message = ex.Message;
				result = false;
			}
			return result;
		}

		private bool FileIsInUse(string remote_filename)
		{
			// A file modified within the last 30 seconds is treated as still being written and is
			// skipped. This compares server time with local time, so clock skew shifts the window.
			return _ftpConnection.GetLastModifiedTimeByName(remote_filename) > DateTime.Now.AddSeconds(-30);
		}

		private bool FileIsInUse(int file_index)
		{
			return _ftpConnection.GetLastModifiedTime(file_index) > DateTime.Now.AddSeconds(-30);
		}

		/// <summary>
		/// Download a file from the FTP server.
		/// </summary>
		/// <param name="remote_filename">Name of the file on the FTP server</param>
		/// <param name="save_to_folder">Folder to which to save the file in</param>
		/// <param name="delete_server_file">True if the file is to be deleted on the FTP server</param>
		/// <returns>True if successful</returns>
		private bool DownloadFile(string remote_filename, string save_to_folder, bool delete_server_file)
		{
			bool result = true;

			try
			{
				// Check if the file name is too long for windows, if yes then convert to windows acceptable filename
				string new_filename = CommonFunctions.RemoveInvalidNameCharacters(remote_filename);
				string filepath_to_save = System.IO.Path.Combine(save_to_folder, new_filename);
				string ftp_file_path = FtpPath.Combine(_ftpConnection.GetCurrentRemoteDir(), remote_filename);

				// Keeps an existing local file by saving under a numbered name instead of
				// overwriting it.
				if ((result == true) && (File.Exists(filepath_to_save)))
				{
					filepath_to_save = CommonFunctions.AddNumericSuffix(filepath_to_save, "({0})");
					MireTo.DebugMessage(string.Format("Downloading FTP file '{0}' to '{1}' as a local file already exists with the same name", ftp_file_path, filepath_to_save),
						CydaRix.MessageSeverity.InfoNormal);
				}

				if ((result == true) && (FileIsInUse(remote_filename)))
				{
					MireTo.DebugMessage(string.Format("Not downloading FTP file '{0}' - file is in use", ftp_file_path),
						CydaRix.MessageSeverity.InfoNormal);
					result = false;
				}

				if (result == true)
				{
					int file_size = _ftpConnection.GetSizeByName(remote_filename);
					MireTo.DebugMessage(string.Format("Downloading FTP file '{0}' (size = {1})", ftp_file_path, CommonFunctions.FormatFileSize(file_size)),
						CydaRix.MessageSeverity.InfoNormal);

					// Download data and save file locally
					// Need to wrap the GetRemoteFileBinaryData() in the DoWork() wrapper as is can time-out.
					// This way it is done on a background thread.
					var bin_data = AsyncUtil.DoWork<byte[]>(() =>
						_ftpConnection.GetRemoteFileBinaryData(remote_filename));

					// A null result, or an empty one for a file the server reports as non-empty,
					// counts as failure.
					if (bin_data != null && (bin_data.Length > 0 || file_size == 0))
					{
						MireTo.DebugMessage(string.Format("Saving binary data to file path '{0}'", filepath_to_save),
							CydaRix.MessageSeverity.InfoNormal);
						File.WriteAllBytes(filepath_to_save, bin_data);
						result = true;
					}
					else
					{
						MireTo.DebugMessage("Failed to download FTP file. Error = " + _ftpConnection.LastErrorText, CydaRix.MessageSeverity.WarnNormal);
						result = false;
					}
				}

				if (result == true)
				{
					if (delete_server_file)
					{
						MireTo.DebugMessage(string.Format("Deleting FTP file '{0}'", ftp_file_path), CydaRix.MessageSeverity.InfoNormal);
						// Need to wrap the DeleteRemoteFile() in the DoWork() wrapper as is can time-out.
						// This way it is done on a background thread.
						result = AsyncUtil.DoWork<bool>(() => _ftpConnection.DeleteRemoteFile(remote_filename));
						if (!result)
						{
							MireTo.DebugMessage(string.Format("Failed to deleting FTP file {0}, Error = {1}", ftp_file_path, _ftpConnection.LastErrorText), 
								CydaRix.MessageSeverity.WarnNormal);
							// If file was not deleted from FTP then we need to get rid of local copy to prevent duplicates
							MireTo.DebugMessage("Removing local copy of file " + filepath_to_save, CydaRix.MessageSeverity.InfoNormal);
							// Removes the local copy when the server delete fails, so the next
							// run, which will download the file again, does not leave two copies.
							FileSystemUtil.DeleteUntilGone(filepath_to_save, 3, 20);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				result = false;
			}

			return result;
		}

		internal bool DeleteFile(string remote_filename)
		{
			bool result = true;
			try
			{
				string ftp_file_path = FtpPath.Combine(_ftpConnection.GetCurrentRemoteDir(), remote_filename);
				if (!FileIsInUse(remote_filename))
				{
					MireTo.DebugMessage(string.Format("Deleting FTP file '{0}'", ftp_file_path), CydaRix.MessageSeverity.InfoNormal);
					// Need to wrap the DeleteRemoteFile() in the DoWork() wrapper as is can time-out.
					// This way it is done on a background thread.
					result = AsyncUtil.DoWork<bool>(() => _ftpConnection.DeleteRemoteFile(remote_filename));
					if (!result)
					{
						MireTo.DebugMessage(
							string.Format("Delete FTP file '{0}' failed. Error = {1}", ftp_file_path, _ftpConnection.LastErrorText),
							CydaRix.MessageSeverity.WarnNormal);
					}
				}
				else
				{
					MireTo.DebugMessage(string.Format("Not deleting FTP file '{0}' - file is in use", ftp_file_path),
						CydaRix.MessageSeverity.InfoNormal);
					result = false;
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Lists the current remote directory, which the caller must already have set. A file
		/// matching both wildcard sets goes to the download list only. Both arrays stay null when
		/// nothing matches, so callers must use null-safe length checks.
		/// </summary>
		private bool GetDownloadFilenames(string download_matching_wildcards, string delete_matching_wildcards, int file_count_limit,
			out string[] files_to_download, out string[] files_to_delete)
		{
			bool result = true;

			files_to_download = null;
			files_to_delete = null;

			try
			{
				// No download pattern means every file is downloaded, so delete wildcards then
				// never match anything.
				if (string.IsNullOrEmpty(download_matching_wildcards))
					download_matching_wildcards = "*.*";

				_ftpConnection.DirListingCharset = "utf-8";
				_ftpConnection.ListPattern = "*.*";
				int count = AsyncUtil.DoWork<int>(() => _ftpConnection.NumFilesAndDirs);
				// A limit of 0 means no limit; only download candidates count toward it, so delete
				// candidates stop being collected once the limit is reached.
				for (int i = 0; i < count && (file_count_limit == 0 || ArrayUtil.Length(files_to_download) < file_count_limit); i++)
				{
					if (!_ftpConnection.GetIsDirectory(i) && (_ftpConnection.GetFilename(i) != null) && !FileIsInUse(i))
					{
						// For compatibility with TRIM uploads we need to remove invalid characters before 
						// testing the filename against the wildcard match test
						string filename = _ftpConnection.GetFilename(i);
						string new_filename = CommonFunctions.RemoveInvalidNameCharacters(filename);
						if (FileSystemUtil.FilenameMatchesWildcard(new_filename, download_matching_wildcards, true))
						{
							MireTo.DebugMessage(string.Format("Adding FTP file {0} to download filenames", filename), CydaRix.MessageSeverity.InfoDetail);
							ArrayUtil.Append<string>(ref files_to_download, filename);
						}
						else if (FileSystemUtil.FilenameMatchesWildcard(new_filename, delete_matching_wildcards, true))
						{
							MireTo.DebugMessage(string.Format("Adding FTP file {0} to delete filenames", filename), CydaRix.MessageSeverity.InfoDetail);
							ArrayUtil.Append<string>(ref files_to_delete, filename);
						}
						else
						{
							MireTo.DebugMessage(string.Format("Not downloading or deleting FTP file {0}", filename), CydaRix.MessageSeverity.InfoDetail);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				result = false;
			}

			return result;
		}

		internal List<FtpNode> GetFolderChildren(string folder_path)
		{
			folder_path = FtpPath.GetFullPath(folder_path);

			string error = "";
			if (!this.SetCurrentDirectory(folder_path, out error))
				throw new Exception(error);
			MireTo.DebugMessage("Querying FTP files and directories", CydaRix.MessageSeverity.InfoNormal);
			List<FtpNode> items = new List<FtpNode>();
			for (int i = 0; i < _ftpConnection.NumFilesAndDirs; i++)
			{
				FtpNode node = new FtpNode();
				node.Name = _ftpConnection.GetFilename(i);
				node.Size = _ftpConnection.GetSize64(i);
				node.IsDirectory = _ftpConnection.GetIsDirectory(i);
				node.IsSymbolicLink = _ftpConnection.GetIsSymbolicLink(i);
				node.Path = FtpPath.Combine(folder_path, node.Name);

				items.Add(node);
			}
			return items;
		}

		/// <summary>
		/// Download files from an FTP server.
		/// </summary>
		/// <param name="ftp_folder">Folder on the FTP server to download files from</param>
		/// <param name="download_matching_wildcards">Wild card match on the file name for files to download. 
		/// E.g *.txt,*.docx</param>
		/// <param name="delete_matching_wildcards">Wild card match on the file name for files to just delete. 
		/// Use in combination with download_wild_card_match. This deletes files
		/// but does not download files, deleted only for the matching files
		/// E.g *.rtf,*.pdf</param>
		/// <param name="save_to_folder">Folder to which to save the files</param>
		/// <param name="delete_server_file">True if the files are to be deleted from the FTP server</param>
		/// <param name="error_message">Error message returned if the function does not succeed</param>
		/// <returns>True if successful</returns>
		public bool DownloadFiles(string ftp_folder, string download_matching_wildcards, string delete_matching_wildcards,
			string save_to_folder, bool delete_server_file,
			IProgressable progress_status, int file_count_limit, ref string error_message)
		{
			bool result = true;
			error_message = "";

			try
			{
				ftp_folder = FtpPath.GetFullPath(ftp_folder);

				result = SetCurrentDirectory(ftp_folder, out error_message);

				string[] files_to_download = null;
				string[] files_to_delete = null;

				if (result && !GetDownloadFilenames(download_matching_wildcards, delete_matching_wildcards, file_count_limit,
					out files_to_download, out files_to_delete))
				{
					error_message = "Unable to get filenames from FTP directory";
					result = false;
				}

				if (result)
				{
					// The extra step keeps the maximum above zero when both lists are empty.
					int step_count = ArrayUtil.Length(files_to_download) + ArrayUtil.Length(files_to_delete) + 1;
					int inx = 0;

					// Download files
					for (int i = 0; i < ArrayUtil.Length(files_to_download); i++)
					{
						ProgressUtil.IncrementProgress(progress_status, 
							string.Format("Importing FTP file {0}", files_to_download[i]), 
							++inx, step_count);

						// Processing stops at the first failed download or delete; files after it
						// are left for a later run.
						if (!DownloadFile(files_to_download[i], save_to_folder, delete_server_file))
						{
							error_message = "Unable to download FTP file " + files_to_download[i];
							result = false;
							break;
						}
					}
					// Delete Files
					for (int i = 0; i < ArrayUtil.Length(files_to_delete); i++)
					{
						ProgressUtil.IncrementProgress(progress_status, 
							string.Format("Deleting FTP file {0}", files_to_delete[i]), 
							++inx, step_count);

						if (!DeleteFile(files_to_delete[i]))
						{
							error_message = "Unable to delete FTP file " + files_to_delete[i];
							result = false;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception makes the whole operation report failure.
				MireTo.DebugError(ex);
				error_message = ex.Message;
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Returns true if the client is connected to the server.
		/// </summary>
		/// <returns>True if connected.</returns>
		public bool IsConnected()
		{
			return _ftpConnection.IsConnected;
		}

		private void SetConnectTimeout(int connect_timeout)
		{
			MireTo.DebugMessage("Setting ConnectTimeout = " + connect_timeout, CydaRix.MessageSeverity.InfoNormal);
			_ftpConnection.ConnectTimeout = connect_timeout;
		}

		/// <summary>
		/// Connects and login to the FTP server.
		/// </summary>
		/// <param name="connection_params">Structure containing FTP connection parameters</param>
		/// <returns>True if successful</returns>
		public bool Connect(ref FTPConnectParameters connection_params, ref string error_message)
		{
			bool result = false;
			error_message = "";

			try
			{
				// An open connection is reused only when server, port, user, password, security
				// and mode all match; only the timeout is refreshed on reuse.
				if (_ftpConnection.IsConnected && !ConnectionHasChanged(connection_params))
				{
					MireTo.DebugMessage("Using Existing Connection", CydaRix.MessageSeverity.InfoNormal);
					SetConnectTimeout(connection_params.ConnectTimeout);
					result = true;
				}
				else
				{
					if (_ftpConnection.IsConnected)
						Disconnect();

					// Clear existing parameters
					_connectionParams = new FTPConnectParameters();
					// Set connection server name and port
					_ftpConnection.Hostname = connection_params.Server;
					_ftpConnection.Port = connection_params.Port;
					// Authenticate with the FTP server
					_ftpConnection.Username = connection_params.Username;
					_ftpConnection.Password = connection_params.Password;

					// Set FTP connection type
					// Default - no encryption
					_ftpConnection.Ssl = false;
					_ftpConnection.AuthTls = false;
					if (connection_params.SecurityType == FtpSecurityTypes.ExplicitTLS)
					{
						MireTo.DebugMessage("Setting FTP security = Explicit TLS/SSL", CydaRix.MessageSeverity.InfoNormal);
						// Explicit TLS/SSL E.g. FTPES
						_ftpConnection.AuthTls = true;
					}
					if (connection_params.SecurityType == FtpSecurityTypes.ImplicitTLS)
					{
						MireTo.DebugMessage("Setting FTP security = Implicit TLS/SSL", CydaRix.MessageSeverity.InfoNormal);
						// Implicit TLS/SSL E.g. FTPS
						_ftpConnection.Ssl = true;
					}

					string formatted_connection_type = Enum.GetName(typeof(FtpConnectionTypes), connection_params.ConnectionType);
					MireTo.DebugMessage("Setting connection type = " + formatted_connection_type, CydaRix.MessageSeverity.InfoNormal);
					_ftpConnection.Passive = (connection_params.ConnectionType == FtpConnectionTypes.Passive) ? true : false;

					// Connect
					MireTo.DebugMessage(string.Format("Connecting to FTP server = {0}, Port = {1}", connection_params.Server, connection_params.Port), CydaRix.MessageSeverity.InfoNormal);

					// Need to wrap the Connect() in the DoWork() wrapper as is can time-out.
					// This way it is done on a background thread.
					result = AsyncUtil.DoWork<bool>(() => _ftpConnection.Connect());

					if (result)
					{
						MireTo.DebugMessage(string.Format("Authenticated user {0}", connection_params.Username), CydaRix.MessageSeverity.InfoNormal);
						SetConnectTimeout(connection_params.ConnectTimeout);

						// Stored only on success, which is what lets the next Connect reuse this
						// session.
						_connectionParams = connection_params;

						MireTo.DebugMessage("Setting DirListingCharset = 'UTF-8'", CydaRix.MessageSeverity.InfoNormal);
						_ftpConnection.DirListingCharset = "utf-8";

					}
					else
					{
						error_message = GetConnectionErrorMessage();
						MireTo.DebugMessage(string.Format("FTP connection failed - {0}", error_message), CydaRix.MessageSeverity.InfoNormal);
						MireTo.DebugMessage(string.Format("FTP error code = {0}", _ftpConnection.ConnectFailReason), CydaRix.MessageSeverity.InfoNormal);
					}
				}
			}
			catch (Exception exception)
			{
				MireTo.DebugMessage(exception.Message, CydaRix.MessageSeverity.WarnNormal);
				error_message = exception.Message;
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Reconnects with whatever host and credentials the last Connect set; throws instead of
		/// returning false.
		/// </summary>
		internal void EnsureConnected()
		{
			if (!IsConnected())
			{
				MireTo.DebugMessage("Reconnecting to server", CydaRix.MessageSeverity.InfoNormal);
				if (!_ftpConnection.Connect())
					throw new Exception(string.Format("Reconnect to server failed.\n\n{0}", _ftpConnection.LastErrorText));
			}
		}

		private string GetConnectionErrorMessage()
		{
			// Deal with friendly error messages
			switch (_ftpConnection.ConnectFailReason)
			{
				case 1: return "Empty hostname";
				case 2: return "DNS lookup failed";
				case 3: return "DNS timeout.";
				case 4: return "Aborted by application.";
				case 5: return "Internal failure.";
				case 6: return "Connect timed out.";
				case 7: return "Connect Rejected (or failed for some other reason).";

				case 100: return "Internal channel error.";
				case 101: return "Failed to create credentials.";
				case 102: return "Failed to send initial message to proxy.";
				case 103: return "Handshake failed.";
				case 104: return "Failed to obtain remote certificate.";

				case 300: return "Async operation in progress.";
				case 301: return "Invalid login or password.";
				default: return _ftpConnection.LastErrorText;
			}
		}

		private bool ConnectionHasChanged(FTPConnectParameters new_connection_params)
		{
			// Server and user name are compared case-insensitively; the password is compared
			// exactly.
			return (
					string.Compare(_connectionParams.Server, new_connection_params.Server, true) != 0 ||
					_connectionParams.Port != new_connection_params.Port ||
					string.Compare(_connectionParams.Username, new_connection_params.Username, true) != 0 ||
					string.CompareOrdinal(_connectionParams.Password, new_connection_params.Password) != 0 ||
					_connectionParams.SecurityType != new_connection_params.SecurityType ||
					_connectionParams.ConnectionType != new_connection_params.ConnectionType
				);
		}

		/// <summary>
		/// Disconnect from the FTP server
		/// </summary>
		public void Disconnect()
		{
			try
			{
				MireTo.DebugMessage("Disconnecting", CydaRix.MessageSeverity.InfoNormal);
				_ftpConnection.Disconnect();
			}
			catch (Exception exception)
			{
				MireTo.DebugMessage(exception.Message, CydaRix.MessageSeverity.WarnNormal);
			}
		}

		public void Dispose()
		{
			if (!_isDisposed)
			{
				// Safe to call more than once; after disposal the connection is null and the other
				// members cannot be used.
				if (_ftpConnection != null)
				{
					_ftpConnection.Dispose();
					_ftpConnection = null;
				}

				_isDisposed = true;
			}
		}
	}
}
