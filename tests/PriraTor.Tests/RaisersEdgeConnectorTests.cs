/*
 * Runs the connector assembly from the bin folder through the host's connector manager and
 * context, against an XML database that the constructor writes into a fresh temporary folder and
 * makes the current directory. xUnit builds a new instance for each test. Each instance therefore
 * writes its own database, initialises the manager, wraps and registers the connector, and loads
 * it, and Dispose undoes these steps in reverse. A test resolves an action by id through Action,
 * fills the settings the manager made for it, and calls a browse or upload method with settings
 * from Connection. It then reloads the XML file to see what the connector wrote. Element writes
 * objects in the same Id-and-numbered-Field shape that Field and Collection read back, and Upload,
 * Use and Set build the upload field set and un-ignore only what a test fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Raiser's Edge 7 connector (081) from bin/Connectors/Raisers Edge through the main application's host (Connector,
    /// ConnectorContext, its settings and field sets), against the Interop.DRAVOLIN stand-in and its local database
    /// RE7Database1.xml, made here in a temporary current directory. The database is licensed to the API serial number the
    /// connector sends. No product licence is installed, so the host refuses the connector and its jobs run behind that
    /// gate, as GalmeVikConnectorsTests runs FileSystem's. The browse dialogs (RE's search screen) are not driven here.
    /// </summary>
    [Collection("GalmeVik")]
    public class RaisersEdgeConnectorTests : IDisposable
    {
        /// <summary>
        /// Written as the database's SerialNumber attribute; the first test overwrites that
        /// attribute with another value to show that the same connection is then refused.
        /// </summary>
        private const string SERIAL = "XXXX-XXXX-XXXX-XXXX-XXXX";
        /// <summary>
        /// A unique folder per instance, so no two tests share a database file or an output folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "re7c-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured as the instance is made, before the constructor changes the current directory,
        /// so that Dispose can put it back.
        /// </summary>
        private readonly string _oldDirectory = System.Environment.CurrentDirectory;
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Raisers Edge", "Raisers Edge.dll"));
        private readonly Connector _connector;
        private readonly ConnectorContext _application;
        /// <summary>
        /// The file lives in _temp, which the constructor makes the current directory, and its name
        /// ends in the same number that Connection puts in DatabaseNumber.
        /// </summary>
        private string DatabasePath => Path.Combine(_temp, "RE7Database1.xml");

        public RaisersEdgeConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // Changed before the manager or the connector is touched, so every call the connector
            // makes runs with _temp as its current directory.
            System.Environment.CurrentDirectory = _temp;
            // Fields by the API's numbers: record 5 constituent ID, 11 first name, 22 last name, 14 ID, 58 is constituent, 59 full name;
            // appeal 1 appeal ID, 5 description, 7 ID, 11 inactive; package 1 package ID, 4 description, 8 ID, 14 inactive; campaign 1
            // campaign ID, 7 ID, 15 inactive; fund 2 default appeal, 4 description, 6 fund ID, 9 ID; batch 1 ID, 2 number;
            // batch field 1 ID, 3 meta object (0 gift), 4 field number, 10 field name. Code table 43 is the constituent codes.
            new XElement("Database", new XAttribute("SerialNumber", SERIAL), new XAttribute("NextId", 100),
                new XElement("Users", new XElement("User", new XAttribute("Id", 7), new XAttribute("Name", "ann"), new XAttribute("Password", "pw"))),
                new XElement("Records", Element("CRecord", 1, (5, "C100"), (11, "Ada"), (22, "Lovelace"), (14, "1"), (58, "1"), (59, "Ada Lovelace"))),
                new XElement("Appeals", Element("CAppeal", 2, (1, "SPRING"), (5, "Spring Appeal"), (7, "2")),
                    Element("CAppeal", 3, (1, "AUTUMN"), (5, "Autumn Appeal"), (7, "3"), (11, "-1")).AddTo(new XElement("Collection", new XAttribute("Name", "Packages"),
                        Element("CPackage", 8, (1, "MAIL"), (4, "Mail Out"), (8, "8"), (14, "0"))))),
                new XElement("Campaigns", Element("CCampaign", 4, (1, "CAP"), (7, "4")), Element("CCampaign", 5, (1, "OLD"), (7, "5"), (15, "-1"))),
                new XElement("Funds", Element("CFund", 6, (2, "Spring Appeal"), (4, "General Fund"), (6, "GEN"), (9, "6"))),
                new XElement("AttributeTypes", new XElement("AttributeType", new XAttribute("Id", 30), new XAttribute("Description", "Interests"), new XAttribute("RecordType", 1))),
                new XElement("CodeTables", new XElement("Table", new XAttribute("Number", 43), new XElement("Entry", new XAttribute("Id", 20), "Donor"),
                    new XElement("Entry", new XAttribute("Id", 21), new XAttribute("Active", "0"), "Former Donor"))),
                new XElement("Batches", Element("CBatchAPI", 9, (1, "9"), (2, "TEMPLATE")).AddTo(new XElement("Collection", new XAttribute("Name", "BatchFields"),
                    Element("CBatchField", 10, (1, "10"), (3, "0"), (4, "1"), (10, "Constituent ID")), Element("CBatchField", 11, (1, "11"), (3, "0"), (4, "2"), (10, "Amount")))))).Save(DatabasePath);
            // The manager is initialised first, because the Connector below is built from this
            // same context's License.
            _manager.Initialise(_context);
            // The type is looked up by full name in the loaded assembly. The licence passed holds
            // no product licence, so IsLicensed stays false, as the first test asserts.
            _connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.RaisersEdge.Client.Connector"), _context.License);
            _application = new ConnectorContext(_connector, _context);
            // Registration fills _connector.Actions, which Action later searches by id, so it must
            // come before any test resolves an action.
            _connector.RegisterActions(_application);
            // Loading succeeds even though the connector is unlicensed; the licence gate only
            // shows through IsLicensed and CheckLicense.
            Assert.True(_manager.LoadConnector(_connector, _application));
        }

        /// <summary>
        /// For example, Element("CFund", 6, (6, "GEN")) gives a CFund element with Id 6 and one
        /// Field child whose Number is 6 and whose text is GEN. This is the shape that Field reads
        /// back by number.
        /// </summary>
        private static XElement Element(string type, int id, params (int, string)[] fields) =>
            new XElement(type, new XAttribute("Id", id), fields.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)));

        public void Dispose()
        {
            // Unload closes the connector's shared sessions, so the next test opens its own database.
            _connector.Unload(_application);
            // The context is disposed after the connector has been unloaded from it and before the
            // manager that created it.
            _application.Dispose();
            _manager.Dispose();
            // Restored before the delete, so that the folder is no longer the current directory
            // when it is removed.
            System.Environment.CurrentDirectory = _oldDirectory;
            // An IOException, such as a file still held open, leaves the folder behind instead of
            // failing the test; any other exception still propagates.
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        /// <summary>
        /// Makes fresh connection settings on each call and fills them with the user written to the
        /// database. The password parameter lets the first test log in with a wrong one.
        /// </summary>
        private ISettings Connection(string password = "pw")
        {
            var connection = _manager.InitialiseConnectionSettings(_connector, _application);
            connection["Username"].Value = "ann";
            connection["Password"].Value = password;
            connection["DatabaseNumber"].Value = "1";
            return connection;
        }

        /// <summary>
        /// The id is passed by ref to the descriptor lookup, so only this method's copy can change.
        /// The settings returned are made by the manager for this particular action instance.
        /// </summary>
        private T Action<T>(string action_id, out ISettings settings) where T : class, IActionProvider
        {
            var action = _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            settings = _manager.InitialiseActionSettings(_connector, action, _application);
            return action;
        }

        /// <summary>
        /// Asserts Success here, so a browse that fails stops the calling test at this point. Only
        /// the display values are returned; the hidden list is discarded. set_up runs after the
        /// settings exist and before the call, which is where a test switches options such as
        /// Active Only.
        /// </summary>
        private List<string> List(string action_id, Action<ISettings> set_up = null)
        {
            var browse = Action<IKfiBrowse>(action_id, out var field);
            set_up?.Invoke(field);
            var display = new List<string>();
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_application, Connection(), field, display, new List<string>()));
            return display;
        }

        [Fact]
        public void Settings_HostRefusesTheUnlicensedConnector_ConnectingChecksTheUserAndTheDatabasesSerialNumber()
        {
            Assert.Equal("RaisersEdge", _connector.Id);
            // Although the connector is unlicensed and reports no upload support, the browse and
            // upload calls in these tests still reach the database.
            Assert.False(_connector.IsLicensed);
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            // Both sides are sorted, so the assertion checks the exact set of three connection
            // setting ids regardless of order.
            Assert.Equal(new[] { "Username", "Password", "DatabaseNumber" }.OrderBy(n => n), Connection().Select(s => s.Id).OrderBy(n => n));

            var browse = Action<IKfiBrowse>("BrowseAppeals", out var field);
            field["DisplayAsList"].Value = "true";
            // The same action and field settings are used for both failures below; only the
            // connection or the database differs.
            Assert.Equal(ActionResult.Failure, browse.GetFieldValues(_application, Connection("wrong"), field, new List<string>(), new List<string>()));
            Assert.Contains("Invalid user name or password", _application.GetUserErrorMessage(""));

            // A database licensed to another API serial number refuses the connection.
            var database = XDocument.Load(DatabasePath);
            // The new value differs from SERIAL, and the password is correct on the next call, so
            // only the serial check can be what refuses it.
            database.Root.SetAttributeValue("SerialNumber", "WRE12345");
            database.Save(DatabasePath);
            Assert.Equal(ActionResult.Failure, browse.GetFieldValues(_application, Connection(), field, new List<string>(), new List<string>()));
            Assert.Contains("The API serial number is not valid for this database", _application.GetUserErrorMessage(""));
        }

        [Fact]
        public void KfiBrowseLists_AppealsCampaignsFundsAndPackages_ActiveOnlyByDefault()
        {
            var appeals = Action<IKfiBrowse>("BrowseAppeals", out var field);
            field["DisplayAsList"].Value = "true";
            // Shown as a list, the field keeps its browse (RE's search screen) too.
            Assert.Equal(FieldBrowseTypes.BrowseDialog | FieldBrowseTypes.SimpleList, ConnectorsUtil.GetFieldBrowseTypes(appeals, _application, Connection(), field));
            // Browse lists start with an empty entry. AUTUMN carries -1 in field 11, its inactive
            // flag, so the default Active Only setting drops it and only SPRING remains.
            Assert.Equal(new[] { "", "SPRING" }, List("BrowseAppeals"));
            // With Active Only off, AUTUMN appears after SPRING, in the order the database holds
            // them.
            Assert.Equal(new[] { "", "SPRING", "AUTUMN" }, List("BrowseAppeals", f => f["Active Only"].Value = "false"));
            // OLD has -1 in field 15, the campaign's inactive flag, so only CAP is listed.
            Assert.Equal(new[] { "", "CAP" }, List("BrowseCampaigns"));
            Assert.Equal(new[] { "", "GEN" }, List("BrowseFunds"));
            // Packages come from the named parent appeal's Packages collection. MAIL has 0 in its
            // inactive field 14, so it is listed even though its parent AUTUMN is inactive.
            Assert.Equal(new[] { "", "MAIL" }, List("BrowseAppealPackages", f => f["ParentAppeal"].Value = "AUTUMN"));
        }

        [Fact]
        public void KfiBrowseCodeTableEntries_ListsTheActiveEntriesInTheFieldsFormats()
        {
            var browse = Action<IKfiBrowse>("CodeTableEntries", out var field);
            // {Id} and {Name} are filled from the entry's Id attribute and its text, so entry 20
            // gives 20:Donor.
            field["HiddenValueFormat"].Value = "{Id}:{Name}";
            // The host offers the entries as a list (the browse has no dialog).
            Assert.Equal(FieldBrowseTypes.SimpleList, ConnectorsUtil.GetFieldBrowseTypes(browse, _application, Connection(), field));
            var display = new List<string>();
            var hidden = new List<string>();

            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_application, Connection(), field, display, hidden));
            // Unlike the browse lists, this one has no leading empty entry. Former Donor is left
            // out because of its Active="0" attribute.
            Assert.Equal(new[] { "Donor" }, display);
            Assert.Equal(new[] { "20:Donor" }, hidden);

            field["Active Only"].Value = "false";
            // The same display and hidden lists are passed again and come back holding two
            // entries, not three, so each call replaces the lists' contents rather than appending
            // to them.
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_application, Connection(), field, display, hidden));
            Assert.Equal(new[] { "Donor", "Former Donor" }, display);

            // A placeholder other than Id and Name fails the lookup with its message.
            field["DisplayValueFormat"].Value = "{Code}";
            // This is Error, not the Failure that a refused login gives.
            Assert.Equal(ActionResult.Error, browse.GetFieldValues(_application, Connection(), field, display, hidden));
            Assert.Contains("Table return field 'Code' is not supported", _application.GetUserErrorMessage(""));
        }

        [Fact]
        public void KfiBrowseConstituents_TheRecordFinderPicksTheOnlyMatchInTheFieldsFormats()
        {
            var browse = Action<IKfiBrowse>("BrowseConstituents", out var field);
            // Exactly one record, C100, has this full name in field 59, so the finder takes it
            // without needing a choice.
            field["SearchForName"].Value = "Ada Lovelace";
            field["HiddenValueFormat"].Value = "{Record Id}:{First Name}";
            var display = new List<string>();
            var hidden = new List<string>();

            Assert.True(ActionResult.Success == browse.ShowBrowseDialog(_application, Connection(), field, display, hidden), _application.GetUserErrorMessage(""));
            Assert.Equal(new[] { "C100 | Ada Lovelace" }, display);
            // Record Id is taken from field 14 ("1") and First Name from field 11, giving 1:Ada.
            Assert.Equal(new[] { "1:Ada" }, hidden);
        }

        [Fact]
        public void KfiBrowseLookupValues_FindsTheFundByItsId_AndTheFundsOfAnAppeal()
        {
            var browse = Action<IKfiBrowse>("LookupValues", out var field);
            // The query reads as object, field, comparison and value, so this finds the fund whose
            // ID is GEN.
            field["LookupQuery"].Value = "Fund/ID/Equals/GEN";
            field["DisplayValueFormat"].Value = "{Description} ({Id})";
            field["HiddenValueFormat"].Value = "{Default Appeal ID}";
            var display = new List<string>();
            var hidden = new List<string>();

            Assert.True(ActionResult.Success == browse.GetFieldValues(_application, Connection(), field, display, hidden), _application.GetUserErrorMessage(""));
            Assert.Equal(new[] { "General Fund (GEN)" }, display);
            // The fund's field 2 holds the text "Spring Appeal", yet {Default Appeal ID} gives
            // SPRING, the appeal whose description (field 5) is that text.
            Assert.Equal(new[] { "SPRING" }, hidden);

            // The funds of an appeal are the funds it is the default appeal of (named by its description here).
            field["LookupQuery"].Value = "Appeal/ID/Equals/SPRING/Fund/ID/Equals/GEN";
            // The query chains two steps: first the appeal SPRING, then the funds that name it,
            // filtered to GEN.
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_application, Connection(), field, display, hidden));
            Assert.Equal(new[] { "General Fund (GEN)" }, display);
            field["LookupQuery"].Value = "Appeal/ID/Equals/AUTUMN/Fund/ID/Equals/GEN";
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_application, Connection(), field, display, hidden));
            // No fund names AUTUMN's description as its default appeal, so the lookup still
            // succeeds but empties the list it was given.
            Assert.Empty(display);
        }
        [Fact]
        public void UploadConstituent_CreatesTheConstituentWithItsPreferredAddress_AndUpdatesAnExistingOne()
        {
            var (upload, upload_settings, fields) = Upload("Constituent");
            // After the upload, the document is expected to appear somewhere under this folder, as
            // the last assertion of this step checks.
            upload_settings["OutputDirectory"].Value = Path.Combine(_temp, "out");
            Set(fields, "Object Action", "Create");
            Set(fields, "Constituent ID", "C200");
            Set(fields, "First Name", "Grace");
            Set(fields, "Last Name", "Hopper");
            // Use un-ignores the Preferred Address set. Its Update action, applied to a
            // constituent created by this same upload, still writes an address that is flagged as
            // preferred.
            var preferred_address = Use(fields, "Preferred Address");
            Set(preferred_address, "Object Action", "Update");
            Set(preferred_address, "City", "Arlington");
            var document = Path.Combine(_temp, "letter.pdf");
            File.WriteAllText(document, "%PDF letter");
            var references = new DocumentReferences();

            // The user error message is passed as the assertion message, so a failed upload shows
            // the connector's reason.
            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, document, null, references, new DocumentInfo()), _application.GetUserErrorMessage(""));

            // Records reloads the file, so this sees what the connector saved during the upload.
            var record = Records().Single(r => Field(r, 5) == "C200");
            Assert.Equal(("Grace", "Hopper"), (Field(record, 11), Field(record, 22)));
            // Address field 24 is the city, 15 the preferred flag.
            var address = record.Elements("Collection").Single(c => (string)c.Attribute("Name") == "Addresses").Elements().Single();
            Assert.Equal(("Arlington", "-1"), (Field(address, 24), Field(address, 15)));
            // RecordId is compared with whatever field 14 the database assigned to the new record,
            // not with a fixed number.
            Assert.Equal(("C200", Field(record, 14)), (references.ItemByName("ConstituentId").InternalValue, references.ItemByName("RecordId").InternalValue));
            Assert.Single(Directory.GetFiles(Path.Combine(_temp, "out"), "letter.pdf", SearchOption.AllDirectories));

            // An update finds the constituent by its ID; one that the database does not hold fails the upload.
            Set(fields, "Object Action", "Update");
            Set(fields, "Constituent ID", "C100");
            Set(fields, "First Name", "Augusta Ada");
            // The set is ignored for the second upload, so only the record's own fields are sent.
            // Clearing OutputDirectory means no copy of the document is expected this time.
            preferred_address.IsIgnored = true;
            upload_settings["OutputDirectory"].Value = "";
            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, document, null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));
            Assert.Equal("Augusta Ada", Field(Records().Single(r => Field(r, 5) == "C100"), 11));
            Set(fields, "Constituent ID", "C999");
            // Either Failure or Error passes here; the test only requires that the upload does not
            // succeed.
            Assert.NotEqual(ActionResult.Success, upload.UploadDocument(_application, Connection(), upload_settings, fields, document, null, new DocumentReferences(), new DocumentInfo()));
            Assert.Contains("C999", _application.GetUserErrorMessage(""));
        }

        [Fact]
        public void UploadConstituent_AnAddressClearedAndCopiedFromThePreferredAddress_KeepsTheCopiedValues()
        {
            // C100's preferred address and a second one (address field 14 is the type).
            var database = XDocument.Load(DatabasePath);
            // Address 50 is flagged preferred (-1) with city Auckland. Address 60 is not
            // preferred, has type Home and city Hamilton.
            database.Root.Element("Records").Element("CRecord").Add(new XElement("Collection", new XAttribute("Name", "Addresses"),
                Element("CConstitAddress", 50, (6, "50"), (15, "-1"), (24, "Auckland")), Element("CConstitAddress", 60, (6, "60"), (15, "0"), (14, "Home"), (24, "Hamilton"))));
            database.Save(DatabasePath);
            var (upload, upload_settings, fields) = Upload("Constituent", definition =>
            {
                var addresses = (IFieldSetDefinition)definition["Addresses"];
                // This adds the set to the definition before FieldSet.FromDefinition reads it,
                // which is the only point where the structure can still change.
                addresses.AddFieldSet("Address 1", addresses.Templates.FieldSets["Address"], ValueRequiredTypes.None);
            });
            upload_settings["OutputDirectory"].Value = "";
            Set(fields, "Object Action", "Update");
            Set(fields, "Constituent ID", "C100");
            var address_set = Use(fields, "Addresses", "Address 1");
            // Search Fields names Type, so the Update finds address 60 by its Home type. Its
            // fields are then cleared and copied from the preferred address 50.
            foreach (var (field, value) in new[] { ("Object Action", "Update"), ("Search Fields", "Type"), ("Type", "Home"), ("Clear All Fields", "True"), ("Copy From Preferred Address", "True") })
                Set(address_set, field, value);

            // none.pdf is never created, and the upload still succeeds with OutputDirectory empty.
            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));

            var address = Collection(Records().Single(r => Field(r, 5) == "C100"), "Addresses").Single(a => (string)a.Attribute("Id") == "60");
            // The city Auckland comes from the preferred address, while the type Home survives, so
            // the clear does not undo the copied values and the searched type is kept.
            Assert.Equal(("Auckland", "Home"), (Field(address, 24), Field(address, 14)));
        }

        [Fact]
        public void UploadGiftBatch_AddsTheGiftWithItsSoftCreditToANewBatchMadeFromTheTemplate()
        {
            // The user added a soft credit from its template.
            var (upload, upload_settings, fields) = Upload("GiftBatch", definition =>
            {
                var soft_credits = (IFieldSetDefinition)definition["Soft Credits"];
                soft_credits.AddFieldSet("Soft Credit 1", soft_credits.Templates.FieldSets["Soft Credit"], ValueRequiredTypes.None);
            });
            // The template is matched by its batch number (field 2), here batch 9, which holds the
            // two batch fields.
            upload_settings["TemplateBatchNumber"].Value = "TEMPLATE";
            upload_settings["OutputDirectory"].Value = "";
            // No batch numbered B7 exists yet, so the upload must make one from the template.
            Set(fields, "Batch Number", "B7");
            Set(fields, "Constituent ID", "C100");
            var split = Use(fields, "Gift Splits", "Gift Split 1");
            Set(split, "Amount", "25.00");
            Set(split, "Fund", "GEN");
            var soft_credit_set = Use(fields, "Soft Credits", "Soft Credit 1");
            Set(soft_credit_set, "Constituent ID", "C100");
            Set(soft_credit_set, "Amount", "5");
            var references = new DocumentReferences();

            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, references, new DocumentInfo()), _application.GetUserErrorMessage(""));

            var batch = XDocument.Load(DatabasePath).Root.Element("Batches").Elements("CBatchAPI").Single(b => Field(b, 2) == "B7");
            // The new batch carries copies of the template's batch fields, with field numbers 1
            // and 2 in the template's order.
            Assert.Equal(new[] { "1", "2" }, Collection(batch, "BatchFields").Select(f => Field(f, 4)));
            var gift = Collection(batch, "TempRecords").Single();
            Assert.Equal("C100", Field(gift, 1));
            // Gift split field 3 is the fund, 7 the amount.
            var gift_split = Collection(gift, "GiftSplits").Single();
            Assert.Equal(("GEN", "25.00"), (Field(gift_split, 3), Field(gift_split, 7)));
            // Soft credit field 2 is the constituent's record ID, 5 the amount.
            var soft_credit = Collection(gift, "SoftCredits").Single();
            // The soft credit stores C100's record ID, field 14 ("1"), rather than its constituent
            // ID.
            Assert.Equal(("1", "5"), (Field(soft_credit, 2), Field(soft_credit, 5)));
            Assert.Equal("C100", references.ItemByName("ConstituentId").InternalValue);

            // Without a template batch a new batch cannot be made.
            upload_settings["TemplateBatchNumber"].Value = "";
            // Batch B7 exists by now, and the upload still returns Error, so the template setting
            // is required even when the named batch is already present.
            Assert.Equal(ActionResult.Error, upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, references, new DocumentInfo()));
            Assert.Contains("Template Batch Number is required", _application.GetUserErrorMessage(""));
        }

        [Fact]
        public void UploadGiftBatchBasic_CreatesTheNewConstituentAndAddsItsGift()
        {
            var (upload, upload_settings, fields) = Upload("GiftBatchBasic");
            upload_settings["TemplateBatchNumber"].Value = "TEMPLATE";
            upload_settings["OutputDirectory"].Value = "";
            Set(fields, "Batch Number", "B8");
            // Fields here use flat names with a prefix instead of nested sets, so the whole upload
            // is filled through the root set.
            Set(fields, "NewConstituent:ID", "C300");
            Set(fields, "NewConstituent:First Name", "Mary");
            Set(fields, "NewConstituent:Last Name", "Somerville");
            Set(fields, "Split1:Amount", "10.00");
            Set(fields, "Split1:Fund", "GEN");

            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));

            var record = Records().Single(r => Field(r, 5) == "C300");
            Assert.Equal(("Mary", "Somerville"), (Field(record, 11), Field(record, 22)));
            var batch = XDocument.Load(DatabasePath).Root.Element("Batches").Elements("CBatchAPI").Single(b => Field(b, 2) == "B8");
            var gift = Collection(batch, "TempRecords").Single();
            // The gift points at the constituent that the same upload created.
            Assert.Equal("C300", Field(gift, 1));
            Assert.Equal(("GEN", "10.00"), (Field(Collection(gift, "GiftSplits").Single(), 3), Field(Collection(gift, "GiftSplits").Single(), 7)));
        }

        [Fact]
        public void UploadConstituentBasic_UpdatesTheConstituentAndAddsAnAlias()
        {
            var (upload, upload_settings, fields) = Upload("ConstituentBasic");
            // The colon-prefixed fields sit directly in the root set, so the Set helper with root
            // fields is enough.
            Set(fields, "Constituent:Object Action", "Update");
            Set(fields, "Constituent:ID", "C100");
            Set(fields, "Constituent:Last Name", "King");
            Set(fields, "Alias[1]:Object Action", "Create");
            Set(fields, "Alias[1]:Alias", "A. A. Lovelace");
            Set(fields, "Attribute[1]:Object Action", "Create");
            // The category is given by the attribute type's description, Interests.
            Set(fields, "Attribute[1]:Category", "Interests");
            Set(fields, "Attribute[1]:Description", "Sailing");
            var references = new DocumentReferences();

            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, references, new DocumentInfo()), _application.GetUserErrorMessage(""));

            var record = Records().Single(r => Field(r, 5) == "C100");
            Assert.Equal("King", Field(record, 22));
            Assert.Equal("A. A. Lovelace", Field(Collection(record, "Aliases").Single(), 3));

            // The category is stored as its attribute type's ID, and an update finds the attribute by its category.
            foreach (var alias_field in new[] { "Alias[1]:Object Action", "Alias[1]:Alias" })
                ((TargetField)fields.Fields[alias_field]).IsIgnored = true;
            Set(fields, "Attribute[1]:Object Action", "Update");
            // The attribute is found by its category. A single attribute afterwards, now holding
            // Rowing, shows that it was updated rather than a second one created.
            Set(fields, "Attribute[1]:Search Fields", "Category");
            Set(fields, "Attribute[1]:Description", "Rowing");
            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));
            var attribute = Collection(Records().Single(r => Field(r, 5) == "C100"), "Attributes").Single();
            Assert.Equal(("30", "Rowing"), (Field(attribute, 2), Field(attribute, 3)));
        }

        [Fact]
        public void UploadConstituentBasic_AnAttributesCategoryIsStoredAsTheConstituentAttributeTypesId()
        {
            // A gift attribute type (record type 2) shares the constituent type's description.
            var database = XDocument.Load(DatabasePath);
            // AddFirst puts the gift type, Id 29, ahead of the constituent type, Id 30, so a
            // lookup that takes the first type with this description would store 29.
            database.Root.Element("AttributeTypes").AddFirst(new XElement("AttributeType", new XAttribute("Id", 29), new XAttribute("Description", "Interests"), new XAttribute("RecordType", 2)));
            database.Save(DatabasePath);
            var (upload, upload_settings, fields) = Upload("ConstituentBasic");
            Set(fields, "Constituent:Object Action", "Update");
            Set(fields, "Constituent:ID", "C100");
            Set(fields, "Attribute[1]:Object Action", "Create");
            Set(fields, "Attribute[1]:Category", "Interests");
            Set(fields, "Attribute[1]:Description", "Golf");

            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));

            Assert.Equal("30", Field(Collection(Records().Single(r => Field(r, 5) == "C100"), "Attributes").Single(), 2));
        }

        /// <summary>
        /// Returns the action, its settings and the field set built from the connector's own upload
        /// definition. user_sets can add sets from the definition's templates before the definition
        /// is made read-only.
        /// </summary>
        private (IUploadDocument, ISettings, FieldSet) Upload(string action_id, Action<FieldSetDefinition> user_sets = null)
        {
            var upload = Action<IUploadDocument>(action_id, out var upload_settings);
            var definition = new FieldSetDefinition("Root", false);
            // The upload definition is built with a live Connection, so reading the fields also
            // logs in to the test database.
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application, Connection(), upload_settings, definition));
            user_sets?.Invoke(definition);
            return (upload, upload_settings, FieldSet.FromDefinition(definition.AsReadOnly()));
        }

        /// <summary> The host's field set under the named path, taken into the upload (sets start ignored). </summary>
        private static FieldSet Use(FieldSet root, params string[] path)
        {
            var set = root;
            foreach (var name in path)
            {
                set = (FieldSet)set.FieldSets[name];
                // Every set along the path is un-ignored, parents as well as the last one.
                set.IsIgnored = false;
            }
            return set;
        }

        private static void Set(FieldSet set, string field, string value)
        {
            // Giving a field a value alone is not enough; it is also un-ignored, since fields too
            // start ignored.
            var target = (TargetField)set.Fields[field];
            target.Value = value;
            target.IsIgnored = false;
        }

        /// <summary>
        /// Loads the file on every call, so each call sees the connector's latest save.
        /// </summary>
        private IEnumerable<XElement> Records() => XDocument.Load(DatabasePath).Root.Element("Records").Elements();

        /// <summary>
        /// Flattens the children of every Collection element with the given Name attribute.
        /// </summary>
        private static IEnumerable<XElement> Collection(XElement element, string name) =>
            element.Elements("Collection").Where(c => (string)c.Attribute("Name") == name).Elements();

        /// <summary>
        /// Returns null when the number is absent; SingleOrDefault throws if two Field elements
        /// share the number.
        /// </summary>
        private static string Field(XElement element, int number) =>
            element.Elements("Field").SingleOrDefault(f => (int)f.Attribute("Number") == number)?.Value;
    }
}
