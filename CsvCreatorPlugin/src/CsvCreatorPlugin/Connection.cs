/*
 * Implements the host's connection interface for a plugin that only uploads. Initialise wraps the
 * host's logging and settings objects in PluginLogger and PluginSettings, then creates the Upload
 * handler with a reference back to this connection. Upload reads Logger and Settings from that
 * reference. Initialise must therefore run before UploadHandler, Logger or Settings return
 * anything other than null. Connect always succeeds, and the import, KFI and output handlers are
 * null.
 */
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;


namespace CsvCreatorPlugin
{
	public class Connection : IConnection
	{
		private PluginLogger _pluginLogger;
		private PluginSettings _pluginSettings;

		// Add the functionality for the plugin
		private Upload _uploadHandler;


		#region IConnection Members

		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			return true;
		}

		public UserConfigurableParameter[] ConnectionParameters
		{
			// No connection parameters are defined, so Connect has no values to check.
			get { return null; }
		}

		public void Disconnect(bool full_disconnect)
		{
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			return 0;
		}

		public IImport ImportHandler
		{
			get { return null; }
		}

		public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			_pluginLogger = new PluginLogger(plugin_log);
			_pluginSettings = new PluginSettings(system_settings, _pluginLogger);

			// Upload keeps this connection and reads Logger and Settings from it during
			// UploadDocument, so both are assigned first.
			_uploadHandler = new Upload(this);

			return true;
		}

		public IKFI KFIHandler
		{
			get { return null; }
		}

		public IOutput OutputHandler
		{
			get { return null; }
		}

		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			return 0;
		}

		public IUpload UploadHandler
		{
			get { return _uploadHandler; }
		}

		#endregion

		#region Methods

		public PluginLogger Logger
		{
			get { return _pluginLogger; }
		}

		public PluginSettings Settings
		{
			get { return _pluginSettings; }
		}

		#endregion
	}
}
