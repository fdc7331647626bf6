/*
 * Restores a form's saved position, size and window state when it is first shown, and saves them
 * when it closes, keyed by the form's Name within SettingsStore. Both steps are skipped in the
 * designer. Failures are logged rather than thrown, and the base handler always runs afterwards.
 */
using PriraTor.Plugins.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Plugins.Forms
{
    /// <summary>
    /// Base form for all forms to inherit and call common methods
    /// </summary>
    internal class BaseForm : Form
    {
        internal BaseForm()
        {
            // Both load and save read SettingsStore, so a subclass that changes it should do so in
            // its constructor, before the form is shown.
            this.SettingsStore = SettingStores.PluginGlobal;
        }

        /// <summary>
        /// The default is SettingStores.PluginGlobal
        /// </summary>
        protected SettingStores SettingsStore { get; set; }

        #region INHERITED_METHODS

        protected override void OnShown(EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    PluginLogger.LogInfoDetail("OnShown: Form={0}", this.Name);
                    // Location is applied only if it is visible on screen, and size and window
                    // state only for sizable borders. If settings were never initialised this
                    // throws, and the catch below lets the form still show.
                    PluginSettings.LoadFormSettings(SettingsStore, this);
                }
                catch (Exception ex) { PluginLogger.LogException(ex); }
            }
            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    PluginLogger.LogInfoDetail("OnClosing: Form={0}", this.Name);
                    // Saved as "x,y,width,height,state" under the form's Name, so forms sharing a
                    // Name overwrite each other's layout.
                    PluginSettings.SaveFormSettings(SettingsStore, this);
                }
                catch (Exception ex) { PluginLogger.LogException(ex); }
            }
            base.OnClosing(e);
        }

        #endregion INHERITED_METHODS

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
