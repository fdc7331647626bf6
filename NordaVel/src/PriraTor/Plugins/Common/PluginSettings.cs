/*
 * Routes plugin setting reads and writes through one shared ISystemSettings host object, which
 * must be assigned to Instance before any accessor runs; until then each typed Get and Set method
 * throws SettingsNotInitialsedException. Each accessor turns a SettingStores value and a name into
 * a backslash path such as Plugin\Job\Name and hands it to the matching typed call on the host.
 * The form helpers build on the string accessors to keep a window's position, size and state as
 * one comma-separated value. The placeholder helpers call the string getter but catch and log
 * their own errors, returning the input unchanged when anything fails.
 */
using PriraTor.Interfaces;
using System;
using System.Linq;

namespace PriraTor.Plugins.Common
{
  /// <summary>
  /// Thrown by every accessor below when Instance has not been assigned, so a missing setup step
  /// fails loudly instead of with a null reference.
  /// </summary>
  internal class SettingsNotInitialsedException : Exception
  {
    #region Constructors

    internal SettingsNotInitialsedException() :
      base("Plugin settings not initialised")
    {
    }
  
    #endregion
  }

  /// <summary>
  /// This class handles the accessing of the plugin settings
  /// </summary>
  internal static class PluginSettings
  {
    #region Fields

    /// <summary>
    /// Volatile so a host object assigned on one thread is seen by reads on any other thread; the
    /// setter does no null check, so assigning null makes every accessor throw again.
    /// </summary>
    private static volatile ISystemSettings _systemSettings;

    #endregion

    #region Properties

    internal static ISystemSettings Instance
    {
      get
      {
        return _systemSettings;
      }
      set
      {
        _systemSettings = value;
      }
    }

    #endregion

    #region Get

    /// <summary>
    /// The path is category, backslash, name; for example SettingStores.PluginKfi with name Timeout
    /// gives Plugin\KFI\Timeout.
    /// </summary>
    private static string GetSettingPath(SettingStores setting_store, string setting_name)
    {
      string settings_category = "";
      // A store value not listed here leaves the category empty, so the path becomes a leading
      // backslash followed by the name.
      switch (setting_store)
      {
        case SettingStores.PluginGlobal:
          settings_category = @"Plugin\Global";
          break;
        case SettingStores.PluginJob:
          settings_category = @"Plugin\Job";
          break;
        case SettingStores.PluginKfi:
          settings_category = @"Plugin\KFI";
          break;
        case SettingStores.PluginKfiField:
          settings_category = @"Plugin\KFIField";
          break;
        case SettingStores.PluginUpload:
          settings_category = @"Plugin\Upload";
          break;
        case SettingStores.SystemGlobal:
          settings_category = @"System\Global";
          break;
        case SettingStores.SystemJob:
          settings_category = @"System\Job";
          break;
        case SettingStores.SystemKfi:
          settings_category = @"System\KFI";
          break;
        case SettingStores.SystemKfiField:
          settings_category = @"System\KFIField";
          break;
        case SettingStores.SystemUpload:
          settings_category = @"System\Upload";
          break;
        case SettingStores.Tools:
          settings_category = @"Tools";
          break;
      }
      return String.Format(@"{0}\{1}", settings_category, setting_name);
    }

    /// <summary>
    /// The typed getters below all share one pattern: check initialisation, build the path, then
    /// let the host return either the stored value or the given default.
    /// </summary>
    internal static string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      // The host call takes the default array by reference, as the host interface requires.
      return _systemSettings.ArraySetting(setting_path, ref default_value);
    }

