// Stand-in for the CRM's .NET SDK (Act.Framework): companies, contacts and groups, their managers
// (field descriptors, all records or those with given IDs, sorted) and the read-only lists they return.
// A list holds its records from index 1: index 0 is an empty head entry (no ID, no name), as the plug-in's
// browser reads entries 1 to Count - 1.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Act.Framework.ComponentModel;
using Act.Shared.Collections;

namespace Act.Framework.Companies
{
    public class Company
    {
        public Guid ID { get; internal set; }
        public string Name { get; internal set; }
    }

    public class CompanyList : ReadOnlyCollection<Company>
    {
        internal CompanyList(IList<Company> companies) : base(new[] { new Company() }.Concat(companies).ToList()) { }
    }

    public class CompanyManager
    {
        private readonly ActFramework framework_;

        internal CompanyManager(ActFramework framework) => framework_ = framework;

        public DBFieldDescriptor GetCompanyFieldDescriptor(string name) =>
            DBFieldDescriptor.Find<Company>(name, ("TBL_COMPANY.NAME", c => c.Name));

        public CompanyList GetCompanies(SortCriteria[] sortCriteria) =>
            new CompanyList(ActFramework.Sort(framework_.Database.Companies, sortCriteria));

        public CompanyList GetCompaniesByID(SortCriteria[] sortCriteria, Guid[] ids) =>
            new CompanyList(ActFramework.Sort(framework_.Database.Companies.Where(c => ids.Contains(c.ID)), sortCriteria));
    }
}

namespace Act.Framework.Contacts
{
    public class Contact
    {
        public Guid ID { get; internal set; }
        public string FirstName { get; internal set; }
        public string LastName { get; internal set; }
        public string Company { get; internal set; }
        public string FullName => string.Join(" ", new[] { FirstName, LastName }.Where(n => !string.IsNullOrEmpty(n)));
    }

    public class ContactList : ReadOnlyCollection<Contact>
    {
        internal ContactList(IList<Contact> contacts) : base(new[] { new Contact() }.Concat(contacts).ToList()) { }
    }

    public class ContactManager
    {
        private readonly ActFramework framework_;

        internal ContactManager(ActFramework framework) => framework_ = framework;

        public DBFieldDescriptor GetContactFieldDescriptor(string name) =>
            DBFieldDescriptor.Find<Contact>(name, ("TBL_CONTACT.FIRSTNAME", c => c.FirstName), ("TBL_CONTACT.LASTNAME", c => c.LastName),
                ("TBL_CONTACT.COMPANYNAME", c => c.Company));

        public DBFieldDescriptor GetContactFullNameCompositeFieldDescriptor() => new DBFieldDescriptor("FULLNAME", r => ((Contact)r).FullName);

        public ContactList GetContacts(SortCriteria[] sortCriteria) =>
            new ContactList(ActFramework.Sort(framework_.Database.Contacts, sortCriteria));

        public ContactList GetContactsByID(SortCriteria[] sortCriteria, Guid[] ids) =>
            new ContactList(ActFramework.Sort(framework_.Database.Contacts.Where(c => ids.Contains(c.ID)), sortCriteria));
    }
}

namespace Act.Framework.Groups
{
    public class Group
    {
        public Guid ID { get; internal set; }
        public string Name { get; internal set; }
    }

    public class GroupList : ReadOnlyCollection<Group>
    {
        internal GroupList(IList<Group> groups) : base(new[] { new Group() }.Concat(groups).ToList()) { }
    }

    public class GroupManager
    {
        private readonly ActFramework framework_;

        internal GroupManager(ActFramework framework) => framework_ = framework;

        public DBFieldDescriptor GetFieldDescriptor(string name) => GetGroupFieldDescriptor(name);

        public DBFieldDescriptor GetGroupFieldDescriptor(string name) =>
            DBFieldDescriptor.Find<Group>(name, ("TBL_GROUP.NAME", g => g.Name));

        public GroupList GetGroups(SortCriteria[] sortCriteria) =>
            new GroupList(ActFramework.Sort(framework_.Database.Groups, sortCriteria));

        public GroupList GetGroupsByID(SortCriteria[] sortCriteria, Guid[] ids) =>
            new GroupList(ActFramework.Sort(framework_.Database.Groups.Where(g => ids.Contains(g.ID)), sortCriteria));
    }
}
