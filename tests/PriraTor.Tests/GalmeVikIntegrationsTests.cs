using System;
using System.IO;
using System.Linq;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's plug-in host (PluginCollection/Plugin_Class) over the plug-ins the
    /// build puts in bin/Plugins. Not compiled yet: GalmeVik (023) does not build so far.
    /// </summary>
    public class GalmeVikIntegrationsTests
    {
        private static string RepoRoot()
        {
            var root = Environment.GetEnvironmentVariable("PRIRATOR_ROOT");
            if (!string.IsNullOrEmpty(root)) return root;
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(GalmeVikIntegrationsTests).Assembly.Location));
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "PriraTor.sln"))) dir = dir.Parent;
            return dir?.FullName ?? throw new InvalidOperationException("PriraTor.sln not found");
        }

        [Fact]
        public void PluginHost_LoadsPluginsFromBinPlugins_SkipsThoseReplacedByConnectors_AndKeepsLicenceInForce()
        {
            var plugins = new PluginCollection();
            plugins.Initialise(new GalmeVik.Common.AppContext());

            Assert.True(plugins.LoadAllDetails(Path.Combine(RepoRoot(), "bin", "Plugins"), false));

            // The FTP plug-in is a .NET IConnection with its own folder and dll name.
            var ftp = plugins.ItemByName("FTP") ?? plugins.FirstOrDefault(p => p.DllPath.EndsWith("FTP.dll", StringComparison.OrdinalIgnoreCase));
            Assert.NotNull(ftp);
            Assert.NotEqual(PluginInterfaceFlags.None, ftp.AvailableInterfaces);
            // CSV Creator and the Archiver have connector successors and are not loaded as plug-ins.
            Assert.DoesNotContain(plugins, p => p.DllPath.EndsWith("CSV Creator.dll", StringComparison.OrdinalIgnoreCase));
            // No licence file: the plug-in loads but is not licensed to upload.
            Assert.False(ftp.CheckLicense(PluginInterfaceFlags.Upload));
        }

        [Fact]
        public void DocumentReferences_GiveFirstIdAndAddressByType_AndCloneDeeply()
        {
            var references = new IntegrationDocumentReferences { IntegrationName = "FTP" };
            references.Add(new IntegrationDocumentReference { Name = "Title", ReferenceType = IntegrationDocumentReferenceTypes.Custom, InternalValue = "x" });
            references.Add(new IntegrationDocumentReference { Name = "DOCID", ReferenceType = IntegrationDocumentReferenceTypes.DocumentId, InternalValue = "42" });

            var clone = references.Clone();
            references.ItemByName("docid").InternalValue = "43";

            Assert.Equal("43", references.DocumentId);
            Assert.Equal("42", clone.DocumentId);
            Assert.Null(clone.DocumentUri);
        }
    }
}
