/*
 * Models repository entries as tree nodes carrying type, lock, ID and path data, and substitutes
 * placeholders in text by passing it through host settings lookups. Setting Title also sets the
 * node's displayed text.
 */
using PriraTor.Interfaces;
using System.Windows.Forms;
using LFSO83Lib;

namespace LaserfichePlugin
{
    public class LFItemObj : TreeNode
    {
        private string _title;

        public string MimeType { get; set; }
        public string EntryType { get; set; }

        public bool IsLocked { get; set; }

        public string Title
        {
            get { return _title; }
            // Text is set together with _title, so a later direct Text assignment leaves Title
            // stale.
            set
            {
                _title = value;
                this.Text = _title;

            }
        }
        public int ID { get; set; }
        public string FullPath { get; set; }
        public LFItemObj() { }
    }

    class PluginSettings
    {
        ISystemSettings _systemSettings;
        ILogging _pluginLogger;

        internal PluginSettings(ISystemSettings system_settings, ILogging plugin_logger)
        {
            _systemSettings = system_settings;
            _pluginLogger = plugin_logger;
        }
        internal string ReplaceSystemPlaceholders(string input_text, bool replace_secure_placeholders = false)
        {
            // On any exception the text is returned as replaced so far, so a failing secure step
            // still keeps the system replacements.
            try
            {
                // The text goes to StringSetting as its second argument, and the returned string
                // replaces it.
                input_text = _systemSettings.StringSetting("System\\Global\\ReplaceSystemPlaceholders", input_text);
                
                if(replace_secure_placeholders)
                    input_text = _systemSettings.StringSetting("System\\Global\\ReplaceSecurePlaceholders", input_text);
            }
            catch
            {
                //If not supported in the version of PriraTor the Global Replace System Placeholders won't work 
            }
            return input_text;
        }
    }
}
