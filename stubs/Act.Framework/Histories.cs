// Stand-in for the CRM's .NET SDK (Act.Framework): histories (a record of an activity filed against
// contacts, groups and companies, with an optional attached file) and the attachments made for them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Act.Framework.Histories
{
    public enum SystemHistoryType
    {
        Unknown,
        Email,
    }

    public class HistoryType
    {
        public HistoryType(SystemHistoryType systemHistoryType) => SystemType = systemHistoryType;

        public SystemHistoryType SystemType { get; }
    }

    public class HistoryManager
    {
        private readonly ActFramework framework_;

        internal HistoryManager(ActFramework framework) => framework_ = framework;

        /// <summary>A new history, not stored until Update. It needs at least one contact, group or company.</summary>
        public History CreateHistory(Contacts.ContactList contacts, Groups.GroupList groups, Companies.CompanyList companies, Guid activityID,
            HistoryType historyType, bool isPrivate, DateTime startTime, DateTime endTime, string regarding, string details,
            SupplementalFiles.Attachment attachment)
        {
            var record = new StoredHistory
            {
                ID = Guid.NewGuid(),
                Type = historyType?.SystemType ?? SystemHistoryType.Unknown,
                IsPrivate = isPrivate,
                StartTime = startTime,
                EndTime = endTime,
                Regarding = regarding ?? "",
                Details = details ?? "",
                ContactIDs = contacts?.Skip(1).Select(c => c.ID).ToList() ?? new List<Guid>(),
                GroupIDs = groups?.Skip(1).Select(g => g.ID).ToList() ?? new List<Guid>(),
                CompanyIDs = companies?.Skip(1).Select(c => c.ID).ToList() ?? new List<Guid>(),
            };
            if (record.ContactIDs.Count + record.GroupIDs.Count + record.CompanyIDs.Count == 0)
                throw new ArgumentException("A history must be associated with at least one contact, group or company.");
            return new History(framework_.Database, record, attachment);
        }
    }

    public class History
    {
        private readonly LocalDatabase database_;
        private readonly StoredHistory record_;
        private readonly SupplementalFiles.Attachment attachment_;

        internal History(LocalDatabase database, StoredHistory record, SupplementalFiles.Attachment attachment)
        {
            database_ = database;
            record_ = record;
            attachment_ = attachment;
        }

        /// <summary>Stores the history, with its attachment copied into the database unless it only links the file.</summary>
        public void Update()
        {
            if (attachment_ != null)
            {
                record_.AttachmentName = attachment_.DisplayName;
                if (attachment_.LinkOnly)
                    record_.AttachmentFile = attachment_.SourcePath;
                else
                {
                    Directory.CreateDirectory(database_.AttachmentsFolder);
                    record_.AttachmentFile = Path.Combine(database_.AttachmentsFolder, record_.ID.ToString("N") + Path.GetExtension(attachment_.SourcePath));
                    File.Copy(attachment_.SourcePath, record_.AttachmentFile);
                }
            }
            if (!database_.Histories.Contains(record_)) database_.Histories.Add(record_);
            database_.Save();
        }
    }

    /// <summary>A history as the database holds it.</summary>
    public class StoredHistory
    {
        public Guid ID { get; set; }
        public SystemHistoryType Type { get; set; }
        public bool IsPrivate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Regarding { get; set; }
        public string Details { get; set; }
        public List<Guid> ContactIDs { get; set; }
        public List<Guid> GroupIDs { get; set; }
        public List<Guid> CompanyIDs { get; set; }
        public string AttachmentName { get; set; }
        public string AttachmentFile { get; set; }

        internal XElement ToXml() => new XElement("History",
            new XAttribute("ID", ID), new XAttribute("Type", Type), new XAttribute("IsPrivate", IsPrivate),
            new XAttribute("StartTime", StartTime), new XAttribute("EndTime", EndTime),
            new XAttribute("Regarding", Regarding), new XAttribute("Details", Details),
            AttachmentName == null ? null : new XAttribute("AttachmentName", AttachmentName),
            AttachmentFile == null ? null : new XAttribute("AttachmentFile", AttachmentFile),
            ContactIDs.Select(id => new XElement("Contact", id)), GroupIDs.Select(id => new XElement("Group", id)),
            CompanyIDs.Select(id => new XElement("Company", id)));

        internal static StoredHistory FromXml(XElement e) => new StoredHistory
        {
            ID = (Guid)e.Attribute("ID"),
            Type = (SystemHistoryType)Enum.Parse(typeof(SystemHistoryType), (string)e.Attribute("Type")),
            IsPrivate = (bool)e.Attribute("IsPrivate"),
            StartTime = (DateTime)e.Attribute("StartTime"),
            EndTime = (DateTime)e.Attribute("EndTime"),
            Regarding = (string)e.Attribute("Regarding"),
            Details = (string)e.Attribute("Details"),
            AttachmentName = (string)e.Attribute("AttachmentName"),
            AttachmentFile = (string)e.Attribute("AttachmentFile"),
            ContactIDs = e.Elements("Contact").Select(x => (Guid)x).ToList(),
            GroupIDs = e.Elements("Group").Select(x => (Guid)x).ToList(),
            CompanyIDs = e.Elements("Company").Select(x => (Guid)x).ToList(),
        };
    }
}

namespace Act.Framework.SupplementalFiles
{
    public enum AttachmentMate
    {
        File,
    }

    public class Attachment
    {
        internal Attachment(string sourcePath, string displayName, bool linkOnly)
        {
            SourcePath = sourcePath;
            DisplayName = displayName;
            LinkOnly = linkOnly;
        }

        public string DisplayName { get; }

        internal string SourcePath { get; }

        internal bool LinkOnly { get; }
    }

    public class SupplementalFileManager
    {
        private readonly ActFramework framework_;

        internal SupplementalFileManager(ActFramework framework) => framework_ = framework;

        /// <summary>An attachment of the file at path under the display name; linkOnly keeps the path instead of a copy.</summary>
        public Attachment CreateAttachment(AttachmentMate mate, string path, string displayName, bool linkOnly)
        {
            _ = framework_.Database;
            if (!File.Exists(path)) throw new FileNotFoundException("The file to attach was not found.", path);
            return new Attachment(path, string.IsNullOrEmpty(displayName) ? Path.GetFileName(path) : displayName, linkOnly);
        }
    }
}
