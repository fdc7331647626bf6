/*
 * Windows Forms base class that restores a form's saved settings when it is first shown and saves
 * them when it closes, in whichever settings store the derived form picks. Both steps are skipped
 * in the designer, and any exception they throw is logged rather than rethrown, so the base
 * handler still runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Common;

namespace PriraTor.Plugins.Forms
{
    /// <summary>
    ///     Try to use this base form for all new forms, otherwise copy
    ///     the OnShown and OnClosing events to existing forms.
    /// </summary>
    class BaseForm : Form
    {

        #region Constructor

        public BaseForm()
        {

            // Forms derived from this "base" form default to the plugin's global settings store
            SettingsStore = SettingStores.PluginGlobal;

            InitializeComponent();


        }

        #endregion

        #region Properties

        /// <summary>
        /// Defaults to the plugin-global store; a derived form must set it before the form is shown
        /// for loading and saving to use another store.
        /// </summary>
        protected SettingStores SettingsStore { get; set; }

        #endregion

        #region Client Methods

        protected override void OnShown(System.EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    PluginLogger.LogInfoDetail("OnShown: Form={0}", Name);
                    PluginSettings.LoadFormSettings(SettingsStore, this);
                }
                catch (Exception ex)
                {
                    PluginLogger.LogException(ex);
                }
            }
            // Runs after loading, so handlers of the Shown event see the restored settings.
            base.OnShown(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    PluginLogger.LogInfoDetail("OnClosing: Form={0}", Name);
                    PluginSettings.SaveFormSettings(SettingsStore, this);
                }
                catch (Exception ex)
                {
                    PluginLogger.LogException(ex);
                }
            }
            base.OnClosing(e);
        }



        #endregion

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new Size(284, 262);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }




    }



}
