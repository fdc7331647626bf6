/*
 * Builds the save form at run time, one row under another, then saves through the connector and
 * keeps the entered values for the next output. ShowForm must run first: it fills _fields in the
 * fixed order Collection, Title, Summary, Description, Keywords, Author, which Save and
 * RememberValues read by index, and adds to _custom one row per custom field that has a name. Save
 * checks the input, calls CreateFile or ReplaceFile, and only on success stores the new handle,
 * writes the settings and closes with OK; ShowForm then returns that handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DocuSharePlugin.DocuShare;
using DocuSharePlugin.Settings;
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin.Forms
{
	/// <summary>
	/// Saves the output document into DocuShare: as a new document of the output's object type in the chosen collection
	/// ("Title -cf 20" or a handle such as "Collection-20"), with its title, summary, description, keywords, author and up
	/// to three custom properties, or as a new version of the document imported before. Values marked for reuse are kept
	/// in the job's settings for the next output, and with Auto Save the document is saved with those values without
	/// waiting for the user.
	/// </summary>
	internal class OutputDocument_Form : PriraTor.PluginUtils.Forms.BaseForm
	{
		/// <summary>
		/// Index 0 is Collection, 1 Title, 2 Summary, 3 Description, 4 Keywords, 5 Author.
		/// </summary>
		private readonly List<(TextBox Text, CheckBox Reuse)> _fields = new List<(TextBox, CheckBox)>();
		/// <summary>
		/// Unnamed custom fields get no row, so a position here need not match CustomField1..3;
		/// RememberValues maps rows back through their options.
		/// </summary>
		private readonly List<(OutputFieldOptions Options, ComboBox Value, CheckBox Reuse)> _custom = new List<(OutputFieldOptions, ComboBox, CheckBox)>();
		private IConnector _connector;
		private OutputDocumentOptions _options;
		private JobSettings _settings;
		private string _documentPath;
		private bool _saveAsNewVersion;
		private string _previousDocumentReference;
		/// <summary>
		/// Set only by a successful Save, so it stays null when the form is cancelled.
		/// </summary>
		private string _newHandle;
		/// <summary>
		/// Top of the next row; each Field or Custom call moves it down 30 pixels.
		/// </summary>
		private int _top;

		public OutputDocument_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
			Name = "OutputDocument_Form";
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
		}

		internal DialogResult ShowForm(SettingStores settings_store, IConnector connector, OutputDocumentOptions options, string document_path,
		                               bool save_as_new_version, string previous_document_reference, out string new_document_handle)
		{
			SettingsStore = settings_store;
			_connector = connector;
			_options = options;
			// Reuse flags and values are read from this JobSettings, and RememberValues writes
			// back into it.
			_settings = new JobSettings(_pluginSettings);
			_documentPath = document_path;
			_saveAsNewVersion = save_as_new_version;
			_previousDocumentReference = previous_document_reference;
			Text = save_as_new_version ? "Save New Version in DocuShare" : "Save Document in DocuShare";
			_top = 10;

			Field("Collection", _settings.ReuseDocushareCollection ? _settings.DocushareCollection : options.DefaultCollection, _settings.ReuseDocushareCollection);
			// _top has already moved past the Collection row, so subtracting 30 puts the button
			// beside it.
			var browse = new Button { Name = "Browse_Button", Text = "Browse...", Left = 420, Top = _top - 30, Width = 90 };
			browse.Click += (s, e) => BrowseCollection();
			Controls.Add(browse);
			// Without reuse, the title is the file name without extension, e.g. "Invoice 7.pdf"
			// gives "Invoice 7".
			Field("Title", _settings.ReuseDocushareTitle ? _settings.DocushareTitle : Path.GetFileNameWithoutExtension(document_path), _settings.ReuseDocushareTitle);
			Field("Summary", _settings.ReuseDocushareSummary ? _settings.DocushareSummary : "", _settings.ReuseDocushareSummary);
			Field("Description", _settings.ReuseDocushareDescription ? _settings.DocushareDescription : "", _settings.ReuseDocushareDescription);
			Field("Keywords", _settings.ReuseDocushareKeywords ? _settings.DocushareKeywords : "", _settings.ReuseDocushareKeywords);
			Field("Author", _settings.ReuseDocushareAuthor ? _settings.DocushareAuthor : "", _settings.ReuseDocushareAuthor);
			// Custom takes the reuse flag before the saved value, the reverse of Field's argument
			// order.
			Custom(options.CustomField1, _settings.ReuseDocushareCustomField1, _settings.DocushareCustomValue1);
			Custom(options.CustomField2, _settings.ReuseDocushareCustomField2, _settings.DocushareCustomValue2);
			Custom(options.CustomField3, _settings.ReuseDocushareCustomField3, _settings.DocushareCustomValue3);
			// A new version goes to the imported document, wherever it is.
			_fields[0].Text.Enabled = browse.Enabled = !save_as_new_version;

			var save = new Button { Name = "Save_Button", Text = "Save", Left = 320, Top = _top + 10, Width = 90 };
			var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 420, Top = _top + 10, Width = 90, DialogResult = DialogResult.Cancel };
			save.Click += (s, e) => Save();
			Controls.AddRange(new Control[] { save, cancel });
			AcceptButton = save;
			CancelButton = cancel;
			// The buttons sit 10 pixels below the last row, and 50 more pixels of height leave
			// room for them.
			ClientSize = new Size(520, _top + 50);
			// With AutoSaveDocument, Save runs as the form appears; if it fails, the message shows
			// and the form stays open.
			Shown += (s, e) => { if (_options.AutoSaveDocument) Save(); };

			var result = ShowDialog();
			// Null unless a save succeeded.
			new_document_handle = _newHandle;
			return result;
		}

		/// <summary>
		/// Each row keeps a Reuse checkbox in _fields, but the Collection's is never shown, so its
		/// Checked stays at the initial value that RememberValues stores.
		/// </summary>
		private void Field(string name, string value, bool reuse)
		{
			Controls.Add(new Label { Text = name, Left = 10, Top = _top + 3, Width = 100 });
			var text = new TextBox { Name = name + "_TextBox", Left = 110, Top = _top, Width = 300, Text = value ?? "" };
			var check = new CheckBox { Name = name + "_CheckBox", Text = "Reuse", Left = 420, Top = _top, Width = 90, Checked = reuse };
			Controls.Add(text);
			if (name != "Collection")
				Controls.Add(check);
			_fields.Add((text, check));
			_top += 30;
		}

		private void Custom(OutputFieldOptions field, bool reuse, string value)
		{
			if (field == null || string.IsNullOrEmpty(field.FieldName))
				return;
			Controls.Add(new Label { Text = field.FieldName, Left = 10, Top = _top + 3, Width = 100 });
			var combo = new ComboBox { Name = field.FieldName + "_ComboBox", Left = 110, Top = _top, Width = 300 };
			combo.Items.AddRange((field.DefaultValues ?? new string[0]).Cast<object>().ToArray());
			// With reuse the saved value is shown, otherwise the first default value or empty
			// text; the combo allows typing, so any text can be entered.
			combo.Text = reuse ? value ?? "" : field.DefaultValues?.FirstOrDefault() ?? "";
			var check = new CheckBox { Name = field.FieldName + "_CheckBox", Text = "Reuse", Left = 420, Top = _top, Width = 90, Checked = reuse };
			Controls.Add(combo);
			Controls.Add(check);
			_custom.Add((field, combo, check));
			_top += 30;
		}

		private void BrowseCollection()
		{
			var browse_params = new BrowseCollectionsParams
			{
				FormCaption = "Select Collection",
				CanSelectCollections = true,
				CanCreateCollections = true,
				SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
			};
			using (var form = new BrowseCollections_Form(_pluginSettings, _pluginLogger))
			{
				// The Collection text gets the chosen item's "-cf" handle string, which
				// CollectionHandle parses on save.
				if (form.ShowDialog(SettingsStore, _connector, browse_params) == DialogResult.OK)
					_fields[0].Text.Text = form.SelectedItem.GetHandleString("-cf", true);
			}
		}

		/// <summary>"Title -cf 20" (as the Default Collection setting and the browser give it) is Collection-20; a handle stays.</summary>
		private static string CollectionHandle(string collection)
		{
			// Only a trailing "-cf" and digits count: "Invoices -cf 20" gives "Collection-20",
			// while "Collection-20" does not match and is returned trimmed.
			var number = Regex.Match(collection, @"-cf\s+(\d+)\s*$");
			return number.Success ? "Collection-" + number.Groups[1].Value : collection.Trim();
		}

		/// <summary>The imported document's handle: the import records "title -rf File-12" (or "title -rf 12").</summary>
		private static string DocumentHandle(string reference)
		{
			// The token after a trailing "-rf" is used: "Report -rf 12" becomes "File-12" and
			// "Report -rf File-12" stays "File-12"; without "-rf" the trimmed reference is
			// returned, with null read as empty.
			var handle = Regex.Match(reference ?? "", @"-rf\s+(\S+)\s*$");
			if (!handle.Success)
				return (reference ?? "").Trim();
			return Regex.IsMatch(handle.Groups[1].Value, @"^\d+$") ? "File-" + handle.Groups[1].Value : handle.Groups[1].Value;
		}

		private void Save()
		{
			// Blank mandatory custom fields are collected first, then Title and Collection are
			// each inserted at the front, so the message lists Collection, Title and then the
			// custom fields.
			var missing = _custom.Where(c => c.Options.Mandatory && string.IsNullOrWhiteSpace(c.Value.Text)).Select(c => c.Options.FieldName).ToList();
			if (string.IsNullOrWhiteSpace(_fields[1].Text.Text))
				missing.Insert(0, "Title");
			// Collection is checked only for a new document, since a new version ignores it.
			if (!_saveAsNewVersion && string.IsNullOrWhiteSpace(_fields[0].Text.Text))
				missing.Insert(0, "Collection");
			// A MaxLength of zero or less means no limit.
			var too_long = _custom.Where(c => c.Options.MaxLength > 0 && c.Value.Text.Length > c.Options.MaxLength).Select(c => c.Options.FieldName);
			if (missing.Any() || too_long.Any())
			{
				MessageBox.Show(this, string.Join(Environment.NewLine, missing.Select(m => m + " is required").Concat(too_long.Select(t => t + " is too long"))),
				                Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Values are sent as typed, untrimmed, and custom rows with empty text are left out.
			var create_options = new CreateDocumentOptions
			{
				Title = _fields[1].Text.Text,
				Summary = _fields[2].Text.Text,
				Description = _fields[3].Text.Text,
				Keywords = _fields[4].Text.Text,
				Author = _fields[5].Text.Text,
				CustomProperties = _custom.Where(c => c.Value.Text != "")
				                          .Select(c => new CustomPropertyValue { PropertyName = c.Options.FieldName, PropertyType = c.Options.FieldType, PropertyValue = c.Value.Text }).ToArray()
			};
			var error = "";
			var handle = "";
			bool saved;
			if (_saveAsNewVersion)
			{
				// The new version replaces the document the import reference names; the connector
				// returns its error text through error.
				handle = DocumentHandle(_previousDocumentReference);
				saved = _connector.ReplaceFile(handle, _documentPath, create_options, ref error);
			}
			else
			{
				// A new document is created in the collection parsed from the Collection text,
				// with the output's object type; the connector fills handle and error.
				saved = _connector.CreateFile(CollectionHandle(_fields[0].Text.Text), _documentPath, _options.ObjectType, create_options, ref handle, ref error);
			}
			if (!saved)
			{
				MessageBox.Show(this, "Failed to save the document in DocuShare " + error, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The handle and settings are stored before DialogResult is set, since setting it
			// closes the form.
			_newHandle = handle;
			RememberValues();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Stores every row's flag and current text, whether or not Reuse is checked.
		/// </summary>
		private void RememberValues()
		{
			_settings.ReuseDocushareCollection = _fields[0].Reuse.Checked;
			_settings.DocushareCollection = _fields[0].Text.Text;
			_settings.ReuseDocushareTitle = _fields[1].Reuse.Checked;
			_settings.DocushareTitle = _fields[1].Text.Text;
			_settings.ReuseDocushareSummary = _fields[2].Reuse.Checked;
			_settings.DocushareSummary = _fields[2].Text.Text;
			_settings.ReuseDocushareDescription = _fields[3].Reuse.Checked;
			_settings.DocushareDescription = _fields[3].Text.Text;
			_settings.ReuseDocushareKeywords = _fields[4].Reuse.Checked;
			_settings.DocushareKeywords = _fields[4].Text.Text;
			_settings.ReuseDocushareAuthor = _fields[5].Reuse.Checked;
			_settings.DocushareAuthor = _fields[5].Text.Text;
			var custom = new[] { _options.CustomField1, _options.CustomField2, _options.CustomField3 };
			foreach (var (options, value, reuse) in _custom)
			{
				// A row's slot is found by matching its options object to CustomField1..3, so a
				// skipped field does not shift the others; a row matching none is not stored.
				switch (Array.IndexOf(custom, options))
				{
					case 0: _settings.ReuseDocushareCustomField1 = reuse.Checked; _settings.DocushareCustomValue1 = value.Text; break;
					case 1: _settings.ReuseDocushareCustomField2 = reuse.Checked; _settings.DocushareCustomValue2 = value.Text; break;
					case 2: _settings.ReuseDocushareCustomField3 = reuse.Checked; _settings.DocushareCustomValue3 = value.Text; break;
				}
			}
		}
	}
}
