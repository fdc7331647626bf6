using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriraTor.Plugins.Common;

namespace PriraTor.Plugins.Forms
{
	/// <summary>
	/// Base form.
	/// </summary>
    partial class BaseForm : Form
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="PriraTor.Plugins.Forms.BaseForm"/> class.
		/// </summary>
        public BaseForm()
        {
			//we need throw away settings for forms settings
			this.SettingsStore = SettingStores.PluginGlobal;

			// The store is set before InitializeComponent so it is already in place for any
			// subclass; subclasses may change it to keep their size and position elsewhere.
			InitializeComponent();
		}
		/// <summary>
		/// Gets or sets the settings store.
		/// Used when saving the forms size and position.
		/// </summary>
		/// <value>The settings store.</value>
		protected SettingStores SettingsStore
		{
			get;
			set;
		}

		/// <summary>
		/// Raises the shown event.
		/// </summary>
		/// <param name="e">E.</param>
		protected override void OnShown(EventArgs e)
		{
			// The designer also raises Shown, so settings are only loaded at run time.
			if (!this.DesignMode)
			{
				try
				{
					PluginLogger.LogInfoDetail("OnShown: Form={0}", this.Name);

					// Loading happens on Shown rather than Load so the saved size and position win
					// over layout done during construction; a failure is logged and the form opens
					// with its default layout.
					PluginSettings.LoadFormSettings(this.SettingsStore,this);
				}
				catch (Exception e_ex)
				{
					PluginLogger.LogException(e_ex);

				}
			}

			base.OnShown(e);
		}

		/// <summary>
		/// Raises the closing event.
		/// </summary>
		/// <param name="e">E.</param>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (!this.DesignMode)
			{
				try
				{
					PluginLogger.LogInfoDetail("OnClosing: Form={0}", this.Name);

					// Saved before base.OnClosing runs; a failure is logged and never stops the
					// form from closing.
					PluginSettings.SaveFormSettings(this.SettingsStore,this);
				}
				catch (Exception e_ex)
				{
					PluginLogger.LogException(e_ex);
				}
			}

			base.OnClosing(e);
		}

    }
}
