using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the LivelinkECM plug-in in bin/Plugins through PriraTor.Interfaces as the host's Plugin_Class
    /// does. Its loader (LivelinkProxy) loads the back end for the chosen server version from its own
    /// folder; the 9.7 LAPI back end (062) is not built, so that version's connect takes the loader's
    /// failure branch.
    /// </summary>
    public class LivelinkEcmTests
    {
        private readonly TestLog _log = new TestLog();

        [Fact]
        public void LivelinkEcmConnectReportsTheVersionsConnectorThatCannotBeLoaded()
        {
            var connection = LoadPlugin();
            Assert.Equal("V10.0", Parameter(connection.ConnectionParameters, "ServerVersion").Value);

            Assert.False(Connect(connection, ("ServerVersion", "V9.7.1")));

            Assert.Contains("Unable to initialise the Content Server 9.7 connector.", _log.UserErrors);
        }

        [Fact]
        public void LivelinkEcmConnectRefusesUnknownVersionAndNonNumericPortBeforeLoading()
        {
            var connection = LoadPlugin();

            Assert.False(Connect(connection, ("ServerVersion", "V11")));
            Assert.Contains("Unknown version: V11", _log.UserErrors);

            Assert.False(Connect(connection, ("Port", "port")));
            Assert.DoesNotContain(_log.Messages, m => m.Contains("Attempting to load assembly"));
        }

        [Fact]
        public void LivelinkEcmJobsAnswerNotConnectedWithoutASession()
        {
            var connection = LoadPlugin();
            var parameters = new UserConfigurableParameter[0];
            string path = "";
            string[] values = new string[0], hidden = new string[0];

            Assert.Equal(2, connection.ImportHandler.ImportDocument(Path.GetTempPath(), ref parameters, ref path));
            Assert.Equal(2, connection.OutputHandler.OutputDocument("scan.pdf", ref parameters, ""));
            Assert.Equal(2, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
        }

        private bool Connect(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Host", "127.0.0.1"), ("Username", "ann"), ("Password", "pw") }.Concat(values))
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private static UserConfigurableParameter Parameter(UserConfigurableParameter[] parameters, string id) => parameters.Single(p => p.ID == id);

        private IConnection LoadPlugin()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "PriraTor.Plugins.LivelinkECM", "PriraTor.Plugins.LivelinkECM.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { lock (Messages) Messages.Add(log_message); }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
