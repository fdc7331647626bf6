// Stand-in for the TelmeVel COM server's record classes (ProgIDs obnet.recordoleobject and
// obnet.arecorddataobject), written from the TelmeVel plug-in's calls: record_add files a record with its
// document in the stand-in's store (Store.cs) as the signed-in user; only the fields the plug-in sets.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using ob;

namespace obnet
{
    /// <summary>A record's fields, set by the caller before record_add.</summary>
    public class arecorddataobject
    {
        public string crecordcategory = "";
        public string crecordclientid = "";
        public string crecorddescription = "";
        public string crecordfilename = "";
        public string crecordnote = "";
        public string crecordtemplate = "";
        public DateTime drecorddate;
    }

    public class recordoleobject
    {
        /// <summary>
        /// Files the record: its id (positive) when saved, -1 when no user is signed in, -2 when its file does not
        /// exist, -3 when the file cannot be copied in, -4 when its client is unknown.
        /// </summary>
        public int record_add(ref object record_data)
        {
            var data = (arecorddataobject)record_data;
            if (Store.User == null)
                return -1;
            if (!File.Exists(data.crecordfilename))
                return -2;
            if (!Store.ClientExists(data.crecordclientid))
                return -4;

            int record_id;
            string folder = Store.NewRecordFolder(out record_id);
            try
            {
                File.Copy(data.crecordfilename, Path.Combine(folder, Path.GetFileName(data.crecordfilename)));
            }
            catch (IOException)
            {
                Directory.Delete(folder, true);
                return -3;
            }
            new XElement("Record", new XAttribute("Id", record_id), new XAttribute("User", Store.User),
                new XElement("ClientID", data.crecordclientid.Trim()),
                new XElement("Category", data.crecordcategory),
                new XElement("Date", data.drecorddate == default(DateTime) ? "" : data.drecorddate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement("Description", data.crecorddescription),
                new XElement("Notes", data.crecordnote),
                new XElement("Template", data.crecordtemplate),
                new XElement("File", Path.GetFileName(data.crecordfilename))).Save(Path.Combine(folder, "record.xml"));
            return record_id;
        }
    }
}
