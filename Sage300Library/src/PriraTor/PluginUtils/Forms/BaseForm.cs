/*
 * Restores a form's saved settings when it is shown and saves them when it closes, using
 * PluginSettings under the store named by SettingsStore. Both steps are skipped in design mode,
 * and any failure is logged rather than thrown. Derived forms can change SettingsStore before the
 * form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.PluginUtils.Forms
{
    public  class BaseForm : Form
    {
        protected readonly PluginSettings _pluginSettings;
        protected readonly PluginLogger _pluginLogger;

        /// <summary>
        /// This constructor leaves the settings and logger unset, and OnShown and OnClosing avoid
        /// them only while DesignMode is true.
        /// </summary>
        [Obsolete("This constructor is for Designer use only")]
        public BaseForm()
        {
            SettingsStore = SettingStores.PluginGlobal;
            InitializeComponent();
        }

        public BaseForm(PluginSettings settings, PluginLogger logger)
        {
            _pluginSettings = settings;
            _pluginLogger = logger;
            SettingsStore = SettingStores.PluginGlobal;
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to PluginGlobal in both constructors.
        /// </summary>
        protected SettingStores SettingsStore { get; set; }


        protected override void OnShown(EventArgs e)
        {
            // Settings are loaded before base.OnShown raises Shown, so Shown handlers see the
            // restored state.
            if (!DesignMode)
            {
                try
                {
                    _pluginLogger.LogInfoDetail("OnShown: Form={0}", Name);
                    _pluginSettings.LoadFormSettings(SettingsStore, this);
                }
                catch (Exception Ex)
                {
                    _pluginLogger.LogException(Ex);
                }
            }

            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    _pluginLogger.LogInfoDetail("OnClosing: Form={0}", Name);
                    // Settings are saved before base.OnClosing lets handlers cancel, so they are
                    // written even if the close is then cancelled.
                    _pluginSettings.SaveFormSettings(SettingsStore, this);
                }
                catch (Exception Ex)
                {
                    _pluginLogger.LogException(Ex);
                }
            }

            base.OnClosing(e);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }
    }
}
