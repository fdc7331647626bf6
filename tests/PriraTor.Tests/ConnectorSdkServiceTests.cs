/*
 * Loads the Melviria connector assembly by reflection and drives it through the service SDK, using
 * nested host classes for the context, settings collection and action registry it needs.
 * LoadConnector registers the connector's actions and loads it. The Lookup helper builds an
 * ILookup provider, fills its PatientId and UnlockCode settings and runs LookupValuesAsync
 * synchronously. It then flattens the result into a LookupValuesResultView for the assertions. The
 * last two tests stand apart from the connector and exercise the SDK's OAuth sessions: a
 * ServiceSession over a fixed token, and a ClientSession that refreshes an expired token against
 * an in-process token server and writes the new token into a setting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using System.Threading;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the Melviria service connector from bin/Connectors the way Integration Services'
    /// ConnectorsManager loads it, through the connector SDK's own calls.
    /// </summary>
    public class ConnectorSdkServiceTests
    {
        #region Host side of the SDK (what Integration Services passes to a connector)

        /// <summary>
        /// Collects log lines as text in a public list. Document tools are not offered.
        /// </summary>
        class HostContext : IContext
        {
            public readonly List<string> Log = new List<string>();
            /// <summary>
            /// Each line is prefixed with the level. string.Format runs only when arguments are
            /// supplied, so a message containing braces but no arguments is stored as it stands
            /// instead of throwing FormatException.
            /// </summary>
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) =>
                Log.Add(log_level + ": " + (args == null || args.Length == 0 ? log_message : string.Format(log_message, args)));
            /// <summary>
            /// Only the top-level exception's message is recorded.
            /// </summary>
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) =>
                Log.Add(log_level + ": " + exception.Message);
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
        }

        class HostSetting : ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Checked is true only when Value equals CheckedValue, and assigning it writes either
            /// CheckedValue or UncheckedValue into Value.
            /// </summary>
            public bool Checked { get => Value == CheckedValue; set => Value = value ? CheckedValue : UncheckedValue; }
            public string DefaultValue { get; set; }
            public IEnumerable<string> LookupValues { get; set; }
            public string Tooltip { get; set; }
            public SettingEditors SettingEditor { get; set; }
            public TextBoxValidations TextBoxValidation { get; set; }
            public string CheckedValue { get; set; }
            public string UncheckedValue { get; set; }
        }

        /// <summary>
        /// Settings are kept in an insertion-ordered list that is searched linearly, with ids
        /// compared case-insensitively.
        /// </summary>
        class HostSettings : ISettings
        {
            readonly List<ISetting> _settings = new List<ISetting>();
            public bool Add(string id, string display_name, string tooltip, SettingEditors editor, TextBoxValidations textbox_validation, string value,
                string default_value, IEnumerable<string> lookup_values, string checked_value, string unchecked_value)
            {
                // A duplicate id makes Add return false without adding anything.
                if (Contains(id)) return false;
                _settings.Add(new HostSetting { Id = id, DisplayName = display_name, Tooltip = tooltip, SettingEditor = editor, TextBoxValidation = textbox_validation,
                    Value = value, DefaultValue = default_value, LookupValues = lookup_values, CheckedValue = checked_value, UncheckedValue = unchecked_value });
                return true;
            }
            /// <summary>
            /// Each Add method fixes the editor kind: TextSingleLine, PasswordSingleLine,
            /// ListSingleValue or CheckBox. Value starts at the default, and only text settings
            /// keep a validation.
            /// </summary>
            public bool AddTextSetting(string id, string display_name, string tooltip, TextBoxValidations textbox_validation, string default_value) =>
                Add(id, display_name, tooltip, SettingEditors.TextSingleLine, textbox_validation, default_value, default_value, null, "", "");
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value) =>
                Add(id, display_name, tooltip, SettingEditors.PasswordSingleLine, TextBoxValidations.None, default_value, default_value, null, "", "");
            public bool AddListSetting(string id, string display_name, string tooltip, string default_value, IEnumerable<string> lookup_values) =>
                Add(id, display_name, tooltip, SettingEditors.ListSingleValue, TextBoxValidations.None, default_value, default_value, lookup_values, "", "");
            /// <summary>
            /// The checkbox starts at checked_value when checked_by_default is true and at
            /// unchecked_value otherwise.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default) =>
                Add(id, display_name, tooltip, SettingEditors.CheckBox, TextBoxValidations.None, checked_by_default ? checked_value : unchecked_value,
                    checked_by_default ? checked_value : unchecked_value, null, checked_value, unchecked_value);
            public ISetting this[int index] => _settings[index];
            /// <summary>
            /// FirstOrDefault yields null for an unknown id, and Contains turns that null into
            /// false.
            /// </summary>
            public ISetting this[string id] => _settings.FirstOrDefault(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public int Count => _settings.Count;
            public bool Contains(string id) => this[id] != null;
            public IEnumerator<ISetting> GetEnumerator() => _settings.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => _settings.GetEnumerator();
        }

        class HostActions : IConnectorActions
        {
            /// <summary>
            /// Each entry records the action interface, the provider's descriptor and a factory
            /// typed to return object.
            /// </summary>
            public readonly List<(Type Action, ActionDescriptorAttribute Descriptor, Func<object> Factory)> Registered = new List<(Type, ActionDescriptorAttribute, Func<object>)>();
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                // Single throws if TProvider lacks the descriptor declared directly on it, or
                // declares it more than once.
                var attr = (ActionDescriptorAttribute)typeof(TProvider).GetCustomAttributes(typeof(ActionDescriptorAttribute), false).Single();
                // The lambda calls the stored factory on every invocation, so each Provider
                // request runs it again.
                Registered.Add((typeof(TAction), attr, () => factory()));
            }
            /// <summary>
            /// The action type must equal T exactly, and the id match is ordinal and
            /// case-sensitive, unlike the client host's registry. Single throws when no entry
            /// matches or more than one does.
            /// </summary>
            public T Provider<T>(string id) => (T)Registered.Single(r => r.Action == typeof(T) && r.Descriptor.Id == id).Factory();
        }

        #endregion

        /// <summary>
        /// As ConnectorsManager.LoadAllDetails: Connectors\&lt;Name&gt;\&lt;Name&gt;.dll, the types whose
        /// interfaces include IConnector, created with Activator and registered.
        /// </summary>
        static (IConnector Connector, HostContext Context, HostActions Actions) LoadConnector()
        {
            // Same folder convention: bin/Connectors/Melviria/Melviria.dll under the root that
            // FindRoot returns.
            var folder = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Melviria");
            var assembly = Assembly.LoadFrom(Path.Combine(folder, Path.GetFileName(folder) + ".dll"));
            // Exactly one type in the assembly may list IConnector among its interfaces, matched
            // by full name. Abstract types are not excluded here, so they count toward that one.
            var type = assembly.GetTypes().Single(t => t.GetInterfaces().Any(i => i.FullName == typeof(IConnector).FullName));
            var connector = (IConnector)Activator.CreateInstance(type);
            var context = new HostContext();
            var actions = new HostActions();
            // Actions are registered before Load. The service SDK's Load returns a bool, and it
            // must be true for any test to proceed.
            connector.RegisterActions(context, actions);
            Assert.True(connector.Load(context));
            return (connector, context, actions);
        }

        /// <summary>
        /// Runs one lookup end to end. It creates a fresh provider and its own settings
        /// definitions, writes in the two inputs, then calls LookupValuesAsync with empty
        /// connection settings, a default ClientAuthorisation and no cancellation.
        /// </summary>
        static LookupValuesResultView Lookup(HostActions actions, HostContext context, string action_id, string patient_id, string unlock_code = "")
        {
            var provider = actions.Provider<ILookup>(action_id);
            var lookup_settings = new HostSettings();
            Assert.True(provider.SettingDefinitions(context, lookup_settings));
            // HostSettings matches these names case-insensitively. A name the provider did not
            // define yields null, and the assignment throws.
            lookup_settings["PatientId"].Value = patient_id;
            // The unlock code defaults to empty, and the round-trip test uses that default in both
            // directions.
            lookup_settings["UnlockCode"].Value = unlock_code;
            // GetAwaiter().GetResult() blocks until the task finishes and rethrows a failure
            // directly instead of wrapping it in an AggregateException.
            var result = provider.LookupValuesAsync(context, new HostSettings(), new ClientAuthorisation(), lookup_settings, CancellationToken.None).GetAwaiter().GetResult();
            // Values are reduced to their strings, a null Values collection stays null, and the
            // errors are copied into a list.
            return new LookupValuesResultView(result.Status, result.Values?.Select(v => v.Value).ToList(), result.Errors.ToList());
        }

        /// <summary>
        /// Plain holder for the status, value strings and error messages of one lookup.
        /// </summary>
        class LookupValuesResultView
        {
            public LookupValuesResultView(StatusCodes status, List<string> values, List<string> errors) { Status = status; Values = values; Errors = errors; }
            public StatusCodes Status; public List<string> Values; public List<string> Errors;
        }

        [Fact]
        public void RegisterActions_RegistersDescribedLookupProviders()
        {
            var (connector, _, actions) = LoadConnector();

            Assert.Equal("Melviria", connector.Id);
            Assert.All(actions.Registered, r => Assert.Equal(typeof(ILookup), r.Action));
            Assert.Equal(new[] { "DecryptPatient", "EncryptPatient" }, actions.Registered.Select(r => r.Descriptor.Id).OrderBy(id => id));
            // Invoking each factory here checks that the providers can actually be constructed,
            // not merely registered.
            Assert.All(actions.Registered, r => Assert.IsAssignableFrom<ILookup>(r.Factory()));
        }

        [Fact]
        public void SettingDefinitionsAndUserAuth_NeedNoInteractiveSignIn()
        {
            var (connector, context, actions) = LoadConnector();
            var connection_settings = new HostSettings();
            // The connection settings defined here are reused as the settings argument to both
            // authorisation calls below.
            Assert.True(connector.SettingDefinitions(context, connection_settings));

            var lookup_settings = new HostSettings();
            actions.Provider<ILookup>("EncryptPatient").SettingDefinitions(context, lookup_settings);
            Assert.Equal(SettingEditors.TextSingleLine, lookup_settings["PatientId"].SettingEditor);
            Assert.Equal(SettingEditors.PasswordSingleLine, lookup_settings["UnlockCode"].SettingEditor);

            // The parameters start as OAuth2, so reading None afterwards proves the connector
            // overwrote the type instead of leaving a default in place.
            var parameters = new InteractiveAuthorisationParameters { Type = InteractiveAuthorisationTypes.OAuth2 };
            Assert.True(connector.InteractiveAuthorisationParameters(context, connection_settings, parameters));
            Assert.Equal(InteractiveAuthorisationTypes.None, parameters.Type);
            // With no interactive sign-in, CheckUserAuth must succeed on an empty
            // ClientAuthorisation.
            Assert.Equal(StatusCodes.Success, connector.CheckUserAuth(context, connection_settings, new ClientAuthorisation()).Status);
        }

        [Fact]
        public void Lookup_EncryptThenDecrypt_GivesBackThePatientId()
        {
            var (_, context, actions) = LoadConnector();

            // No unlock code is passed, so both directions use the empty default.
            var encrypted = Lookup(actions, context, "EncryptPatient", "120457");
            Assert.Equal(StatusCodes.Success, encrypted.Status);
            Assert.NotEqual("120457", encrypted.Values.Single());

            // The encrypted string is fed back as the patient id for decryption.
            var decrypted = Lookup(actions, context, "DecryptPatient", encrypted.Values.Single());
            Assert.Equal(StatusCodes.Success, decrypted.Status);
            Assert.Equal("120457", decrypted.Values.Single());
        }

        [Fact]
        public void Lookup_BadInput_ReturnsItsMessage_ABadUnlockCodeAsInformation()
        {
            var (_, context, actions) = LoadConnector();

            // An id containing a letter gives Error status, and its single message mentions that
            // it is not a valid number.
            var not_a_number = Lookup(actions, context, "EncryptPatient", "12A");
            Assert.Equal(StatusCodes.Error, not_a_number.Status);
            Assert.Contains("not a valid number", not_a_number.Errors.Single());

            // A valid id with an unparsable unlock code is reported at Information level rather
            // than as Error, with this exact message.
            var bad_unlock_code = Lookup(actions, context, "EncryptPatient", "12", "x1");
            Assert.Equal(StatusCodes.Information, bad_unlock_code.Status);
            Assert.Equal("Unlock Code is not a valid number", bad_unlock_code.Errors.Single());
        }

        [Fact]
        public async Task OAuthServiceSession_UsesClientTokenUntilInvalidated()
        {
            var context = new HostContext();
            // The token is valid for another hour, so the session should return it unchanged.
            var client = new OAuthClient { ClientId = "id", RedirectUri = new Uri("http://127.0.0.1/"), Scope = new[] { "user" } };
            var authorisation = new ClientAuthorisation
            {
                Type = InteractiveAuthorisationTypes.OAuth2,
                OAuth = new OAuth2ClientAuthorisation { AccessToken = "abc", ExpiresAt = DateTime.UtcNow.AddHours(1) }
            };
            // ServiceTokenStore wraps the authorisation, and no authorization provider is passed
            // to the session.
            var session = new ServiceSession(context, client, new ServiceTokenStore(authorisation));

            Assert.Equal("abc", await session.GetTokenAsync());
            session.Invalidate();
            // A service session cannot refresh, so an invalidated token leaves no token at all.
            Assert.Null(await session.GetTokenAsync());

            // The same authorisation object is backdated by a minute and wrapped in a fresh store
            // and session. The expected null therefore comes from expiry alone, not from the
            // earlier Invalidate.
            authorisation.OAuth.ExpiresAt = DateTime.UtcNow.AddMinutes(-1);
            Assert.Null(await new ServiceSession(context, client, new ServiceTokenStore(authorisation)).GetTokenAsync());
        }

        [Fact]
        public async Task OAuthClientSession_RefreshesExpiredTokenAtTokenEndpointAndSavesIt()
        {
            // The in-process token server is disposed when the test ends, whatever the outcome.
            using (var server = new OAuth2.Server.TokenServer())
            {
                // Registers client app with its secret and redirect. The t1 given here is the
                // value later expected under tenant_id in the saved token.
                server.AddClient("app", "secret", "http://127.0.0.1/", "t1");
                var client = new OAuthClient { ClientId = "app", ClientSecret = "secret", RedirectUri = new Uri("http://127.0.0.1/"), Scope = new[] { "files" } };
                // An authorization-code provider pointed at the server's authorize and token
                // endpoints, both formed by appending to its base Url.
                var provider = AuthorizationProviderFactory.Create(GrantTypes.AuthorizationCode,
                    new AuthorizationServer(new Uri(server.Url + "authorize"), new Uri(server.Url + "token")));
                // A sign-in's code traded once for tokens; the access token has since expired.
                var first = await provider.GetTokenFromRedirectAsync(client, new Uri("http://127.0.0.1/?code=" + server.IssueCode("app", "files")), null, CancellationToken.None);
                // Backdating the expiry by five minutes makes the stored token expired, so the
                // session must refresh before it can hand out a token.
                first.ExpiresAt = DateTime.UtcNow.AddMinutes(-5);
                var setting = new HostSetting { Id = "AuthorisationToken" };
                // The store persists into the setting's Value, which the assertions below
                // deserialize.
                var store = new SettingTokenStore(null, setting);
                store.SaveToken(first);
                var session = new ClientSession(new HostContext(), client, store, provider, null, null);

                // The code is spent, so the endpoint issues a new token only for the refresh grant with the refresh token it issued.
                var token = await session.GetTokenAsync();
                // The returned token must be new, and the server must have recorded it as issued
                // to app with scope files.
                Assert.NotEqual(first.AccessToken, token);
                Assert.Equal(("app", "files"), server.AccessTokens[token]);

                // The new token is in the setting, keeps the refresh token (not sent again) and the extra property.
                var saved = TokenSerializer.Deserialize(setting.Value);
                Assert.Equal(token, saved.AccessToken);
                Assert.Equal(first.RefreshToken, saved.RefreshToken);
                Assert.Equal("t1", saved.AdditionalProperties["tenant_id"]);
                // An expiry at least 50 minutes ahead shows that the saved token carries a fresh
                // lifetime, not the backdated one from five minutes ago.
                Assert.True(saved.ExpiresAt > DateTime.UtcNow.AddMinutes(50));
            }
        }
    }
}
