/*
 * Runs a pool of worker threads that take upload jobs from an in-memory queue, with one monitor
 * object guarding all shared state and waking idle workers. AddJobToQueue marks the stored task
 * Waiting under a write lock, then enqueues the job. A worker moves the job to the active list,
 * takes an upgradeable read lock on the task, sets it Running and runs the job to the end on its
 * own thread. It then records an event for the final status. If the task lock is busy the job goes
 * back to the end of the queue. Stop cancels the shared token, then wakes and joins the workers;
 * Dispose calls Stop and then disposes any jobs left over.
 */
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using PriraTor.IntegrationServices.UploadTasks.Exceptions;
using PriraTor.WebServices.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace PriraTor.IntegrationServices.UploadTasks
{
    /// <summary>
    /// Runs upload jobs for this node
    /// </summary>
    internal class UploadTaskProcessor : IDisposable
    {
        private static readonly TimeSpan READ_LOCK_TIMEOUT = TimeSpan.FromSeconds(10);

        private readonly IWebLogger _logger;
        private readonly IIntegrationsManager _integrations;
        private readonly UploadTaskRepository _repository;
        private readonly UploadFileStore _fileStore;
        private readonly UploadTaskLocker _taskLocker;
        /// <summary>
        /// Jobs waiting for a worker; a job is either here or in _activeJobs, never both, and every
        /// access to either list is made under _locker.
        /// </summary>
        private readonly Queue<UploadTaskJob> _jobsQueue;
        /// <summary>
        /// Jobs a worker has dequeued and not yet finished, so IsQueuedOrProcessing and Count still
        /// see them while they run.
        /// </summary>
        private readonly List<UploadTaskJob> _activeJobs;
        private readonly List<Thread> _threads;
        /// <summary>
        /// Used both as the mutual-exclusion lock and as the Monitor Wait/Pulse channel that idle
        /// workers block on.
        /// </summary>
        private readonly object _locker;
        /// <summary>
        /// One token shared by every worker loop and passed into each job's Run, so a single Cancel
        /// reaches both.
        /// </summary>
        private readonly CancellationTokenSource _cts;
        private bool _isDisposed;

        public UploadTaskProcessor(IWebLogger logger, IIntegrationsManager integrations, UploadTaskRepository repository, UploadFileStore file_store, UploadTaskLocker task_locker)
        {
            _logger = logger;
            _integrations = integrations;
            _repository = repository;
            _fileStore = file_store;
            _taskLocker = task_locker;
            _locker = new object();
            _cts = new CancellationTokenSource();
            _jobsQueue = new Queue<UploadTaskJob>();
            _activeJobs = new List<UploadTaskJob>();
            _threads = new List<Thread>();
        }

        /// <summary>
        /// Each thread runs the ProcessNextJob loop until cancelled; a thread_count of zero or less
        /// starts none, and queued jobs then wait until threads are started. Threads made this way
        /// are foreground threads, so Stop has to end them before the process can exit.
        /// </summary>
        public void Start(int thread_count)
        {
            _logger.LogMessage(LogLevels.Info, $"Starting {thread_count} upload worker threads");
            _threads.Clear();
            for (var c = 0; c < thread_count; c++)
            {
                var thread = new Thread(() => ProcessNextJob(_cts.Token))
                {
                    Name = $"UploadTaskWorker{c + 1}"
                };
                _threads.Add(thread);
                thread.Start();
            }
        }

        /// <summary>
        /// Cancel and PulseAll happen under _locker so every worker blocked in Monitor.Wait wakes
        /// up and sees the cancellation. A worker busy in a job only stops once Run returns or
        /// honours the token.
        /// </summary>
        public void Stop()
        {
            try
            {
                lock (_locker)
                {
                    _logger.LogMessage(LogLevels.Info, "Aborting upload worker threads");
                    _cts.Cancel();
                    Monitor.PulseAll(_locker);
                }

                // Join runs outside the lock because finishing workers need _locker to remove
                // their job from _activeJobs; joining while holding it would deadlock.
                _threads.ForEach(thread => thread.Join());
            }
            finally
            {
                _threads.Clear();
            }
        }

        public bool IsQueuedOrProcessing(long task_id)
        {
            lock (_locker)
            {
                // Searches both lists, so a job counts whether it is still waiting or already
                // running.
                return _jobsQueue.Concat(_activeJobs).Any(i => i.TaskId == task_id);
            }
        }

        /// <summary>
        /// The caller supplies the task's upgradeable lock; this method only takes a write lock
        /// from it for the status change.
        /// </summary>
        public void AddJobToQueue(long task_id, UploadTaskReaderWriterLock upgradeable_lock)
        {
            lock (_locker)
            {
                // Monitor locks are re-entrant, so calling the locking IsQueuedOrProcessing from
                // inside this lock is allowed. A second job for the same task id is rejected here.
                if (IsQueuedOrProcessing(task_id))
                {
                    throw new ArgumentException($"A job already exists for upload task {task_id}");
                }

                _logger.LogMessage(LogLevels.Info, $"Adding job to queue for upload task {task_id}");
                var job = new UploadTaskJob(_logger, task_id);

                // set the status to Waiting, and remove any previous status message
                using (upgradeable_lock.GetWriteLock("AddJobToQueue"))
                {
                    var task = _repository.GetTask(job.TaskId, UploadTaskReadModes.Full);
                    task.StatusCode = StatusCodes.Waiting;
                    task.StatusMessage = null;
                    _repository.UpdateTask(task, UploadTaskEventTypes.AddedToQueue, null);
                }

                // Enqueue comes after the Waiting status is stored, and workers cannot dequeue
                // while _locker is held, so no worker sees the job before its status is written.
                _jobsQueue.Enqueue(job);
                // Pulse wakes one waiting worker; if none is waiting, a busy worker still finds
                // the job because it checks the queue count before it waits.
                Monitor.Pulse(_locker);
            }
        }

        /// <summary>
        /// Only signals the job through its Cancel method; the job stays in whichever list holds it
        /// until a worker finishes with it.
        /// </summary>
        public void CancelJob(long task_id)
        {
            lock (_locker)
            {
                if (!IsQueuedOrProcessing(task_id))
                {
                    throw new ArgumentException($"Could not find job for upload task {task_id}");
                }

                _logger.LogMessage(LogLevels.Info, $"Cancelling job for upload task {task_id}");
                _jobsQueue.Concat(_activeJobs).First(i => i.TaskId == task_id).Cancel();
            }
        }

        public int Count
        {
            get
            {
                lock (_locker)
                {
                    // Queued plus running jobs; for example, 3 waiting and 2 active gives 5.
                    return _jobsQueue.Count + _activeJobs.Count;
                }
            }
        }

        private void ProcessNextJob(CancellationToken cancellation_token)
        {
            _logger.LogMessage(LogLevels.Info, $"Started upload worker thread: Name={Thread.CurrentThread.Name}, ManagedThreadId={Thread.CurrentThread.ManagedThreadId}");

            try
            {
                while (!cancellation_token.IsCancellationRequested)
                {
                    UploadTaskJob job;
                    lock (_locker)
                    {
                        // A while loop, not an if, because another worker may take the job between
                        // the Pulse and this thread getting the lock back.
                        while (_jobsQueue.Count == 0)
                        {
                            Monitor.Wait(_locker);
                            // Cancellation is checked after each wake-up because Stop's PulseAll
                            // wakes threads even though the queue is empty.
                            if (cancellation_token.IsCancellationRequested)
                            {
                                _logger.LogMessage(LogLevels.Info, $"Aborting upload task thread {Thread.CurrentThread.ManagedThreadId}");
                                return;
                            }
                        }

                        job = _jobsQueue.Dequeue();
                        // Dequeue and Add share one lock so the job is never missing from both
                        // lists at once.
                        _activeJobs.Add(job);
                    }

                    try
                    {
                        // try to take an upgradeable read lock on this task
                        // NOTE: if we can't get the lock, we'll requeue this job
                        if (_taskLocker.TryGetLock(job.TaskId, LockTypes.UpgradeableRead, "ProcessNextJobRead", out var taskUpgradeableReadLock))
                        {
                            // The finally always removes the job from _activeJobs, whether the job
                            // completes, fails a check or throws.
                            try
                            {
                                // Disposing here releases the task lock and the job after every
                                // outcome, including the exceptions thrown below.
                                using (taskUpgradeableReadLock)
                                using (job)
                                {
                                    var upload_task = _repository.GetTask(job.TaskId, UploadTaskReadModes.Full);

                                    // The checks below throw to the catch further down, which logs
                                    // them; this code writes no status change to the task on these
                                    // paths.
                                    if (upload_task == null)
                                    {
                                        throw new UploadTaskNotFoundException(job.TaskId);
                                    }

                                    if (upload_task.IsDeleted)
                                    {
                                        throw new InvalidOperationException("Upload task cannot be started after it is deleted");
                                    }

                                    if (upload_task.StatusCode == StatusCodes.Completed)
                                    {
                                        throw new InvalidOperationException("Upload task cannot be started after it has completed");
                                    }

                                    // set the status to Running
                                    using (var taskWriteLock = taskUpgradeableReadLock.GetWriteLock("ProcessNextJobWrite1"))
                                    {
                                        // The write lock is held only around this status update
                                        // and is released before the long-running job starts.
                                        _logger.LogMessage(LogLevels.Info, $"Running job for upload task {job.TaskId}");
                                        upload_task.StatusCode = StatusCodes.Running;
                                        upload_task.StatusMessage = null;
                                        _repository.UpdateTask(upload_task, UploadTaskEventTypes.UploadStarted, null);
                                    }

                                    // process the task
                                    job.Run(upload_task, _fileStore, _integrations, cancellation_token).ConfigureAwait(true).GetAwaiter().GetResult();

                                    // fire an event to indicate the task has finished, and the final status
                                    using (var taskWriteLock = taskUpgradeableReadLock.GetWriteLock("ProcessNextJobWrite2"))
                                    {
                                        // Maps the status left on upload_task after Run to an
                                        // event. For example, Failed gives UploadFailed; any other
                                        // status, such as Running, leaves None.
                                        var event_type = UploadTaskEventTypes.None;
                                        switch (upload_task.StatusCode)
                                        {
                                            case StatusCodes.Cancelled:
                                                event_type = UploadTaskEventTypes.UploadCancelled;
                                                break;

                                            case StatusCodes.Completed:
                                                event_type = UploadTaskEventTypes.UploadCompleted;
                                                break;

                                            case StatusCodes.Failed:
                                                event_type = UploadTaskEventTypes.UploadFailed;
                                                break;
                                        }
                                        // The final StatusMessage is stored as the event's
                                        // message.
                                        _repository.UpdateTask(upload_task, event_type, upload_task.StatusMessage);
                                    }
                                }
                            }
                            finally
                            {
                                lock (_locker)
                                {
                                    _activeJobs.Remove(job);
                                }
                            }
                        }
                        else
                        {
                            // we'll add this job to the end of the queue, and sleep for a bit
                            _logger.LogMessage(LogLevels.Info, $"Unable to acquire upgradeable read lock, adding job to end of queue");
                            lock (_locker)
                            {
                                // Removing and re-enqueueing under one lock keeps the job visible
                                // to IsQueuedOrProcessing. The job is not disposed on this path
                                // because its using block was never entered.
                                _activeJobs.Remove(job);
                                _jobsQueue.Enqueue(job);
                            }
                            // The 2000 ms sleep happens after _locker is released, so other
                            // workers and AddJobToQueue, CancelJob and Count carry on meanwhile.
                            Thread.Sleep(2000);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catching here keeps the worker thread alive; it logs the error and loops
                        // to the next job.
                        _logger.LogException(LogLevels.Error, ex);
                    }
                }
            }
            finally
            {
                // Logs on every way out of the loop, including the return taken on cancellation.
                _logger.LogMessage(LogLevels.Info, $"Aborted upload worker thread: Name={Thread.CurrentThread.Name}, ManagedThreadId={Thread.CurrentThread.ManagedThreadId}");
            }
        }

        private void ClearJobs()
        {
            lock (_locker)
            {
                // ToList takes a snapshot so each queued job can be disposed before the queue is
                // cleared.
                _jobsQueue.ToList().ForEach(job => job.Dispose());
                _jobsQueue.Clear();

                _activeJobs.ForEach(job => job.Dispose());
                _activeJobs.Clear();
            }
        }

        /// <summary>
        /// Order matters: Stop must cancel and join the workers before the jobs and the token
        /// source are disposed. If any step throws, _isDisposed stays false, so a later Dispose
        /// call tries again.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!_isDisposed)
                {
                    Stop();
                    ClearJobs();
                    _cts.Dispose();
                    _isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so Dispose never throws to its caller.
                _logger.LogException(LogLevels.Error, ex);
            }
        }
    }
}
