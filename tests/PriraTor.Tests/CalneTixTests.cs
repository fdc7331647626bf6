/*
 * Loads the CalneTix plug-in from bin/Plugins and takes the first concrete type that implements
 * IConnection. It initialises that connection with a log that keeps only user errors, then
 * connects with DatabaseName set to an XML file. The constructor writes that file: entities tagged
 * with Module, Name and an optional Selected attribute, holding column elements that may be
 * nested. Browse sets field browse parameters by ID and calls BrowseField; it returns the result,
 * 1 on success and -1 on failure, plus the value and the hidden value. Keys take the form
 * Module/Name/primary key, as the assertions show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the CalneTix plug-in in bin/Plugins through PriraTor.Interfaces, against the Pathway stand-in
    /// (stubs/Pathway) on a database file the test writes; the connection's database name is its path.
    /// </summary>
    public class CalneTixTests : IDisposable
    {
        /// <summary>
        /// A GUID keeps each test's database file apart.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "CalneTixTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _database;
        private readonly TestLog _log = new TestLog();

        public CalneTixTests()
        {
            Directory.CreateDirectory(_temp);
            _database = Path.Combine(_temp, "pathway.xml");
            // Two property entities, only the first selected, and one selected name entity. The
            // nested LPASTSB element is what a slash-separated column path reaches.
            new XElement("Pathway",
                new XElement("Entity", new XAttribute("Module", "LPA"), new XAttribute("Name", "LPAPROP"), new XAttribute("Selected", "true"),
                    new XElement("TPKLPAPROP", "123"), new XElement("FMTOWNER", "A Lee"),
                    new XElement("LPASTSB", new XElement("TPKLPASTSB", "9"), new XElement("STREETNAME", "High St"))),
                new XElement("Entity", new XAttribute("Module", "LPA"), new XAttribute("Name", "LPAPROP"),
                    new XElement("TPKLPAPROP", "124"), new XElement("FMTOWNER", "B Ray")),
                new XElement("Entity", new XAttribute("Module", "CNA"), new XAttribute("Name", "CNAIDTY"), new XAttribute("Selected", "true"),
                    new XElement("TPKCNAIDTY", "7"), new XElement("SURNAME", "Lee"), new XElement("SORTNAME", "LEE"),
                    new XElement("SORTGNAME1", "Ann"), new XElement("SORTGNAME2", "Maree"))).Save(_database);
        }

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void BrowseForPropertyReturnsSelectedEntityKeyThenItsCachedColumn()
        {
            var kfi = Connect().KFIHandler;

            // The Properties browse returns the selected entity's key, LPA/LPAPROP/123, built from
            // its module, name and TPKLPAPROP value; the unselected 124 is ignored.
            Assert.Equal(1, Browse(kfi, "Properties", out var key, out _));
            Assert.Equal("LPA/LPAPROP/123", key);

            // No entity key is given, so the column is read from the entity found by the previous
            // browse on this handler.
            Assert.Equal(1, Browse(kfi, "Get Entity Value", out var owner, out _, column: "FMTOWNER"));
            Assert.Equal("A Lee", owner);
        }

        [Fact]
        public void GetEntityValueLooksUpKeyAndWalksNestedColumns()
        {
            var kfi = Connect().KFIHandler;

            // The slash in the column walks from LPASTSB down to its STREETNAME child.
            Assert.Equal(1, Browse(kfi, "Get Entity Value", out var street, out _, entity_key: "LPA/LPAPROP/123", column: "LPASTSB/STREETNAME"));
            Assert.Equal("High St", street);

            // An unknown key gives -1 and logs a "not found" user error that names the key.
            Assert.Equal(-1, Browse(kfi, "Get Entity Value", out _, out _, entity_key: "LPA/LPAPROP/999", column: "FMTOWNER"));
            Assert.Contains("LPA/LPAPROP/999 not found", _log.UserErrors);
        }

        [Fact]
        public void BrowseForNameFillsNarQueryAndRemovesTemporaryLink()
        {
            var kfi = Connect().KFIHandler;

            // Each brace placeholder in the query is replaced from the selected name entity.
            // {NTYPE} has no matching element, yet it comes back as Person.
            Assert.Equal(1, Browse(kfi, "Choose NAR Link For HP TRIM", out var key, out var query,
                nar_query: "IdNumber||CNA/CNAIDTY/{TPKCNAIDTY}||Surname||{SURNAME}||GivenNames||{SORTGNAME1} {SORTGNAME2}||Type||{NTYPE}"));

            Assert.Equal("CNA/CNAIDTY/7", key);
            Assert.Equal("IdNumber||CNA/CNAIDTY/7||Surname||Lee||GivenNames||Ann Maree||Type||Person", query);
            // The browse leaves no Link element behind in the database file.
            Assert.Empty(XDocument.Load(_database).Root.Elements("Link"));
        }

        [Fact]
        public void BrowseForNameRefusesSystemCifRole()
        {
            var kfi = Connect().KFIHandler;

            // Role type "cif" is refused with -1 and exactly one user error.
            Assert.Equal(-1, Browse(kfi, "Choose NAR Link For HP TRIM", out _, out _, role_type: "cif"));
            Assert.Contains("should not be used", _log.UserErrors.Single());
        }

        [Fact]
        public void EditNarQueryAddsTickedPlaceholder()
        {
            var kfi = Connect().KFIHandler;
            var parameters = kfi.FieldBrowseParameters.ToArray();
            string value = "";
            // EditCustomParameter shows the placeholder dialog modally. The timer keeps ticking
            // during that call, ticks the Date Of Birth row and clicks OK, and stops after the
            // first time it finds the dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "SelectPlaceholders_Form" && f.Visible);
                if (form == null) return;
                timer.Stop();
                var grid = (DataGridView)form.Controls.Find("Placeholders_DataGridView", true).Single();
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Date Of Birth").Cells[0].Value = true;
                ((Button)form.Controls.Find("OK_Button", true).Single()).PerformClick();
            };
            timer.Start();

            // The edited value starts empty, and the result is the default query with the ticked
            // placeholder appended as "||Date Of Birth||{BIRTHDATE}".
            Assert.Equal(1, kfi.EditCustomParameter("NarQueryString", ref parameters, ref value));

            Assert.Equal("IdNumber||CNA/CNAIDTY/{TPKCNAIDTY}||Surname||{SURNAME}||GivenNames||{SORTGNAME1} {SORTGNAME2}||Type||{NTYPE}||Date Of Birth||{BIRTHDATE}", value);
        }

        [Fact]
        public void UploadAttachesDocumentToEntity()
        {
            var upload = Connect().UploadHandler;
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF-1.4");
            // The target is the unselected entity 124, so the upload works from EntityKey alone
            // and not from any selection.
            var fields = new[] { new UploadTargetField { FieldName = "EntityKey", Value = "LPA/LPAPROP/124", SelectedType = "String" } };
            var parameters = upload.UploadParameters.ToArray();
            IStatusProvider status = null;

            // On failure the assertion message lists every logged user error.
            Assert.True(upload.UploadDocument(document, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // The upload adds exactly one Document element, whose Tpk is 124 and whose Path names
            // a file with the uploaded content.
            var attached = XDocument.Load(_database).Root.Elements("Document").Single();
            Assert.Equal("124", (string)attached.Attribute("Tpk"));
            Assert.Equal("%PDF-1.4", File.ReadAllText((string)attached.Attribute("Path")));
        }

        private int Browse(IKFI kfi, string mode, out string value, out string hidden, string entity_key = "", string column = "", string nar_query = "", string role_type = "CNA")
        {
            var parameters = kfi.FieldBrowseParameters.ToArray();
            // Each parameter is found by its ID. FindIndex gives -1 for an unknown ID, which would
            // throw on the array index.
            foreach (var (id, text) in new[] { ("BrowseMode", mode), ("EntityKey", entity_key), ("EntityColumn", column), ("NarQueryString", nar_query), ("RoleTypeCode", role_type) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = text;
            // One-element arrays carry the single value and hidden value back from BrowseField.
            var values = new string[1];
            var hidden_values = new string[1];
            var result = kfi.BrowseField(ref parameters, ref values, ref hidden_values);
            value = values[0];
            hidden = hidden_values[0];
            return result;
        }

        private IConnection Connect()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "CalneTix", "CalneTix.dll"));
            // First throws if the assembly has no concrete IConnection type.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            // Null settings are passed to Initialise.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            var parameters = connection.ConnectionParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "DatabaseName")].Value = _database;
            Assert.True(connection.Connect(ref parameters));
            return connection;
        }

        private class TestLog : ILogging
        {
            /// <summary>
            /// Only user errors are recorded; plugin messages are dropped.
            /// </summary>
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
