// Stand-in for ACCPAC.Advantage.Session, Organization and the session's error list (the Sage 300 .NET API):
// a session over the company databases of the stand-in's store (Store.cs). Opening a company signs the user
// in against the store's users; a remote server is not reached (RemoteConnect only records the host).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ACCPAC.Advantage
{
    public enum DBLinkType { Company, System }

    [Flags]
    public enum DBLinkFlags { None = 0, Read = 1 }

    public class Organization
    {
        internal Organization(string id, string name) { ID = id; Name = name; }
        public string ID { get; }
        public string Name { get; }
    }

    public enum ErrorPriority { Message, Warning, Error, SevereError }

    public class Error
    {
        internal Error(ErrorPriority priority, string message, string code) { Priority = priority; Message = message; Code = code; }
        public ErrorPriority Priority { get; }
        public string Message { get; }
        public string Code { get; }
    }

    public class Errors : IEnumerable<Error>
    {
        private readonly List<Error> _errors = new List<Error>();
        public int Count => _errors.Count;
        public Error this[int index] => _errors[index];
        public void Clear() => _errors.Clear();
        internal void Add(ErrorPriority priority, string message, string code) => _errors.Add(new Error(priority, message, code));
        public IEnumerator<Error> GetEnumerator() => _errors.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Session : IDisposable
    {
        private bool _isInitialised;
        private Store.Company _company;

        public Errors Errors { get; } = new Errors();
        public bool IsOpened => _company != null;
        public string RemoteHost { get; private set; }

        public IEnumerable<Organization> Organizations
        {
            get
            {
                foreach (var company in Store.Companies)
                    yield return new Organization(company.ID, company.Name);
            }
        }

        public void RemoteConnect(string server_name, string user_name, string domain, string password)
        {
            RemoteHost = server_name;
        }

        /// <summary>
        /// Init ignores all four arguments and only marks the session so that Open will go ahead,
        /// whereas the Sage 300 API takes them as the details of the calling application.
        /// </summary>
        public void Init(string object_handle, string app_id, string program_name, string app_version)
        {
            _isInitialised = true;
        }

        /// <summary>Signs the user in to the company; an unknown company, user or password is refused.</summary>
        public void Open(string user_id, string password, string company_id, DateTime session_date, int flags)
        {
            // session_date and flags are ignored in this stub, unlike the Sage 300 session, which
            // takes its session date from session_date.
            if (!_isInitialised)
                throw Fail("Session is not initialised", "SESSION");
            var company = Store.GetCompany(company_id);
            if (company == null)
                throw Fail(string.Format("Company {0} does not exist", company_id), "SIGNON");
            if (!Store.CheckUser(user_id, password))
                throw Fail(string.Format("Invalid user ID or password for user {0}", user_id), "SIGNON");
            _company = company;
        }

        public DBLink OpenDBLink(DBLinkType link_type, DBLinkFlags flags)
        {
            if (_company == null)
                throw Fail("Session is not opened", "SESSION");
            return new DBLink(this, _company, (flags & DBLinkFlags.Read) != 0);
        }

        internal Exception Fail(string message, string code)
        {
            Errors.Add(ErrorPriority.Error, message, code);
            return new InvalidOperationException(message);
        }

        public void Dispose()
        {
            _company = null;
        }
    }

    public class DBLink : IDisposable
    {
        private readonly Session _session;
        private readonly Store.Company _company;

        internal DBLink(Session session, Store.Company company, bool read_only)
        {
            _session = session;
            _company = company;
            IsReadOnly = read_only;
        }

        public bool IsReadOnly { get; }

        public View OpenView(string view_id)
        {
            if (_company == null)
                throw _session.Fail("Database link is closed", "DBLINK");
            if (!Regex.IsMatch(view_id ?? "", @"^[A-Za-z]{2}\d{4}$"))
                throw _session.Fail(string.Format("View {0} does not exist", view_id), "VIEW");
            return new View(_session, this, _company, view_id.ToUpperInvariant());
        }

        /// <summary>
        /// Closing a link does nothing in this stub, so views opened through it keep working after
        /// Dispose.
        /// </summary>
        public void Dispose() { }
    }
}
