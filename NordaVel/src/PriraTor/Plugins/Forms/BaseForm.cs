using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.Common;

namespace PriraTor.Plugins.Forms
{
    /// <summary>
    /// Form with functionality enhanced from IComponent plugin base forms
    /// </summary>
    internal class BaseForm : Form
    {
        #region Ctor / Dtor

        /// <summary>
        /// Default Ctor
        /// </summary>
        internal BaseForm()
        {
            // Set where the plugin global settings are stored
            this.SettingsStore = SettingStores.PluginGlobal;

            // SettingsStore is set before InitializeComponent, so a derived form can override it
            // in its own constructor and still have it in place before the form is first shown.
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets the source of settings for the form - Plugin Global, non-user, or user specific settings
        /// </summary>
        protected SettingStores SettingsStore { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Event that is fired AFTER the form has been rendered and ready for display.
        /// Load the saved form geometry from settings, after the form has been displayed to the user.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // Check if designing the form in visual studio
            // - so ignore designer executions
            if (!this.DesignMode)
            {
                // Loading runs before base.OnShown, so handlers on the Shown event already see the
                // restored size and position. Any failure is only logged, and the form still opens
                // at its designer size.
                try
                {
                    // DesignMode is only reliable once the form is sited, which is why this check
                    // sits in the event overrides and not in the constructor.
                    PluginLogger.LogInfoDetail("OnShown: Form={0}", this.Name);
                    // Load form size, position from settings 
                    PluginSettings.LoadFormSettings(this.SettingsStore, this);
                }
                catch (Exception ex)
                {
                    // Write the exception to the log file
                    PluginLogger.LogException(ex);
                }
            }

            // Call the Base objects event
            base.OnShown(e);
        }

        /// <summary>
        /// Event that is fired when the form is closing. Save the forms geometry into the persistent settings.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Check if designing the form in visual studio
            // - so ignore designer executions
            if (!this.DesignMode)
            {
                // Saving happens before base.OnClosing, so the geometry is stored even if a
                // Closing handler then cancels the close. A failed save is only logged and never
                // blocks the close.
                try
                {
                    // Name is the only form identity written to the log here.
                    PluginLogger.LogInfoDetail("OnClosing: Form={0}", this.Name);
                    // Save the form size, position into the persistent settings
                    PluginSettings.SaveFormSettings(this.SettingsStore, this);
                }
                catch (Exception ex)
                {
                    // Write the exception to the log file
                    PluginLogger.LogException(ex);
                }
            }

            // Call the Base objects event
            base.OnClosing(e);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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

        #endregion
    }
}
