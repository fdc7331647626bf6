// Stand-in for the TelmeVel COM server's client classes (ProgIDs obnet.clientoleobject and
// obnet.aclientdatareturnobj), written from the TelmeVel plug-in's calls: client_add files a new client with its
// fields in the stand-in's store (Store.cs) as the signed-in user, and in the custo table of the database the store
// names, client_findlocal finds a filed client; only the fields the plug-in reads and writes.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ob;

namespace obnet
{
    /// <summary>A client's fields: set by the caller before client_add, or those client_findlocal found.</summary>
    public class aclientdatareturnobj
    {
        public bool lclientfound;
        public int iclientid;
        public DateTime dclientdate;
        public string cclientaddaddress1 = "", cclientaddaddress2 = "", cclientaddaddress3 = "", cclientaddcountry = "", cclientaddemail = "",
            cclientaddfax = "", cclientaddmobile = "", cclientaddother = "", cclientaddpager = "", cclientaddphoneh = "",
            cclientaddphonew = "", cclientaddpostalcode = "", cclientaddress1 = "", cclientaddress2 = "", cclientaddress3 = "",
            cclientaddstate = "", cclientaddweb = "", cclientcentre = "", cclientcompany = "", cclientcontact1email = "",
            cclientcontact1fax = "", cclientcontact1mobile = "", cclientcontact1name = "", cclientcontact1phone = "", cclientcontact1position = "",
            cclientcontact2email = "", cclientcontact2fax = "", cclientcontact2mobile = "", cclientcontact2name = "", cclientcontact2phone = "",
            cclientcontact2position = "", cclientcontact3email = "", cclientcontact3fax = "", cclientcontact3mobile = "", cclientcontact3name = "",
            cclientcontact3phone = "", cclientcontact3position = "", cclientcontact4email = "", cclientcontact4fax = "", cclientcontact4mobile = "",
            cclientcontact4name = "", cclientcontact4phone = "", cclientcontact4position = "", cclientcountry = "", cclientemail = "",
            cclientfax = "", cclientfilenamecon = "", cclientfirstname = "", cclientindex = "", cclientinitial = "",
            cclientlastname = "", cclientmanager = "", cclientmobile = "", cclientnote = "", cclientowner = "",
            cclientphoneh = "", cclientphonew = "", cclientposition = "", cclientpostalcode = "", cclientrefer = "",
            cclientregion = "", cclientstate = "", cclienttitle = "", cclientweb = "";

        internal static readonly FieldInfo[] TextFields = typeof(aclientdatareturnobj).GetFields().Where(f => f.FieldType == typeof(string)).ToArray();
    }

    public class clientoleobject
    {
        /// <summary>The client the last client_findlocal looked up; lclientfound tells whether it was found.</summary>
        public aclientdatareturnobj clientdataobj = new aclientdatareturnobj();

        public void client_findlocal(ref string client_id)
        {
            XElement client = Store.FindClient(client_id);
            var found = new aclientdatareturnobj();
            if (client != null)
            {
                found.lclientfound = true;
                int.TryParse(client_id.Trim(), out found.iclientid);
                found.dclientdate = (DateTime?)client.Element("dclientdate") ?? default(DateTime);
                foreach (var field in aclientdatareturnobj.TextFields)
                    field.SetValue(found, (string)client.Element(field.Name) ?? "");
            }
            clientdataobj = found;
        }

        /// <summary>
        /// Files the client: its new id (positive) when saved, -1 when no user is signed in, -3 when its record
        /// cannot be saved.
        /// </summary>
        public int client_add(ref object client_data)
        {
            var data = (aclientdatareturnobj)client_data;
            if (Store.User == null)
                return -1;
            try
            {
                return Store.AddClient(new XElement("Client", new XAttribute("User", Store.User), new XElement("dclientdate", data.dclientdate),
                    aclientdatareturnobj.TextFields.Select(field => new XElement(field.Name, field.GetValue(data)))));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Data.Odbc.OdbcException)
            {
                return -3;
            }
        }
    }
}
