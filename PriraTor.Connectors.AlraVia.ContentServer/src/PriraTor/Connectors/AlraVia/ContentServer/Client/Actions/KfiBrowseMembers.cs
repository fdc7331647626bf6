/*
 * Lets the user pick a single Content Server user in a modal dialog, returning the user's name as
 * the display value and the user's ID as the hidden value. The host calls SettingDefinitions to
 * register a hidden position setting, and ShowBrowseDialog reads that setting back from the field
 * settings and hands it to the form. GetFieldValues throws, so values come only from the dialog.
 * Exceptions are logged and shown to the user and become ActionResult.Error, while closing the
 * dialog without OK gives ActionResult.Cancel.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
	[ActionDescriptorAttribute("BrowseMembers", "Browse for User or Group", Description = "Browse for a User or Group.")]
	internal class KfiBrowseMembers : IKfiBrowse
	{
		#region Setting Constants

		/// <summary>
		/// Key of the hidden setting that stores the form position; SettingDefinitions and
		/// ShowBrowseDialog must use the same key so the saved position reaches the form.
		/// </summary>
		private const string BROWSE_FORM_POSITION = "BrowseFormPosition";

		#endregion

		#region Private Fields

		/// <summary>
		/// Used only to create a Content Server client each time the dialog opens.
		/// </summary>
		private readonly Connector _connector;

		#endregion

		#region Constructors

		public KfiBrowseMembers (Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException (nameof (connector));
		}

		#endregion

		#region IKfiBrowseElementAction Members

		public ActionResult FieldReturnsHiddenData (IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			//	The browse for member method should return a display value and hidden data.
			returns_hidden_data = true;
			return ActionResult.Success;
		}

		public ActionResult GetFieldValues (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			List<string> display_values, List<string> hidden_values)
		{
			//	There are no lookup values because we have to use a dialog to choose users.
			throw new NotSupportedException ();
		}

		public ActionResult GetKfiFieldType (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.Text;
			return ActionResult.Success;
		}

		public bool SettingDefinitions (IContext context, ISettings setting_definitions)
		{
			//	Setting used to position the browse form.
			setting_definitions.AddTextSetting (BROWSE_FORM_POSITION, "Browse Form Position");
			// Hidden from the settings UI because the value is written through the form, not typed
			// by an administrator.
			setting_definitions[BROWSE_FORM_POSITION].Visible = false;

			return true;
		}

		public ActionResult ShowBrowseDialog (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			List<string> display_values, List<string> hidden_values)
		{
			try
			{
				//	Create the Content Server client.
				var (result, csClient) = _connector.CreateClientAsync (context, connection_settings).GetAwaiter ().GetResult ();
				if (result != ActionResult.Success)
					return result;

				// The using block disposes the form whether the user confirms or cancels.
				using (var frm = new BrowseMembers_Form (context, csClient))
				{
					//	Show the browse form.
					var positionSetting = kfi_field_settings[BROWSE_FORM_POSITION];
					// Only OK fills the output lists; any other dialog result leaves them
					// unchanged and falls through to the Cancel return.
					if (frm.ShowForm ("Browse Member Form", true, positionSetting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
					{
						//	Return the selected item.
						display_values.Clear ();
						// Each list is cleared first so it holds exactly one entry; for example,
						// picking a user with ID 42 gives display [UserName] and hidden ["42"].
						display_values.Add (frm.SelectedUser.UserName);

						//	Add hidden data with the user ID.
						hidden_values.Clear ();
						hidden_values.Add (frm.SelectedUser.ID.ToString ());

						return ActionResult.Success;
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is logged as a warning and its message is shown to the user, then
				// it becomes an Error result instead of propagating.
				context.LogException (LogLevel.Warning, ex, false);
				context.LogUserErrorMessage (ex.Message);

				return ActionResult.Error;
			}

			//	Cancelled by user
			return ActionResult.Cancel;
		}

		#endregion
	}
}
