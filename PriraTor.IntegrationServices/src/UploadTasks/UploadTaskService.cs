/*
 * Coordinates upload tasks: validates them, stores them in a repository backed by uploadtasks.db
 * under the root folder, hands them to a worker processor, and reads and writes their file content
 * through a file store. Update, start, delete and file operations first take a per-task lock from
 * a shared locker, waiting at most three seconds. UpdateTask and DeleteTask refuse while the
 * processor reports the task as queued or processing. Run must be called first: it sets the start
 * options the cleanup handler reads, loads the repository, starts the workers, re-queues
 * unfinished tasks and starts the timer. The timer then purges old deleted or completed tasks, and
 * Dispose stops it before releasing the components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Timers;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using PriraTor.IntegrationServices.UploadTasks.Exceptions;
using PriraTor.WebServices.Core;

namespace PriraTor.IntegrationServices.UploadTasks
{
    internal class UploadTaskService : IDisposable
    {
        /// <summary>
        /// Cleanup period in milliseconds for System.Timers.Timer: 900000 ms is 15 minutes between
        /// purges.
        /// </summary>
        private const double CLEANUP_TIMER_INTERVAL = 900000;

        /// <summary>
        /// Passed to TryGetLock; if a lock is not obtained within 3 seconds, the calling method
        /// throws InvalidOperationException instead of waiting longer.
        /// </summary>
        private static readonly TimeSpan READ_LOCK_TIMEOUT = TimeSpan.FromSeconds(3);
        private static readonly TimeSpan WRITE_LOCK_TIMEOUT = TimeSpan.FromSeconds(3);

        /// <summary>
        /// Held by the timer handler for the whole of a purge; StopCleanupTimer briefly acquires it
        /// to wait for a purge that is already running.
        /// </summary>
        private readonly object _timerSync = new object();

        private readonly IWebLogger _logger;
        private readonly string _rootFolder;
        private readonly IIntegrationsManager _integrations;

        /// <summary>
        /// The processor is built with these same repository, file store and locker instances, so
        /// this class and the workers share one lock table and one store.
        /// </summary>
        private readonly UploadTaskRepository _repository;
        private readonly UploadFileStore _fileStore;
        private readonly UploadTaskProcessor _processor;
        private readonly UploadTaskLocker _taskLocker;
        private readonly Timer _cleanupTimer;

        /// <summary>
        /// Null until Run assigns it; the cleanup handler dereferences it, which works because the
        /// timer is only started at the end of Run.
        /// </summary>
        private StartOptions _startOptions;

        /// <summary>
        /// Set once by Dispose; it makes later Dispose calls return at once and makes a purge that
        /// begins after disposal do nothing.
        /// </summary>
        private bool _isDisposed;


        /// <summary>
        /// Builds all components but starts nothing: the repository is not loaded and the timer is
        /// not running until Run. AutoReset makes the timer fire every interval once it is started.
        /// </summary>
        public UploadTaskService(IWebLogger logger, IIntegrationsManager integrations, string root_folder)
        {
            var integrations_db_file = Path.Combine(root_folder, "uploadtasks.db");

            _logger = logger;
            _rootFolder = root_folder;
            _integrations = integrations;
            _repository = new UploadTaskRepository(logger, LogLevels.Trace, integrations_db_file);
            _taskLocker = new UploadTaskLocker(logger, LogLevels.Trace);
            _fileStore = new UploadFileStore(logger, root_folder);
            _processor = new UploadTaskProcessor(logger, integrations, _repository, _fileStore, _taskLocker);
            _cleanupTimer = new Timer();

            _cleanupTimer.AutoReset = true;
            _cleanupTimer.Elapsed += CleanupTimer_TimerElapsed;
            _cleanupTimer.Interval = CLEANUP_TIMER_INTERVAL;
        }


        /// <summary>
        /// The order of steps matters. The repository must be loaded before tasks are queued,
        /// because StartTask reads them from it. Workers start before the pending tasks are queued.
        /// The timer starts last, after _startOptions is set.
        /// </summary>
        public void Run(StartOptions start_options)
        {
            _startOptions = start_options;

            _logger.LogMessage(LogLevels.Debug, "Loading UploadTaskRepository");
            _repository.Load();

            _logger.LogMessage(LogLevels.Debug, "Starting UploadTaskProcessor");
            _processor.Start(_startOptions.UploadWorkerThreadCount);

            _logger.LogMessage(LogLevels.Debug, "Adding pending tasks to queue");
            AddPendingTasksToQueue();

            StartCleanupTimer();
        }


        /// <summary>
        /// Re-queues tasks left Running or Waiting by a previous run. A failure on one task is
        /// logged and the rest are still queued; deleted tasks are skipped.
        /// </summary>
        private void AddPendingTasksToQueue()
        {
            try
            {
                // Summary mode suffices because only IsDeleted, StatusCode and TaskId are read
                // here; StartTask rereads the full task itself.
                var tasks = GetAll(false);

                foreach (var task in tasks)
                {
                    try
                    {
                        if (task.IsDeleted)
                            continue;

                        switch (task.StatusCode)
                        {
                            case StatusCodes.Running:
                            case StatusCodes.Waiting:
                                // StartTask throws if the task is already queued, completed or
                                // deleted, or if its lock is busy; the inner catch logs that and
                                // continues with the next task.
                                StartTask(task.TaskId);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogException(LogLevels.Error, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures in loading or enumerating the task list, so Run still goes on
                // to start the cleanup timer.
                _logger.LogException(LogLevels.Error, ex);
            }
        }


        /// <summary>
        /// Validates the new task, then adds it to the repository, which is also given the file
        /// store. No task lock is taken here.
        /// </summary>
        public void AddTask(UploadTask upload_task)
        {
            if (upload_task == null)
                throw new ArgumentNullException(nameof(upload_task));

            CreateTaskValidation(upload_task);

            _repository.AddTask(upload_task, _fileStore);
        }


        /// <summary>
        /// Validation runs before locking, so a malformed request fails without waiting for a lock.
        /// Only IntegrationId, ActionId, ClientAuthorisation, UploadSettings and UploadFields are
        /// copied onto the stored task. The incoming object's files, status and other properties
        /// are ignored.
        /// </summary>
        public void UpdateTask(UploadTask upload_task)
        {
            if (upload_task == null)
                throw new ArgumentNullException(nameof(upload_task));

            UpdateTaskValidation(upload_task);

            UploadTaskReaderWriterLock uploadLock;

            // Takes the task's write lock; if it is not obtained within WRITE_LOCK_TIMEOUT, the
            // else branch throws.
            if (_taskLocker.TryGetLock(upload_task.TaskId, LockTypes.Write, WRITE_LOCK_TIMEOUT, "UpdateTask", out uploadLock))
            {
                using (uploadLock)
                {
                    // Checked while the lock is held: a task the processor has queued or is
                    // running cannot be changed.
                    if (_processor.IsQueuedOrProcessing(upload_task.TaskId))
                        throw new InvalidOperationException("Upload task cannot be modified whilst it is queued for processing");

                    // The full stored task is modified and saved, so every property not copied
                    // below keeps its stored value.
                    var existing_task = _repository.GetTask(upload_task.TaskId, UploadTaskReadModes.Full);

                    if (existing_task == null)
                        throw new UploadTaskNotFoundException(upload_task.TaskId);

                    if (existing_task.IsDeleted)
                        throw new InvalidOperationException("Upload task cannot be modified after it is deleted");

                    if (existing_task.StatusCode == StatusCodes.Completed)
                        throw new InvalidOperationException("Upload task cannot be modified after it has completed");

                    existing_task.IntegrationId = upload_task.IntegrationId;
                    existing_task.ActionId = upload_task.ActionId;
                    existing_task.ClientAuthorisation = upload_task.ClientAuthorisation;
                    existing_task.UploadSettings = upload_task.UploadSettings;
                    existing_task.UploadFields = upload_task.UploadFields;

                    _logger.LogMessage(LogLevels.Debug, $"Updating upload task {upload_task.TaskId}");

                    // Saves the task and records an UpdatedProperties event with no extra detail
                    // text.
                    _repository.UpdateTask(existing_task, UploadTaskEventTypes.UpdatedProperties, null);
                }
            }
            else
            {
                throw new InvalidOperationException("Unable to acquire write lock");
            }
        }


        /// <summary>
        /// Takes an upgradeable read lock and passes that lock object to the processor with the
        /// job. The using block disposes it when this method returns or throws.
        /// </summary>
        public void StartTask(long task_id)
        {
            UploadTaskReaderWriterLock uploadLock;

            if (_taskLocker.TryGetLock(task_id, LockTypes.UpgradeableRead, READ_LOCK_TIMEOUT, "StartTask", out uploadLock))
            {
                using (uploadLock)
                {
                    // A second StartTask call for an id already queued or processing throws
                    // instead of queuing the task twice.
                    if (_processor.IsQueuedOrProcessing(task_id))
                        throw new InvalidOperationException($"Upload task {task_id} is already queued for processing");

                    var upload_task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

                    if (upload_task == null)
                        throw new UploadTaskNotFoundException(task_id);

                    if (upload_task.IsDeleted)
                        throw new InvalidOperationException("Upload task cannot be started after it is deleted");

                    // Deleted and completed tasks are refused; any other status code is queued.
                    if (upload_task.StatusCode == StatusCodes.Completed)
                        throw new InvalidOperationException("Upload task cannot be started after it has completed");

                    _processor.AddJobToQueue(task_id, uploadLock);
                }
            }
            else
            {
                throw new InvalidOperationException("Unable to acquire upgradeable read lock");
            }
        }


        /// <summary>
        /// Takes no task lock and does not read the repository. Only a task the processor reports
        /// as queued or processing can be cancelled; otherwise this throws.
        /// </summary>
        public void CancelTask(long task_id)
        {
            if (!_processor.IsQueuedOrProcessing(task_id))
                throw new InvalidOperationException("Upload task is not queued for processing");

            _processor.CancelJob(task_id);
        }


        /// <summary>
        /// A soft delete: the task is only marked deleted in the repository.
        /// PurgeExpiredUploadTasks later removes its store directory and repository entry once
        /// DaysToKeepDeletedUploadTasks has passed.
        /// </summary>
        public void DeleteTask(long task_id)
        {
            UploadTaskReaderWriterLock uploadLock;

            if (_taskLocker.TryGetLock(task_id, LockTypes.Write, WRITE_LOCK_TIMEOUT, "DeleteTask", out uploadLock))
            {
                using (uploadLock)
                {
                    // A task in the processor's queue or work cannot be deleted; CancelTask must
                    // take it out first.
                    if (_processor.IsQueuedOrProcessing(task_id))
                        throw new InvalidOperationException("Upload task cannot be deleted whilst it is queue for processing");

                    var upload_task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

                    if (upload_task == null)
                        throw new UploadTaskNotFoundException(task_id);

                    // Deleting the same task a second time throws instead of being ignored.
                    if (upload_task.IsDeleted)
                        throw new InvalidOperationException("Upload task has already been deleted");

                    _logger.LogMessage(LogLevels.Debug, $"Updating upload task {task_id}");

                    _repository.SoftDeleteTask(upload_task);
                }
            }
            else
            {
                throw new InvalidOperationException("Unable to acquire write lock");
            }
        }


        /// <summary>
        /// Reads without a task lock; a missing id throws UploadTaskNotFoundException instead of
        /// returning null.
        /// </summary>
        public UploadTask GetTask(long task_id)
        {
            var task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

            if (task == null)
                throw new UploadTaskNotFoundException(task_id);

            return task;
        }


        /// <summary>
        /// include_details chooses the Full read mode; otherwise Summary is used.
        /// </summary>
        public IEnumerable<UploadTask> GetAll(bool include_details)
        {
            var mode = include_details ? UploadTaskReadModes.Full : UploadTaskReadModes.Summary;

            return _repository.GetAll(mode);
        }


        /// <summary>
        /// Loads every task, then filters them in memory with deferred LINQ. The comparison is
        /// strict: with modified_after set to 10:00:00, a task modified at exactly 10:00:00 is
        /// excluded.
        /// </summary>
        public IEnumerable<UploadTask> Where(DateTime modified_after, bool include_details)
        {
            var mode = include_details ? UploadTaskReadModes.Full : UploadTaskReadModes.Summary;

            var tasks = _repository.GetAll(mode);

            return tasks.Where(task => task.ModifiedOn > modified_after);
        }


        /// <summary>
        /// The file entry is matched by name, ignoring case under the current culture, so
        /// "Scan.PDF" finds an entry named "scan.pdf". The read lock is released on return while
        /// the stream stays open, so the caller owns the stream and must dispose it.
        /// </summary>
        public Stream ReadTaskFile(long task_id, string name)
        {
            UploadTaskReaderWriterLock uploadLock;

            if (_taskLocker.TryGetLock(task_id, LockTypes.Read, READ_LOCK_TIMEOUT, "ReadTaskFile", out uploadLock))
            {
                using (uploadLock)
                {
                    var upload_task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

                    if (upload_task == null)
                        throw new UploadTaskNotFoundException(task_id);

                    var upload_file = upload_task.UploadFiles.FirstOrDefault(file => string.Equals(file.Name, name, StringComparison.CurrentCultureIgnoreCase));

                    if (upload_file == null)
                        throw new FileEntryNotFoundException(task_id, name);

                    return _fileStore.OpenReadStream(upload_file);
                }
            }

            // Reached only when the read lock was not obtained, because every path inside the
            // using block either returns or throws.
            throw new InvalidOperationException("Unable to acquire read lock");
        }


        /// <summary>
        /// Returns the file's total stored length after the write. With 100 bytes already stored
        /// and 50 posted: append=true seeks to the end and returns 150; append=false first
        /// truncates to 0 and returns 50.
        /// </summary>
        public long WriteTaskFile(long task_id, string name, Stream content, bool append)
        {
            UploadTaskReaderWriterLock uploadLock;

            if (_taskLocker.TryGetLock(task_id, LockTypes.Write, WRITE_LOCK_TIMEOUT, "WriteTaskFile", out uploadLock))
            {
                using (uploadLock)
                {
                    var upload_task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

                    if (upload_task == null)
                        throw new UploadTaskNotFoundException(task_id);

                    var upload_file = upload_task.UploadFiles.FirstOrDefault(file => string.Equals(file.Name, name, StringComparison.CurrentCultureIgnoreCase));

                    if (upload_file == null)
                        throw new FileEntryNotFoundException(task_id, name);

                    using (var storeFileStream = _fileStore.OpenWriteStream(upload_file))
                    {
                        if (append)
                        {
                            _logger.LogMessage(LogLevels.Trace, "Seeking end of file");
                            // Moves to the end so the copied bytes follow the existing content.
                            storeFileStream.Seek(0, SeekOrigin.End);
                        }
                        else
                        {
                            // Truncates only when there is content, which leaves an empty file
                            // untouched.
                            if (storeFileStream.Length > 0)
                            {
                                _logger.LogMessage(LogLevels.Trace, "Overwritting file content");
                                storeFileStream.SetLength(0);
                            }
                        }

                        // The length before copying; subtracting it from the length afterwards
                        // gives the bytes written by this call, for the event text.
                        var startLength = storeFileStream.Length;

                        content.CopyTo(storeFileStream);

                        // Pushes buffered bytes to the store before the lengths are read and the
                        // event is recorded.
                        storeFileStream.Flush();

                        var contentLength = storeFileStream.Length - startLength;

                        // Every successful write adds a PostedFileContent event carrying the name,
                        // bytes written, append flag and new size.
                        _repository.AddEvent(upload_task, UploadTaskEventTypes.PostedFileContent, $"Filename='{name}' ContentLength={contentLength} Append={append} NewFileSize={storeFileStream.Length}");

                        return storeFileStream.Length;
                    }
                }
            }

            throw new InvalidOperationException("Unable to acquire write lock");
        }


        /// <summary>
        /// Passes only when the stored length equals the declared Size. With Size 1000, a stored
        /// file of 600 bytes, or of 1200, throws UploadFileIncompleteException.
        /// </summary>
        public void ValidateTaskFile(long task_id, string name)
        {
            UploadTaskReaderWriterLock uploadLock;

            if (_taskLocker.TryGetLock(task_id, LockTypes.Read, READ_LOCK_TIMEOUT, "ReadTaskFile", out uploadLock))
            {
                using (uploadLock)
                {
                    var upload_task = _repository.GetTask(task_id, UploadTaskReadModes.Full);

                    if (upload_task == null)
                        throw new UploadTaskNotFoundException(task_id);

                    var upload_file = upload_task.UploadFiles.FirstOrDefault(file => string.Equals(file.Name, name, StringComparison.CurrentCultureIgnoreCase));

                    if (upload_file == null)
                        throw new FileEntryNotFoundException(task_id, name);

                    using (var physicalFile = _fileStore.OpenReadStream(upload_file))
                    {
                        if (physicalFile.Length != upload_file.Size)
                            throw new UploadFileIncompleteException(task_id, name);

                        return;
                    }
                }
            }

            // Reached only when the read lock was not obtained.
            throw new InvalidOperationException("Unable to acquire read lock");
        }


        /// <summary>
        /// Does nothing when both retention settings are -1 or less, which disables both kinds of
        /// purge. The lock serialises overlapping ticks, since System.Timers.Timer can raise
        /// Elapsed on thread-pool threads while a previous handler is still running.
        /// </summary>
        private void CleanupTimer_TimerElapsed(object sender, ElapsedEventArgs e)
        {
            if (_startOptions.DaysToKeepCompletedUploadTasks <= -1 && _startOptions.DaysToKeepDeletedUploadTasks <= -1)
                return;

            lock (_timerSync)
            {
                PurgeExpiredUploadTasks();
            }
        }


        /// <summary>
        /// Each task is judged on its own; an error on one is logged and the loop moves on, and an
        /// error in loading the list is logged by the outer catch.
        /// </summary>
        private void PurgeExpiredUploadTasks()
        {
            if (_isDisposed)
                return;

            try
            {
                _logger.LogMessage(LogLevels.Debug, "Cleaning up expired upload tasks");

                // Summary mode is enough here: only the deletion flag and time, status,
                // modification time and id are read.
                var tasks = _repository.GetAll(UploadTaskReadModes.Summary);

                foreach (var task in tasks)
                {
                    try
                    {
                        var isExpired = false;

                        // Example: with DaysToKeepDeletedUploadTasks = 7, a task deleted 7.5 days
                        // ago is expired and one deleted 6 days ago is kept. With 0, any deleted
                        // task is removed on the next tick.
                        if (_startOptions.DaysToKeepDeletedUploadTasks > -1 && task.IsDeleted)
                        {
                            // Age is measured in fractional days against local DateTime.Now.
                            var daysSinceDeletion = (DateTime.Now - task.DeletedOn.Value).TotalDays;

                            if (daysSinceDeletion > _startOptions.DaysToKeepDeletedUploadTasks)
                            {
                                _logger.LogMessage(LogLevels.Debug, $"Upload task {task.TaskId} was deleted {Convert.ToInt32(daysSinceDeletion)} days ago, removing from repository");
                                isExpired = true;
                            }
                        }

                        // Skipped if the task has already expired as deleted. Completion age is
                        // measured from ModifiedOn, so the clock runs from the task's last
                        // modification.
                        if (!isExpired && _startOptions.DaysToKeepCompletedUploadTasks > -1 && task.StatusCode == StatusCodes.Completed)
                        {
                            var daysSinceCompleted = (DateTime.Now - task.ModifiedOn).TotalDays;

                            if (daysSinceCompleted > _startOptions.DaysToKeepCompletedUploadTasks)
                            {
                                _logger.LogMessage(LogLevels.Debug, $"Upload task {task.TaskId} was completed {Convert.ToInt32(daysSinceCompleted)} days ago, removing from repository");
                                isExpired = true;
                            }
                        }

                        if (isExpired)
                        {
                            UploadTaskReaderWriterLock uploadTaskLock;

                            // Uses the overload without a timeout argument. If the lock is not
                            // obtained, the task is left in place and is judged again on the next
                            // tick.
                            if (_taskLocker.TryGetLock(task.TaskId, LockTypes.Write, "DeletedExpiredTask", out uploadTaskLock))
                            {
                                using (uploadTaskLock)
                                {
                                    // delete store directory first, so if we were to fail to delete the repo entry we are notified of a repository exception
                                    // on the next cleanup attempt (rather than a store file directory delete exception)

                                    _fileStore.DeleteTaskDirectory(task.TaskId);

                                    // Removes the repository entry outright, unlike the soft
                                    // delete done by DeleteTask.
                                    _repository.DeleteTask(task.TaskId);
                                }
                            }
                            else
                            {
                                _logger.LogMessage(LogLevels.Warn, $"Unable to write lock upload task {task.TaskId} for removal");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogException(LogLevels.Error, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
            }
        }


        /// <summary>
        /// Creation validates IntegrationId, settings, fields and files. Files are checked only
        /// here, because UpdateTask never copies files onto the stored task.
        /// </summary>
        private static void CreateTaskValidation(UploadTask upload_task)
        {
            if (string.IsNullOrEmpty(upload_task.IntegrationId))
                throw new Exception("Value cannot be null or empty. Class=UploadTask, Field=IntegrationId");

            ValidateUploadSettings(upload_task.UploadSettings);
            ValidateUploadFields(upload_task.UploadFields);
            ValidateUploadFiles(upload_task.UploadFiles);
        }


        /// <summary>
        /// Mirrors CreateTaskValidation without the file checks, since an update leaves the stored
        /// files unchanged.
        /// </summary>
        private static void UpdateTaskValidation(UploadTask upload_task)
        {
            if (string.IsNullOrEmpty(upload_task.IntegrationId))
                throw new Exception("Value cannot be null or empty. Class=UploadTask, Field=IntegrationId");

            ValidateUploadSettings(upload_task.UploadSettings);
            ValidateUploadFields(upload_task.UploadFields);
        }


        /// <summary>
        /// A null settings list is accepted. Each SettingId must be non-empty, and duplicates are
        /// found by the default case-sensitive comparer, so "Mode" and "mode" both pass.
        /// </summary>
        private static void ValidateUploadSettings(IEnumerable<UploadSetting> upload_settings)
        {
            if (upload_settings == null)
                return;

            foreach (var setting in upload_settings)
            {
                if (string.IsNullOrEmpty(setting.SettingId))
                    throw new Exception("Value cannot be null or empty. Class=UploadSetting, Field=SettingId");
                
            }

            // Groups by SettingId; any group with more than one member means a duplicate.
            var hasDuplicateIds = upload_settings.GroupBy(setting => setting.SettingId).Where(group => group.Count() > 1).Select(group => group.Key).ToList().Any();

            if (hasDuplicateIds)
                throw new Exception("Duplicate ids are not allowed. Class=UploadSetting, Field=SettingId");
        }

        /// <summary>
        /// A null field list is accepted. Each field needs a name, at least one type and a selected
        /// type. Names are checked for duplicates case-sensitively.
        /// </summary>
        private static void ValidateUploadFields(IEnumerable<UploadField> upload_fields)
        {
            if (upload_fields == null)
                return;

            foreach (var field in upload_fields)
            {
                if (string.IsNullOrEmpty(field.FieldName))
                    throw new Exception("Value cannot be null or empty. Class=UploadField, Field=FieldName");

                if (field.FieldTypes == null || !field.FieldTypes.Any())
                    throw new Exception("Array must have at least 1 value. Class=UploadField, Field=FieldTypes");

                if (string.IsNullOrEmpty(field.SelectedType))
                    throw new Exception("Value cannot be null or empty. Class=UploadField, Field=SelectedType");
            }

            var hasDuplicateNames = upload_fields.GroupBy(field => field.FieldName).Where(group => group.Count() > 1).Select(group => group.Key).ToList().Any();

            if (hasDuplicateNames)
                throw new Exception("Duplicate names are not allowed. Class=UploadField, Field=FieldName");
        }


        /// <summary>
        /// Exactly one Document-type file is required and at most one Index-type file is allowed.
        /// Example: zero Documents fails the first check, and one Document with two Index files
        /// fails the second.
        /// </summary>
        private static void ValidateUploadFiles(IEnumerable<UploadFile> upload_files)
        {
            if (upload_files.NonNull().Count(file => file.Type == UploadFileTypes.Document) != 1)
                throw new ArgumentException("Task must have exactly 1 upload file of type DOCUMENT");

            if (upload_files.NonNull().Count(file => file.Type == UploadFileTypes.Index) > 1)
                throw new ArgumentException("Task cannot have more than 1 upload file of type INDEX");

            foreach (var upload_file in upload_files)
            {
                if (string.IsNullOrEmpty(upload_file.Name))
                    throw new Exception("File name cannot be null or empty");

                // Rejects names containing characters that Path.GetInvalidFileNameChars reports
                // for this platform, such as path separators.
                if (upload_file.Name.Any(c => Path.GetInvalidFileNameChars().Contains(c)))
                    throw new Exception("File name cannot include invalid filename characters");

                // Path.GetExtension gives "" for "report" and ".pdf" for "report.pdf". After
                // trimming dots, "report" leaves 0 characters and throws, while "pdf" has 3 and
                // passes.
                if (Path.GetExtension(upload_file.Name).Trim('.').Count() == 0)
                    throw new Exception("File name must include an extension");

                // A declared size of 0 is allowed.
                if (upload_file.Size < 0)
                    throw new Exception("File size must be greater than or equal to 0");
            }

            // Names are compared ignoring case under the current culture, the same way the file
            // methods look entries up, so "a.pdf" and "A.PDF" conflict.
            var hasDuplicateNames = upload_files.GroupBy(file => file.Name, StringComparer.CurrentCultureIgnoreCase).Where(group => group.Count() > 1).Select(group => group.Key).ToList().Any();

            if (hasDuplicateNames)
                throw new Exception("Duplicate names are not allowed. Class=UploadFile, Field=Name");
        }


        /// <summary>
        /// Does nothing if the timer is already running, so a repeated call leaves it running once.
        /// </summary>
        private void StartCleanupTimer()
        {
            if (_cleanupTimer.Enabled)
                return;

            _logger.LogMessage(LogLevels.Debug, "Starting upload task cleanup timer");
            
            _cleanupTimer.Start();
        }


        /// <summary>
        /// Stop prevents new ticks, but a handler already running keeps going. TryEnter waits up to
        /// 2000 ms for it to release _timerSync and then releases the lock at once. If the purge
        /// takes longer, this returns anyway.
        /// </summary>
        private void StopCleanupTimer()
        {
            if (!_cleanupTimer.Enabled)
                return;

            _logger.LogMessage(LogLevels.Debug, "Stopping upload task cleanup timer");

            _cleanupTimer.Stop();

            if (System.Threading.Monitor.TryEnter(_timerSync, 2000))
                System.Threading.Monitor.Exit(_timerSync);
        }


        #region IDisposable Support
        
        /// <summary>
        /// _isDisposed is set before the timer is stopped, so a purge that starts late returns
        /// immediately. The timer is stopped before the processor, repository and locker that a
        /// purge uses are disposed. Any exception is logged and not rethrown.
        /// </summary>
        public void Dispose()
        {
            try
            { 
                if (_isDisposed)
                    return;

                _isDisposed = true;
                
                StopCleanupTimer();

                _cleanupTimer.Dispose();
                _processor.Dispose();
                _repository.Dispose();
                _taskLocker.Dispose();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
            }
        }

        #endregion


        /// <summary>
        /// Settings supplied to Run. A retention value of -1 or less disables that kind of purge;
        /// the worker count is passed to the processor's Start.
        /// </summary>
        internal class StartOptions
        {
            public int UploadWorkerThreadCount { get; set; }
            public int DaysToKeepCompletedUploadTasks { get; set; }
            public int DaysToKeepDeletedUploadTasks { get; set; }
        }

    }
}
