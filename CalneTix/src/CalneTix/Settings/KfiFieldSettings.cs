/*
 * Saves and restores form position, size and window state through the shared PluginSettings,
 * always under the fixed "KfiField" module key.
 */
using System.Windows.Forms;


namespace CalneTix.Settings
{
	internal class KfiFieldSettings
	{
		private readonly PluginSettings _settingsInstance;
		
		internal KfiFieldSettings(PluginSettings settings_instance) {
			_settingsInstance = settings_instance;
		}
		
		internal void SaveFormSettings(Form form)
		{
			_settingsInstance.SaveFormSettings(form, "KfiField");
		}
		
		internal void LoadFormSettings(Form form)
		{
			_settingsInstance.LoadFormSettings(form, "KfiField");
		}
	}
}
