/*
 * Contact_Form is a fixed dialog, laid out in code, for adding a Xero contact. The caller uses
 * ShowDialog(settings_store, out contact). Clicking OK rejects a blank name, then sends the
 * trimmed fields to CreateContact and keeps the contact that call returns. Only then is
 * DialogResult set to OK, which closes the dialog. If creation fails, a message box shows the
 * error and the form stays open so the user can retry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using Xero.Api.Core.Model;
using XeroPlugin.Xero;

namespace XeroPlugin.Forms
{
	/// <summary>
	/// Asks for a new contact's name, first and last name and e-mail address, and on OK creates it
	/// in Xero; the contact Xero saved is returned.
	/// </summary>
	public class Contact_Form : BaseForm
	{
		private readonly XeroSession _session;
		private readonly TextBox _nameTextBox = new TextBox();
		private readonly TextBox _firstNameTextBox = new TextBox();
		private readonly TextBox _lastNameTextBox = new TextBox();
		private readonly TextBox _emailTextBox = new TextBox();
		private Contact _savedContact;

		public Contact_Form(PluginSettings settings, PluginLogger logger, XeroSession session)
			: base(settings, logger)
		{
			_session = session;
			Name = "Contact_Form";
			Text = "Add Contact";
			ClientSize = new Size(380, 175);
			StartPosition = FormStartPosition.CenterScreen;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;

			// Rows start at y=12 and step by 30, giving 12, 42, 72 and 102. Each label sits 3
			// pixels lower to line up with its box, and the buttons at 140 clear the last box,
			// which ends at 122.
			int top = 12;
			foreach (var row in new[] { Tuple.Create("Name:", _nameTextBox), Tuple.Create("First Name:", _firstNameTextBox),
				Tuple.Create("Last Name:", _lastNameTextBox), Tuple.Create("Email:", _emailTextBox) })
			{
				Controls.Add(new Label { Text = row.Item1, Location = new Point(10, top + 3), AutoSize = true });
				row.Item2.Location = new Point(100, top);
				row.Item2.Size = new Size(268, 20);
				Controls.Add(row.Item2);
				top += 30;
			}
			var ok_button = new Button { Text = "OK", Location = new Point(212, 140), Size = new Size(75, 25) };
			ok_button.Click += OkButton_Click;
			// Cancel closes the form through its DialogResult. OK has none, so it closes only when
			// its click handler sets DialogResult.
			var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 140), Size = new Size(75, 25) };
			Controls.AddRange(new Control[] { ok_button, cancel_button });
			AcceptButton = ok_button;
			CancelButton = cancel_button;
		}

		public DialogResult ShowDialog(SettingStores settings_store, out Contact saved_contact)
		{
			SettingsStore = settings_store;
			DialogResult result = ShowDialog();
			// The saved contact is handed out only on OK, and null is returned otherwise.
			saved_contact = result == DialogResult.OK ? _savedContact : null;
			return result;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// Only the name is required; the other fields may be blank and are sent as empty
			// strings.
			if (string.IsNullOrWhiteSpace(_nameTextBox.Text))
			{
				MessageBox.Show(this, "A contact name is required.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				_savedContact = _session.CreateContact(new Contact
				{
					Name = _nameTextBox.Text.Trim(),
					FirstName = _firstNameTextBox.Text.Trim(),
					LastName = _lastNameTextBox.Text.Trim(),
					EmailAddress = _emailTextBox.Text.Trim()
				});
				// Reached only if CreateContact did not throw, so a closed OK dialog always has a
				// saved contact.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// DialogResult is left unchanged, so the form stays open with the entered values.
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
