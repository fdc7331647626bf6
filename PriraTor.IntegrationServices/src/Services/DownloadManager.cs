/*
 * Holds downloadable files as temporary files that delete themselves when closed, keyed by a
 * generated GUID string. Add copies a source stream into such a file and returns its id. Get looks
 * the stream up, and Remove closes it and drops it. All of these share one ConcurrentDictionary.
 * CloseExpired drops entries that have gone unread longer than the read timeout, and a cleanup
 * timer can call it on a schedule. Dispose stops that timer before closing every remaining stream,
 * so the timer callback cannot race the final sweep.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using PriraTor.WebServices.Core;

namespace PriraTor.IntegrationServices.Services
{
	internal class DownloadManager : IDisposable, IDownloadManager
	{
		private readonly object _syncObject = new object();
		private readonly IWebLogger _logger;
		private readonly IFileSystemUtil _fileSystemUtil;
		private readonly string _downloadsFolder;
		private readonly TimeSpan _readTimeout;
		private readonly ConcurrentDictionary<string, DownloadFileStream> _downloads;
		private Timer _cleanupTimer;
		private bool _isDisposed;

		/// <summary>
		/// The downloads folder is only checked for emptiness here and is created lazily on the
		/// first Add.
		/// </summary>
		public DownloadManager(IWebLogger logger, IFileSystemUtil file_system_util, string downloads_folder, TimeSpan read_timeout)
		{
			if (logger == null)
				throw new ArgumentNullException("logger");
			if (file_system_util == null)
				throw new ArgumentNullException("file_system_util");
			if (string.IsNullOrEmpty(downloads_folder))
				throw new ArgumentNullException("downloads_folder");

			_logger = logger;
			_fileSystemUtil = file_system_util;
			_downloadsFolder = downloads_folder;
			_readTimeout = read_timeout;
			// Ids are compared case-insensitively, so an uppercase copy of a GUID still finds its
			// entry.
			_downloads = new ConcurrentDictionary<string, DownloadFileStream>(StringComparer.CurrentCultureIgnoreCase);
		}

		private void EnsureDirectoryExists()
		{
			if (!Directory.Exists(_downloadsFolder))
			{
				Directory.CreateDirectory(_downloadsFolder);
			}
		}

		/// <inheritdoc />
		public string Add(string original_filename, Stream source_stream)
		{
			if (source_stream == null)
				throw new ArgumentNullException("source_stream");

			EnsureDirectoryExists();

			// The "D" format gives 32 hex digits in hyphenated groups. The same string is the
			// dictionary key and the base of the temp file name.
			var guid = Guid.NewGuid().ToString("D");
			var temp_filename = _fileSystemUtil.RemoveInvalidNameCharacters(guid + ".tmp");
			var temp_filepath = _fileSystemUtil.GenerateUniqueFilePath(Path.Combine(_downloadsFolder, temp_filename), "(", ")", 0);

			_logger.LogMessage(LogLevels.Debug, "Opening file stream with DeleteOnClose argument '" + temp_filepath + "'");
			// CreateNew fails if the path exists. DeleteOnClose ties the file's lifetime to this
			// stream, so closing it through Remove, CloseExpired or CloseAll deletes the file.
			// FileShare.Read lets other readers open the file meanwhile.
			var target_stream = new FileStream(temp_filepath, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);
			// Rewinding means the whole source is copied even if the caller has already read from
			// it, which requires a seekable stream.
			source_stream.Position = 0;
			_logger.LogMessage(LogLevels.Debug, $"Copying source stream to target stream, Length='{source_stream.Length}'");
			source_stream.CopyTo(target_stream);

			_logger.LogMessage(LogLevels.Debug, "Adding target stream to dictionary, Id=" + guid);
			if (!_downloads.TryAdd(guid, new DownloadFileStream(original_filename, target_stream)))
			{
				throw new Exception("Unable to add file stream with id '" + guid + "' to dictionary");
			}

			return guid;
		}

		/// <inheritdoc />
		public IDownloadFileStream Get(string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				throw new ArgumentNullException("id");
			}

			DownloadFileStream download_file_stream;

			// An unknown or already removed id throws KeyNotFoundException rather than returning
			// null.
			if (!_downloads.TryGetValue(id, out download_file_stream))
			{
				throw new KeyNotFoundException("Could not find download file stream with id '" + id + "'");
			}

			return download_file_stream;
		}

		/// <inheritdoc />
		public void Remove(string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				throw new ArgumentNullException("id");
			}

			// Removing an unknown id is a silent no-op.
			_logger.LogMessage(LogLevels.Debug, "Removing download file stream '" + id + "'");
			DownloadFileStream download_file_stream;
			// Closing the removed stream deletes its temp file.
			if (_downloads.TryRemove(id, out download_file_stream))
				download_file_stream.Close();
		}

		/// <inheritdoc />
		public void CloseExpired()
		{
			try
			{
				// Iterating over a snapshot of the keys lets entries be added or removed while the
				// sweep runs.
				var keys = new List<string>(_downloads.Keys);

				foreach (var key in keys)
				{
					DownloadFileStream download_stream;
					if (_downloads.TryGetValue(key, out download_stream))
					{
						// close and remove streams that are not accessed for a while
						if (DateTime.Now - download_stream.LastAccessedTime > _readTimeout)
						{
							try
							{
								_logger.LogMessage(LogLevels.Debug, "Closing expired download file stream '" + key + "'");
								// Close runs before TryRemove, so if Close throws, the entry stays
								// in the dictionary and is retried on the next sweep.
								download_stream.Close();

								_logger.LogMessage(LogLevels.Debug, "Removing expired download file stream '" + key + "'");
								_downloads.TryRemove(key, out download_stream);
							}
							catch (Exception ex)
							{
								_logger.LogException(LogLevels.Error, ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The outer catch keeps exceptions from escaping, which matters when this runs as
				// a timer callback.
				_logger.LogException(LogLevels.Error, ex);
			}
		}

		/// <inheritdoc />
		public void CloseAll()
		{
			try
			{
				// Same snapshot-and-close pattern as CloseExpired, minus the age check. Each entry
				// has its own try, so one failing Close does not stop the rest.
				var keys = new List<string>(_downloads.Keys);

				foreach (var key in keys)
				{
					DownloadFileStream download_stream;
					if (_downloads.TryGetValue(key, out download_stream))
					{
						try
						{
							_logger.LogMessage(LogLevels.Debug, "Closing download file stream '" + key + "'");
							download_stream.Close();

							_logger.LogMessage(LogLevels.Debug, "Removing download file stream '" + key + "'");
							_downloads.TryRemove(key, out download_stream);

                        }
						catch (Exception ex)
						{
							_logger.LogException(LogLevels.Error, ex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevels.Error, ex);
			}
		}

		private void StartCleanupTimer(TimeSpan interval)
		{
			// Intervals under a minute are raised to one minute. For example, 30 seconds becomes
			// 60.
			if (interval.TotalMinutes < 1)
			{
				_logger.LogMessage(LogLevels.Warn, "Cleanup interval is too short. Forcing to 1 minute");
				interval = TimeSpan.FromMinutes(1);
			}

			_logger.LogMessage(LogLevels.Debug, $"Starting downloads cleanup timer: Interval={(int)interval.TotalSeconds} seconds");
			// The same interval is used as the first delay and as the period, so the first sweep
			// happens one interval after start.
			_cleanupTimer = new Timer(state => CloseExpired(), null, interval, interval);
		}

		private void StopCleanupTimer()
		{
			if (_cleanupTimer != null)
			{
				// Dispose(WaitHandle) signals once any callback in progress has finished. Waiting
				// on it keeps a running CloseExpired from overlapping the CloseAll that follows.
				using (var downloading_completed = new AutoResetEvent(false))
				{
					_logger.LogMessage(LogLevels.Debug, "Stoping downloads cleanup timer");
					_cleanupTimer.Dispose(downloading_completed);
					downloading_completed.WaitOne();
				}
			}
		}

		/// <inheritdoc />
		public void Dispose()
		{
			// The flag turns repeated Dispose calls into no-ops.
			if (!_isDisposed)
			{
				StopCleanupTimer();
				CloseAll();
				_isDisposed = true;
			}
		}
	}
}
