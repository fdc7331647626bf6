/*
 * Wraps the host ISystemSettings for the plugin. Placeholder replacement hands strings to special
 * host setting paths, and form geometry is stored as one comma-separated string under
 * Plugin\<module>\Form_<form name>. SaveFormSettings writes the five values in a fixed order that
 * LoadFormSettings reads back by index, and a location is restored only if it still falls on a
 * connected screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Interfaces;

using CalneTix.Plugin;


namespace CalneTix.Settings
{
	internal class PluginSettings
	{
		private readonly ISystemSettings _systemSettings;
		private readonly KfiSettings _kfiSettings;
		
		internal PluginSettings(ISystemSettings system_settings)
		{
			_systemSettings = system_settings;
			
			// _systemSettings is assigned first, so it is already set when KfiSettings receives
			// this.
			_kfiSettings = new KfiSettings(this);
		}
		
		internal ISystemSettings SystemSettings
		{
			get
			{
				return _systemSettings;
			}
		}
		
		internal KfiSettings CurrentKFI
		{
			get
			{
				return _kfiSettings;
			}
		}
		
		internal string ReplaceSystemPlaceholders(string input_string)
		{
			string output_string = input_string;
			
			try {
				// Only strings holding both "<<" and ">>" reach the host, so "Hello" comes back
				// unchanged. If the host call throws, the exception is swallowed and the input is
				// returned as it was.
				if (input_string.Contains("<<") && input_string.Contains(">>")) {
					string system_setting = @"System\Global\ReplaceSystemPlaceholders";
					// The input is passed as the default argument, and whatever the host returns
					// replaces it.
					output_string = SystemSettings.StringSetting(system_setting, input_string);
				}
			} catch {
			}
			
			return output_string;
		}
		
		internal string ReplaceFieldPlaceholders(string input_string)
		{
			string output_string = input_string;
			
			try {
				if (input_string.Contains("<<") && input_string.Contains(">>")) {
					string system_setting = @"System\KFI\ReplaceFieldPlaceholders";
					// The same as system placeholders, but under the KFI setting path.
					output_string = SystemSettings.StringSetting(system_setting, input_string);
				}
			} catch {
			}
			
			return output_string;
		}
		
		internal void SaveFormSettings(Form form, string settings_module)
		{
			try {
				// The index order is a format contract with LoadFormSettings.
				string[] settings = {
					form.Location.X.ToString(), // 0
					form.Location.Y.ToString(), // 1
					form.Size.Width.ToString(), // 2
					form.Size.Height.ToString(), // 3
					((int)form.WindowState).ToString() // 4
				};
				
				string system_setting = string.Format(@"Plugin\{0}\Form_{1}", settings_module, form.Name);
				// For example, a normal window at (100,200) sized 800x600 is stored as
				// "100,200,800,600,0".
				string setting_value = string.Join(",", settings);
				
				PluginLogger.LogInfoNormal("Saving form setting: " + setting_value);
				
				_systemSettings.SaveStringSetting(system_setting, setting_value);
				
			} catch (Exception ex) {
				PluginLogger.LogException(ex);
			}
		}
		
		internal void LoadFormSettings(Form form, string settings_module)
		{
			try {
				string system_setting = string.Format(@"Plugin\{0}\Form_{1}", settings_module, form.Name);
				// A missing setting gives "", which splits into one element, so nothing is
				// restored.
				string setting_value = _systemSettings.StringSetting(system_setting, "");
				string[] settings = setting_value.Split(new char[] { ',' });
				
				if (settings.Length == 5) {
					// All five values are parsed before any assignment, so a malformed entry
					// throws into the catch and leaves the form untouched.
					int position_x = int.Parse(settings[0]);
					int position_y = int.Parse(settings[1]);
					int size_width = int.Parse(settings[2]);
					int size_height = int.Parse(settings[3]);
					int window_state = int.Parse(settings[4]);
					
					Point form_location = new Point(position_x, position_y);
					Size form_size = new Size(size_width, size_height);
					
					if (IsFormLocationVisible(form_location)) {
						PluginLogger.LogInfoNormal("Setting form position: " + form_location);
						
						form.Location = form_location;
					}
					
					// Fixed-border forms keep their designed size and state, while the location is
					// still applied.
					if (form.FormBorderStyle == FormBorderStyle.Sizable) {
						PluginLogger.LogInfoNormal("Setting form size: " + form_size);
						
						form.Size = form_size;
						
						PluginLogger.LogInfoNormal("Setting window state: " + window_state);
						
						form.WindowState = (FormWindowState)window_state;
					}
				}
				
			} catch (Exception ex) {
				PluginLogger.LogException(ex);
			}
		}
		
		private bool IsFormLocationVisible(Point location)
		{
			// screens can be disconnected, just checking top left corner
			Rectangle screen_corner = new Rectangle(location, new Size(1, 1));
			
			foreach (Screen screen in Screen.AllScreens) {
				if (screen.WorkingArea.IntersectsWith(screen_corner)) {
					return true;
				}
			}
			return false;
		}
	}
}
