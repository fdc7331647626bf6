using System;
using System.Windows.Forms;
using System.Drawing;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
	/// <summary>
	/// Helper class to assist with Plugin Setting functions.
	/// </summary>
	internal class SystemSettings_Class
	{
        #region Enums

        /// <summary>
        /// Each form type maps to its own stored position key, so dialogs keep their positions
        /// independently.
        /// </summary>
        internal enum FormType_Enum
        {
            Browse,
            Edrms,
            Lookup
        }

        #endregion

        #region Global Settings Constants

        private const string _GLOBAL_BROWSE_POSITION		= "browse_form_position";
        private const string _GLOBAL_EDRMS_POSITION			= "edrms_form_position";
        private const string _GLOBAL_LOOKUP_POSITION        = "Lookup_Form_Position";
        private const string _GLOBAL_ENTERPRISE_WS_INFO     = "Enterprise_WS_Info";
        private const string _GLOBAL_PERSONAL_WS_INFO       = "Personal_WS_Info";
		/// <summary>
		/// Every position key lives under this global prefix, so positions are shared across jobs.
		/// </summary>
		private const string _GLOBAL_SETTINGS_PATH			= "plugin\\global\\";

        #endregion

        #region Member Variables

        /// <summary>
        /// ISystemSettings interface
        /// </summary>
        private ISystemSettings _settings = null;

        private PluginLogger_Class _pluginLog = null;

		#endregion

		#region Internal Methods

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="plugin_log">Plugin logger</param>
		/// <param name="plugin_settings">Interfaces.ISystemSettings interface</param>
		internal SystemSettings_Class( PluginLogger_Class plugin_log, ISystemSettings plugin_settings )
		{
			_settings = plugin_settings;
            _pluginLog = plugin_log;
        }

        #region System Setings

        internal ISystemSettings Settings
		{
			get{ return _settings; }
		}

		#endregion

		#region GetSetting Methods

		/// <summary>
		/// Helper method to retrieve the plugins form position from the system settings.
		/// Will handle dual monitor setup and if settings have not been set
		/// will give it an initial positon.
		/// </summary>
		/// <param name="form_type">FormType used to indicate which the form position setting</param>
		/// <returns>Form position point</returns>
		internal Point LoadFormPosition( FormType_Enum form_type )
		{
            // This fallback is used when the saved value is off screen, unreadable or missing.
            int dfltLeft = 100;
            int dfltTop = 100;

            try
			{
                // Get the width of the Screen Desktop 
                int desk_top = 0;
                int desk_bottom = 0;

                Screen[] screens = Screen.AllScreens;
                for (int i = 0; i < screens.Length; i++)
                {
                    // Screen widths are summed, which treats the monitors as placed side by side.
                    // For example, 1920+1280 allows x up to 3200.
                    desk_top += screens[i].Bounds.Width;
                    // The tallest screen bounds y. For example, with heights 1080 and 1024 the
                    // limit is y 980.
                    desk_bottom = Math.Max(desk_bottom, screens[i].Bounds.Height);                    
                }

                string[] default_value = new string[] { dfltLeft.ToString(), dfltTop.ToString() };
                string[] point_xy = null;

                switch (form_type)
                {
                    case FormType_Enum.Browse:
                        {
                            // The default array is passed by ref and may come back as the stored
                            // value.
                            point_xy = _settings.ArraySetting(_GLOBAL_SETTINGS_PATH + _GLOBAL_BROWSE_POSITION, ref default_value);
                            break;
                        }
                    case FormType_Enum.Edrms:
                        {
                            point_xy = _settings.ArraySetting(_GLOBAL_SETTINGS_PATH + _GLOBAL_EDRMS_POSITION, ref default_value);
                            break;
                        }
                    case FormType_Enum.Lookup:
                        {
                            point_xy = _settings.ArraySetting(_GLOBAL_SETTINGS_PATH + _GLOBAL_LOOKUP_POSITION, ref default_value);
                            break;
                        }
                }

                // Set the form left and top components based on the last saved position and the screen width, height.
                // Window must not be off screen and it requires a margin of 100 of top of screen for form caption to be visible.
                int form_x = int.Parse(point_xy[0]);
                int form_y = int.Parse(point_xy[1]);

                // Negative coordinates are not rejected, so a form saved at the left of a monitor
                // to the left of the primary is restored there.
                if ((form_x > desk_top) || (form_y > (desk_bottom - 100)))
                {
                    _pluginLog.LogInfoDetail("Using default form position.");
                    return new System.Drawing.Point(dfltLeft, dfltTop);
                }
                else
                {
                    _pluginLog.LogInfoDetail("Using last saved form position.");
                    return new System.Drawing.Point(form_x, form_y);
                }
			}
			catch (Exception e)
			{
                _pluginLog.LogWarnNormal("LoadFormPosition Error: " + e.Message);
                return new System.Drawing.Point(dfltLeft, dfltTop);
            }
        }

		#endregion

		#region SaveSetting Methods

        /// <summary>
        /// Helper method to save the forms position as a system setting.
        /// </summary>
        /// <param name="form_type">FormType identifying the type of form to save setting for.</param>
        /// <param name="point">Point object containing the position to save.</param>
        internal void SaveFormPosition( FormType_Enum form_type, System.Drawing.Point point )
		{
            // This is saved as the same two-string {x, y} layout that LoadFormPosition reads back.
            string[] point_string = new string[] { point.X.ToString(), point.Y.ToString() };

			switch( form_type )
			{
                case FormType_Enum.Browse:
				{
					_settings.SaveArraySetting( _GLOBAL_SETTINGS_PATH + _GLOBAL_BROWSE_POSITION, ref point_string );
					break;
				}
                case FormType_Enum.Edrms:
				{
					_settings.SaveArraySetting( _GLOBAL_SETTINGS_PATH + _GLOBAL_EDRMS_POSITION , ref point_string );
					break;
				}
                case FormType_Enum.Lookup:
                {
                    _settings.SaveArraySetting(_GLOBAL_SETTINGS_PATH + _GLOBAL_LOOKUP_POSITION, ref point_string);
                    break;
                }                
			}
		}

        #endregion

        /// <summary>
        /// Replace any System Placeholders.
        /// </summary>
        /// <param name="input_string">String that may hold a placeholder.</param>
        /// <returns>The setting value for the placeholder, or the input string.</returns>
        internal string ReplacePlaceholders(string input_string)
        {
            string output_string = input_string;
            string setting_key = "";

            // Only a string that is exactly one placeholder is mapped by the switch. Any other
            // text containing both markers is looked up under a single shared global key.
            if (!string.IsNullOrEmpty(input_string) && input_string.Contains("<<") && input_string.Contains(">>"))
            {
                // Replace System Placeholders - allow any field to be replaced with a System Setting.
                switch (input_string)
                {
                    case "<<BATCH1_BC1>>":
                        {
                            setting_key = "System\\Job\\BarcodeBatch1Value1";
                            break;
                        }

                    case "<<BATCH1_BC2>>":
                        {
                            setting_key = "System\\Job\\BarcodeBatch1Value2";
                            break;
                        }

                    case "<<DOC1_BC1>>":
                        {
                            setting_key = "System\\Job\\BarcodeDoc1Value1";
                            break;
                        }

                    case "<<DOC1_BC2>>":
                        {
                            setting_key = "System\\Job\\BarcodeDoc1Value2";
                            break;
                        }

                    case "<<DOC2_BC1>>":
                        {
                            setting_key = "System\\Job\\BarcodeDoc2Value1";
                            break;
                        }

                    case "<<DOC2_BC2>>":
                        {
                            setting_key = "System\\Job\\BarcodeDoc2Value2";
                            break;
                        }

                    default:
                        {
                            // Every unrecognised placeholder reads this one key, so they all
                            // resolve to the same value.
                            setting_key = "System\\Global\\ReplaceSystemPlaceholders";
                            break;
                        }
                }

                try
                {
                    // The input string is the default, so an unset key returns the placeholder
                    // text unchanged.
                    output_string = this.Settings.StringSetting(setting_key, input_string);
                }
                catch
                {
                    // Use default value if not in systemsettings.dat.
                }
            }
            return output_string;
        }

        #endregion
    } // End class
} // End namespace
