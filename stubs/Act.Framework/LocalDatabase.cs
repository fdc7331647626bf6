// Stand-in for the CRM's .NET SDK (Act.Framework): the database store behind the framework. A host is a
// folder under %TEMP%\ActFramework and a database a folder in it holding database.xml (users, companies,
// contacts, groups, histories) and the files attached to histories. Whoever sets up a database (a test)
// creates it and adds its records here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Act.Framework
{
    public sealed class LocalDatabase
    {
        public static string Root => Path.Combine(Path.GetTempPath(), "ActFramework");

        public string Folder { get; }
        public string AttachmentsFolder => Path.Combine(Folder, "Attachments");
        public List<Users.User> Users { get; } = new List<Users.User>();
        public List<Companies.Company> Companies { get; } = new List<Companies.Company>();
        public List<Contacts.Contact> Contacts { get; } = new List<Contacts.Contact>();
        public List<Groups.Group> Groups { get; } = new List<Groups.Group>();
        public List<Histories.StoredHistory> Histories { get; } = new List<Histories.StoredHistory>();

        private string File => Path.Combine(Folder, "database.xml");

        private LocalDatabase(string folder) => Folder = folder;

        public static string HostFolder(string host) => Path.Combine(Root, host ?? "");

        public static string DatabaseFolder(string host, string database) => Path.Combine(HostFolder(host), database ?? "");

        public static bool HostExists(string host) => !string.IsNullOrEmpty(host) && Directory.Exists(HostFolder(host));

        public static bool DatabaseExists(string host, string database) =>
            HostExists(host) && !string.IsNullOrEmpty(database) && System.IO.File.Exists(Path.Combine(DatabaseFolder(host, database), "database.xml"));

        public static LocalDatabase Create(string host, string database)
        {
            var db = new LocalDatabase(DatabaseFolder(host, database));
            Directory.CreateDirectory(db.Folder);
            db.Save();
            return db;
        }

        public static LocalDatabase Open(string host, string database)
        {
            if (!HostExists(host)) throw new ActDatabaseException("Host " + host + " was not found.");
            if (!DatabaseExists(host, database)) throw new ActDatabaseException("Database " + database + " was not found on " + host + ".");
            var db = new LocalDatabase(DatabaseFolder(host, database));
            var root = XDocument.Load(db.File).Root;
            foreach (var e in root.Elements("User")) db.Users.Add(new Users.User((string)e.Attribute("LogOn"), (string)e.Attribute("Password")));
            foreach (var e in root.Elements("Company")) db.Companies.Add(new Companies.Company { ID = (Guid)e.Attribute("ID"), Name = (string)e.Attribute("Name") });
            foreach (var e in root.Elements("Contact"))
                db.Contacts.Add(new Contacts.Contact { ID = (Guid)e.Attribute("ID"), FirstName = (string)e.Attribute("FirstName"), LastName = (string)e.Attribute("LastName"), Company = (string)e.Attribute("Company") });
            foreach (var e in root.Elements("Group")) db.Groups.Add(new Groups.Group { ID = (Guid)e.Attribute("ID"), Name = (string)e.Attribute("Name") });
            foreach (var e in root.Elements("History")) db.Histories.Add(Act.Framework.Histories.StoredHistory.FromXml(e));
            return db;
        }

        public void Save()
        {
            var root = new XElement("Database",
                Users.Select(u => new XElement("User", new XAttribute("LogOn", u.UserLogOn), new XAttribute("Password", u.Password ?? ""))),
                Companies.Select(c => new XElement("Company", new XAttribute("ID", c.ID), Attr("Name", c.Name))),
                Contacts.Select(c => new XElement("Contact", new XAttribute("ID", c.ID), Attr("FirstName", c.FirstName), Attr("LastName", c.LastName), Attr("Company", c.Company))),
                Groups.Select(g => new XElement("Group", new XAttribute("ID", g.ID), Attr("Name", g.Name))),
                Histories.Select(h => h.ToXml()));
            new XDocument(root).Save(File);
        }

        private static XAttribute Attr(string name, string value) => value == null ? null : new XAttribute(name, value);

        public void AddUser(string logOn, string password) => Users.Add(new Users.User(logOn, password));

        public Guid AddCompany(string name)
        {
            var company = new Companies.Company { ID = Guid.NewGuid(), Name = name };
            Companies.Add(company);
            return company.ID;
        }

        public Guid AddContact(string firstName, string lastName, string company)
        {
            var contact = new Contacts.Contact { ID = Guid.NewGuid(), FirstName = firstName, LastName = lastName, Company = company };
            Contacts.Add(contact);
            return contact.ID;
        }

        public Guid AddGroup(string name)
        {
            var group = new Groups.Group { ID = Guid.NewGuid(), Name = name };
            Groups.Add(group);
            return group.ID;
        }
    }

    public class ActDatabaseException : Exception
    {
        public ActDatabaseException(string message) : base(message) { }
    }
}
