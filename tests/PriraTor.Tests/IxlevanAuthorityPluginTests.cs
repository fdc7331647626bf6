/*
 * Tests the plug-in through the host's plug-in calls. The constructor writes an XML data file with
 * two modules into a fresh temp folder, points an environment variable at that folder and moves
 * the application path to the solution's bin folder. It then finds the plug-in by its ID and loads
 * it. Each test either calls Browse, which runs the host's field browse with default parameters
 * plus a few overrides, or first arms WhenShown timers to drive the dialogs the blocking call
 * opens. Dispose clears the variable, restores the original application path and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using PriraTor.Interfaces;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Ixlevan Authority plug-in (bin/Plugins/Ixlevan Authority) through the main application's plug-in host (PluginManager,
    /// Plugin_Class and the host's KFI calls), its licence gate refusing, against the Authority client stand-in
    /// (stubs/Interop.AuthDRIX), whose client data is a folder made by each test (AUTHDRIX_STANDIN_DATA).
    /// </summary>
    [Collection("GalmeVik")]
    public class IxlevanAuthorityPluginTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each test's data apart. xUnit builds a new instance for
        /// each test, so each test gets its own folder, which Dispose deletes.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "IxlevanAuthorityPluginTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the path from before
        /// the constructor changes it, and Dispose can put it back.
        /// </summary>
        private readonly string _application_path = ApplicationInstance.ApplicationPath;
        private readonly Plugin_Class _plugin;
        /// <summary>
        /// Set only when a WhenShown action throws, so it stays null while every driven dialog step
        /// succeeds.
        /// </summary>
        private string _drive_error;

        public IxlevanAuthorityPluginTests()
        {
            Directory.CreateDirectory(_temp);
            // The AUPRPARC module holds records keyed 87 and 88, and the AUNRNAME module holds the
            // single record 7. These are the keys the tests query and pick.
            File.WriteAllText(Path.Combine(_temp, "authority.xml"), @"<Authority User='ann' Server='AUTHDB'>
  <Module Alias='PRENQ' Table='AUPRPARC' Name='Property'>
    <Record><PCL_NUM>87</PCL_NUM><ASS_NUM>A-1187</ASS_NUM><ADDRESS>1 High St</ADDRESS></Record>
    <Record><PCL_NUM>88</PCL_NUM><ASS_NUM>A-1188</ASS_NUM><ADDRESS>2 Low Rd</ADDRESS></Record>
  </Module>
  <Module Alias='NRENQ' Table='AUNRNAME' Name='Name and Address Register'>
    <Record><NAR_NUM>7</NAR_NUM><NAM_FAM>Smith</NAM_FAM><NAM_GV1>John</NAM_GV1><NAM_GV2>Paul</NAM_GV2><NAM_INI>JP</NAM_INI><NAM_TTL>PE</NAM_TTL></Record>
  </Module>
</Authority>");
            // The variable is process-wide and is set here, before any test calls the plug-in;
            // Dispose removes it again.
            System.Environment.SetEnvironmentVariable("AUTHDRIX_STANDIN_DATA", _temp);
            var bin = Path.Combine(Root(), "bin");
            // The path is only changed when it differs from bin.
            if (ApplicationInstance.ApplicationPath != bin)
                ApplicationInstance.SetApplicationPath(bin);
            var plugins = new PluginManager();
            // The search relies on the application path set above. A false result fails every test
            // in the class at construction.
            Assert.True(plugins.FindAvailablePlugins(_context));
            _plugin = plugins.AvailablePlugins.ItemById("Ixlevan Authority");
            Assert.True(_plugin.LoadPlugin());
            Assert.False(_plugin.CheckLicense(PluginInterfaceFlags.KFI));
        }

        public void Dispose()
        {
            // Passing null removes the variable, so later tests in the process do not see this
            // folder.
            System.Environment.SetEnvironmentVariable("AUTHDRIX_STANDIN_DATA", null);
            if (_application_path != null && _application_path != ApplicationInstance.ApplicationPath)
                ApplicationInstance.SetApplicationPath(_application_path);
            // The recursive delete also removes any config file a test wrote into the folder.
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Walks up from the test binaries' folder until it reaches the one holding PriraTor.sln.
        /// If no folder has it, GetDirectoryName eventually returns null and Path.Combine throws.
        /// </summary>
        private static string Root()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "PriraTor.sln")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }

        /// <summary>
        /// Takes the default-valued list from CloneParametersWithDefaultValues and overwrites the
        /// Value of each named ID. An ID that is not declared gives FindIndex -1, and the indexing
        /// throws.
        /// </summary>
        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            var parameters = Plugins_Code.CloneParametersWithDefaultValues(declared);
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// Built anew for each host call from the shared _context.
        /// </summary>
        private PluginSettingsContext HostContext() => PluginSettingsContext.Create(false, IntPtr.Zero, new ReplacePlaceholderSettings(_context));

        /// <summary>The host's KFI browse of a field with these settings; returns the field's value and hidden value.</summary>
        private (PluginActionResult, string, string, string) Browse(params (string id, string value)[] field_values)
        {
            // Single-slot arrays, because the browse works on field index 0 and writes the chosen
            // value and hidden value back through the refs.
            var values = new[] { "" };
            var hidden = new[] { "" };
            // Connection parameters stay at their defaults; only the field browse parameters carry
            // the test's settings.
            var result = Plugins_Code.BrowsePluginKfiField(_plugin, 0, Parameters(_plugin.ConnectionInterface.ConnectionParameters),
                Parameters(_plugin.KfiInterface.FieldBrowseParameters, field_values), HostContext(), ref values, ref hidden, out var error);
            // Checked before returning, so a dialog step that threw shows up as its exception text
            // rather than as an odd browse result.
            Assert.Null(_drive_error);
            return (result, values[0], hidden[0], error);
        }

        /// <summary>Acts on each window, by its type name, once it shows; each has its own timer, as one window's action may open the next.</summary>
        private void WhenShown(params (string form_type_name, Action<Form> user)[] steps)
        {
            foreach (var (form_type_name, user) in steps)
            {
                // A WinForms timer ticks through the UI message loop, so it still fires while the
                // host call below blocks in a modal dialog.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Polls every 100 ms for a visible form whose type name matches exactly; until
                    // one appears, the tick does nothing.
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                    if (form == null) return;
                    // Disposed before acting, so the step runs once even when the action opens
                    // further modal windows that keep the message loop running.
                    timer.Dispose();
                    // A failure is recorded and the form is closed with Abort, so the blocking
                    // host call returns instead of waiting on an open dialog.
                    try { user(form); }
                    catch (Exception ex) { _drive_error = ex.ToString(); form.DialogResult = DialogResult.Abort; }
                };
                timer.Start();
            }
        }

        /// <summary>The user picks the row whose first column is key in the Authority client's module window.</summary>
        private static (string, Action<Form>) PickInModuleWindow(string key) => ("ModuleWindow", form =>
        {
            // Find searches nested controls by name; Single throws if the window has no such list
            // or has more than one.
            var records = (ListView)form.Controls.Find("Records_ListView", true).Single();
            // Matches the first column's text exactly; for example, "88" selects record 88 in the
            // Choose Links test.
            records.Items.Cast<ListViewItem>().Single(i => i.Text == key).Selected = true;
            form.Controls.Find("OK_Button", true).OfType<Button>().Single().PerformClick();
        });

        /// <summary>
        /// Searches only the form's direct children, unlike the Find calls that descend into
        /// containers. The text includes the &amp; mnemonic, as in "&amp;Add...".
        /// </summary>
        private static Button ButtonOf(Form form, string text) => form.Controls.OfType<Button>().Single(b => b.Text == text);

        [Fact]
        public void KfiLookupValue_AnswersTheReturnFieldOfTheRecordTheQueryFinds()
        {
            // The query names the table, key field and key value; the ASS_NUM of record 87 in the
            // data file is A-1187.
            var (result, value, _, error) = Browse(("EnquiryFunction", "Lookup Value"), ("LookupQuery", "AUPRPARC.PCL_NUM=87"), ("ReturnField", "ASS_NUM"));

            // The error text is the assertion message, so a failure shows why the plug-in refused.
            Assert.True(result == PluginActionResult.UserAccepted, error);
            Assert.Equal("A-1187", value);
        }

        [Fact]
        public void KfiLookupValue_UnknownModuleOrKeyIsRefused()
        {
            // Covers an unknown table name and a known table with a missing key; each should give
            // Error with its own message.
            var (module_result, _, _, module_error) = Browse(("EnquiryFunction", "Lookup Value"), ("LookupQuery", "AUXXPARC.PCL_NUM=87"), ("ReturnField", "ASS_NUM"));
            var (key_result, _, _, key_error) = Browse(("EnquiryFunction", "Lookup Value"), ("LookupQuery", "AUPRPARC.PCL_NUM=99"), ("ReturnField", "ASS_NUM"));

            Assert.Equal((PluginActionResult.Error, PluginActionResult.Error), (module_result, key_result));
            Assert.Contains("Lookup Value failed: Unknown module 'AUXXPARC'", module_error);
            Assert.Contains("Lookup Value failed: No AUPRPARC record with PCL_NUM = '99'", key_error);
        }

        [Fact]
        public void KfiValidate_AcceptsTheValueTheLookupAnswers()
        {
            var errors = new List<string>();

            // Validates A-1188, the ASS_NUM of record 88, under the same lookup settings a browse
            // would use. If valid is false, the errors are joined into the failure message.
            var result = Plugins_Code.ValidateValues(_plugin, 0, Parameters(_plugin.ConnectionInterface.ConnectionParameters),
                Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("EnquiryFunction", "Lookup Value"), ("LookupQuery", "AUPRPARC.PCL_NUM=88"), ("ReturnField", "ASS_NUM")),
                new[] { "A-1188" }, HostContext(), out var valid, errors);

            Assert.Equal(PluginActionResult.UserAccepted, result);
            Assert.True(valid, string.Join("; ", errors));
        }

        [Fact]
        public void KfiChooseLinks_AddsTheRecordPickedInTheModuleWindow_AsPrefixAndDataField()
        {
            // Both timers are armed before the blocking browse. In the links dialog, Add opens the
            // module window and blocks until record 88 is picked there; then OK closes the links
            // dialog.
            WhenShown(("ChooseLinks_Form", form =>
                      {
                          ButtonOf(form, "&Add...").PerformClick();
                          ButtonOf(form, "OK").PerformClick();
                      }),
                      PickInModuleWindow("88"));

            // With record 88, the bracketed template [ADDRESS] ([ASS_NUM]) fills to "2 Low Rd
            // (A-1188)". The hidden value joins PR, the key 88 and a trailing comma.
            var (result, value, hidden, error) = Browse(("EnquiryFunction", "Choose Links"), ("LinkModules", "Property || PRENQ || PR || PCL_NUM || [ADDRESS] ([ASS_NUM])"));

            Assert.True(result == PluginActionResult.UserAccepted, error);
            Assert.Equal(("2 Low Rd (A-1188)", "PR88,"), (value, hidden));
        }

        [Fact]
        public void KfiChooseNarLink_DescribesThePickedNameForHpTrim_AndKeepsItsNarNumber()
        {
            // The field starts empty, so only the module window is driven.
            WhenShown(PickInModuleWindow("7"));

            var (result, value, hidden, error) = Browse(("EnquiryFunction", "Choose NAR Link For HP TRIM"));

            Assert.True(result == PluginActionResult.UserAccepted, error);
            // Record 7's given names John and Paul are joined by a space, and its NAM_TTL of PE
            // comes out as Type PERSON. The hidden value is NR followed by the NAR_NUM 7.
            Assert.Equal(("IdNumber||7||Surname||Smith||GivenNames||John Paul||Initials||JP||Type||PERSON", "NR7"), (value, hidden));
        }

        [Fact]
        public void KfiChooseNarLink_CancelInTheAppendPrompt_KeepsTheFieldsExistingLink()
        {
            // Record 7 is picked, and then the third custom button of the prompt that follows is
            // clicked, which the test expects to cancel.
            WhenShown(PickInModuleWindow("7"), ("CustomMessageBox", form => form.Controls.Find("Custom3_Button", true).OfType<Button>().Single().PerformClick()));
            // Non-empty starting values, which must come back unchanged after the cancel.
            var values = new[] { "IdNumber||5" };
            var hidden = new[] { "NR5" };

            var result = Plugins_Code.BrowsePluginKfiField(_plugin, 0, Parameters(_plugin.ConnectionInterface.ConnectionParameters),
                Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("EnquiryFunction", "Choose NAR Link For HP TRIM")), HostContext(), ref values, ref hidden, out var error);

            Assert.Null(_drive_error);
            Assert.Equal((PluginActionResult.UserCancelled, "IdNumber||5", "NR5"), (result, values[0], hidden[0]));
        }

        [Fact]
        public void KfiLocationDetails_ImportedFromTheConfigFile_KeepTheLastMappingWithNoAuthorityField()
        {
            // Written into the test folder so that Dispose removes it.
            var config = Path.Combine(_temp, "locations.xml");
            // Two mappings: City to TOWN, and Fax with an empty authority field. The expected
            // result keeps both, with Fax having nothing after its ||.
            File.WriteAllText(config, "<Config><NARContact><TRIMLocationNameField>NAM_FAM</TRIMLocationNameField><FieldMappings>" +
                "<Mapping><TRIMField>City</TRIMField><AuthorityField>TOWN</AuthorityField></Mapping>" +
                "<Mapping><TRIMField>Fax</TRIMField><AuthorityField></AuthorityField></Mapping></FieldMappings></NARContact></Config>");
            var connection = Parameters(_plugin.ConnectionInterface.ConnectionParameters);
            var parameters = Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("NarConfigPath", config));
            var value = "";
            WhenShown(("ConfigureLocations_Form", form =>
            {
                form.Controls.Find("ImportConfigSettings_Button", true).OfType<Button>().Single().PerformClick();
                form.Controls.Find("OK_Button", true).OfType<Button>().Single().PerformClick();
            }));

            // EditCustomParameter is called directly on the plug-in, so the test connects first
            // and always disconnects in finally, even when the assertion fails.
            Assert.True(_plugin.ConnectionInterface.Connect(ref connection));
            try
            {
                Assert.Equal(PluginActionResultHelper.UserAccepted, _plugin.KfiInterface.EditCustomParameter("NarDetails", ref parameters, ref value));
            }
            finally
            {
                _plugin.ConnectionInterface.Disconnect(false);
            }

            Assert.Null(_drive_error);
            // The IDNUMBER and TITLE rows come first, then one row per imported mapping. Rows are
            // joined by ||| and name and field by ||.
            Assert.Equal("IDNUMBER || [nar_num] ||| TITLE || [NAM_FAM] ||| CITY || TOWN ||| FAX || ", value);
        }

        [Fact]
        public void PluginsCommonScale_ResizesTheCallersRectangle()
        {
            // Loads the helper assembly from bin by path and looks up the non-public static Scale
            // method.
            var scale = System.Reflection.Assembly.LoadFrom(Path.Combine(Root(), "bin", "PriraTor.Plugins.Common.dll")).GetType("PriraTor.Plugins.Common.ExtensionMethods")
                .GetMethod("Scale", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // Invoke can only change arguments[0] if the rectangle is passed by reference. Width
            // 100 × 2.0 gives 200, height 50 × 0.5 gives 25, and the location stays 10, 20.
            var arguments = new object[] { new System.Drawing.Rectangle(10, 20, 100, 50), 2.0, 0.5 };

            scale.Invoke(null, arguments);

            Assert.Equal(new System.Drawing.Rectangle(10, 20, 200, 25), arguments[0]);
        }
    }
}
