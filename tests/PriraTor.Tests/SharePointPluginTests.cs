/*
 * Integration tests that load the SharePoint plug-in assembly by reflection, connect it to an
 * in-process SharePointServer, and drive its upload and output handlers before inspecting what the
 * server holds. Each test builds a site with Site, gets a connected IConnection from Connect
 * (which goes through LoadPlugin), and writes a small file with WriteFile into this instance's
 * temporary folder. Results are checked by looking items up through their server-relative paths.
 * TestLog gathers the plug-in's user error messages, which serve as assertion messages on success
 * paths and are asserted on directly in the refusal tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using PriraTor.Interfaces;
using SharePointStandIn;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the SharePoint plug-in in bin/Plugins (with its "Standard" web-services connector for SharePoint 2007 and its
    /// "Advanced" one for 2010) through PriraTor.Interfaces against the SharePoint stand-in server
    /// (stubs/Microsoft.SharePoint.Client) on 127.0.0.1.
    /// </summary>
    public class SharePointPluginTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no dashes) gives every test instance its own
        /// folder, so concurrently running tests never share files.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "SharePointPluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        /// <summary>
        /// The folder must exist before WriteFile places anything in it.
        /// </summary>
        public SharePointPluginTests() => Directory.CreateDirectory(_temp);

        /// <summary>
        /// Recursive delete also removes every file WriteFile created.
        /// </summary>
        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void SharePointUploadPutsDocumentIntoLibraryFolderAndChecksItIn()
        {
            using (var server = Site(12))
            {
                // The site address is server.Url with the relative path "sites/acc/" appended,
                // matching the web that Site adds at "/sites/acc".
                var connection = Connect(server.Url + "sites/acc/", "Standard");
                // For uploads the Folder field holds a path relative to the site, starting with
                // the library name.
                var fields = new[] { new UploadTargetField { FieldName = "Folder", Value = "Shared Documents/2024", SelectedType = "String" } };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                IStatusProvider status = null;

                // If the assertion fails, the message shows every error the plug-in reported, so
                // the cause is visible.
                Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf"), "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                var item = server.FindItem("/sites/acc/Shared Documents/2024/scan.pdf");
                Assert.Equal("%PDF-1.4", item.Content);
                // Comparing tuples checks both conditions in one assertion: the item is not left
                // checked out, and exactly one check-in was recorded.
                Assert.Equal((null, 1), (item.CheckedOutBy, item.CheckInComments.Count));
            }
        }

        [Fact]
        public void SharePointUploadOfNewVersionIsRefusedWhileAnotherUserHasTheDocumentCheckedOut()
        {
            using (var server = Site(12))
            {
                var library = server.Webs[0].Lists[0];
                var scan = library.AddItem(library.RootFolder + "/scan.pdf", false);
                scan.Versions.Add(Encoding.UTF8.GetBytes("first"));
                // Because bob holds the checkout, the upload made as ann has to be refused.
                scan.CheckedOutBy = server.AddUser("bob", "pw2", "Bob");
                var connection = Connect(server.Url + "sites/acc/", "Standard");
                var fields = new[] { new UploadTargetField { FieldName = "Folder", Value = "Shared Documents", SelectedType = "String" } };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                IStatusProvider status = null;

                Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf"), "", ref fields, ref upload_parameters, ref status));

                Assert.Contains(_log.UserErrors, e => e.StartsWith("Unable to upload file"));
                // A refused upload must leave the existing content and bob's checkout unchanged.
                Assert.Equal(("first", "bob"), (scan.Content, scan.CheckedOutBy.Login));
            }
        }

        [Fact]
        public void SharePointOutputSavesNewDocumentIntoConfiguredFolder()
        {
            using (var server = Site(12))
            {
                var connection = Connect(server.Url + "sites/acc/", "Standard");
                var parameters = connection.OutputHandler.OutputParameters.ToArray();
                // Unlike the upload Folder field, the output Folder parameter takes a full URL.
                // FindIndex returns -1 when no parameter has the ID, and indexing with -1 throws.
                parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = server.Url + "sites/acc/Shared Documents/Out";
                // "No" lets OutputDocument run without showing the profile form.
                parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";

                // OutputDocument returns an int, and 1 is the value expected on success.
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf"), ref parameters, ""));

                Assert.Equal("%PDF-1.4", server.FindItem("/sites/acc/Shared Documents/Out/letter.pdf").Content);
            }
        }

        [Fact]
        public void SharePointAdvancedUploadCreatesFolderSetsContentTypeMetadataPermissionsAndStartsWorkflow()
        {
            using (var server = Site(14))
            {
                var connection = Connect(server.Url + "sites/acc/", "Advanced");
                var fields = new[]
                {
                    new UploadTargetField { FieldName = "Folder", Value = "Shared Documents/2024/May", SelectedType = "String" },
                    new UploadTargetField { FieldName = "ContentType", Value = "Invoice", SelectedType = "String" },
                    new UploadTargetField { FieldName = "Supplier", Value = "Acme", SelectedType = "Text" },
                    new UploadTargetField { FieldName = "Document ACL", Value = "Approvers||Read", SelectedType = "String" },
                    new UploadTargetField { FieldName = "RunWorkflow", Value = "Approval", SelectedType = "String" },
                };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                IStatusProvider status = null;

                Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf"), "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                var item = server.FindItem("/sites/acc/Shared Documents/2024/May/scan.pdf");
                Assert.Equal("%PDF-1.4", item.Content);
                // The plug-in has to resolve the name "Invoice" to the ID that Site registered
                // through AddContentType.
                Assert.Equal("0x010100A1", item.ContentTypeId);
                Assert.Equal("Acme", item.Values["Supplier"]);
                // Permissions are flattened into "group=level,level" entries joined with ";". The
                // field value "Approvers||Read" must therefore produce exactly "Approvers=Read".
                Assert.Equal("Approvers=Read", string.Join(";", item.Permissions.Select(p => p.Key + "=" + string.Join(",", p.Value))));
                Assert.Null(item.CheckedOutBy);
                // The intermediate folder "2024" must also have been created as a folder, not only
                // the leaf folder "May".
                Assert.True(server.FindItem("/sites/acc/Shared Documents/2024").IsFolder);
                Assert.Equal(new[] { "Approval|/sites/acc/Shared Documents/2024/May/scan.pdf|" }, server.StartedWorkflows);
            }
        }

        [Fact]
        public void SharePointAdvancedAutoPopulatesContentTypeColumnsForAFolderGivenWithinTheSite()
        {
            using (var server = Site(14))
            {
                var connection = Connect(server.Url + "sites/acc/", "Advanced");
                var fields = new[]
                {
                    new UploadTargetField { FieldName = "Folder", Value = "Shared Documents", SelectedType = "String" },
                    new UploadTargetField { FieldName = "ContentType", Value = "Invoice", SelectedType = "String" },
                };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                // Left null so the handler has to fill it through the ref parameter.
                UploadTargetField[] custom_fields = null;

                Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref upload_parameters, ref custom_fields));

                // Supplier can only appear as a custom field if the plug-in read the columns of
                // the Invoice content type.
                Assert.Contains("Supplier", custom_fields.Select(f => f.FieldName));
            }
        }

        [Fact]
        public void SharePointAdvancedOutputAddsNewVersionOfExistingDocument()
        {
            using (var server = Site(14))
            {
                var library = server.Webs[0].Lists[0];
                // The Out folder and a one-version letter.pdf already exist, so the output has to
                // add a version instead of creating a new item.
                library.AddFolder("Out");
                library.AddItem(library.RootFolder + "/Out/letter.pdf", false).Versions.Add(new byte[] { 1 });
                var connection = Connect(server.Url + "sites/acc/", "Advanced");
                var parameters = connection.OutputHandler.OutputParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = server.Url + "sites/acc/Shared Documents/Out";
                parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";

                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf"), ref parameters, ""));

                var item = server.FindItem("/sites/acc/Shared Documents/Out/letter.pdf");
                // One existing version plus the new one gives exactly 2.
                Assert.Equal(2, item.Versions.Count);
                Assert.Equal("%PDF-1.4", item.Content);
                Assert.Null(item.CheckedOutBy);
            }
        }

        [Fact]
        public void SharePointAdvancedConnectIsRefusedWithWrongPassword()
        {
            using (var server = Site(14))
            {
                // The plug-in is loaded without Connect so the password can be set to a wrong
                // value.
                var connection = LoadPlugin("SharePoint");
                var parameters = connection.ConnectionParameters.ToArray();
                foreach (var (id, value) in new[] { ("Site", server.Url + "sites/acc/"), ("Connector", "Advanced"), ("Username", "ann"), ("Password", "wrong") })
                    parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;

                Assert.False(connection.Connect(ref parameters));
                // The exact message the plug-in reports to the user is required.
                Assert.Contains("Could not connect to SharePoint server. Check credentials or server connection.", _log.UserErrors);
            }
        }

        /// <summary>A SharePoint site (12: 2007, 14: 2010) /sites/acc with a "Shared Documents" library, an "Invoice" content type with a Supplier column, and an Approvers group.</summary>
        private static SharePointServer Site(int version)
        {
            // The version number passed here decides which SharePoint release the server emulates.
            var server = new SharePointServer(version);
            // ann, whose password is "pw", is the account Connect logs in with.
            var ann = server.AddUser("ann", "pw", "Ann");
            server.AddGroup("Approvers", ann);
            var library = server.AddWeb("/sites/acc", "Accounts").AddLibrary("Shared Documents");
            // The field has to be on the library before the content type that refers to it by name
            // is added.
            library.AddField(new SPField("Supplier", "Text"));
            library.AddContentType("0x010100A1", "Invoice", "Supplier");
            // The workflow name matches the RunWorkflow value used by the Advanced upload test.
            library.Workflows.Add(new SPWorkflow { Name = "Approval" });
            return server;
        }

        private IConnection Connect(string site, string connector)
        {
            var connection = LoadPlugin("SharePoint");
            var parameters = connection.ConnectionParameters.ToArray();
            // Every connection uses ann's valid credentials. Only the site and the connector
            // choice differ between tests.
            foreach (var (id, value) in new[] { ("Site", site), ("Connector", connector), ("Username", "ann"), ("Password", "pw") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            // Returns only after a successful connect, so callers can use the handlers straight
            // away.
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private string WriteFile(string name)
        {
            string path = Path.Combine(_temp, name);
            // The fixed text "%PDF-1.4" is the value the tests compare against item.Content.
            // Writing the same name again overwrites the file.
            File.WriteAllText(path, "%PDF-1.4");
            return path;
        }

        private IConnection LoadPlugin(string name)
        {
            // The plug-in is expected at <root>/bin/Plugins/<name>/<name>.dll under the root that
            // IntegrationServerProcess.FindRoot finds.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", name, name + ".dll"));
            // The interface is matched by its full name rather than by type identity. First throws
            // if no concrete type implements it.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            // No system settings are supplied. Initialise receives null by ref, together with the
            // test log.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Plug-in debug messages are dropped. Only user error messages are kept, for the
        /// assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
