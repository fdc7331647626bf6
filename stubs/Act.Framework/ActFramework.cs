// Stand-in for the CRM's .NET SDK (Act.Framework): the framework object the plug-in logs on with, its
// database check, the current user, field descriptors and sort criteria (Act.Shared.Collections).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Act.Framework
{
    public class ActFramework
    {
        private LocalDatabase database_;
        private Users.User currentUser_;

        public ActDatabaseManager ActDatabase { get; } = new ActDatabaseManager();

        public bool IsLoggedOn => database_ != null;

        public Users.User CurrentUser => currentUser_ ?? throw new InvalidOperationException("Not logged on.");

        public Companies.CompanyManager Companies => new Companies.CompanyManager(this);

        public Contacts.ContactManager Contacts => new Contacts.ContactManager(this);

        public Groups.GroupManager Groups => new Groups.GroupManager(this);

        public Histories.HistoryManager Histories => new Histories.HistoryManager(this);

        public SupplementalFiles.SupplementalFileManager SupplementalFileManager => new SupplementalFiles.SupplementalFileManager(this);

        internal LocalDatabase Database => database_ ?? throw new InvalidOperationException("Not logged on.");

        public void LogOn(string userName, string password, string host, string databaseName)
        {
            // A logon on a live session (the plug-in logs on again when it reuses one) replaces it.
            var database = LocalDatabase.Open(host, databaseName);
            var user = database.Users.FirstOrDefault(u => string.Equals(u.UserLogOn, userName, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != (password ?? ""))
                throw new InvalidLogonException("The user name or password is not valid for database " + databaseName + ".");
            database_ = database;
            currentUser_ = user;
        }

        public void LogOff()
        {
            database_ = null;
            currentUser_ = null;
        }

        /// <summary>The records of a list sorted by the criteria, first criterion first.</summary>
        internal static List<T> Sort<T>(IEnumerable<T> records, Shared.Collections.SortCriteria[] criteria)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (var c in criteria ?? new Shared.Collections.SortCriteria[0])
            {
                Func<T, string> key = r => c.FieldDescriptor.ValueOf(r);
                var comparer = StringComparer.CurrentCultureIgnoreCase;
                bool descending = c.SortDirection == ListSortDirection.Descending;
                sorted = sorted == null
                    ? (descending ? records.OrderByDescending(key, comparer) : records.OrderBy(key, comparer))
                    : (descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            return (sorted ?? records).ToList();
        }
    }

    public class ActDatabaseManager
    {
        /// <summary>0: host not found, 1: host found but not the database, 2: both found.</summary>
        public short DoesDatabaseExist(string host, string database)
        {
            if (!LocalDatabase.HostExists(host)) return 0;
            return (short)(LocalDatabase.DatabaseExists(host, database) ? 2 : 1);
        }
    }

    public class InvalidLogonException : Exception
    {
        public InvalidLogonException(string message) : base(message) { }
    }
}

namespace Act.Framework.Users
{
    public class User
    {
        internal User(string logOn, string password)
        {
            UserLogOn = logOn;
            Password = password;
        }

        public string UserLogOn { get; }

        internal string Password { get; }
    }
}

namespace Act.Framework.ComponentModel
{
    /// <summary>A field of a record type by its table name (e.g. TBL_COMPANY.NAME), able to read it from a record.</summary>
    public class DBFieldDescriptor
    {
        private readonly Func<object, string> read_;

        internal DBFieldDescriptor(string name, Func<object, string> read)
        {
            Name = name;
            read_ = read;
        }

        public string Name { get; }

        internal string ValueOf(object record) => read_(record) ?? "";

        internal static DBFieldDescriptor Find<T>(string name, params (string Name, Func<T, string> Read)[] fields)
        {
            foreach (var field in fields)
                if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                    return new DBFieldDescriptor(field.Name, r => field.Read((T)r));
            throw new ArgumentException("No field named " + name + ".", nameof(name));
        }
    }
}

namespace Act.Shared.Collections
{
    public class SortCriteria
    {
        public SortCriteria(Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor, ListSortDirection sortDirection)
        {
            FieldDescriptor = fieldDescriptor ?? throw new ArgumentNullException(nameof(fieldDescriptor));
            SortDirection = sortDirection;
        }

        public Act.Framework.ComponentModel.DBFieldDescriptor FieldDescriptor { get; }

        public ListSortDirection SortDirection { get; }
    }
}
