/*
 * Loads the Melviria connector assembly from the build output by reflection and drives it through
 * the client SDK interfaces. Small in-memory classes stand in for the host's action registry,
 * context and settings collection. Every test starts with LoadMelviria, which creates the
 * connector and has it register its action providers into a TestActions. Tests then pull providers
 * back out by interface type and descriptor id. A provider's SettingDefinitions fills a
 * TestSettings, the test writes values into it, and the same collection is handed back to the
 * provider's calls. User errors and placeholder values live on the TestContext, so a test can seed
 * them beforehand and inspect them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives a client connector from bin/Connectors through the SDK's client interfaces, the way
    /// 023's ConnectorsManager and Connector do (the connector here is Melviria, which offers KFI
    /// browsing only: no upload, import or output actions).
    /// </summary>
    public class ConnectorSdkClientTests
    {
        /// <summary>
        /// As ConnectorsManager.LoadAllDetails: Connectors\&lt;Name&gt;\&lt;Name&gt;.dll, types matched on the
        /// interface's full name, abstract ones skipped, one instance each.
        /// </summary>
        private static List<IConnector> LoadConnectors(string name)
        {
            // FindRoot supplies the base folder, and the connector's name gives the subfolder, for
            // example bin/Connectors/Melviria.
            var folder = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", name);
            // The dll is named after its folder, so the path resolves to
            // bin/Connectors/Melviria/Melviria.dll. LoadFrom throws if that file is absent, which
            // fails the test before any assertion runs.
            var assem = Assembly.LoadFrom(Path.Combine(folder, Path.GetFileName(folder) + ".dll"));
            var interface_type = typeof(IConnector);
            // Interfaces are compared by full name rather than by Type object, so a match does not
            // depend on both sides resolving to the same loaded SDK type. Abstract types are
            // skipped because Activator.CreateInstance cannot construct them. Each remaining type
            // gets one instance from its public parameterless constructor.
            return assem.GetTypes()
                        .Where(type => type.GetInterfaces().Any(i => i.FullName == interface_type.FullName) && !type.IsAbstract)
                        .Select(type => Activator.CreateInstance(type) as IConnector)
                        .ToList();
        }

        /// <summary>
        /// Returns the connector together with the registry and context it registered against, so a
        /// test can create providers and read logged errors from the same objects the connector
        /// saw.
        /// </summary>
        private static (IConnector connector, TestActions actions, TestContext context) LoadMelviria()
        {
            // Single throws unless the assembly holds exactly one concrete connector type, so a
            // second connector class in the dll would fail every test here.
            var connector = LoadConnectors("Melviria").Single();
            var context = new TestContext();
            var actions = new TestActions();
            // RegisterActions runs before Load is ever called; the tests depend only on it having
            // filled actions.Registrations.
            connector.RegisterActions(context, actions);
            return (connector, actions, context);
        }

        [Fact]
        public void LoadConnector_FindsMelviriaAndItsKfiBrowseActions()
        {
            var (connector, actions, context) = LoadMelviria();

            Assert.Equal("Melviria", connector.Id);
            // Load and Unload bracket the checks, and each must report Success against the same
            // context instance.
            Assert.Equal(ActionResult.Success, connector.Load(context));
            // The ids are sorted before comparing, so the assertion holds whatever order the
            // connector registered them in. Exactly these two ids must be present, with no extras.
            Assert.Equal(new[] { "DecryptPatient", "EncryptPatient" }, actions.Registrations.Select(r => r.Descriptor.Id).OrderBy(id => id));
            // What 023's Connector.Supports* flags would read.
            Assert.All(actions.Registrations, r => Assert.Equal(typeof(IKfiBrowse), r.ActionType));
            Assert.Equal(ActionResult.Success, connector.Unload(context));
        }

        [Fact]
        public void SettingDefinitions_DeclareConnectionAndKfiFieldSettings()
        {
            var (connector, actions, context) = LoadMelviria();

            var connection_settings = new TestSettings();
            // The connector itself declares no connection settings: the call must return true and
            // still leave the collection empty.
            Assert.True(connector.SettingDefinitions(context, connection_settings));
            Assert.Empty(connection_settings);

            var field_settings = new TestSettings();
            // Field settings come from the EncryptPatient provider, which TestActions.Create finds
            // by matching the id case-insensitively.
            Assert.True(actions.Create<IKfiBrowse>("EncryptPatient").SettingDefinitions(context, field_settings));
            // The key patientid is in lower case. It finds the setting the other tests address as
            // PatientId because TestSettings keys its dictionary with InvariantCultureIgnoreCase.
            Assert.Equal(ConnectorSettingEditors.Textbox, field_settings["patientid"].SettingEditor);
            Assert.Equal(ConnectorSettingEditors.Password, field_settings["UnlockCode"].SettingEditor);
        }

        [Fact]
        public void KfiBrowse_EncryptsAndDecryptsAPatientId()
        {
            var (_, actions, context) = LoadMelviria();
            // Two separate providers are built, each by invoking the factory stored at
            // registration.
            var encrypt = actions.Create<IKfiBrowse>("EncryptPatient");
            var decrypt = actions.Create<IKfiBrowse>("DecryptPatient");

            // Only the encrypt provider's definitions fill this collection, and the decrypt call
            // below reuses it. Both directions therefore see the same UnlockCode of 4711.
            var settings = new TestSettings();
            encrypt.SettingDefinitions(context, settings);
            // PatientId holds a placeholder token instead of a number. The context maps
            // <<Patient>> to 123456, and the round trip must end at 123456, not at the token text.
            settings["PatientId"].Value = "<<Patient>>";
            settings["UnlockCode"].Value = "4711";
            context.Placeholders["<<Patient>>"] = "123456";

            // The field type comes back through the out parameter; LongText is expected for the
            // encrypted patient field.
            Assert.Equal(ActionResult.Success, encrypt.GetKfiFieldType(context, new TestSettings(), settings, out var field_type));
            Assert.Equal(KfiFieldTypes.LongText, field_type);

            var encrypted = new List<string>();
            // The result is appended to the first list passed. The test requires exactly one
            // entry, and it must differ from the plain id.
            Assert.Equal(ActionResult.Success, encrypt.ShowBrowseDialog(context, new TestSettings(), settings, encrypted, new List<string>()));
            Assert.NotEqual("123456", encrypted.Single());

            // The encrypted string is fed back as PatientId while UnlockCode stays unchanged, so
            // the decrypt provider should reverse it to 123456.
            settings["PatientId"].Value = encrypted.Single();
            var decrypted = new List<string>();
            Assert.Equal(ActionResult.Success, decrypt.ShowBrowseDialog(context, new TestSettings(), settings, decrypted, new List<string>()));
            Assert.Equal("123456", decrypted.Single());
        }

        /// <summary>
        /// Each row breaks one input at a time: an empty patient id, an id containing letters, or
        /// an unlock code that is not a number. Where only the id is at fault, the valid code 1 is
        /// used.
        /// </summary>
        [Theory]
        [InlineData("", "1")]
        [InlineData("12AB", "1")]
        [InlineData("12", "not a number")]
        public void KfiBrowse_RefusesBadInput(string patient_id, string unlock_code)
        {
            var (_, actions, context) = LoadMelviria();
            var encrypt = actions.Create<IKfiBrowse>("EncryptPatient");
            var settings = new TestSettings();
            encrypt.SettingDefinitions(context, settings);
            settings["PatientId"].Value = patient_id;
            settings["UnlockCode"].Value = unlock_code;

            var values = new List<string>();
            // A refused input must report Failure and add nothing to the output list. It must also
            // log exactly one user error through the context.
            Assert.Equal(ActionResult.Failure, encrypt.ShowBrowseDialog(context, new TestSettings(), settings, values, new List<string>()));
            Assert.Empty(values);
            Assert.Single(context.UserErrors);
        }

        #region Test-side host: the parts of 023's ConnectorActions, ConnectorContext and ConnectorSettings the connector calls

        /// <summary>
        /// One entry per RegsiterType call: the action interface the provider was registered under,
        /// the descriptor read from the provider class, and the factory that builds it.
        /// </summary>
        private class Registration
        {
            public Type ActionType;
            public ActionDescriptorAttribute Descriptor;
            /// <summary>
            /// Storing the factory as Func&lt;object&gt; works because TProvider is constrained to
            /// class. A Func&lt;TProvider&gt; therefore converts to Func&lt;object&gt; by delegate
            /// covariance.
            /// </summary>
            public Func<object> Factory;
        }

        /// <summary>
        /// Stores what the connector registers and builds providers on demand when a test asks for
        /// them.
        /// </summary>
        private class TestActions : IConnectorActions
        {
            public readonly List<Registration> Registrations = new List<Registration>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                // Passing inherit false reads only the attribute declared on the provider class
                // itself. Single throws if that attribute is missing or repeated, so a provider
                // without a descriptor fails at registration.
                var descriptor = (ActionDescriptorAttribute)typeof(TProvider).GetCustomAttributes(typeof(ActionDescriptorAttribute), false).Single();
                // The factory is stored, not invoked; a provider is built only when Create asks
                // for one.
                Registrations.Add(new Registration { ActionType = typeof(TAction), Descriptor = descriptor, Factory = provider_factory });
            }

            public T Create<T>(string id) where T : class, IActionProvider
            {
                // The action type must equal T exactly, not merely be assignable to it, and the id
                // is compared case-insensitively. Single throws when no registration matches or
                // more than one does, and the cast then returns the factory's object as T.
                return (T)Registrations.Single(r => r.ActionType == typeof(T) && string.Equals(r.Descriptor.Id, id, StringComparison.InvariantCultureIgnoreCase)).Factory();
            }
        }

        /// <summary>
        /// Debug and exception logging are discarded, user errors and placeholder values are kept
        /// in public collections, and the tool and window properties return null.
        /// </summary>
        private class TestContext : IContext
        {
            public readonly List<string> UserErrors = new List<string>();
            public readonly Dictionary<string, string> Placeholders = new Dictionary<string, string>();

            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            /// <summary>
            /// Only the unformatted message text is recorded. The bad-input test counts these
            /// entries with Single.
            /// </summary>
            public void LogUserErrorMessage(string error_message, params object[] args) => UserErrors.Add(error_message);

            public string ReplacePlaceholders(string input_text) => ReplacePlaceholders(input_text, new ReplacePlaceholderOptions());

            public string ReplacePlaceholders(string input_text, ReplacePlaceholderOptions options)
            {
                // Each placeholder key is replaced by its value across the whole text in turn, and
                // a null input is treated as empty. For example, <<Patient>> with the entry
                // <<Patient>> mapped to 123456 becomes 123456. Text containing no known key comes
                // back unchanged.
                return Placeholders.Aggregate(input_text ?? "", (text, p) => text.Replace(p.Key, p.Value));
            }

            public ActionResult SystemValue(string value_name, ref string system_value)
            {
                // This host has no system values: the out value is cleared and Failure is reported
                // for any name.
                system_value = null;
                return ActionResult.Failure;
            }

            public bool RunningAsService => false;
            public bool RoutingMode => false;
            public DialogFilter AcceptableDialogs => DialogFilter.None;
            public IDocumentTools DocumentTools => null;
            public IFormTools FormTools => null;
            public IWin32Window OwnerWindow => null;
            public IProgressItems ProgressItems => null;
            public IDocumentReferenceCollection PreviousDocumentReferences { get; set; }
        }

        private class TestSetting : ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Checked is derived from Value and is true only when Value equals CheckedValue.
            /// Assigning it writes one of the two stored values: with CheckedValue Y and
            /// UncheckedValue N, setting Checked to false stores N.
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
        /// Settings are kept in a dictionary keyed case-insensitively, so ids that differ only in
        /// case name one setting. Every public Add method funnels through the private Add.
        /// </summary>
        private class TestSettings : ISettings
        {
            private readonly Dictionary<string, ISetting> _settings = new Dictionary<string, ISetting>(StringComparer.InvariantCultureIgnoreCase);

            private bool Add(string id, string display_name, string parent_id, string category, string tooltip, ConnectorSettingEditors editor,
                            ConnectorTextBoxValidations textbox_validation, ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode,
                            string value, string default_value, IEnumerable<string> lookup_values, string checked_value, string unchecked_value,
                            bool is_enabled, bool is_visible)
            {
                // A duplicate id in any letter case is refused with false, and the first
                // definition stays unchanged.
                if (_settings.ContainsKey(id))
                {
                    return false;
                }

                // Value starts equal to the default value. Lookup values are copied into a new
                // list, and a null sequence stays null.
                _settings.Add(id, new TestSetting
                {
                    Id = id, DisplayName = display_name, ParentId = parent_id, Category = category, Tooltip = tooltip, SettingEditor = editor,
                    TextBoxValidation = textbox_validation, BrowseButtonType = browse_button_type, EditMode = edit_mode, Value = value,
                    DefaultValue = default_value, LookupValues = lookup_values?.ToList(), CheckedValue = checked_value,
                    UncheckedValue = unchecked_value, Enabled = is_enabled, Visible = is_visible
                });
                return true;
            }

            /// <summary>
            /// Browse settings get the TextBoxWithBrowse editor and keep the chosen browse button
            /// and edit mode. Like every kind built here, they start enabled and visible with empty
            /// checked and unchecked values.
            /// </summary>
            public bool AddBrowseSetting(string id, string display_name, string tooltip, ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode = ConnectorEditModes.None, string default_value = "", string parent_id = "", string category = "")
                => Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.TextBoxWithBrowse, ConnectorTextBoxValidations.None, browse_button_type, edit_mode, default_value, default_value, null, "", "", true, true);

            /// <summary>
            /// The starting value is picked from the two given values: checked_by_default true
            /// stores checked_value, and false stores unchecked_value. The choice goes into both
            /// Value and DefaultValue.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default, string parent_id = "", string category = "")
                => Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Checkbox, ConnectorTextBoxValidations.None, ConnectorBrowseButtons.None, ConnectorEditModes.None,
                       checked_by_default ? checked_value : unchecked_value, checked_by_default ? checked_value : unchecked_value, null, checked_value, unchecked_value, true, true);

            /// <summary>
            /// List settings use the Listbox editor and are the only kind here that keeps lookup
            /// values.
            /// </summary>
            public bool AddListSetting(string id, string display_name, string tooltip, ConnectorEditModes edit_mode, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "")
                => Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Listbox, ConnectorTextBoxValidations.None, ConnectorBrowseButtons.None, edit_mode, default_value, default_value, lookup_values, "", "", true, true);

            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "", string parent_id = "", string category = "")
                => Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Password, ConnectorTextBoxValidations.None, ConnectorBrowseButtons.None, ConnectorEditModes.None, default_value, default_value, null, "", "", true, true);

            /// <summary>
            /// Text settings use the Textbox editor and are the only kind here that keeps a textbox
            /// validation.
            /// </summary>
            public bool AddTextSetting(string id, string display_name, string tooltip, ConnectorTextBoxValidations textbox_validation = ConnectorTextBoxValidations.None, string default_value = "", string parent_id = "", string category = "")
                => Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Textbox, textbox_validation, ConnectorBrowseButtons.None, ConnectorEditModes.None, default_value, default_value, null, "", "", true, true);

            /// <summary>
            /// Positional access walks the dictionary's values with ElementAt. It is linear in the
            /// index and follows the dictionary's enumeration order.
            /// </summary>
            public ISetting this[int index] => _settings.Values.ElementAt(index);
            /// <summary>
            /// An unknown id yields null rather than throwing. A test that writes .Value to a
            /// setting the provider never defined therefore fails with a NullReferenceException.
            /// </summary>
            public ISetting this[string id] => _settings.TryGetValue(id, out var setting) ? setting : null;
            public int Count => _settings.Count;
            public bool Contains(string id) => _settings.ContainsKey(id);
            public IEnumerator<ISetting> GetEnumerator() => _settings.Values.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            public event EventHandler<SettingsInitialisedEventArgs> InitialisedForEdit;
            public event EventHandler<SettingBrowsingEventArgs> SettingBrowsing;
            public event EventHandler<SettingChangingEventArgs> SettingChanging;
        }

        #endregion
    }
}
