/*
 * Builds a form with one row per metadata field and saves the output file to DocuShare from it.
 * CreateFile puts a new document of the output's object type into the collection, while
 * ReplaceFile gives the previously imported document a new version. The six fixed text rows sit in
 * _fields in a set order that Save and RememberValues read by index, and _custom holds only the
 * configured custom fields. Save checks required and too-long values first. Only when the server
 * call succeeds does it set DocumentPath, write the values and Reuse flags back into the shared
 * settings and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Common;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.UI.Forms
{
	/// <summary>
	/// Saves the output document into DocuShare: as a new document of the output's object type in the chosen collection,
	/// with its title, summary, description, keywords, author and up to three custom properties, or as a new version of
	/// the document imported before. Values marked for reuse are kept in the action's settings for the next output, and
	/// with Auto Save the document is saved with those values without waiting for the user. DocumentPath is the saved
	/// document's handle.
	/// </summary>
	internal class OutputDocument_Form : DocuShare_Form
	{
		private readonly IDocumentToolsBase _tools;
		private readonly OutputDocumentOptions _options;
		private readonly OutputFormSettings _settings;
		private readonly string _document_path;
		private readonly bool _save_as_new_version;
		private readonly string _previous_document_id;
		/// <summary>
		/// Rows are kept in creation order: 0 Collection, 1 Title, 2 Summary, 3 Description, 4
		/// Keywords, 5 Author. Save, RememberValues and CollectionHandle read these indexes, so
		/// reordering the Field calls changes what each index means.
		/// </summary>
		private readonly List<(TextBox Text, CheckBox Reuse)> _fields = new List<(TextBox, CheckBox)>();
		/// <summary>
		/// Holds only the custom fields that have a name, so its entries need not line up with
		/// CustomField1 to CustomField3.
		/// </summary>
		private readonly List<(OutputFieldOptions Options, ComboBox Value, CheckBox Reuse)> _custom = new List<(OutputFieldOptions, ComboBox, CheckBox)>();
		/// <summary>
		/// The top of the next row; each Field or Custom call adds 30.
		/// </summary>
		private int _top = 10;

		public OutputDocument_Form(WebClient client, IDocumentToolsBase tools, OutputDocumentOptions output_options, OutputFormSettings form_settings,
		                           string document_path, bool save_as_new_version, string previous_document_id) : base(client)
		{
			_tools = tools;
			_options = output_options;
			_settings = form_settings;
			_document_path = document_path;
			_save_as_new_version = save_as_new_version;
			_previous_document_id = previous_document_id;
			Text = save_as_new_version ? "Save New Version in DocuShare" : "Save Document in DocuShare";
			ClientSize = new Size(520, 100);

			// Each row shows the saved value when its Reuse flag is set, and a fresh default
			// otherwise.
			Field("Collection", form_settings.ReuseDocushareCollection ? form_settings.DocushareCollection : output_options.DefaultCollection, form_settings.ReuseDocushareCollection);
			// Field has already moved _top down one row, so _top - 30 puts the button on the
			// Collection row.
			var browse = AddButton(this, "Browse_Button", "Browse...", 420, _top - 30);
			browse.Click += (s, e) => BrowseCollection();
			// The default title is the file name without its extension, for example "Letter" for a
			// path ending in "Letter.docx".
			Field("Title", form_settings.ReuseDocushareTitle ? form_settings.DocushareTitle : Path.GetFileNameWithoutExtension(document_path), form_settings.ReuseDocushareTitle);
			Field("Summary", form_settings.ReuseDocushareSummary ? form_settings.DocushareSummary : "", form_settings.ReuseDocushareSummary);
			Field("Description", form_settings.ReuseDocushareDescription ? form_settings.DocushareDescription : "", form_settings.ReuseDocushareDescription);
			Field("Keywords", form_settings.ReuseDocushareKeywords ? form_settings.DocushareKeywords : "", form_settings.ReuseDocushareKeywords);
			Field("Author", form_settings.ReuseDocushareAuthor ? form_settings.DocushareAuthor : "", form_settings.ReuseDocushareAuthor);
			// Custom rows are skipped for unset or unnamed fields, so there may be zero to three
			// of them.
			Custom(output_options.CustomField1, form_settings.ReuseDocushareCustomField1, form_settings.DocushareCustomValue1);
			Custom(output_options.CustomField2, form_settings.ReuseDocushareCustomField2, form_settings.DocushareCustomValue2);
			Custom(output_options.CustomField3, form_settings.ReuseDocushareCustomField3, form_settings.DocushareCustomValue3);
			// A new version goes to the imported document, wherever it is.
			_fields[0].Text.Enabled = browse.Enabled = !save_as_new_version;

			// Save has no DialogResult, so a click does not close the form by itself; Save sets
			// DialogResult only after a successful save.
			var ok = AddButton(this, "Save_Button", "Save", 320, _top + 10);
			var cancel = AddButton(this, "Cancel_Button", "Cancel", 420, _top + 10, DialogResult.Cancel);
			ok.Click += (s, e) => Save();
			AcceptButton = ok;
			CancelButton = cancel;
			// The height fits the rows. With six fields and three custom ones, _top is 280, the
			// buttons sit at 290 and the client area is 330 high.
			ClientSize = new Size(520, _top + 50);
			// Auto Save runs once the form is visible. If validation or the server call fails, the
			// message is shown and the form stays open.
			Shown += (s, e) => { if (_options.AutoSaveDocument) Save(); };
		}

		/// <summary>The handle of the document saved.</summary>
		public string DocumentPath { get; private set; }

		private void Field(string name, string value, bool reuse)
		{
			Controls.Add(new Label { Text = name, Left = 10, Top = _top + 3, Width = 100 });
			var text = new TextBox { Name = name + "_TextBox", Left = 110, Top = _top, Width = 300, Text = value ?? "" };
			var check = new CheckBox { Name = name + "_CheckBox", Text = "Reuse", Left = 420, Top = _top, Width = 90, Checked = reuse };
			Controls.Add(text);
			// The Collection row's Reuse box is created but not shown, so its flag cannot change
			// and RememberValues writes back its starting value.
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
			// With Reuse on, the saved value is shown; otherwise the first default value or
			// nothing. The combo box is editable, so a value outside the list can be typed.
			combo.Text = reuse ? value ?? "" : field.DefaultValues?.FirstOrDefault() ?? "";
			var check = new CheckBox { Name = field.FieldName + "_CheckBox", Text = "Reuse", Left = 420, Top = _top, Width = 90, Checked = reuse };
			Controls.Add(combo);
			Controls.Add(check);
			_custom.Add((field, combo, check));
			_top += 30;
		}

		private void BrowseCollection()
		{
			// Only collections may be picked here, and new ones may be created while browsing.
			var browse_params = new BrowseCollectionsParams
			{
				FormCaption = "Select Collection",
				CanSelectCollections = true,
				CanCreateCollections = true,
				SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
			};
			using (var form = new BrowseCollections_Form(Client, browse_params))
			{
				// OK is enabled only for an item that CanChoose accepts, which is never null. Its
				// handle replaces the collection text.
				if (form.ShowDialog(this) == DialogResult.OK)
					_fields[0].Text.Text = form.SelectedItem.Handle;
			}
		}

		private void Save()
		{
			// The messages come out as Collection, Title, then mandatory custom fields, because
			// each Insert(0, ...) goes ahead of the entries already present.
			var missing = _custom.Where(c => c.Options.Mandatory && string.IsNullOrWhiteSpace(c.Value.Text)).Select(c => c.Options.FieldName).ToList();
			if (string.IsNullOrWhiteSpace(_fields[1].Text.Text))
				missing.Insert(0, "Title");
			// A new version needs no collection, since it goes to the imported document.
			if (!_save_as_new_version && string.IsNullOrWhiteSpace(_fields[0].Text.Text))
				missing.Insert(0, "Collection");
			// A MaxLength of zero or less means no limit is checked.
			var too_long = _custom.Where(c => c.Options.MaxLength > 0 && c.Value.Text.Length > c.Options.MaxLength).Select(c => c.Options.FieldName);
			if (missing.Any() || too_long.Any())
			{
				MessageBox.Show(this, string.Join(Environment.NewLine, missing.Select(m => m + " is required").Concat(too_long.Select(t => t + " is too long"))),
				                Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Custom values that are exactly empty are left out of CustomProperties; a value of
			// only spaces is still sent.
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
			// The new-version path takes its target from the import record and uses neither the
			// collection row nor the object type.
			var result = _save_as_new_version
				? Client.ReplaceFile(_tools, PreviousDocumentHandle(), _document_path, create_options)
				: Client.CreateFile(CollectionHandle(), _document_path, _options.ObjectType, create_options);
			if (!result.Success)
			{
				MessageBox.Show(this, result.ErrorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// For a new version the handle stays the previous document's, and the result value is
			// not used.
			DocumentPath = _save_as_new_version ? PreviousDocumentHandle() : result.Value;
			// Values are remembered only after a successful save, so a failed or cancelled save
			// leaves the settings as they were.
			RememberValues();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The collection's handle: "Name -cf number", as the Default Collection setting gives it, is "Collection-number"; a handle such as "Collection-12" stays.
		/// </summary>
		private string CollectionHandle()
		{
			// For example, "Reports -cf 42" gives "Collection-42". Text with no trailing -cf
			// number, such as a handle filled in by Browse, is used as typed, trimmed.
			var number = Regex.Match(_fields[0].Text.Text, @"-cf\s+(\d+)\s*$");
			return number.Success ? "Collection-" + number.Groups[1].Value : _fields[0].Text.Text.Trim();
		}

		/// <summary>
		/// The imported document's handle: the import records "title -rf number" (or a handle such as "File-12").
		/// </summary>
		private string PreviousDocumentHandle()
		{
			// A value already in handle form, such as "File-12", is returned as it is.
			if (Regex.IsMatch(_previous_document_id, @"^\w+-\d+$"))
				return _previous_document_id;
			var number = Regex.Match(_previous_document_id, @"-rf\s+(\d+)\s*$");
			// For example, "Quarterly report -rf 7" gives "File-7"; anything else is passed on
			// unchanged.
			return number.Success ? "File-" + number.Groups[1].Value : _previous_document_id;
		}

		private void RememberValues()
		{
			// Each fixed field's text is stored even when Reuse is off; the flag only decides
			// whether that text fills the row next time.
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
			// Array.IndexOf finds each row's option object among the three slots, so every custom
			// row updates the settings slot it was built from.
			var custom = new[] { _options.CustomField1, _options.CustomField2, _options.CustomField3 };
			foreach (var (options, value, reuse) in _custom)
			{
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
