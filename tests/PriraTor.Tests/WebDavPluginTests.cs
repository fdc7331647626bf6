/*
 * Tests the WebDAV plug-in, loaded through the host's Plugin_Class, against an in-process
 * DavServer. The constructor starts the server with one user and two collections, loads and
 * connects the plug-in with its ServerURL, Username and Password parameters, and each test then
 * calls one plug-in interface: upload, KFI browse, import or output. A test whose call opens the
 * browse window calls Pick first; Pick starts a WinForms timer on the test thread, whose ticks run
 * while the plug-in's modal window pumps messages, so the window is answered during the call.
 * Failures report any error from driving the window and the plug-in's user error messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using PriraTor.Interfaces;
using WebDAV.Server;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The WebDAV plug-in (bin/Plugins/WebDAV), loaded by the host's Plugin_Class, against the WebDAV stand-in on
    /// 127.0.0.1 at its Server URL setting; its browse window is driven as a user drives it.
    /// </summary>
    [Collection("GalmeVik")]
    public class WebDavPluginTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "WebDavPluginTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// /dav and /dav/Invoices exist from the start; the collection list asserted at the end of
        /// the upload test also holds "" and the /dav/Invoices/2024 the upload creates.
        /// </summary>
        private readonly DavServer _server = new DavServer { Users = { ["ann"] = "pw" }, Collections = { "/dav", "/dav/Invoices" } };
        private readonly Plugin_Class _plugin;
        /// <summary>
        /// Written by Pick's tick when driving the browse window throws, and shown in the failure
        /// messages.
        /// </summary>
        private string _driveError;

        public WebDavPluginTests()
        {
            Directory.CreateDirectory(_temp);
            var context = new AppContext();
            _plugin = new Plugin_Class(new PluginSettings(context));
            // The plug-in details must load before LoadPlugin, and both before ConnectionInterface
            // is used.
            Assert.True(_plugin.LoadDetails(context.License, Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "WebDAV", "WebDAV.dll"), true));
            Assert.True(_plugin.LoadPlugin());
            var parameters = _plugin.ConnectionInterface.ConnectionParameters.ToArray();
            // The server URL is followed directly by "dav", so the plug-in works under the /dav
            // collection and the server's URL must end with a slash.
            foreach (var (id, value) in new[] { ("ServerURL", _server.Url + "dav"), ("Username", "ann"), ("Password", "pw") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            // Connect takes the array by ref; the test keeps only its success.
            Assert.True(_plugin.ConnectionInterface.Connect(ref parameters));
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void WebDavUploadCreatesMissingCollectionsPutsDocumentAndSetsProperties_TwiceInARow()
        {
            // The second upload goes to the same collection path, so it must find the collections
            // the first one created and not add duplicates.
            foreach (var (name, author) in new[] { ("INV-1", "Ann"), ("INV-2", "Bob") })
            {
                // "Invoices/2024" is relative to the /dav server URL; the Name has no extension,
                // and the stored file is that name plus ".pdf", taken from the uploaded file; the
                // "DAV:author" field becomes the "author" property.
                var fields = new[] { ("Collection Path", "Invoices/2024"), ("Name", name), ("DAV:author", author) }
                    .Select(f => new UploadTargetField { FieldName = f.Item1, Value = f.Item2, SelectedType = "String" }).ToArray();
                var parameters = new UserConfigurableParameter[0];
                IStatusProvider status = null;

                Assert.True(_plugin.UploadInterface.UploadDocument(Write("scan.pdf", "%PDF " + name), "", ref fields, ref parameters, ref status), Errors());

                Assert.Equal("%PDF " + name, Encoding.ASCII.GetString(_server.Files["/dav/Invoices/2024/" + name + ".pdf"]));
                Assert.Equal(author, _server.Properties["/dav/Invoices/2024/" + name + ".pdf"]["author"]);
                string uri = null;
                // Property 1 of the most recent document is expected to be its full URL on the
                // server.
                _plugin.ConnectionInterface.RecentDocumentProperty(1, ref uri);
                Assert.Equal(_server.Url + "dav/Invoices/2024/" + name + ".pdf", uri);
            }
            // Exactly these collections, in this order, so neither upload created any other
            // collection.
            Assert.Equal(new[] { "", "/dav", "/dav/Invoices", "/dav/Invoices/2024" }, _server.Collections);
        }

        [Fact]
        public void WebDavKfiBrowseReturnsThePickedFolderRelativeToTheServer()
        {
            var parameters = _plugin.KfiInterface.FieldBrowseParameters.ToArray();
            // One slot each for the value and the hidden value, as for a field that already has a
            // value.
            string[] values = new string[1], hidden = new string[1];
            Pick("dav", "Invoices");

            int result = _plugin.KfiInterface.BrowseField(ref parameters, ref values, ref hidden);

            Assert.True(result == 1, _driveError + Errors());
            // The picked /dav/Invoices comes back relative to the ServerURL, with a leading and a
            // trailing slash.
            Assert.Equal("/Invoices/", values[0]);
        }

        [Fact]
        public void WebDavKfiBrowseOfAFieldWithNoValueYetReturnsThePickedFolder()
        {
            var parameters = _plugin.KfiInterface.FieldBrowseParameters.ToArray();
            // Zero-length arrays: the plug-in must return arrays holding the picked folder.
            string[] values = new string[0], hidden = new string[0];
            Pick("dav", "Invoices");

            int result = _plugin.KfiInterface.BrowseField(ref parameters, ref values, ref hidden);

            Assert.True(result == 1, _driveError + Errors());
            Assert.Equal(new[] { "/Invoices/" }, values);
        }

        [Fact]
        public void WebDavImportDownloadsThePickedDocument()
        {
            // Put on the server directly, so the import has a document to list in the browse
            // window.
            _server.Files["/dav/Invoices/scan.pdf"] = Encoding.ASCII.GetBytes("%PDF stored");
            var parameters = new UserConfigurableParameter[0];
            string path = null;
            Pick("dav", "Invoices", "scan.pdf");

            // The picked document is downloaded into _temp under its own file name.
            int result = _plugin.ImportInterface.ImportDocument(_temp, ref parameters, ref path);

            Assert.True(result == 1, _driveError + Errors());
            Assert.Equal("%PDF stored", File.ReadAllText(Path.Combine(_temp, "scan.pdf")));
        }

        [Fact]
        public void WebDavOutputUploadsIntoThePickedFolder()
        {
            var parameters = _plugin.OutputInterface.OutputParameters.ToArray();
            Pick("dav", "Invoices");

            // The document goes into the picked folder under its file name.
            int result = _plugin.OutputInterface.OutputDocument(Write("out.pdf", "%PDF out"), ref parameters, "");

            Assert.True(result == 1, _driveError + Errors());
            Assert.Equal("%PDF out", Encoding.ASCII.GetString(_server.Files["/dav/Invoices/out.pdf"]));
        }

        /// <summary>
        /// Null messages from the log handler read as no messages.
        /// </summary>
        private string Errors() => string.Join("; ", _plugin.LogHandler.UserErrorMessages ?? new string[0]);

        private string Write(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Once the browse window shows, opens its tree along the names, selects the last and presses OK.</summary>
        private void Pick(params string[] names)
        {
            // The WinForms timer, created on the test thread, ticks only while that thread pumps
            // messages, that is, inside the plug-in's modal browse window.
            var timer = new Timer { Interval = 100 };
            bool done = false;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "BrowseFolders_Form");
                // The timer ticks on after the user is done, which wakes the dialog's loop to close.
                if (done && form == null) timer.Dispose();
                if (form == null || done) return;
                // Set before the window is driven, so a tick during the OK click does not drive it
                // again.
                done = true;
                try
                {
                    var tree = form.Controls.OfType<TreeView>().Single();
                    TreeNode node = null;
                    foreach (string name in names)
                    {
                        // Each level is expanded before the next name is looked up among its child
                        // nodes; Single throws if a name is missing or repeated.
                        node = (node?.Nodes ?? tree.Nodes).Cast<TreeNode>().Single(n => n.Text == name);
                        node.Expand();
                    }
                    tree.SelectedNode = node;
                    form.AcceptButton.PerformClick();
                }
                catch (Exception ex) { _driveError = ex.ToString(); form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }
    }
}