    internal static bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.BooleanSetting(setting_path, default_value);
    }

    internal static DateTime GetDateSetting(SettingStores setting_store, string setting_name, DateTime default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.DateSetting(setting_path, default_value);
    }

    internal static double GetDoubleSetting(SettingStores setting_store, string setting_name, double default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.DoubleSetting(setting_path, default_value);
    }

    internal static string GetEncryptedSetting(SettingStores setting_store, string setting_name, string default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.EncryptedSetting(setting_path, default_value);
    }

    internal static int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.IntegerSetting(setting_path, default_value);
    }

    internal static string GetPathSetting(SettingStores setting_store, string setting_name, string default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.PathSetting(setting_path, default_value);
    }

    internal static string GetStringSetting(SettingStores setting_store, string setting_name, string default_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      return _systemSettings.StringSetting(setting_path, default_value);
    }

    #endregion

    #region Set

    /// <summary>
    /// The typed setters mirror the getters: same initialisation check and path, then a typed save
    /// call on the host.
    /// </summary>
    internal static void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      // Passed by reference to match the host's save signature, just as the array getter does.
      _systemSettings.SaveArraySetting(setting_path, ref new_value);
    }

    internal static void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveBooleanSetting(setting_path, new_value);
    }

    internal static void SetDateSetting(SettingStores setting_store, string setting_name, DateTime new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveDateSetting(setting_path, new_value);
    }

    internal static void SetDoubleSetting(SettingStores setting_store, string setting_name, double new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveDoubleSetting(setting_path, new_value);
    }

    internal static void SetEncryptedSetting(SettingStores setting_store, string setting_name, string new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveEncryptedSetting(setting_path, new_value);
    }

    internal static void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveIntegerSetting(setting_path, new_value);
    }

    internal static void SetPathSetting(SettingStores setting_store, string setting_name, string new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SavePathSetting(setting_path, new_value);
    }

    internal static void SetStringSetting(SettingStores setting_store, string setting_name, string new_value)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      string setting_path = GetSettingPath(setting_store, setting_name);
      _systemSettings.SaveStringSetting(setting_path, new_value);
    }

    #endregion

    #region Form Settings

    /// <summary>
    /// Returns false instead of throwing when reading the form or saving fails, after logging the
    /// exception; only a missing host object escapes as an exception, because that check sits
    /// outside the try.
    /// </summary>
    internal static bool SaveFormSettings(SettingStores setting_store, System.Windows.Forms.Form form)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      bool saved_form_settings = true;
      try
      {
        // Five values in a fixed order that LoadFormSettings relies on; a form at 100,50 sized 800
        // by 600 in the Normal state (enum value 0) is stored as 100,50,800,600,0.
        string[] form_settings = new string[] { form.Location.X.ToString(), form.Location.Y.ToString(),
                                    form.Size.Width.ToString(), form.Size.Height.ToString(),
                                    ((int) form.WindowState).ToString() };
        string form_settings_path = GetSettingPath(setting_store, form.Name);
        string form_settings_string = String.Join(",", form_settings);
        PluginLogger.LogInfoNormal("Saving form setting: " + form_settings_string);
        // Saved as a plain string under the form's Name, so two forms with the same Name share and
        // overwrite one entry.
        SetStringSetting(setting_store, form.Name, form_settings_string);
      }
      catch (Exception dummy)
      {
        PluginLogger.LogException(dummy);
        saved_form_settings = false;
      }
      return saved_form_settings;
    }
    
    /// <summary>
    /// Returns true when nothing was stored, since an empty string splits into one piece and fails
    /// the five-part check, so no change is made; a part that is not an integer throws inside the
    /// try and gives false.
    /// </summary>
    internal static bool LoadFormSettings(SettingStores setting_store, System.Windows.Forms.Form form)
    {
      if (_systemSettings == null)
      {
        throw new SettingsNotInitialsedException();
      }
      bool loaded_form_settings = true;
      try
      {
        // The empty default covers a form that has never been saved.
        string form_settings_string = GetStringSetting(setting_store, form.Name, "");
        string[] form_settings = form_settings_string.Split(',');
        // Any count other than five, from a missing or differently shaped value, is ignored
        // silently, leaving the form as it was.
        if (form_settings.Length == 5)
        {
          int x_point = Int32.Parse(form_settings[0]);
          int y_point = Int32.Parse(form_settings[1]);
          int width = Int32.Parse(form_settings[2]);
          int height = Int32.Parse(form_settings[3]);
          int form_state = Int32.Parse(form_settings[4]);
          // Position and size are applied separately: the position only if FormCode says it is
          // visible on screen, so a value saved on a monitor that is now gone does not place the
          // window out of sight.
          System.Drawing.Point formPoint = new System.Drawing.Point(x_point, y_point);
          System.Drawing.Size formSize = new System.Drawing.Size(width, height);
          //Ensure the form will appear on the screen
          if (FormCode.IsFormLocationVisible(formPoint))
          {
            PluginLogger.LogInfoNormal("Setting form position: " + formPoint);
            //Set the points
            form.Location = formPoint;
          }
          // Size and window state are only restored for a resizable border, so a fixed-size dialog
          // keeps its designed size even if a different size was stored.
          if (form.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable)
          {
            PluginLogger.LogInfoNormal("Setting form size: " + formSize);
            form.Size = formSize;
            PluginLogger.LogInfoNormal("Setting window state: " + form_state);
            // The stored integer is cast back to FormWindowState without a range check; the value
            // written by SaveFormSettings is always a valid member.
            form.WindowState = (System.Windows.Forms.FormWindowState)form_state;
          }
        }
      }
      catch (Exception dummy)
      {
        PluginLogger.LogException(dummy);
        loaded_form_settings = false;
      }
      return loaded_form_settings;
    }

    #endregion

    #region Replace Placeholders

    /// <summary>
    /// Runs the system pass first, then the field and secure passes only when asked, each feeding
    /// its output to the next; null or empty input comes back as given.
    /// </summary>
    internal static string ReplacePlaceholders(string input_string, bool replace_field_placeholders, bool replace_secure_placeholders)
    {
      string updated_input_string = input_string;
      try
      {
        if (!String.IsNullOrEmpty(updated_input_string))
        {
          updated_input_string = ReplaceSystemPlaceholders(updated_input_string);
          if (replace_field_placeholders)
          {
            updated_input_string = ReplaceFieldPlaceholders(updated_input_string);
          }
          if (replace_secure_placeholders)
          {
            updated_input_string = ReplaceSecurePlaceholders(updated_input_string);
          }
        }
      }
      catch (Exception e)
      {
        PluginLogger.LogException(e);
      }
      return updated_input_string;
    }
    /// <summary>
    /// Only strings holding at least one token of the form &lt;&lt;something&gt;&gt; go to the
    /// host; anything else is returned untouched without a settings call.
    /// </summary>
    internal static string ReplaceSystemPlaceholders(string input_string)
    {
      string updated_input_string = input_string;
      try
      {
        if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
        {
          // The fixed name ReplaceSystemPlaceholders is read from the SystemGlobal store with the
          // input string as the default, so the input comes back whenever the host has no value
          // for that path.
          updated_input_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSystemPlaceholders", input_string);
        }
      }
      catch (Exception e)
      {
        // Also catches SettingsNotInitialsedException from the getter, so an uninitialised host
        // yields the unchanged input plus a log entry rather than an exception.
        PluginLogger.LogException(e);
      }
      return updated_input_string;
    }
    /// <summary>
    /// Same pattern as the system pass, but reads ReplaceFieldPlaceholders from the SystemKfi
    /// store.
    /// </summary>
    internal static string ReplaceFieldPlaceholders(string input_string)
    {
      string updated_input_string = input_string;
      try
      {
        if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
        {
          updated_input_string = GetStringSetting(SettingStores.SystemKfi, "ReplaceFieldPlaceholders", input_string);
        }
      }
      catch (Exception e)
      {
        PluginLogger.LogException(e);
      }
      return updated_input_string;
    }
    /// <summary>
    /// Same pattern again, reading ReplaceSecurePlaceholders from the SystemGlobal store.
    /// </summary>
    internal static string ReplaceSecurePlaceholders(string input_string)
    {
      string updated_input_string = input_string;
      try
      {
        if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
        {
          updated_input_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSecurePlaceholders", input_string);
        }
      }
      catch (Exception e)
      {
        PluginLogger.LogException(e);
      }
      return updated_input_string;
    }
    #endregion
    #region Misc
    /// <summary>
    /// Reads the RoutingMode boolean from the SystemGlobal store, defaulting to false; unlike the
    /// placeholder helpers it does not catch the uninitialised-host exception.
    /// </summary>
    internal static bool IsServiceMode()
    {
      return GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false);
    }
    #endregion
  }
}
