/*
 * Runs client SDK upload jobs through the FileSystem and SMTP connectors built under
 * bin/Connectors. LoadUploadConnector loads a connector and registers its actions in TestActions,
 * then has the connector and its upload action define their settings and built-in fields. It
 * returns a TestFieldSet holding one empty field per declared name, and each test fills in fields
 * and settings before calling UploadDocument. Each test instance works in its own temporary
 * folder, made in the constructor and deleted in Dispose. The host classes below record what a
 * connector reports, such as user errors, progress messages and document references. The HTTP job
 * tests also create TestContext, TestSettings and TestReferences by name through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The connector jobs of the client SDK: upload a document, through the connectors in bin/Connectors that need
    /// no outside server (FileSystem writes to a folder; SMTP sends to a small SMTP listener on 127.0.0.1 that the
    /// test runs). Connectors are loaded and driven as 023's ConnectorsManager and ConnectorWrapper do: settings from
    /// SettingDefinitions, fields from GetBuiltinUploadFields, then UploadDocument.
    /// </summary>
    public class ConnectorJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own GUID-named
        /// folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "ConnectorJobsTests-" + Guid.NewGuid().ToString("N"));

        public ConnectorJobsTests()
        {
            Directory.CreateDirectory(_temp);
        }

        public void Dispose()
        {
            // Recursive delete, which also removes folders that an upload created under it.
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Writes the text into the test folder, replacing any file of that name, and returns the
        /// full path.
        /// </summary>
        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// As ConnectorsManager: Connectors\&lt;Name&gt;\&lt;Name&gt;.dll, the one type implementing IConnector, its
        /// actions registered, and the upload action (023 takes the first IUploadDocument registered).
        /// </summary>
        private static (IConnector connector, IUploadDocument upload, TestSettings connection_settings, TestSettings upload_settings, TestFieldSet fields)
            LoadUploadConnector(string name, TestContext context)
        {
            // Connectors are found under the repository root's bin/Connectors folder, one folder
            // per connector.
            var folder = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", name);
            // The DLL takes the folder's name: for example, "FileSystem" loads
            // FileSystem\FileSystem.dll.
            var assem = Assembly.LoadFrom(Path.Combine(folder, Path.GetFileName(folder) + ".dll"));
            // The interface is matched by full name, not type identity. Single() throws unless
            // exactly one concrete type implements IConnector.
            var connector = assem.GetTypes()
                                 .Where(type => type.GetInterfaces().Any(i => i.FullName == typeof(IConnector).FullName) && !type.IsAbstract)
                                 .Select(type => (IConnector)Activator.CreateInstance(type))
                                 .Single();
            var actions = new TestActions();
            connector.RegisterActions(context, actions);
            // TestActions keeps only the first registration for each action interface, so this is
            // the first IUploadDocument the connector registered; none at all throws
            // KeyNotFoundException.
            var upload = (IUploadDocument)actions.Factories[typeof(IUploadDocument)]();

            var connection_settings = new TestSettings();
            // The connection and upload settings are defined before fields are requested, because
            // GetBuiltinUploadFields receives both.
            Assert.True(connector.SettingDefinitions(context, connection_settings));
            var upload_settings = new TestSettings();
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            var definition = new TestFieldSetDefinition();
            // Only Failure is refused here; any other result from declaring the built-in fields is
            // accepted.
            Assert.NotEqual(ActionResult.Failure, upload.GetBuiltinUploadFields(context, connection_settings, upload_settings, definition));
            // The field set is built from the names recorded in the order they were declared, each
            // with an empty value.
            return (connector, upload, connection_settings, upload_settings, new TestFieldSet(definition.FieldNames));
        }

        [Fact]
        public void FileSystem_UploadDocument_WritesDocumentAndIndexFileToTheFolder()
        {
            var context = new TestContext();
            var (connector, upload, connection, settings, fields) = LoadUploadConnector("FileSystem", context);
            var document = Write("scan.pdf", "%PDF document");
            var index = Write("scan.xml", "<index/>");
            // TestContext.ReplacePlaceholders turns "INV-<<Number>>" into "INV-42", and the files
            // below expect that name.
            context.Placeholders["<<Number>>"] = "42";
            fields["Folder"].Value = Path.Combine(_temp, "out", "2024");
            fields["Name"].Value = "INV-<<Number>>";
            var references = new TestReferences();

            Assert.Equal("FileSystem", connector.Id);
            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, index, references, null));

            // Both outputs take the resolved name, INV-42, with the extension of their source
            // file, .pdf and .xml.
            var pdf = Path.Combine(_temp, "out", "2024", "INV-42.pdf");
            var xml = Path.Combine(_temp, "out", "2024", "INV-42.xml");
            Assert.Equal("%PDF document", File.ReadAllText(pdf));
            Assert.Equal("<index/>", File.ReadAllText(xml));
            // The references are compared in order: the document first, then the index file.
            Assert.Equal(new[] { pdf, xml }, references.Select(r => r.InternalValue));
        }

        [Fact]
        public void FileSystem_UploadDocument_AbortsOnAnExistingFileOrWritesASubVersion()
        {
            var context = new TestContext();
            var (_, upload, connection, settings, fields) = LoadUploadConnector("FileSystem", context);
            var document = Write("scan.pdf", "second");
            fields["Folder"].Value = _temp;
            fields["Name"].Value = "scan";
            // "Document Only" sends no index file, which is why null is passed for it below.
            settings["Store"].Value = "Document Only";

            // Target is the source itself: it exists, and Abort is the default.
            Assert.Equal(ActionResult.Error, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));
            // The Error result comes with exactly one user error, and it mentions the existing
            // file.
            Assert.Contains("already exists", context.UserErrors.Single());

            // With SubVersion the existing scan.pdf is kept and the document goes to "scan
            // (1).pdf". The temporary-extension option must leave no .tmp file behind.
            settings["FileConflictOption"].Value = "SubVersion";
            settings["UseTemporaryExtension"].Checked = true;
            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));
            Assert.Equal("second", File.ReadAllText(Path.Combine(_temp, "scan (1).pdf")));
            Assert.Empty(Directory.GetFiles(_temp, "*.tmp"));

            // A missing folder is not made when CreateMissingFolders is off.
            settings["CreateMissingFolders"].Checked = false;
            // The folder is new under the test folder, so its absence afterwards shows that the
            // upload created nothing.
            fields["Folder"].Value = Path.Combine(_temp, "missing");
            Assert.Equal(ActionResult.Error, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));
            Assert.False(Directory.Exists(Path.Combine(_temp, "missing")));
        }

        [Fact]
        public void Smtp_UploadDocument_SendsTheDocumentAsAnEmail()
        {
            // The SMTP listener runs for the length of the using block; Port is the port it
            // listens on.
            using (var server = PythonServerProcess.Smtp())
            {
                var context = new TestContext();
                var (connector, upload, connection, settings, fields) = LoadUploadConnector("SMTP", context);
                connection["Server"].Value = "127.0.0.1";
                connection["Port"].Value = server.Port.ToString();
                var document = Write("scan.pdf", "%PDF document");
                Write("notes.txt", "a note");
                // Recipients are split on ';', with spaces trimmed and the empty entry dropped;
                // the check below expects exactly the two addresses joined by ", ".
                fields["To"].Value = "ap@example.test; ;boss@example.test";
                fields["Subject"].Value = "Invoice 42";
                fields["Message Body Text"].Value = "Plain text body";
                fields["Message Body HTML"].Value = "Please find the <b>invoice</b> attached.";
                fields["From"].Value = "Scanner";
                fields["Reply To"].Value = "scanner@example.test";
                // A bare file name: the connector finds notes.txt next to the document in the test
                // folder, and its name appears in the mail.
                fields["Attachments"].Value = "notes.txt";

                Assert.Equal("SMTP", connector.Id);
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));

                // The listener writes each received message as a file under mail/new, so Single()
                // also checks that exactly one mail was sent.
                var mail = File.ReadAllText(Directory.GetFiles(Path.Combine(server.Folder, "mail", "new")).Single());
                Assert.Contains("\nX-RcptTo: ap@example.test, boss@example.test\n", mail);
                Assert.Contains("Subject: Invoice 42", mail);
                // An HTML body wins over the plain one: sent wrapped in a Courier New font, with itself as the text part.
                Assert.Contains("Courier New", mail);
                Assert.Contains("<b>invoice</b>", mail);
                Assert.DoesNotContain("Plain text body", mail);
                Assert.Contains("scanner@example.test", mail);
                Assert.Contains("scan.pdf", mail);
                // The document is checked in the base64 form used for the attachment, encoded here
                // from the same ASCII text.
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF document")), mail);
                Assert.Contains("notes.txt", mail);
                // Progress keeps every status message set on an item, so the last one is the
                // connector's final report.
                Assert.Equal("Email sent successfully", context.Progress.Last());
            }
        }

        [Fact]
        public void Smtp_UploadDocument_SkipsWithoutRecipientsAndFailsWhenTheServerIsDown()
        {
            var context = new TestContext();
            var (_, upload, connection, settings, fields) = LoadUploadConnector("SMTP", context);
            var document = Write("scan.pdf", "%PDF document");
            using (var server = PythonServerProcess.Smtp())
            {
                connection["Server"].Value = "127.0.0.1";
                connection["Port"].Value = server.Port.ToString();
                // With no To value the connector reports Success, yet no mail file appears.
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));
                Assert.Empty(Directory.GetFiles(Path.Combine(server.Folder, "mail", "new")));
            }

            // This runs after the using block, once the listener is stopped, so a send with a
            // recipient can only fail and log one user error.
            fields["To"].Value = "ap@example.test";
            Assert.Equal(ActionResult.Failure, upload.UploadDocument(context, connection, settings, fields, document, null, new TestReferences(), null));
            Assert.Single(context.UserErrors);
        }

        #region Test-side host: the parts of 023's ConnectorActions, ConnectorContext, ConnectorSettings, field sets and references the connectors call

        private class TestActions : IConnectorActions
        {
            public readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();

            /// <summary>
            /// The method name is the interface member's own spelling and must match it exactly to
            /// implement it.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                // The first registration for an action type wins. This differs from the HTTP
                // tests' registry, which keys by provider name and keeps the last.
                if (!Factories.ContainsKey(typeof(TAction)))
                    Factories.Add(typeof(TAction), provider_factory);
            }
        }

        /// <summary>
        /// The context also acts as its own IProgressItems, so progress items created by a
        /// connector write into Progress.
        /// </summary>
        private class TestContext : IContext, IProgressItems
        {
            public readonly List<string> UserErrors = new List<string>();
            public readonly List<string> Progress = new List<string>();
            public readonly Dictionary<string, string> Placeholders = new Dictionary<string, string>();

            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public void LogUserErrorMessage(string error_message, params object[] args) => UserErrors.Add(error_message);
            public string ReplacePlaceholders(string input_text) => ReplacePlaceholders(input_text, new ReplacePlaceholderOptions());
            /// <summary>
            /// Each placeholder key is replaced in dictionary order, and each replacement runs on
            /// the text left by the one before; null input returns null.
            /// </summary>
            public string ReplacePlaceholders(string input_text, ReplacePlaceholderOptions options) => input_text == null ? null : Placeholders.Aggregate(input_text, (text, p) => text.Replace(p.Key, p.Value));

            /// <summary>
            /// No system value is ever available: the output is always set to null and the result
            /// is always Failure.
            /// </summary>
            public ActionResult SystemValue(string value_name, ref string system_value)
            {
                system_value = null;
                return ActionResult.Failure;
            }

            public bool RunningAsService => false;
            public bool RoutingMode => false;
            public DialogFilter AcceptableDialogs => DialogFilter.None;
            public IDocumentTools DocumentTools => null;
            public IFormTools FormTools => null;
            public IWin32Window OwnerWindow => null;
            public IProgressItems ProgressItems => this;
            public IDocumentReferenceCollection PreviousDocumentReferences { get; set; }

            /// <summary>
            /// Every item writes into the shared Progress list, yet none is kept: Count stays 0,
            /// enumeration is empty, and indexing throws.
            /// </summary>
            public IProgressItem CreateItem(string title, string status_message, int status_max = 100, int status_value = 0, IWin32Window owner = null) => new TestProgressItem(Progress);
            public IProgressItem this[int index] => throw new NotSupportedException();
            public int Count => 0;
            public IEnumerator<IProgressItem> GetEnumerator() => Enumerable.Empty<IProgressItem>().GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private class TestProgressItem : IProgressItem
        {
            private readonly List<string> _messages;
            public TestProgressItem(List<string> messages) => _messages = messages;
            public int StatusMax { get; set; }
            /// <summary>
            /// Setting a status message appends it to the shared list, and reading returns the last
            /// one added by any item.
            /// </summary>
            public string StatusMessage { get => _messages.LastOrDefault(); set => _messages.Add(value); }
            public int StatusValue { get; set; }
            public string Title { get; set; }
            public bool UserCancelled { get; set; }
            /// <summary>
            /// Complete and Update only record the message; the status value passed to Update is
            /// dropped.
            /// </summary>
            public void Complete(string status_message) => StatusMessage = status_message;
            public void Update(string status_message, int status_value) => StatusMessage = status_message;
            public void Dispose() { }
        }

        private class TestSetting : ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Checked compares Value with CheckedValue. Setting it writes one of the two stored
            /// values, so a check box stays consistent with its Value string.
            /// </summary>
            public bool Checked { get => Value == CheckedValue; set => Value = value ? CheckedValue : UncheckedValue; }
            public string DefaultValue { get; set; }
            public IEnumerable<string> LookupValues { get; set; }
            public string Tooltip { get; set; }
            public ConnectorBrowseButtons BrowseButtonType { get; set; }
            public string Category { get; set; }
            public string CheckedValue { get; set; }
            public ConnectorEditModes EditMode { get; set; }
            public bool Enabled { get; set; }
            public string ParentId { get; set; }
            public ConnectorSettingEditors SettingEditor { get; set; }
            public ConnectorTextBoxValidations TextBoxValidation { get; set; }
            public string UncheckedValue { get; set; }
            public bool Visible { get; set; }
        }

        /// <summary>
        /// Keeps each setting's id and default value (and a check box's two values), as the settings editor starts them.
        /// </summary>
        private class TestSettings : ISettings
        {
            private readonly List<ISetting> _settings = new List<ISetting>();

            /// <summary>
            /// Value and DefaultValue both start at the given default; display text, tooltips and
            /// the other options are not kept.
            /// </summary>
            private bool Add(string id, string value, string checked_value = "", string unchecked_value = "")
            {
                _settings.Add(new TestSetting { Id = id, Value = value, DefaultValue = value, CheckedValue = checked_value, UncheckedValue = unchecked_value });
                return true;
            }

            public bool AddBrowseSetting(string id, string display_name, string tooltip, ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode = ConnectorEditModes.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            /// <summary>
            /// A check box starts with its checked or unchecked value, chosen by
            /// checked_by_default, and keeps both so Checked works.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default, string parent_id = "", string category = "") => Add(id, checked_by_default ? checked_value : unchecked_value, checked_value, unchecked_value);
            public bool AddListSetting(string id, string display_name, string tooltip, ConnectorEditModes edit_mode, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddTextSetting(string id, string display_name, string tooltip, ConnectorTextBoxValidations textbox_validation = ConnectorTextBoxValidations.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);

            public ISetting this[int index] => _settings[index];
            /// <summary>
            /// Ids are matched without regard to case, and a missing id returns null.
            /// SingleOrDefault throws if two ids differ only by case.
            /// </summary>
            public ISetting this[string id] => _settings.SingleOrDefault(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public int Count => _settings.Count;
            public bool Contains(string id) => this[id] != null;
            public IEnumerator<ISetting> GetEnumerator() => _settings.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            /// <summary>
            /// Handlers added to these events are ignored, so no setting event is ever raised.
            /// </summary>
            public event EventHandler<SettingsInitialisedEventArgs> InitialisedForEdit { add { } remove { } }
            public event EventHandler<SettingBrowsingEventArgs> SettingBrowsing { add { } remove { } }
            public event EventHandler<SettingChangingEventArgs> SettingChanging { add { } remove { } }
        }

        /// <summary>
        /// Records the names of the built-in fields a connector declares; nothing else is called.
        /// </summary>
        private class TestFieldSetDefinition : IFieldSetDefinition
        {
            public readonly List<string> FieldNames = new List<string>();

            /// <summary>
            /// Only the field name is kept; the returned definition is null, so a connector that
            /// used it would hit a null reference.
            /// </summary>
            public ITargetFieldDefinition AddField(string name, string static_value_default, bool default_to_static_value, IEnumerable<string> field_types, string selected_type,
                                                   int system_max_length = 0, int user_max_length_default = 0, ValueRequiredTypes value_required_default = ValueRequiredTypes.None, bool is_custom_lookup = false)
            {
                FieldNames.Add(name);
                return null;
            }

            public bool AllowArbitraryFieldNameEntry { get; set; }
            public IEnumerable<string> AvailableFieldTypes { get; set; }
            public ValueRequiredTypes ValueRequired { get; set; }
            public ValueRequiredTypes ValueRequiredDefault { get; set; }
            public string Name => "";
            public FieldDefinitionObjectTypes ObjectType => default;
            public bool IsUserCustom => false;
            public string TemplateName => "";
            public IFieldsView<IReadOnlyTargetFieldDefinition> Fields => throw new NotSupportedException();
            public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets => throw new NotSupportedException();
            public IFieldTemplates Templates => throw new NotSupportedException();
            public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default) => throw new NotSupportedException();
            public IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default) => throw new NotSupportedException();
            public IFieldDefinitionObject this[int index] => throw new NotSupportedException();
            public IFieldDefinitionObject this[string name] => throw new NotSupportedException();
            /// <summary>
            /// Count and Contains work from the recorded names; every member that needs real
            /// definition objects throws NotSupportedException.
            /// </summary>
            public int Count => FieldNames.Count;
            public bool Contains(string name) => FieldNames.Contains(name);
            public IEnumerator<IFieldDefinitionObject> GetEnumerator() => throw new NotSupportedException();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private class TestField : ITargetField
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string SelectedType { get; set; }
            public bool IsIgnored => false;
            public IReadOnlyTargetFieldDefinition Definition => null;
            public IFieldSet Root => null;
            public IFieldSet Parent => null;
        }

        private class TestFieldsView<T> : List<T>, IFieldsView<T> where T : IFieldObject
        {
            public TestFieldsView(IEnumerable<T> items) : base(items) { }
            /// <summary>
            /// Name lookup is case-sensitive, and Single() throws on a missing name as well as on a
            /// duplicate.
            /// </summary>
            public T this[string name] => this.Single(f => f.Name == name);
            public bool Contains(string name) => this.Any(f => f.Name == name);
        }

        /// <summary>
        /// The mapped fields of an upload: one per declared built-in field, each value set by the test.
        /// </summary>
        private class TestFieldSet : TestFieldsView<IFieldObject>, IFieldSet
        {
            /// <summary>
            /// One TestField per name, each starting with an empty Value, which is how the SMTP
            /// test sends no recipients.
            /// </summary>
            public TestFieldSet(IEnumerable<string> names) : base(names.Select(n => new TestField { Name = n, Value = "" })) { }
            /// <summary>
            /// Hides the base indexer so the tests get ITargetField directly, with the same
            /// case-sensitive Single() lookup.
            /// </summary>
            public new ITargetField this[string name] => (ITargetField)base[name];
            /// <summary>
            /// Each call builds a new view, but over the same TestField objects, so a value set
            /// through one view shows in every other.
            /// </summary>
            public IFieldsView<ITargetField> Fields => new TestFieldsView<ITargetField>(this.Cast<ITargetField>());
            public IFieldsView<ITargetField> BuiltinFields => Fields;
            public IFieldsView<ITargetField> CustomFields => new TestFieldsView<ITargetField>(new ITargetField[0]);
            public IFieldsView<IFieldSet> FieldSets => new TestFieldsView<IFieldSet>(new IFieldSet[0]);
            public IFieldsView<IFieldSet> BuiltinFieldSets => FieldSets;
            public IFieldsView<IFieldSet> CustomFieldSets => FieldSets;
            public IReadOnlyFieldSetDefinition Definition => null;
            public string Name => "";
            public bool IsIgnored => false;
            public IFieldSet Root => this;
            public IFieldSet Parent => null;
        }

        private class TestReferences : List<IDocumentReference>, IDocumentReferenceCollection
        {
            private class Reference : IDocumentReference
            {
                public string Name { get; set; }
                public string UserDisplayName { get; set; }
                public string UserDisplayValue { get; set; }
                public string BarcodeValue { get; set; }
                public string InternalValue { get; set; }
                public DocumentReferenceTypes ReferenceType { get; set; }
            }

            /// <summary>
            /// Always appends and returns true, even for a name already present; lookups by name
            /// then return the first match.
            /// </summary>
            public bool Add(string name, string display_name, string display_value, string internal_value, string barcode_value, DocumentReferenceTypes reference_type = DocumentReferenceTypes.Custom)
            {
                Add(new Reference { Name = name, UserDisplayName = display_name, UserDisplayValue = display_value, InternalValue = internal_value, BarcodeValue = barcode_value, ReferenceType = reference_type });
                return true;
            }

            public IDocumentReference this[string name] => ItemByName(name);
            public IEnumerable<string> Names => this.Select(r => r.Name);
            public bool Contains(string name) => ItemByName(name) != null;
            public bool ContainsType(DocumentReferenceTypes reference_type) => FirstItemByType(reference_type) != null;
            public IDocumentReference ItemByIndex(int index) => this[index];
            /// <summary>
            /// The first reference with that exact name, or null when there is none.
            /// </summary>
            public IDocumentReference ItemByName(string name) => this.FirstOrDefault(r => r.Name == name);
            public IDocumentReference FirstItemByType(DocumentReferenceTypes reference_type) => this.FirstOrDefault(r => r.ReferenceType == reference_type);
        }

        #endregion
    }
}
