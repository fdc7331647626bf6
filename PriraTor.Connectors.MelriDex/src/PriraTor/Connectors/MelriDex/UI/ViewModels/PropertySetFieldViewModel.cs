/*
 * Wraps one field of a property set for editing. The constructor picks an editor kind from the
 * field's control type and data type strings, loads option items from the service for combo and
 * list editors, and records the length limit for text editors. IsValid checks required fields
 * according to that editor kind, and GetFormattedValue turns Value into a string according to it.
 * The lookup command opens a WinForms LookupList_Form and raises LookupItemSelected with the first
 * selected item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.MelriDex.UI.Views;
using PriraTor.UI.Wpf.Framework;
using System.Windows;
using DialogResult = System.Windows.Forms.DialogResult;
using ListView = System.Windows.Controls.ListView;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Window = System.Windows.Window;

namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    public class PropertySetFieldViewModel : ObservableObject
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;

        /// <summary>
        /// Set the name of the field
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Reference to the property set that this field is from
        /// </summary>
        public PropertySet PropertySet { get; }

        /// <summary>
        /// Reference to service model field
        /// </summary>
        public PropertySetField Field { get; }

        /// <summary>
        /// Identifies the type of UI editor to use when editing this field
        /// </summary>
        public EditorTypes EditorType { get; protected set; }

        /// <summary>
        /// Gets the maximum length of the string based on the schema information
        /// </summary>
        public int MaxTextLength { get; }

        /// <summary>
        /// Gets if the field is required before checking in the document
        /// </summary>
        public bool IsRequired { get; protected set; }

        /// <summary>
        /// The value to populate into this property
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                SetProperty(ref _value, value);
            }
        }
        private object _value;

        /// <summary>
        /// The list of items to display when the editor type is List or Combo; otherwise null
        /// </summary>
        public List<string> ListItems
        {
            get { return _listItems; }
            set { SetProperty(ref _listItems, value); }
        }
        private List<string> _listItems;

        /// <summary>
        /// Determines if the property set is valid, based on the rules associated with the field
        /// </summary>
        public bool IsValid()
        {
            // Optional fields always pass, whatever their value, including null.
            if (IsRequired)
            {
                if (Value == null)
                {
                    return false;
                }

                // Check and Date editors have no extra rule: any non-null value passes.
                switch (EditorType)
                {
                    case EditorTypes.Combo:
                    case EditorTypes.List:
                        // A required list or combo value must be one of the loaded items; if
                        // loading failed ListItems is null and the value is not valid.
                        if (ListItems == null || !((IEnumerable<object>)ListItems).Contains(Value))
                        {
                            return false;
                        }
                        break;
                    case EditorTypes.Lookup:
                    case EditorTypes.Text:
                        // Only an empty string fails; a non-string value in a Text or Lookup field
                        // passes.
                        if (Value is string && string.IsNullOrEmpty((string)Value))
                        {
                            return false;
                        }
                        break;
                }
            }

            return true;
        }


        /// <summary>
        /// Raised with the first item picked in the lookup dialog. This is FirstOrDefault's default
        /// value when the dialog returns no items.
        /// </summary>
        public event Action<FieldOption> LookupItemSelected;

        public DelegateCommand ShowLookupCommand { get; }


        /// <summary>
        /// Leaves the context, client, PropertySet, Field and ShowLookupCommand null and loads
        /// nothing; a derived class sets Name, EditorType, IsRequired, ListItems and Value itself.
        /// </summary>
        protected PropertySetFieldViewModel()
        {
        }

        public PropertySetFieldViewModel(IContext context, ServiceClient client, PropertySet property_set, PropertySetField property_set_field)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _client = client ?? throw new ArgumentNullException(nameof(client));
            PropertySet = property_set ?? throw new ArgumentNullException(nameof(property_set));
            Field = property_set_field ?? throw new ArgumentNullException(nameof(property_set_field));

            Name = property_set_field.Caption;
            // Must be set before the switch below, because the editor kind decides whether list
            // items or a text length are loaded.
            EditorType = DetermineEditorType();
            IsRequired = property_set_field.Required;

            switch (EditorType)
            {
                case EditorTypes.Combo:
                case EditorTypes.List:
                    // Loaded synchronously while the view model is built; the result is null if
                    // the call fails, throws or returns no rows.
                    ListItems = GetListItems();
                    break;
                case EditorTypes.Text:
                    // Only text editors get a limit; for every other editor kind MaxTextLength
                    // stays 0.
                    MaxTextLength = Field.DataLength;
                    break;
            }

            ShowLookupCommand = new DelegateCommand(OnShowLookup);
        }

        /// <summary>
        /// Checks run in a fixed order and the first match wins. For example, a control type
        /// containing "COMBO" on a field whose data type contains "DATE" yields Combo, not Date.
        /// The Contains calls are case-sensitive, and anything unmatched becomes Text.
        /// </summary>
        private EditorTypes DetermineEditorType()
        {
            if (Field.ControlType.Contains("COMBO"))
            {
                return EditorTypes.Combo;
            }
            if (Field.DataType.Contains("DATE"))
            {
                return EditorTypes.Date;
            }
            if (Field.ControlType.Contains("LIST BOX"))
            {
                return EditorTypes.List;
            }
            if (Field.ControlType.Contains("LOOKUP"))
            {
                return EditorTypes.Lookup;
            }
            if (Field.ControlType.Contains("CHECK"))
            {
                return EditorTypes.Check;
            }

            return EditorTypes.Text;
        }

        private void OnShowLookup()
        {
            try
            {
                // Null when Value is not a string; it is handed to the form as the current value.
                var value = Value as string;
                using (var form = new LookupList_Form(_context, _client, false))
                {
                    form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    var dlg_result = form.ShowDialog($"{Name} options list", PropertySet.Name, Field.FieldName, value, null, null, out var selected_items);
                    if (dlg_result == DialogResult.OK)
                    {
                        // Only the first selected item is passed on to subscribers.
                        OnLookupItemSelected(selected_items.FirstOrDefault());
                    }
                    else
                    {
                        // A cancelled or otherwise non-OK dialog is logged at trace level only;
                        // Value is not changed.
                        _context.LogDebugMessage(LogLevel.Trace, "Query returned no results");
                    }
                }
            }
            catch (Exception e)
            {
                // Errors here go through the context's user error message, not the local message
                // box.
                _context.LogUserErrorMessage("An Error Occurred while retrieving results: {0}", e.Message);
            }
        }

        private void OnLookupItemSelected(FieldOption lookup_item)
        {
            LookupItemSelected?.Invoke(lookup_item);
        }

        /// <summary>
        /// Show an error message to the user
        /// </summary>
        private void OnLogUserError(string error_message)
        {
            MessageBox.Show(error_message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        private List<string> GetListItems()
        {
            try
            {
                var result = _client.GetPropertySetFieldOptionsAsync(PropertySet.Name, Field.FieldName, "").GetAwaiter().GetResult();
                if (result.Success)
                {
                    var possible_items = result.Value;
                    // An empty or null option set falls through to the null return at the end.
                    if (possible_items != null && possible_items.Count() > 0)
                    {
                        // Only the first column of the returned rows becomes the list text. For
                        // example, rows with columns Code and Description would list the Code
                        // values.
                        var display_column = possible_items.Columns.First();
                        return possible_items.Select(i => i.GetValue(display_column)).ToList();
                    }
                }
                else
                {
                    OnLogUserError($"Get lookup items failed. {result.ErrorMessage}");
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"GetListItems Ex: {ex.Message}");
            }
            // Reached on a failed call, an exception or an empty result. IsValid then rejects any
            // value for a required list or combo field.
            return null;
        }

        /// <summary>
        /// A null Value gives "". Check editors give "True" or "False", and Date editors give the
        /// round-trip "o" pattern. Other kinds use Convert.ToString. A value that cannot be
        /// converted makes Convert throw.
        /// </summary>
        public string GetFormattedValue()
        {
            var value = "";
            if (Value != null)
            {
                switch (EditorType)
                {
                    case EditorTypes.Check:
                        value = Convert.ToBoolean(Value) ? "True" : "False";
                        break;
                    case EditorTypes.Date:
                        value = Convert.ToDateTime(Value).ToString("o");
                        break;
                    default:
                        value = Convert.ToString(Value);
                        break;
                }
            }

            return value;
        }

        public enum EditorTypes
        {
            Check,
            Combo,
            Date,
            List,
            Lookup,
            Text
        }

        
    }
}
