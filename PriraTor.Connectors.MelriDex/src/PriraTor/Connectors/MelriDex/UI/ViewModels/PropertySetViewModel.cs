/*
 * Backs one property set in a WPF form: it wraps each field of a PropertySet in a field view
 * model, lets a lookup choice in one field fill its sibling fields, gathers mandatory-field errors
 * and builds an UpdatePropertySet payload. ExpandCommand toggles IsExpanded, and CloseCommand
 * raises Close only for sets that are not required. A sample subclass fills in fixed values
 * through the protected parameterless constructor.
 */
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.UI.Wpf.Framework;
using System;
using System.Collections.Generic;
using System.Linq;


namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    public class PropertySetViewModel : ObservableObject
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;

        private string _name;
        private bool _isExpanded;
        private IEnumerable<PropertySetFieldViewModel> _fields;

        public event EventHandler Close;

        public PropertySet PropertySet { get; set; }
        public bool IsRequired { get; set; }
        public string Name 
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        public bool IsExpanded 
        { 
            get => _isExpanded;
            set => SetValueProperty(ref _isExpanded, value);
        }
        public IEnumerable<PropertySetFieldViewModel> Fields 
        {
            get => _fields;
            set => SetProperty(ref _fields, value);
        }
        public DelegateCommand ExpandCommand { get; }
        public DelegateCommand CloseCommand { get; }

        /// <summary>
        /// Used by the sample subclass; it leaves _context, _client and PropertySet unset, and the
        /// subclass assigns Name, flags and Fields itself.
        /// </summary>
        protected PropertySetViewModel() { }

        public PropertySetViewModel(IContext context, ServiceClient client, PropertySet property_set, bool is_required)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _client = client ?? throw new ArgumentNullException(nameof(client));

            PropertySet = property_set ?? throw new ArgumentNullException(nameof(property_set));
            IsRequired = is_required;
            Name = property_set.Caption;
            IsExpanded = true;

            // Each field view model subscribes to LookupItemSelected here, and ToList creates the
            // list once, so every later enumeration sees the same subscribed instances.
            Fields = property_set.Fields.Select(field => 
            {
                var vm = new PropertySetFieldViewModel(_context, _client, property_set, field);
                vm.LookupItemSelected += PopulateValuesWithLookupItem;
                return vm;
            })
            .ToList();

            ExpandCommand = new DelegateCommand(OnExpand, null);
            CloseCommand = new DelegateCommand(OnClose, CanClose);
        }

        /// <summary>
        /// Walks the selected option's parent columns and writes each column's value into the field
        /// whose FieldName equals the column name with a case-sensitive comparison; columns with no
        /// matching field are skipped.
        /// </summary>
        private void PopulateValuesWithLookupItem(FieldOption field_option)
        {
            foreach (var column in field_option.Parent.Columns)
            {
                var field = Fields.FirstOrDefault(f => f.Field.FieldName.Equals(column.Name));
                if (field != null)
                {
                    var value = field_option.GetValue(column);
                    // Non-text editors get null instead of an empty string, so an empty column
                    // clears the editor, while a Text editor receives the empty string itself.
                    if (string.IsNullOrEmpty(value) && field.EditorType != PropertySetFieldViewModel.EditorTypes.Text)
                    {
                        value = null;
                    }
                    field.Value = value;
                }
            }
        }

        /// <summary>
        /// Checks every field without stopping at the first failure, so the caller's list gets one
        /// message per invalid field and the result is false if any failed.
        /// </summary>
        public bool Validate(List<string> validation_errors)
        {
            var valid = true;

            foreach (var field in Fields)
            {
                if (!field.IsValid())
                {
                    validation_errors.Add(Name + ": The field \"" + field.Name + "\" is mandatory.");
                    valid = false;
                }
            }

            return valid;
        }

        public UpdatePropertySet BuildUpdatePayload()
        {
            var ret = new UpdatePropertySet()
            {
                Name = PropertySet.Name,
                Version = 0,
                Fields = Fields?.Select(field => new UpdatePropertySetField() { Name = field.Field.FieldName, Value = field.GetFormattedValue() })
                                .ToList()
            };
            return ret;
        }

        private void OnExpand()
        {
            IsExpanded = !IsExpanded;
        }

        private void OnClose()
        {
            Close?.Invoke(this, new EventArgs());
        }

        private bool CanClose()
        {
            // A required set reports that it cannot close, so CloseCommand cannot run for it.
            return IsRequired == false;
        }
    }


    public class SamplePropertySetViewModel : PropertySetViewModel
    {
        public SamplePropertySetViewModel()
        {
            Name = "Correspondence";
            IsRequired = true;
            IsExpanded = true;

            var fields = new List<PropertySetFieldViewModel>();
            fields.Add(new SamplePropertySetFieldViewModel());

            Fields = fields;
        }
    }
}
