/*
 * Keeps upload tasks and their child records in a local SQLite database and turns them back into
 * UploadTask objects. Load must run before anything else. It creates the file if needed and moves
 * the schema forward through numbered steps, tracked in the database's user_version field. Each
 * write method opens one connection and runs all its statements in one transaction, so a task and
 * its child rows are added, replaced or removed together. Static helpers build the parameterised
 * insert commands and map reader rows back to model objects. Along the way they encrypt and
 * decrypt password-type setting values and pack string lists into a single text column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using PriraTor.IntegrationServices.Core;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using PriraTor.IntegrationServices.UploadTasks.Exceptions;
using PriraTor.WebServices.Core;

namespace PriraTor.IntegrationServices.UploadTasks
{
    /// <summary>
    /// Stores upload jobs in one SQLite file. Each job is one UploadTask row, plus child rows in
    /// the other tables that are tied to it by TaskId. Every public member takes the shared lock,
    /// so one instance can be used from several threads. Readers run alongside each other, and
    /// writers run alone.
    /// </summary>
    internal class UploadTaskRepository : IDisposable
    {
        /// <summary>
        /// NoRecursion means a method that already holds the lock must never call another public
        /// method of this class. Doing so would throw instead of re-entering the lock.
        /// </summary>
        private readonly ReaderWriterLockSlim _locker;
        /// <summary>
        /// Every method that reaches the database logs through this, so a null logger passed to the
        /// constructor shows up as a NullReferenceException at the first log call, inside whichever
        /// method ran first.
        /// </summary>
        private readonly IWebLogger _logger;
        /// <summary>
        /// This level is used for the routine messages of the public operations and for the
        /// connection message in CreateConnection. The schema creation and upgrade steps log at
        /// Debug whatever this value is.
        /// </summary>
        private readonly LogLevels _logLevel;
        /// <summary>
        /// Only Load's existence check and CreateDatabase read this. Connections reach the file
        /// through _connectionString, which is built from the same path in the constructor.
        /// </summary>
        private readonly string _databaseFile;
        /// <summary>
        /// This is built once and reused for every connection. Both path fields are readonly, so an
        /// instance stays bound to one file for its whole life.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// Nothing touches the file here. Load must run before any other call, so that the file and
        /// tables exist.
        /// </summary>
        public UploadTaskRepository(IWebLogger logger, LogLevels log_level, string path)
        {
            _logger = logger;
            _logLevel = log_level;
            _databaseFile = path;
            // The path is joined straight into the connection string, so it must not contain a ';'
            // character.
            _connectionString = "Data Source=" + path + ";Version=3;";
            // The lock is created here and released in Dispose. The constructor takes no lock,
            // because it opens no connection and touches no shared state.
            _locker = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
        }

        /// <summary>
        /// Brings the file up to schema version 3, one step at a time. Each step runs only when the
        /// stored version is below its number. The version is read again before each check, so a
        /// new file passes through every step, and a file at version 2 runs only the v3 step.
        /// Running Load twice is harmless.
        /// </summary>
        public void Load()
        {
            // The write lock keeps readers and writers out until the tables exist and match the
            // latest version.
            _locker.EnterWriteLock();

            // The finally releases the write lock even when a step throws, for example when the
            // file cannot be opened. A failed Load therefore leaves the lock free, and Load can be
            // called again.
            try
            {
                // SQLite would create an empty file on Open anyway. The explicit create only logs
                // and makes the step visible.
                if (!File.Exists(_databaseFile))
                {
                    // CreateDatabase runs outside any transaction. If a later step fails, the
                    // empty file stays behind, and the next Load skips this branch and resumes at
                    // the version checks below.
                    CreateDatabase();
                }

                // A brand-new or empty file reports user_version 0, so it gets the full v1 table
                // set first.
                if (GetSchemaVersion() < 1)
                {
                    // CreateTables commits version 1 in its own transaction. The next
                    // GetSchemaVersion call, on a fresh connection, therefore reads 1 and moves on
                    // to the v2 check.
                    CreateTables();
                }

                // Each upgrade assumes the tables from every earlier version already exist. This
                // is why the checks must stay in ascending order.
                if (GetSchemaVersion() < 2)
                {
                    // On a file at version 1 this adds ClientAuthorisation and commits version 2.
                    // The re-read in the next check then triggers the v3 step, so one Load takes a
                    // version 1 file all the way to 3.
                    UpgradeSchemaToV2();
                }

                if (GetSchemaVersion() < 3)
                {
                    // A file that already reports 3 passes every check, and Load changes nothing.
                    // A stored number above 3 is not checked or lowered either, because each test
                    // only asks whether the version is below a step.
                    UpgradeSchemaToV3();
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// The new file starts empty. The tables come later from CreateTables on a separate
        /// connection, and this method only logs and creates the file.
        /// </summary>
        private void CreateDatabase()
        {
            _logger.LogMessage(LogLevels.Debug, "Creating database '" + _databaseFile + "'");
            SQLiteConnection.CreateFile(_databaseFile);
        }

        /// <summary>
        /// Reads SQLite's user_version header field, which this class uses as its schema number.
        /// </summary>
        private int GetSchemaVersion()
        {
            // Each call opens its own short-lived connection outside any transaction, so it sees
            // only committed versions. Load calls it three times per run, once before each step
            // check.
            using (SQLiteConnection connection = CreateConnection())
            {
                _logger.LogMessage(LogLevels.Debug, "Getting DB version");
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = "PRAGMA user_version;";
                    return Convert.ToInt32(command.ExecuteScalar() ?? 0);
                }
            }
        }

        /// <summary>
        /// Every operation opens its own connection and disposes it when done. No connection is
        /// shared between threads.
        /// </summary>
        private SQLiteConnection CreateConnection()
        {
            // The connection string is logged at the caller's chosen level.
            _logger.LogMessage(_logLevel, "Creating connection: " + _connectionString);
            // Open happens here, so a bad path or a locked file surfaces as an exception from
            // whichever method asked for the connection. By then that method already holds its
            // lock, and its try/finally still releases it.
            var connection = new SQLiteConnection(_connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Builds the version 1 layout. The version number and all the CREATE TABLE statements
        /// share one transaction. If any statement fails, the transaction is disposed without a
        /// commit, the version stays at 0, and the next Load retries from scratch.
        /// </summary>
        private void CreateTables()
        {
            using (SQLiteConnection connection = CreateConnection())
            {
                // The schema steps log at the fixed Debug level, unlike the task operations below,
                // which use _logLevel.
                _logger.LogMessage(LogLevels.Debug, "Begin transaction");
                // Child tables have no foreign keys or indexes. The TaskId link is kept only by
                // this class, through its insert, replace and delete code.
                using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                {
                    _logger.LogMessage(LogLevels.Debug, "Setting schema version");
                    // The version is written before the tables. Because it shares their
                    // transaction, it becomes visible only together with them at commit, so no
                    // connection can read version 1 without also seeing all six tables.
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = "PRAGMA user_version = 1;";
                        _logger.LogMessage(LogLevels.Debug, "Executing command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // ActionId is not part of this version 1 table, and UpgradeSchemaToV3 adds it.
                    // TaskId is AUTOINCREMENT, so SQLite does not hand out the id of a deleted
                    // task again. If the highest id, 7, is deleted, the next AddTask gets 8.
                    _logger.LogMessage(LogLevels.Debug, "Creating UploadTask table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [UploadTask]
                            (
                                [TaskId] INTEGER PRIMARY KEY AUTOINCREMENT, 
                                [CreatedOn] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, 
                                [IntegrationId] VARCHAR(255) NOT NULL, 
                                [StatusCode] INTEGER DEFAULT 0,
                                [StatusMessage] TEXT DEFAULT NULL, 
                                [ModifiedOn] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, 
                                [IsDeleted] BOOLEAN NOT NULL DEFAULT 0, 
                                [DeletedOn] DATETIME DEFAULT NULL
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // There is one row per UploadSetting, written by
                    // CreateInsertUploadSettingCommand and read by ReadUploadSetting. ListValues
                    // holds the packed text from FormatArrayColumnValue. For password-type
                    // settings, DefaultValue and Value hold encrypted text, not the plain value.
                    _logger.LogMessage(LogLevels.Debug, "Creating UploadSetting table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [UploadSetting]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [SettingId] VARCHAR(255) NOT NULL, 
                                [Category] INTEGER NOT NULL, 
                                [DisplayName] TEXT NOT NULL, 
                                [Tooltip] TEXT, 
                                [EditorType] INTEGER NOT NULL, 
                                [CheckedValue] VARCHAR(255), 
                                [UncheckedValue] VARCHAR(255), 
                                [ListValues] TEXT, 
                                [DefaultValue] TEXT, 
                                [Value] TEXT
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // This table has fifteen columns, and all but StaticValueDefault and Value are
                    // NOT NULL. Those two nullable ones come back as empty strings when they hold
                    // NULL, because ReadUploadField reads them with Convert.ToString.
                    _logger.LogMessage(LogLevels.Debug, "Creating UploadField table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [UploadField]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [FieldName] TEXT NOT NULL, 
                                [IsUserCustom] BOOLEAN NOT NULL, 
                                [StaticValueDefault] TEXT, 
                                [DefaultToStaticValue] BOOLEAN NOT NULL, 
                                [Value] TEXT, 
                                [FieldTypes] TEXT NOT NULL, 
                                [SelectedType] TEXT NOT NULL, 
                                [SystemMandatory] BOOLEAN NOT NULL, 
                                [UserMandatoryDefault] BOOLEAN NOT NULL, 
                                [Mandatory] BOOLEAN NOT NULL, 
                                [SystemMaximumLength] INTEGER NOT NULL, 
                                [UserMaximumLengthDefault] INTEGER NOT NULL, 
                                [MaximumLength] INTEGER NOT NULL, 
                                [IsIgnored] BOOLEAN NOT NULL
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // Size and Type have defaults, but CreateInsertUploadFileCommand passes both,
                    // so the defaults only matter for rows written some other way. StorePath is
                    // nullable. AddTask fills it from the file store, and UpdateTask copies
                    // whatever the task holds.
                    _logger.LogMessage(LogLevels.Debug, "Creating UploadFile table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [UploadFile]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [Name] VARCHAR(255) NOT NULL, 
                                [Size] INTEGER NOT NULL DEFAULT 0,
                                [Type] INTEGER NOT NULL DEFAULT 0, 
                                [StorePath] VARCHAR(255) DEFAULT NULL
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // Only TaskId and Name are NOT NULL. A reference with a null Name cannot be
                    // inserted, and the error aborts the whole surrounding AddTask or UpdateTask
                    // transaction.
                    _logger.LogMessage(LogLevels.Debug, "Creating UploadedItemReference table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [UploadedItemReference]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [Name] VARCHAR(255) NOT NULL, 
                                [Value] TEXT, 
                                [DisplayName] VARCHAR(255), 
                                [DisplayValue] TEXT
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // CREATE TABLE gives EventDate a CURRENT_TIMESTAMP default, and the insert
                    // helper also writes CURRENT_TIMESTAMP explicitly. Either way the value has
                    // whole-second resolution, so two events in the same second carry the same
                    // date, and there is no other column to order them by.
                    _logger.LogMessage(LogLevels.Debug, "Creating TaskEvent table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [TaskEvent]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [EventType] INTEGER NOT NULL, 
                                [EventDate] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, 
                                [EventInfo] TEXT
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    _logger.LogMessage(LogLevels.Debug, "Commit transaction");
                    // Reaching this line means every CREATE succeeded. The commit makes the
                    // version number and all six tables visible in one step.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Adds the ClientAuthorisation table. The version bump and the CREATE statement are in one
        /// transaction, so a failure leaves the file at version 1.
        /// </summary>
        private void UpgradeSchemaToV2()
        {
            // This step opens its own connection and commits on its own. A later failure in the v3
            // step therefore does not undo v2, and the next Load starts at the v3 check.
            using (SQLiteConnection connection = CreateConnection())
            {
                _logger.LogMessage(LogLevels.Debug, "Begin transaction");
                using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                {
                    _logger.LogMessage(LogLevels.Debug, "Setting schema version");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = "PRAGMA user_version = 2;";
                        _logger.LogMessage(LogLevels.Debug, "Executing command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    // OAuthExpiryTime is nullable. It is read back through
                    // ParseDateTimeColumnValue, which turns NULL into a null DateTime instead of
                    // throwing.
                    _logger.LogMessage(LogLevels.Debug, "Creating ClientAuthorisation table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"CREATE TABLE [ClientAuthorisation]
                            (
                                [TaskId] INTEGER NOT NULL, 
                                [Type] INTEGER NOT NULL DEFAULT 0, 
                                [OAuthAccessToken] TEXT,
                                [OAuthExpiryTime] DATETIME DEFAULT NULL
                            );";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    _logger.LogMessage(LogLevels.Debug, "Commit transaction");
                    // After this commit, user_version reads 2 on any new connection, which is what
                    // Load's next check relies on.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Adds ActionId as a nullable column. Rows created before version 3 read back with no
        /// action id.
        /// </summary>
        private void UpgradeSchemaToV3()
        {
            // SQLite runs ALTER TABLE inside the transaction. If the ALTER fails, the version 3
            // write rolls back with it, and the file stays at version 2 for the next Load to
            // retry.
            using (SQLiteConnection connection = CreateConnection())
            {
                _logger.LogMessage(LogLevels.Debug, "Begin transaction");
                using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                {
                    _logger.LogMessage(LogLevels.Debug, "Setting schema version");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = "PRAGMA user_version = 3;";
                        _logger.LogMessage(LogLevels.Debug, "Executing command: " + command.CommandText);
                        command.ExecuteNonQuery();
                    }

                    _logger.LogMessage(LogLevels.Debug, "Altering UploadTask table");
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // ADD COLUMN fails if the column already exists. This step depends on the
                        // version check so that it runs at most once.
                        command.CommandText = @"ALTER TABLE [UploadTask] ADD COLUMN [ActionId] VARCHAR(255);";
                        _logger.LogMessage(LogLevels.Debug, "Executing non-query command: " + command.CommandText);
                        // The new column has no default, so every UploadTask row that already
                        // exists gets NULL. ReadUploadTask then turns that NULL into an empty
                        // ActionId string through Convert.ToString.
                        command.ExecuteNonQuery();
                    }

                    _logger.LogMessage(LogLevels.Debug, "Commit transaction");
                    // Once committed, the UploadTask table matches the column list that AddTask
                    // and UpdateTask write, because both now include ActionId.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Inserts the task and all of its child rows in one transaction. Null collections are
        /// skipped, so they add no rows. Every task gets a TaskCreated event.
        /// </summary>
        public void AddTask(UploadTask task, UploadFileStore file_store)
        {
            // The write lock waits until all readers in this instance have left, so GetTask and
            // GetAll cannot see a half-added task from this object. The lock is in-process only,
            // and other processes that open the same file are held apart only by the SQLite
            // transaction.
            _locker.EnterWriteLock();

            try
            {
                // One connection carries the whole add, which LastInsertRowId below depends on.
                using (SQLiteConnection connection = CreateConnection())
                {
                    _logger.LogMessage(_logLevel, "Begin transaction for AddTask");
                    using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            // TaskId, CreatedOn, ModifiedOn, IsDeleted and DeletedOn are left to
                            // the column defaults, so values the caller set on those properties
                            // are not stored. A new row gets CreatedOn and ModifiedOn at the UTC
                            // insert time, IsDeleted 0 and DeletedOn NULL.
                            command.CommandText = @"INSERT INTO [UploadTask]
                            (
                                [IntegrationId],
                                [ActionId],
                                [StatusCode], 
                                [StatusMessage]
                            ) 
                            VALUES
                            (
                                @IntegrationId, 
                                @ActionId, 
                                @StatusCode, 
                                @StatusMessage
                            );";
                            // IntegrationId is NOT NULL. A null IntegrationId makes this insert
                            // fail, and the transaction is disposed without a commit before any
                            // child row is written.
                            command.Parameters.AddWithValue("@IntegrationId", task.IntegrationId);
                            command.Parameters.AddWithValue("@ActionId", task.ActionId);
                            command.Parameters.AddWithValue("@StatusCode", task.StatusCode);
                            // StatusMessage may be null. It is then stored as NULL and read back
                            // as an empty string by ReadUploadTask.
                            command.Parameters.AddWithValue("@StatusMessage", task.StatusMessage);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        // This must be read on the same connection, straight after the task
                        // insert. The child inserts that follow would change LastInsertRowId.
                        long task_id = connection.LastInsertRowId;
                        // task_id, not task.TaskId, is passed to every child insert below, because
                        // the task object only receives the id after the commit.
                        _logger.LogMessage(_logLevel, string.Format("Task Row ID = {0}", task_id));

                        if (task.ClientAuthorisation != null)
                        {
                            _logger.LogMessage(_logLevel, "Adding client authorisation");
                            using (SQLiteCommand command = CreateInsertClientAuthorisationCommand(connection, task_id, task.ClientAuthorisation))
                            {
                                _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                                command.ExecuteNonQuery();
                            }
                        }

                        // Settings are inserted in collection order. The table has no unique key,
                        // so two settings with the same SettingId both become rows and both come
                        // back on read.
                        if (task.UploadSettings != null)
                        {
                            _logger.LogMessage(_logLevel, "Adding upload settings");
                            foreach (var setting in task.UploadSettings)
                            {
                                using (SQLiteCommand command = CreateInsertUploadSettingCommand(connection, task_id, setting))
                                {
                                    _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }

                        // Fields follow the same pattern. A field whose FieldTypes is null or
                        // empty cannot be stored, because the packed value is NULL and the column
                        // is NOT NULL, so one such field undoes the whole add.
                        if (task.UploadFields != null)
                        {
                            _logger.LogMessage(_logLevel, "Adding upload fields");
                            foreach (var field in task.UploadFields)
                            {
                                using (SQLiteCommand command = CreateInsertUploadFieldCommand(connection, task_id, field))
                                {
                                    _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }

                        // file_store is used only in this branch, so it may be null when
                        // UploadFiles is null. With a non-null file list and a null file_store,
                        // the call below throws and the task is rolled back.
                        if (task.UploadFiles != null)
                        {
                            _logger.LogMessage(_logLevel, "Adding upload files");
                            foreach (var file in task.UploadFiles)
                            {
                                // The store path is written onto the caller's UploadFile object
                                // before the row is saved. It stays set even if the transaction
                                // later fails. It depends on the new task id, which is why it can
                                // only be made here.
                                file.StorePath = file_store.GenerateFilePath(task_id, file.Name);
                                using (SQLiteCommand command = CreateInsertUploadFileCommand(connection, task_id, file))
                                {
                                    _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }

                        // References are inserted in collection order. The reads use SELECT
                        // without ORDER BY, so the order they come back in is whatever SQLite
                        // returns, which is not guaranteed to match this order.
                        if (task.UploadedItemReferences != null)
                        {
                            _logger.LogMessage(_logLevel, "Adding uploaded item references");
                            foreach (var item_reference in task.UploadedItemReferences)
                            {
                                using (SQLiteCommand command = CreateInsertUploadedItemReferenceCommand(connection, task_id, item_reference))
                                {
                                    _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }

                        _logger.LogMessage(_logLevel, "Adding task event");
                        // The event has no info text. Its date comes from the database clock in
                        // UTC, via CURRENT_TIMESTAMP.
                        using (SQLiteCommand command = CreateInsertTaskEventCommand(connection, task_id, UploadTaskEventTypes.TaskCreated, null))
                        {
                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // The event is the last insert before the commit, so a TaskCreated row
                            // exists only for tasks whose other rows were all written.
                            command.ExecuteNonQuery();
                        }

                        _logger.LogMessage(_logLevel, "Commit transaction");
                        // If anything above throws, the transaction is disposed without a commit
                        // and no rows for this task remain.
                        transaction.Commit();

                        // The id is copied to the task only after the commit, so a failed add
                        // leaves the caller's TaskId unchanged.
                        task.TaskId = task_id;
                    }
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Appends one event row for task.TaskId. There is no check that the task exists, and the
        /// task row itself is not changed.
        /// </summary>
        public void AddEvent(UploadTask task, UploadTaskEventTypes event_type, string event_info)
        {
            // A single insert still takes the full write lock and a transaction, so it does not
            // interleave with an UpdateTask or DeleteTask running on this instance.
            _locker.EnterWriteLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    _logger.LogMessage(_logLevel, "Begin transaction for UpdateTask");
                    using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                    {
                        _logger.LogMessage(_logLevel, "Adding task event");
                        // Only task.TaskId is read from the task. event_info may be null, which
                        // stores NULL and reads back as an empty string. For an id that DeleteTask
                        // has already removed, the row is still written and becomes the only event
                        // left for that id.
                        using (SQLiteCommand command = CreateInsertTaskEventCommand(connection, task.TaskId, event_type, event_info))
                        {
                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        _logger.LogMessage(_logLevel, "Commit transaction");
                        // The commit is the only change this method makes, and the UploadTask
                        // row's ModifiedOn is not touched.
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Overwrites the task's columns and replaces every child collection. It then logs one
        /// event, all in one transaction. A null collection deletes that child set and leaves it
        /// empty. CreatedOn, IsDeleted and DeletedOn are not touched.
        /// </summary>
        public void UpdateTask(UploadTask task, UploadTaskEventTypes event_type, string event_info)
        {
            // Several tables change here. The write lock plus one transaction keep readers in this
            // instance from seeing the task with some child sets deleted and not yet refilled.
            _locker.EnterWriteLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    _logger.LogMessage(_logLevel, "Begin transaction for UpdateTask");
                    using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            // ModifiedOn is reset to the UTC time of this statement. TaskId is
                            // only used to find the row and is never rewritten.
                            command.CommandText = @"UPDATE [UploadTask]
                            SET [IntegrationId] = @IntegrationId, 
                                [ActionId] = @ActionId, 
                                [StatusCode] = @StatusCode, 
                                [StatusMessage] = @StatusMessage, 
                                [ModifiedOn] = CURRENT_TIMESTAMP
                            WHERE [TaskId] = @TaskId;";
                            // SQLite counts rows matched by the WHERE clause, so an update that
                            // writes the same values again still returns 1 and does not throw. A
                            // TaskId of 0 matches no row, because AUTOINCREMENT ids start at 1 and
                            // this class never supplies an id itself.
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);
                            command.Parameters.AddWithValue("@IntegrationId", task.IntegrationId);
                            command.Parameters.AddWithValue("@ActionId", task.ActionId);
                            command.Parameters.AddWithValue("@StatusCode", task.StatusCode);
                            command.Parameters.AddWithValue("@StatusMessage", task.StatusMessage);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // A count of 0 means no row has this TaskId. The throw happens before
                            // the commit, so nothing is written.
                            if (command.ExecuteNonQuery() == 0)
                            {
                                throw new UploadTaskNotFoundException(task.TaskId);
                            }
                        }

                        // Children are replaced by delete-then-insert, not merged. Rows that are
                        // no longer in the task's collections disappear.
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // The delete runs even when ClientAuthorisation is null. Setting it to
                            // null on the task and updating therefore removes any stored
                            // authorisation.
                            _logger.LogMessage(_logLevel, "Updating client authorisation");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [ClientAuthorisation] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // Deleting zero rows here is not an error, because a task may never
                            // have had an authorisation.
                            command.ExecuteNonQuery();

                            if (task.ClientAuthorisation != null)
                            {
                                using (SQLiteCommand insert_command = CreateInsertClientAuthorisationCommand(connection, task.TaskId, task.ClientAuthorisation))
                                {
                                    _logger.LogMessage(_logLevel, "Executing command: " + insert_command.CommandText);
                                    insert_command.ExecuteNonQuery();
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload settings");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadSetting] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // The old settings are gone from here on. If a reinsert below throws,
                            // the rollback restores them along with every other change in this
                            // method.
                            command.ExecuteNonQuery();

                            if (task.UploadSettings != null)
                            {
                                foreach (var setting in task.UploadSettings)
                                {
                                    using (SQLiteCommand insert_command = CreateInsertUploadSettingCommand(connection, task.TaskId, setting))
                                    {
                                        _logger.LogMessage(_logLevel, "Executing command: " + insert_command.CommandText);
                                        insert_command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload fields");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadField] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();

                            if (task.UploadFields != null)
                            {
                                foreach (var field in task.UploadFields)
                                {
                                    using (SQLiteCommand insert_command = CreateInsertUploadFieldCommand(connection, task.TaskId, field))
                                    {
                                        _logger.LogMessage(_logLevel, "Executing command: " + insert_command.CommandText);
                                        insert_command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload files");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadFile] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // After this delete the task has no file rows until the loop below
                            // refills them from the task's list.
                            command.ExecuteNonQuery();

                            // StorePath is saved as the task holds it. Unlike AddTask, no new path
                            // is generated here.
                            if (task.UploadFiles != null)
                            {
                                // A file added to the list after AddTask must carry its own
                                // StorePath, because this method takes no file store. A null
                                // StorePath is stored as NULL and reads back as an empty string.
                                foreach (var file in task.UploadFiles)
                                {
                                    using (SQLiteCommand insert_command = CreateInsertUploadFileCommand(connection, task.TaskId, file))
                                    {
                                        _logger.LogMessage(_logLevel, "Executing command: " + insert_command.CommandText);
                                        insert_command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating uploaded item references");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadedItemReference] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // Item references are cleared and rebuilt the same way as the other
                            // child sets, so a reference dropped from the list is gone after the
                            // commit.
                            command.ExecuteNonQuery();

                            if (task.UploadedItemReferences != null)
                            {
                                foreach (var item_reference in task.UploadedItemReferences)
                                {
                                    using (SQLiteCommand insert_command = CreateInsertUploadedItemReferenceCommand(connection, task.TaskId, item_reference))
                                    {
                                        _logger.LogMessage(_logLevel, "Executing command: " + insert_command.CommandText);
                                        insert_command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        _logger.LogMessage(_logLevel, "Adding task event");
                        // Unlike AddTask's fixed TaskCreated, event_type and event_info come from
                        // the caller. The event is written after all the children inside the same
                        // transaction, so a failure anywhere above leaves no event behind.
                        using (SQLiteCommand command = CreateInsertTaskEventCommand(connection, task.TaskId, event_type, event_info))
                        {
                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        _logger.LogMessage(_logLevel, "Commit transaction");
                        // Before this commit, other connections still see the previous task state.
                        // Readers in this instance are held off by the write lock in any case.
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Flags the row as deleted and stamps ModifiedOn and DeletedOn with the database clock.
        /// Child rows stay in place. A TaskDeleted event is added in the same transaction. The
        /// reads in this class do not filter on IsDeleted.
        /// </summary>
        public void SoftDeleteTask(UploadTask task)
        {
            _locker.EnterWriteLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    _logger.LogMessage(_logLevel, "Begin transaction for SoftDeleteTask");
                    using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            // The WHERE clause does not test IsDeleted. Soft-deleting an already
                            // deleted task succeeds again, moves DeletedOn to the new time and
                            // adds a second TaskDeleted event.
                            command.CommandText = @"UPDATE [UploadTask]
                            SET [ModifiedOn] = CURRENT_TIMESTAMP, 
                                [IsDeleted] = @IsDeleted, 
                                [DeletedOn] = CURRENT_TIMESTAMP
                            WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);
                            command.Parameters.AddWithValue("@IsDeleted", true);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // An unknown TaskId throws before the event insert, so no event is
                            // written for a missing task.
                            if (command.ExecuteNonQuery() == 0)
                            {
                                throw new UploadTaskNotFoundException(task.TaskId);
                            }
                        }

                        _logger.LogMessage(_logLevel, "Adding task event");
                        using (SQLiteCommand command = CreateInsertTaskEventCommand(connection, task.TaskId, UploadTaskEventTypes.TaskDeleted, null))
                        {
                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        _logger.LogMessage(_logLevel, "Commit transaction");
                        // The commit makes the flag, both timestamps and the event visible
                        // together. The task keeps its TaskId, and GetTask still returns it.
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Removes the task and every child row, including its event history. It throws if no task
        /// row matched, and in that case nothing is deleted.
        /// </summary>
        public void DeleteTask(long task_id)
        {
            // DeleteTask is the only write method that takes a bare id, so it needs no UploadTask
            // object.
            _locker.EnterWriteLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    _logger.LogMessage(_logLevel, "Begin transaction for DeleteTask");
                    using (SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable))
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            // Rows are removed only from the database. No file under a stored
                            // StorePath is touched by this method.
                            command.CommandText = "DELETE FROM [UploadTask] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            // The task row is deleted first so that a missing id is detected
                            // before any child rows are removed.
                            if (command.ExecuteNonQuery() == 0)
                            {
                                throw new UploadTaskNotFoundException(task_id);
                            }
                        }

                        // Each child delete runs whether or not the task had rows in that table. A
                        // count of 0 for a child table is not checked and is not an error.
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating client authorisation");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [ClientAuthorisation] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload settings");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadSetting] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload fields");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadField] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating upload files");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadFile] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating uploaded item references");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [UploadedItemReference] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        // TaskEvent is cleared too, so no history at all remains for the id. This
                        // is the difference from SoftDeleteTask, which keeps every row and adds an
                        // event.
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            _logger.LogMessage(_logLevel, "Updating task events");
                            command.CommandType = CommandType.Text;
                            command.CommandText = "DELETE FROM [TaskEvent] WHERE [TaskId] = @TaskId";
                            command.Parameters.AddWithValue("@TaskId", task_id);

                            _logger.LogMessage(_logLevel, "Executing command: " + command.CommandText);
                            command.ExecuteNonQuery();
                        }

                        _logger.LogMessage(_logLevel, "Commit transaction");
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                _locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Returns null when no row matches. In any mode other than Full, only the UploadTask
        /// columns are filled and the child collections are left as the model sets them. In Full
        /// mode each collection is a new list, which is empty when there are no rows.
        /// </summary>
        public UploadTask GetTask(long task_id, UploadTaskReadModes read_mode)
        {
            // The read lock lets several GetTask and GetAll calls run together, but it waits while
            // a write on this instance is in progress.
            _locker.EnterReadLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    UploadTask task = null;

                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // TaskId is the primary key, so at most one row comes back. Soft-deleted
                        // rows are returned like any other, with IsDeleted set.
                        command.CommandText = "SELECT * FROM [UploadTask] WHERE [TaskId] = @TaskId;";
                        command.Parameters.AddWithValue("@TaskId", task_id);

                        _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // Returning inside the using blocks still disposes the reader, the
                            // command and the connection, and the finally still releases the lock.
                            if (!reader.HasRows)
                            {
                                return null;
                            }

                            // HasRows was true, so this Read moves onto the single row, and
                            // ReadUploadTask maps only that current row.
                            reader.Read();
                            task = ReadUploadTask(reader);
                        }
                    }

                    // The child queries reuse the open connection and run under the same read
                    // lock, so no writer can change the task between these queries.
                    if (read_mode == UploadTaskReadModes.Full)
                    {
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [ClientAuthorisation] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                // Only the first ClientAuthorisation row is used. AddTask and
                                // UpdateTask insert at most one per task.
                                if (reader.Read())
                                {
                                    task.ClientAuthorisation = ReadClientAuthorisation(reader);
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [UploadSetting] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            // The list is created before the query runs. A task with no settings
                            // therefore ends up with an empty list, not with whatever the model
                            // held.
                            task.UploadSettings = new List<UploadSetting>();

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    task.UploadSettings.Add(ReadUploadSetting(reader));
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [UploadField] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            task.UploadFields = new List<UploadField>();

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    task.UploadFields.Add(ReadUploadField(reader));
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [UploadFile] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            task.UploadFiles = new List<UploadFile>();

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    task.UploadFiles.Add(ReadUploadFile(reader));
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [UploadedItemReference] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            task.UploadedItemReferences = new List<UploadedItemReference>();

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    task.UploadedItemReferences.Add(ReadUploadedItemReference(reader));
                                }
                            }
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = "SELECT * FROM [TaskEvent] WHERE [TaskId] = @TaskId;";
                            command.Parameters.AddWithValue("@TaskId", task.TaskId);

                            // Events come back in the order SQLite returns them, because the query
                            // has no ORDER BY. EventDate has one-second resolution, so events
                            // written in the same second cannot be told apart by date.
                            task.TaskEvents = new List<UploadTaskEvent>();

                            _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    task.TaskEvents.Add(ReadTaskEvent(reader));
                                }
                            }
                        }
                    }

                    return task;
                }
            }
            finally
            {
                // The read lock is released after the connection's using block has ended, so the
                // connection is closed while the lock is still held.
                _locker.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns every task row, including soft-deleted ones, in no set order. In Full mode it
        /// runs six extra queries per task.
        /// </summary>
        public IEnumerable<UploadTask> GetAll(UploadTaskReadModes read_mode)
        {
            // The whole result is built inside the read lock and returned as a List. Enumerating
            // it after return runs no queries and is not under the lock.
            _locker.EnterReadLock();

            try
            {
                using (SQLiteConnection connection = CreateConnection())
                {
                    // The list stays empty when the table has no rows, so an empty database gives
                    // an empty sequence, not null.
                    var tasks = new List<UploadTask>();

                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = "SELECT * FROM [UploadTask];";

                        _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var task = ReadUploadTask(reader);
                                tasks.Add(task);
                            }
                        }
                    }

                    // The task reader was closed when its using block ended. Each child query
                    // below therefore runs with no other reader open on this connection.
                    if (read_mode == UploadTaskReadModes.Full)
                    {
                        // In Full mode, 10 tasks cost the first SELECT plus 10 × 6 = 60 child
                        // queries, 61 in all, on the one connection and under one read lock.
                        foreach (var task in tasks)
                        {
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [ClientAuthorisation] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.Read())
                                    {
                                        task.ClientAuthorisation = ReadClientAuthorisation(reader);
                                    }
                                }
                            }

                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [UploadSetting] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                task.UploadSettings = new List<UploadSetting>();

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        task.UploadSettings.Add(ReadUploadSetting(reader));
                                    }
                                }
                            }

                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [UploadField] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                task.UploadFields = new List<UploadField>();

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        task.UploadFields.Add(ReadUploadField(reader));
                                    }
                                }
                            }

                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [UploadFile] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                task.UploadFiles = new List<UploadFile>();

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        task.UploadFiles.Add(ReadUploadFile(reader));
                                    }
                                }
                            }

                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [UploadedItemReference] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                task.UploadedItemReferences = new List<UploadedItemReference>();

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        task.UploadedItemReferences.Add(ReadUploadedItemReference(reader));
                                    }
                                }
                            }

                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "SELECT * FROM [TaskEvent] WHERE [TaskId] = @TaskId;";
                                command.Parameters.AddWithValue("@TaskId", task.TaskId);

                                task.TaskEvents = new List<UploadTaskEvent>();

                                _logger.LogMessage(_logLevel, "Executing reader command: " + command.CommandText);
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        task.TaskEvents.Add(ReadTaskEvent(reader));
                                    }
                                }
                            }
                        }
                    }

                    // The returned list holds the same task objects whose child collections were
                    // filled in place above.
                    return tasks;
                }
            }
            finally
            {
                _locker.ExitReadLock();
            }
        }

        /// <summary>
        /// The column names used here must match the CREATE and ALTER statements. SELECT * keeps
        /// columns added by later versions visible.
        /// </summary>
        private static UploadTask ReadUploadTask(SQLiteDataReader reader)
        {
            // CreatedOn and ModifiedOn are NOT NULL and go straight through Convert.ToDateTime,
            // holding UTC times as CURRENT_TIMESTAMP wrote them. StatusCode is read as Int64 and
            // cast, and an enum cast accepts any stored number without checking that it names a
            // defined member.
            return new UploadTask
            {
                TaskId = Convert.ToInt64(reader["TaskId"]),
                CreatedOn = Convert.ToDateTime(reader["CreatedOn"]),
                IntegrationId = Convert.ToString(reader["IntegrationId"]),
                ActionId = Convert.ToString(reader["ActionId"]),
                StatusCode = (StatusCodes)Convert.ToInt64(reader["StatusCode"]),
                StatusMessage = Convert.ToString(reader["StatusMessage"]),
                ModifiedOn = Convert.ToDateTime(reader["ModifiedOn"]),
                IsDeleted = Convert.ToBoolean(reader["IsDeleted"]),
                DeletedOn = ParseDateTimeColumnValue(reader, "DeletedOn"),
            };
        }

        /// <summary>
        /// TaskId is not read back, and the object belongs to whichever task ran the query. A NULL
        /// OAuthAccessToken becomes an empty string through Convert.ToString.
        /// </summary>
        private static ClientAuthorisation ReadClientAuthorisation(SQLiteDataReader reader)
        {
            return new ClientAuthorisation
            {
                Type = (ClientAuthorisationType)Convert.ToInt32(reader["Type"]),
                OAuthAccessToken = Convert.ToString(reader["OAuthAccessToken"]),
                OAuthExpiryTime = ParseDateTimeColumnValue(reader, "OAuthExpiryTime"),
            };
        }

        private static UploadSetting ReadUploadSetting(SQLiteDataReader reader)
        {
            // ListValues passes through Convert.ToString first. A NULL column therefore becomes an
            // empty string, which ParseArrayColumnValue turns into null, not an empty list.
            var setting = new UploadSetting
            {
                SettingId = Convert.ToString(reader["SettingId"]),
                Category = (SettingCategories)Convert.ToInt32(reader["Category"]),
                EditorType = (SettingEditorTypes)Convert.ToInt32(reader["EditorType"]),
                DisplayName = Convert.ToString(reader["DisplayName"]),
                Tooltip = Convert.ToString(reader["Tooltip"]),
                CheckedValue = Convert.ToString(reader["CheckedValue"]),
                UncheckedValue = Convert.ToString(reader["UncheckedValue"]),
                ListValues = ParseArrayColumnValue(Convert.ToString(reader["ListValues"])),
                DefaultValue = Convert.ToString(reader["DefaultValue"]),
                Value = Convert.ToString(reader["Value"]),
            };
            // Password settings are stored encrypted and decrypted on read. This must stay the
            // mirror of the encrypt step in CreateInsertUploadSettingCommand. Both fields are
            // decrypted, even when they were read back as empty strings.
            if (setting.EditorType == SettingEditorTypes.Password)
            {
                // un-scramble the password value
                setting.DefaultValue = PasswordEncryptor.AesDecrypt(setting.DefaultValue, Encoding.UTF8);
                setting.Value = PasswordEncryptor.AesDecrypt(setting.Value, Encoding.UTF8);
            }
            return setting;
        }

        /// <summary>
        /// FieldTypes is packed by FormatArrayColumnValue and unpacked by ParseArrayColumnValue.
        /// The three length columns narrow with Convert.ToInt32, which throws OverflowException for
        /// a stored value outside the Int32 range.
        /// </summary>
        private static UploadField ReadUploadField(SQLiteDataReader reader)
        {
            return new UploadField
            {
                FieldName = Convert.ToString(reader["FieldName"]),
                StaticValueDefault = Convert.ToString(reader["StaticValueDefault"]),
                DefaultToStaticValue = Convert.ToBoolean(reader["DefaultToStaticValue"]),
                Value = Convert.ToString(reader["Value"]),
                FieldTypes = ParseArrayColumnValue(Convert.ToString(reader["FieldTypes"])),
                SelectedType = Convert.ToString(reader["SelectedType"]),
                SystemMandatory = Convert.ToBoolean(reader["SystemMandatory"]),
                UserMandatoryDefault = Convert.ToBoolean(reader["UserMandatoryDefault"]),
                Mandatory = Convert.ToBoolean(reader["Mandatory"]),
                SystemMaximumLength = Convert.ToInt32(reader["SystemMaximumLength"]),
                UserMaximumLengthDefault = Convert.ToInt32(reader["UserMaximumLengthDefault"]),
                MaximumLength = Convert.ToInt32(reader["MaximumLength"]),
                IsUserCustom = Convert.ToBoolean(reader["IsUserCustom"]),
                IsIgnored = Convert.ToBoolean(reader["IsIgnored"]),
            };
        }

        /// <summary>
        /// Size is read as a 64-bit value and Type as Int32 before the cast. A NULL StorePath reads
        /// back as an empty string, not null.
        /// </summary>
        private static UploadFile ReadUploadFile(SQLiteDataReader reader)
        {
            return new UploadFile
            {
                Name = Convert.ToString(reader["Name"]),
                Type = (UploadFileTypes)Convert.ToInt32(reader["Type"]),
                Size = Convert.ToInt64(reader["Size"]),
                StorePath = Convert.ToString(reader["StorePath"]),
            };
        }

        /// <summary>
        /// Value, DisplayName and DisplayValue are nullable. Convert.ToString turns a NULL in any
        /// of them into an empty string, so a null written by AddTask does not come back as null.
        /// </summary>
        private static UploadedItemReference ReadUploadedItemReference(SQLiteDataReader reader)
        {
            return new UploadedItemReference
            {
                Name = Convert.ToString(reader["Name"]),
                Value = Convert.ToString(reader["Value"]),
                DisplayName = Convert.ToString(reader["DisplayName"]),
                DisplayValue = Convert.ToString(reader["DisplayValue"]),
            };
        }

        /// <summary>
        /// EventType is read as Int64 and cast, the same way StatusCode is read. EventDate is NOT
        /// NULL, so the direct Convert.ToDateTime is used, and nothing here converts it from UTC.
        /// </summary>
        private static UploadTaskEvent ReadTaskEvent(SQLiteDataReader reader)
        {
            return new UploadTaskEvent
            {
                EventType = (UploadTaskEventTypes)Convert.ToInt64(reader["EventType"]),
                EventDate = Convert.ToDateTime(reader["EventDate"]),
                EventInfo = Convert.ToString(reader["EventInfo"]),
            };
        }

        /// <summary>
        /// The caller disposes the returned command. The command joins the connection's open
        /// transaction, because SQLite runs every command on a connection inside that transaction.
        /// </summary>
        private static SQLiteCommand CreateInsertClientAuthorisationCommand(SQLiteConnection connection, long task_id, ClientAuthorisation client_authorisation)
        {
            // The command is only prepared here, and the caller executes it. OAuthExpiryTime may
            // be null, and it is then stored as NULL and read back as null by
            // ParseDateTimeColumnValue.
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [ClientAuthorisation]
                    (
                        [TaskId], 
                        [Type], 
                        [OAuthAccessToken],
                        [OAuthExpiryTime]
                    ) VALUES (
                        @TaskId,
                        @Type, 
                        @OAuthAccessToken,
                        @OAuthExpiryTime
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            // The enum is passed as it is, and ReadClientAuthorisation reads it back as an
            // integer.
            command.Parameters.AddWithValue("@Type", client_authorisation.Type);
            command.Parameters.AddWithValue("@OAuthAccessToken", client_authorisation.OAuthAccessToken);
            command.Parameters.AddWithValue("@OAuthExpiryTime", client_authorisation.OAuthExpiryTime);
            return command;
        }

        /// <summary>
        /// Password-type settings have their DefaultValue and Value encrypted before they are
        /// stored, and all other settings are stored in plain text. The EditorType saved here
        /// decides which path ReadUploadSetting takes later.
        /// </summary>
        private static SQLiteCommand CreateInsertUploadSettingCommand(SQLiteConnection connection, long task_id, UploadSetting setting)
        {
            // task_id is passed in, not read from a task. In AddTask the new id exists only as a
            // local variable until the commit, and UpdateTask passes task.TaskId.
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [UploadSetting]
                    (
                        [TaskId], 
                        [SettingId], 
                        [Category], 
                        [DisplayName], 
                        [Tooltip], 
                        [EditorType], 
                        [CheckedValue], 
                        [UncheckedValue], 
                        [ListValues], 
                        [DefaultValue], 
                        [Value]
                    ) VALUES (
                        @TaskId,
                        @SettingId, 
                        @Category, 
                        @DisplayName, 
                        @Tooltip, 
                        @EditorType,
                        @CheckedValue, 
                        @UncheckedValue,
                        @ListValues, 
                        @DefaultValue,
                        @Value
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            command.Parameters.AddWithValue("@SettingId", setting.SettingId);
            // Category and EditorType are bound as enum values. ReadUploadSetting turns them back
            // with Convert.ToInt32 and a cast.
            command.Parameters.AddWithValue("@Category", setting.Category);
            command.Parameters.AddWithValue("@DisplayName", setting.DisplayName);
            command.Parameters.AddWithValue("@Tooltip", setting.Tooltip);
            command.Parameters.AddWithValue("@EditorType", setting.EditorType);
            command.Parameters.AddWithValue("@CheckedValue", setting.CheckedValue);
            command.Parameters.AddWithValue("@UncheckedValue", setting.UncheckedValue);
            // A null or empty list is stored as NULL and read back as null, so an empty list does
            // not survive a round trip.
            command.Parameters.AddWithValue("@ListValues", FormatArrayColumnValue(setting.ListValues));

            if (setting.EditorType == SettingEditorTypes.Password)
            {
                // scramble the password value
                command.Parameters.AddWithValue("@DefaultValue", PasswordEncryptor.AesEncrypt(setting.DefaultValue, Encoding.UTF8));
                command.Parameters.AddWithValue("@Value", PasswordEncryptor.AesEncrypt(setting.Value, Encoding.UTF8));
            }
            else
            {
                command.Parameters.AddWithValue("@DefaultValue", setting.DefaultValue);
                command.Parameters.AddWithValue("@Value", setting.Value);
            }
            return command;
        }

        /// <summary>
        /// The fifteen column names in the INSERT, the fifteen AddWithValue calls below and the
        /// reads in ReadUploadField must all change together when a column is added.
        /// </summary>
        private static SQLiteCommand CreateInsertUploadFieldCommand(SQLiteConnection connection, long task_id, UploadField field)
        {
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [UploadField]
                    (
                        [TaskId], 
                        [FieldName], 
                        [IsUserCustom], 
                        [StaticValueDefault], 
                        [DefaultToStaticValue], 
                        [Value], 
                        [FieldTypes], 
                        [SelectedType], 
                        [SystemMandatory], 
                        [UserMandatoryDefault], 
                        [Mandatory], 
                        [SystemMaximumLength], 
                        [UserMaximumLengthDefault], 
                        [MaximumLength], 
                        [IsIgnored]
                    ) VALUES (
                        @TaskId,
                        @FieldName, 
                        @IsUserCustom, 
                        @StaticValueDefault, 
                        @DefaultToStaticValue, 
                        @Value,
                        @FieldTypes, 
                        @SelectedType,
                        @SystemMandatory, 
                        @UserMandatoryDefault,
                        @Mandatory,
                        @SystemMaximumLength, 
                        @UserMaximumLengthDefault, 
                        @MaximumLength, 
                        @IsIgnored
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            command.Parameters.AddWithValue("@FieldName", field.FieldName);
            command.Parameters.AddWithValue("@IsUserCustom", field.IsUserCustom);
            command.Parameters.AddWithValue("@StaticValueDefault", field.StaticValueDefault);
            command.Parameters.AddWithValue("@DefaultToStaticValue", field.DefaultToStaticValue);
            command.Parameters.AddWithValue("@Value", field.Value);
            // For a null or empty FieldTypes list this binds NULL, which the NOT NULL FieldTypes
            // column rejects, so such a field cannot be stored.
            command.Parameters.AddWithValue("@FieldTypes", FormatArrayColumnValue(field.FieldTypes));
            command.Parameters.AddWithValue("@SelectedType", field.SelectedType);
            command.Parameters.AddWithValue("@SystemMandatory", field.SystemMandatory);
            command.Parameters.AddWithValue("@UserMandatoryDefault", field.UserMandatoryDefault);
            command.Parameters.AddWithValue("@Mandatory", field.Mandatory);
            command.Parameters.AddWithValue("@SystemMaximumLength", field.SystemMaximumLength);
            command.Parameters.AddWithValue("@UserMaximumLengthDefault", field.UserMaximumLengthDefault);
            command.Parameters.AddWithValue("@MaximumLength", field.MaximumLength);
            command.Parameters.AddWithValue("@IsIgnored", field.IsIgnored);
            return command;
        }

        /// <summary>
        /// StorePath must already be set. AddTask sets it just before this call.
        /// </summary>
        private static SQLiteCommand CreateInsertUploadFileCommand(SQLiteConnection connection, long task_id, UploadFile file)
        {
            // Type is bound as the enum value, and ReadUploadFile casts it back from Int32.
            // StorePath is written as the object holds it at this moment.
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [UploadFile]
                    (
                        [TaskId], 
                        [Name], 
                        [Size],
                        [Type], 
                        [StorePath]
                    ) VALUES (
                        @TaskId,
                        @Name, 
                        @Size,
                        @Type, 
                        @StorePath
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            command.Parameters.AddWithValue("@Name", file.Name);
            command.Parameters.AddWithValue("@Size", file.Size);
            command.Parameters.AddWithValue("@Type", file.Type);
            command.Parameters.AddWithValue("@StorePath", file.StorePath);
            return command;
        }

        /// <summary>
        /// All four values are bound as given. Name must be non-null because of its NOT NULL
        /// column, while the other three may be null.
        /// </summary>
        private static SQLiteCommand CreateInsertUploadedItemReferenceCommand(SQLiteConnection connection, long task_id, UploadedItemReference reference)
        {
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [UploadedItemReference]
                    (
                        [TaskId], 
                        [Name], 
                        [Value], 
                        [DisplayName], 
                        [DisplayValue] 
                    ) VALUES (
                        @TaskId,
                        @Name, 
                        @Value, 
                        @DisplayName, 
                        @DisplayValue
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            command.Parameters.AddWithValue("@Name", reference.Name);
            command.Parameters.AddWithValue("@Value", reference.Value);
            command.Parameters.AddWithValue("@DisplayName", reference.DisplayName);
            command.Parameters.AddWithValue("@DisplayValue", reference.DisplayValue);
            return command;
        }

        /// <summary>
        /// EventDate always comes from the database clock in UTC. Callers cannot supply a date.
        /// </summary>
        private static SQLiteCommand CreateInsertTaskEventCommand(SQLiteConnection connection, long task_id, UploadTaskEventTypes event_type, string event_info)
        {
            // event_info may be null and is then stored as NULL. EventDate is set by the SQL
            // expression in the text, not by a parameter.
            var command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = @"INSERT INTO [TaskEvent]
                    (
                        [TaskId], 
                        [EventType], 
                        [EventDate], 
                        [EventInfo]
                    ) VALUES (
                        @TaskId,
                        @EventType, 
                        CURRENT_TIMESTAMP, 
                        @Eventinfo
                    );";
            command.Parameters.AddWithValue("@TaskId", task_id);
            command.Parameters.AddWithValue("@EventType", event_type);
            command.Parameters.AddWithValue("@Eventinfo", event_info);
            return command;
        }

        /// <summary>
        /// Returns null for a null or empty input, so that the column holds NULL and not an empty
        /// string.
        /// </summary>
        private static string FormatArrayColumnValue(IEnumerable<string> array_values)
        {
            // The sequence is enumerated twice, once by Count and once by string.Join below, so a
            // lazy sequence is evaluated twice.
            if (array_values == null || array_values.Count() == 0)
            {
                return null;
            }

            // surround each array value with double-quotes then separate them by commas
            //
            return string.Join(",", array_values.QuoteValues("\""));
        }

        /// <summary>
        /// Splits on commas while honouring the quotes added by FormatArrayColumnValue, so values
        /// that contain commas survive. NULL or empty text gives null, not an empty list.
        /// </summary>
        private static IEnumerable<string> ParseArrayColumnValue(string column_value)
        {
            // A NULL column reaches here as an empty string through Convert.ToString, so both
            // cases return null. ToList materialises the split result before it is returned.
            if (string.IsNullOrEmpty(column_value))
            {
                return null;
            }

            // unquote and unescape the array values and separate them by the commas.
            //
            return column_value.SplitExtended(",", true).ToList();
        }

        /// <summary>
        /// Looks the column up by name and maps NULL to null. A missing column name throws.
        /// </summary>
        private static DateTime? ParseDateTimeColumnValue(SQLiteDataReader reader, string column_name)
        {
            // GetOrdinal throws if the name is not a column of the current result. The NULL check
            // comes before the conversion because Convert.ToDateTime throws InvalidCastException
            // for DBNull.
            var ordinal = reader.GetOrdinal(column_name);
            if (reader.IsDBNull(ordinal)) return null;
            return Convert.ToDateTime(reader[ordinal]);
        }

        /// <summary>
        /// Only the lock needs releasing, because connections are opened and closed inside each
        /// call. No method may be called after this.
        /// </summary>
        public void Dispose()
        {
            // ReaderWriterLockSlim.Dispose throws SynchronizationLockException while a thread
            // still holds the lock or waits on it. After disposal, any method that tries to enter
            // the lock throws ObjectDisposedException.
            _locker.Dispose();
        }
    }
}
