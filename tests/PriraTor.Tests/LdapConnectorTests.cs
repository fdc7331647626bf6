/*
 * Integration tests for an LDAP service connector, run against a real slapd directory. A class
 * fixture starts slapd on a free loopback port, loads three inetOrgPerson entries into it and
 * shares it with every test in the class. Each test instance loads the connector assembly by
 * reflection and registers its actions into a recording Host. It then builds Settings objects from
 * the connector's own setting definitions, overwritten with the fixture's address and credentials.
 * In-process tests call the ISearch and ILookup providers directly. The HTTP tests start an
 * IntegrationServerProcess on a temporary connectors folder that holds a copy of the built LDAP
 * files, and post JSON to its routes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The LDAP service connector (bin/Connectors/LDAP/LDAP.dll) against a local OpenLDAP slapd
    /// (Debian packages slapd and ldap-utils), in process as Integration Services' ConnectorsManager
    /// drives it and over HTTP through the Integration Services server.
    /// </summary>
    public class LdapConnectorTests : IClassFixture<LdapConnectorTests.Slapd>
    {
        /// <summary>
        /// slapd on a free loopback port with a temporary config and database holding three people.
        /// </summary>
        public sealed class Slapd : IDisposable
        {
            /// <summary>
            /// The slapd process started in the constructor; Dispose kills it.
            /// </summary>
            readonly Process _process;
            /// <summary>
            /// A unique temporary folder per fixture that holds slapd.conf, data.ldif, the pid file
            /// and the mdb database, so two fixtures never share files; Dispose deletes it.
            /// </summary>
            readonly string _folder = Path.Combine(Path.GetTempPath(), "ldap-tests-" + Guid.NewGuid().ToString("N"));
            public readonly string Host;
            /// <summary>
            /// The suffix, root DN and root password written into slapd.conf; the same values are
            /// the ldapadd bind and the connection settings the tests send.
            /// </summary>
            public const string BaseDN = "dc=example,dc=org", Admin = "cn=admin,dc=example,dc=org", Password = "secret";

            public Slapd()
            {
                // Failing here fails fixture construction, so every test in the class reports the
                // install hint instead of an obscure process error.
                if (!File.Exists("/usr/sbin/slapd") || !File.Exists("/usr/bin/ldapadd"))
                    throw new InvalidOperationException("OpenLDAP is not installed: apt-get install slapd ldap-utils");
                // Mono's LDAP client aborts its reader thread on disconnect, which under Mono's hybrid suspend can crash the test host.
                if (Type.GetType("Mono.Runtime") != null && System.Environment.GetEnvironmentVariable("MONO_THREADS_SUSPEND") != "preemptive")
                    throw new InvalidOperationException("Run the tests with MONO_THREADS_SUSPEND=preemptive");
                // The db folder must exist before slapd opens its mdb directory.
                Directory.CreateDirectory(Path.Combine(_folder, "db"));
                // Three schemas are included so inetOrgPerson is defined, and back_mdb is loaded
                // from the module path. rootdn/rootpw let the admin bind without an entry in the
                // directory. The trailing empty string gives the file a final newline.
                File.WriteAllText(Path.Combine(_folder, "slapd.conf"), string.Join("\n",
                    "include /etc/ldap/schema/core.schema", "include /etc/ldap/schema/cosine.schema", "include /etc/ldap/schema/inetorgperson.schema",
                    $"pidfile {_folder}/slapd.pid", "modulepath /usr/lib/ldap", "moduleload back_mdb", "database mdb",
                    $"suffix \"{BaseDN}\"", $"rootdn \"{Admin}\"", $"rootpw {Password}", $"directory {_folder}/db", ""));
                File.WriteAllText(Path.Combine(_folder, "data.ldif"),
                    $"dn: {BaseDN}\nobjectClass: dcObject\nobjectClass: organization\no: Example\ndc: example\n\n" +
                    $"dn: ou=People,{BaseDN}\nobjectClass: organizationalUnit\nou: People\n" +
                    string.Concat(new[] { "asmith:Alice:Smith", "bsmithers:Bob:Smithers", "cjones:Carol:Jones" }.Select(p => p.Split(':')).Select(p =>
                        $"\ndn: uid={p[0]},ou=People,{BaseDN}\nobjectClass: inetOrgPerson\nuid: {p[0]}\ncn: {p[1]} {p[2]}\nsn: {p[2]}\nmail: {p[0]}@example.org\n")));

                // Binding to port 0 makes the OS pick a free loopback port; the listener is
                // stopped at once so slapd can bind that port itself.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Host = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // -d 0 keeps slapd in the foreground at debug level 0, so this Process handle is
                // slapd itself and Kill in Dispose stops it.
                _process = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", $"-d 0 -f \"{_folder}/slapd.conf\" -h ldap://{Host}/")
                    { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
                // Asynchronous reads drain both redirected pipes so slapd never blocks on a full
                // output buffer.
                _process.BeginErrorReadLine();
                _process.BeginOutputReadLine();
                // The loop polls a TCP connect every 100 ms and breaks on the first success. The
                // exception filter lets the SocketException escape once i reaches 100 (about 10 s)
                // or slapd has exited, so a failed start surfaces instead of looping.
                for (var i = 0; ; i++)
                {
                    try { using (new TcpClient("127.0.0.1", int.Parse(Host.Split(':')[1]))) break; }
                    catch (SocketException) when (i < 100 && !_process.HasExited) { Thread.Sleep(100); }
                }
                // -x is a simple bind as the root DN, which loads data.ldif into the running
                // server.
                var add = Process.Start(new ProcessStartInfo("/usr/bin/ldapadd", $"-x -H ldap://{Host}/ -D {Admin} -w {Password} -f \"{_folder}/data.ldif\"")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Standard error is read to its end before WaitForExit, so its text is in hand
                // when the exit code is checked.
                var add_error = add.StandardError.ReadToEnd();
                add.WaitForExit();
                // A non-zero exit fails the fixture with ldapadd's own error text.
                if (add.ExitCode != 0) throw new InvalidOperationException("ldapadd failed: " + add_error);
            }

            /// <summary>
            /// Kill throws InvalidOperationException when slapd has already exited, and that is
            /// ignored. The wait of up to 5 s lets the process end before its folder is deleted; an
            /// IOException on delete is ignored.
            /// </summary>
            public void Dispose()
            {
                try { _process.Kill(); _process.WaitForExit(5000); } catch (InvalidOperationException) { }
                try { Directory.Delete(_folder, true); } catch (IOException) { }
            }
        }

        #region Host side of the SDK, as Integration Services passes it to a connector

        /// <summary>
        /// The IContext and IConnectorActions the connector receives, recording log lines and
        /// action registrations for the tests to inspect.
        /// </summary>
        class Host : IContext, IConnectorActions
        {
            public readonly List<string> Log = new List<string>();
            /// <summary>
            /// One entry per registration: the action interface, the id from the provider's
            /// ActionDescriptorAttribute, and the factory widened to Func&lt;object&gt;;
            /// Provider&lt;T&gt; selects by interface and id.
            /// </summary>
            public readonly List<(Type Action, string Id, Func<object> Factory)> Actions = new List<(Type, string, Func<object>)>();
            /// <summary>
            /// The message is formatted only when arguments are given, so a message containing
            /// braces and no arguments is stored verbatim.
            /// </summary>
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) => Log.Add(args.Length == 0 ? log_message : string.Format(log_message, args));
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) => Log.Add(exception.Message);
            /// <summary>
            /// No document tools are offered; the property returns null.
            /// </summary>
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
            /// <summary>
            /// A provider type without ActionDescriptorAttribute makes GetCustomAttribute return
            /// null, and reading Id then throws during registration.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : IActionProvider where TProvider : class, TAction =>
                Actions.Add((typeof(TAction), typeof(TProvider).GetCustomAttribute<ActionDescriptorAttribute>().Id, () => factory()));
        }

        /// <summary>
        /// A plain ISetting. Checked compares Value with CheckedValue, and setting it writes
        /// CheckedValue or UncheckedValue; with CheckedValue "true" and Value "true", Checked reads
        /// true.
        /// </summary>
        class Setting : ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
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
        /// The definitions a provider adds, then the values a request carries (others keep their defaults).
        /// </summary>
        class Settings : ISettings
        {
            /// <summary>
            /// The settings in the order the definitions callback added them; ids are matched
            /// case-insensitively.
            /// </summary>
            readonly List<ISetting> _settings = new List<ISetting>();
            /// <summary>
            /// The provider's definitions callback fills this instance and must return true; the
            /// request values then overwrite by id. Because this[id] uses Single, a value for an id
            /// the connector no longer defines throws, which fails the test.
            /// </summary>
            public Settings(Func<ISettings, bool> definitions, params (string Id, string Value)[] values)
            {
                Assert.True(definitions(this));
                foreach (var (id, value) in values) this[id].Value = value;
            }
            /// <summary>
            /// Add always returns true and accepts duplicate ids; a duplicate would make this[id]
            /// and any value override for that id throw.
            /// </summary>
            public bool Add(string id, string display_name, string tooltip, SettingEditors editor, TextBoxValidations textbox_validation, string value,
                string default_value, IEnumerable<string> lookup_values, string checked_value, string unchecked_value)
            {
                _settings.Add(new Setting { Id = id, DisplayName = display_name, Tooltip = tooltip, SettingEditor = editor, TextBoxValidation = textbox_validation,
                    Value = value, DefaultValue = default_value, LookupValues = lookup_values, CheckedValue = checked_value, UncheckedValue = unchecked_value });
                return true;
            }
            /// <summary>
            /// Each typed helper starts Value at the default and stores the same default, with
            /// empty checked and unchecked values except for the checkbox.
            /// </summary>
            public bool AddTextSetting(string id, string display_name, string tooltip, TextBoxValidations textbox_validation, string default_value) =>
                Add(id, display_name, tooltip, SettingEditors.TextSingleLine, textbox_validation, default_value, default_value, null, "", "");
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value) =>
                Add(id, display_name, tooltip, SettingEditors.PasswordSingleLine, TextBoxValidations.None, default_value, default_value, null, "", "");
            public bool AddListSetting(string id, string display_name, string tooltip, string default_value, IEnumerable<string> lookup_values) =>
                Add(id, display_name, tooltip, SettingEditors.ListSingleValue, TextBoxValidations.None, default_value, default_value, lookup_values, "", "");
            /// <summary>
            /// The checkbox starts on the checked or unchecked value according to
            /// checked_by_default.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default) =>
                Add(id, display_name, tooltip, SettingEditors.CheckBox, TextBoxValidations.None, checked_by_default ? checked_value : unchecked_value,
                    checked_by_default ? checked_value : unchecked_value, null, checked_value, unchecked_value);
            public ISetting this[int index] => _settings[index];
            public ISetting this[string id] => _settings.Single(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public int Count => _settings.Count;
            public bool Contains(string id) => _settings.Any(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public IEnumerator<ISetting> GetEnumerator() => _settings.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => _settings.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// The &lt;&lt;SF&gt;&gt; marker is where the connector places the search filter's value,
        /// as the uid assertions in the search tests rely on.
        /// </summary>
        const string FILTER = "(&(objectClass=person)(uid=<<SF>>))";
        readonly Slapd _slapd;
        readonly IConnector _connector;
        /// <summary>
        /// xUnit builds a new class instance for each test, so this Host's Actions and Log start
        /// empty every time.
        /// </summary>
        readonly Host _host = new Host();

        /// <summary>
        /// As ConnectorsManager.LoadAllDetails: Connectors\LDAP\LDAP.dll, the type implementing the
        /// service IConnector, created, its actions registered and loaded.
        /// </summary>
        public LdapConnectorTests(Slapd slapd)
        {
            _slapd = slapd;
            // FindRoot locates the folder that holds bin, and the path is
            // bin/Connectors/LDAP/LDAP.dll under it.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "LDAP", "LDAP.dll"));
            // Interfaces are compared by full name rather than by Type identity, so the match
            // holds even if the loaded assembly resolves the SDK to another loaded copy. Single
            // requires exactly one such type.
            _connector = (IConnector)Activator.CreateInstance(assembly.GetTypes().Single(t => t.GetInterfaces().Any(i => i.FullName == typeof(IConnector).FullName)));
            // The same Host object serves as both the context and the action registry.
            _connector.RegisterActions(_host, _host);
            Assert.True(_connector.Load(_host));
        }

        /// <summary>
        /// Connection builds the connector's connection definitions with the fixture's host, base
        /// DN, no authentication type, the admin DN and a password. A test passes a wrong password
        /// here; the in-process path takes it as plain text, while ConnectionJson sends it
        /// Base64-encoded.
        /// </summary>
        Settings Connection(string password = Slapd.Password) => new Settings(s => _connector.SettingDefinitions(_host, s),
            ("Host", _slapd.Host), ("BaseDN", Slapd.BaseDN), ("AuthenticationType", "None"), ("Username", Slapd.Admin), ("Password", password));

        /// <summary>
        /// Provider returns a new instance from the factory registered for interface T with action
        /// id "Entry"; Single throws on zero or several matches.
        /// </summary>
        T Provider<T>() => (T)_host.Actions.Single(a => a.Action == typeof(T) && a.Id == "Entry").Factory();

        Task<SearchNodesResult> Search(FilterOperators filter_operator, string value)
        {
            var search = Provider<ISearch>();
            // Display columns cn,sn and return columns mail,uid decide a node's Name and Id, as
            // the search assertions show.
            var settings = new Settings(s => search.SettingDefinitions(_host, s), ("SearchFilter", FILTER), ("DisplayColumns", "cn,sn"), ("ReturnColumns", "mail,uid"));
            // One uid filter combined with And, so the operator and value under test are the only
            // criteria beyond FILTER.
            var query = new SearchQuery(null, LogicalOperators.And, new[] { new SearchFilter("uid", filter_operator, value) });
            return search.SearchNodesAsync(_host, Connection(), new ClientAuthorisation(), settings, query, null, CancellationToken.None);
        }

        [Fact]
        public async Task Search_InProcess_SearchTypesAndFilterOperators()
        {
            Assert.Equal("LDAP", _connector.Id);
            // An empty Settings (the callback defines nothing and returns true) still yields Error
            // and null search types, so the connector offers no search types.
            var types = await Provider<ISearch>().GetSearchTypesAsync(_host, Connection(), new ClientAuthorisation(), new Settings(s => true), CancellationToken.None);
            Assert.Equal(StatusCodes.Error, types.Status);
            Assert.Null(types.SearchTypes);

            // StartsWith "bsm" matches only bsmithers among the three uids.
            var result = await Search(FilterOperators.StartsWith, "bsm");
            Assert.Equal(StatusCodes.Success, result.Status);
            Assert.Equal(new[] { "cn", "sn" }, result.DisplayProperties.Select(p => p.Id));
            var node = result.Nodes.Single();
            // Id joins the return columns (mail, uid) with "||"; Name joins the display columns
            // (cn, sn) the same way.
            Assert.Equal("bsmithers@example.org||bsmithers", node.Id);
            Assert.Equal("Bob Smithers||Smithers", node.Name);
            Assert.Equal("bsmithers", node.Properties["uid"]);

            // Contains "smi" matches asmith and bsmithers; the results are sorted because the
            // order of LDAP results is not fixed. EndsWith "nes" matches only cjones.
            Assert.Equal(new[] { "asmith", "bsmithers" }, (await Search(FilterOperators.Contains, "smi")).Nodes.Select(n => n.Properties["uid"]).OrderBy(u => u));
            Assert.Equal("cjones", (await Search(FilterOperators.EndsWith, "nes")).Nodes.Single().Properties["uid"]);
            // The user's '*' is escaped, so an Equals search for it matches no uid.
            Assert.Empty((await Search(FilterOperators.Equals, "*")).Nodes);
        }

        [Fact]
        public async Task Lookup_InProcess_DisplayAndReturnColumns()
        {
            var lookup = Provider<ILookup>();
            var settings = new Settings(s => lookup.SettingDefinitions(_host, s), ("SearchFilter", "(&(objectClass=Person)(sn=Smith*))"),
                ("DisplayColumns", "cn"), ("ReturnColumns", "mail,uid"), ("ColumnDelimiter", ";"));
            var result = await lookup.LookupValuesAsync(_host, Connection(), new ClientAuthorisation(), settings, CancellationToken.None);

            Assert.Equal(StatusCodes.Success, result.Status);
            // Sorted before comparing because the directory's result order is not fixed.
            Assert.Equal(new[] { "Alice Smith=asmith@example.org;asmith", "Bob Smithers=bsmithers@example.org;bsmithers" },
                result.Values.Select(v => v.Name + "=" + v.Value).OrderBy(v => v));
        }

        [Fact]
        public async Task Lookup_InProcess_WrongPassword_ReturnsBindError()
        {
            var lookup = Provider<ILookup>();
            // Only definitions with their defaults besides the wrong password, so the bind is the
            // step that fails.
            var result = await lookup.LookupValuesAsync(_host, Connection("wrong"), new ClientAuthorisation(), new Settings(s => lookup.SettingDefinitions(_host, s)),
                CancellationToken.None);

            Assert.Equal(StatusCodes.Error, result.Status);
            // The error carries the connector's prefix and the LDAP result text for a failed
            // simple bind.
            Assert.StartsWith("Error in RunLDAPSearch:", result.Errors.Single());
            Assert.Contains("Invalid Credentials", result.Errors.Single());
        }

        #region Over HTTP through the Integration Services server

        /// <summary>
        /// A server whose connectors folder holds only LDAP (no licence is loaded; the LDAP id is exempt).
        /// </summary>
        static IntegrationServerProcess Server()
        {
            // The built connector's files are copied into a fresh temporary tree, so the server's
            // connectors folder holds the LDAP folder and nothing else.
            var built = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "LDAP");
            var connectors = Path.Combine(Path.GetTempPath(), "ldap-tests-" + Guid.NewGuid().ToString("N"));
            var folder = Directory.CreateDirectory(Path.Combine(connectors, "LDAP")).FullName;
            foreach (var file in Directory.GetFiles(built)) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            return new IntegrationServerProcess(connectors_folder: connectors);
        }

        /// <summary>
        /// The connection as the HTTP routes take it: an array of {id, value} objects, with the
        /// password Base64-encoded from UTF-8 ("secret" is sent as "c2VjcmV0").
        /// </summary>
        string ConnectionJson() => new JArray(
            new JObject { ["id"] = "Host", ["value"] = _slapd.Host }, new JObject { ["id"] = "BaseDN", ["value"] = Slapd.BaseDN },
            new JObject { ["id"] = "AuthenticationType", ["value"] = "None" }, new JObject { ["id"] = "Username", ["value"] = Slapd.Admin },
            new JObject { ["id"] = "Password", ["value"] = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Slapd.Password)) }).ToString();

        [Fact]
        public void Search_OverHttp_SearchTypesAndExecute()
        {
            // Disposing the IntegrationServerProcess ends the server when the test finishes.
            using (var server = Server())
            {
                // The one connector loaded, licensed beside the generic FTP plug-in (the other installed upload plug-ins are listed unlicensed).
                Assert.Equal(new[] { "FTP", "LDAP" }, server.Json(HttpMethod.Get, "api/integrations").Where(i => (bool)i["isLicensed"]).Select(i => (string)i["id"]).OrderBy(id => id));
                // FILTER holds no quote or backslash, so plain concatenation yields valid JSON.
                // DisplayColumns and the other settings keep their defaults.
                var settings = "[{\"id\":\"SearchFilter\",\"value\":\"" + FILTER + "\"},{\"id\":\"ReturnColumns\",\"value\":\"uid\"}]";

                var types = server.Json(HttpMethod.Post, "api/integrations/LDAP/search/searchTypes",
                    "{\"connectionSettings\":" + ConnectionJson() + ",\"searchSettings\":" + settings + "}");
                // Search types report ERROR over HTTP, as they do in process.
                Assert.Equal("ERROR", (string)types["statusCode"]);

                // The query uses the route's wire names for the operators: "AND" and
                // "STARTS-WITH".
                var found = server.Json(HttpMethod.Post, "api/integrations/LDAP/search/execute", "{\"connectionSettings\":" + ConnectionJson() +
                    ",\"searchSettings\":" + settings + ",\"searchQuery\":{\"operator\":\"AND\",\"filters\":[{\"fieldId\":\"uid\",\"operator\":\"STARTS-WITH\",\"value\":\"cj\"}]}}");
                Assert.Equal("SUCCESS", (string)found["statusCode"]);
                // DisplayColumns was left at its default, and the display properties then come
                // back as mail, cn, sn.
                Assert.Equal(new[] { "mail", "cn", "sn" }, found["displayProperties"].Select(p => (string)p["id"]));
                var node = found["results"].Single();
                // With ReturnColumns "uid" the id is the uid alone, and the name joins the default
                // display columns with "||".
                Assert.Equal("cjones", (string)node["id"]);
                Assert.Equal("cjones@example.org||Carol Jones||Jones", (string)node["name"]);
            }
        }

        [Fact]
        public void Lookup_OverHttp_Execute()
        {
            using (var server = Server())
            {
                // A lookup for exactly asmith; the value is the uid and the name is the default
                // display columns joined with "||".
                var values = server.Json(HttpMethod.Post, "api/integrations/LDAP/lookup/execute", "{\"connectionSettings\":" + ConnectionJson() +
                    ",\"lookupSettings\":[{\"id\":\"SearchFilter\",\"value\":\"(uid=asmith)\"},{\"id\":\"ReturnColumns\",\"value\":\"uid\"}]}");
                Assert.Equal("SUCCESS", (string)values["statusCode"]);
                var value = values["values"].Single();
                Assert.Equal("asmith@example.org||Alice Smith||Smith", (string)value["name"]);
                Assert.Equal("asmith", (string)value["value"]);
            }
        }

        #endregion
    }
}
