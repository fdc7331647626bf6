using System.Collections.Generic;
using System.Linq;
using PriraTor.Plugins.Common;

namespace SharePoint2013Plugin.Plugin.Model
{
    /// <summary>
    /// Base class for all Model objects 
    /// </summary>
    /// <typeparam name="ObjectFields">Enumeration of object fields 
    /// associated with the derived model type.</typeparam>
    internal abstract class ModelBase<ObjectFields>
    {
        /// <summary>
        /// The unique, human-readable ID for the object represented by 
        /// this instance.
        /// </summary>
        private readonly int _keyNumber;

        /// <summary>
        /// The list of field values defined for this instance.
        /// </summary>
        private readonly Dictionary<ObjectFields, object> _fieldValues;

        /// <summary>
        /// Maintains the object's field values in their raw, string-based state.
        /// </summary>
        private readonly Dictionary<ObjectFields, string> _rawFieldValues;

        /// <summary>
        /// Initializes a new instance of the ModelBase class using the specified key number.
        /// </summary>
        /// <param name="key_number">The unique human-identifiable key number for this object.</param>
        internal ModelBase(int key_number)
        {
            _keyNumber = key_number;
            _fieldValues = new Dictionary<ObjectFields, object>();
            _rawFieldValues = new Dictionary<ObjectFields, string>();
        }

        /// <summary>
        /// Parses field values defining this aspect of the object within 
        /// the specified FieldValues list.  Any field values matching the 
        /// ObjectFields enumeration are removed from the list as they are 
        /// parsed so that further processing can be performed on the remainder 
        /// of the ObjectFields list.
        /// </summary>
        /// <param name="field_values">FieldValues object containing the list 
        /// of FieldValue objects from which to parse and remove the object-specific 
        /// field values.</param>
        protected void ParseAndRemoveFields(List<FieldValue> field_values)
        {
            // Parse and remove all object field values
            for (var i = field_values.Count() - 1; i >= 0; i--)
            {
                var field = field_values[i];
                // Peek leaves the key queue unchanged, so fields that do not match still have
                // their full keys for the caller.
                var key   = field.Keys.Peek(); // Still 1/2 numbers at this point

                ObjectFields object_field;
                if (EnumUtil.TryGetValue(key, out object_field))
                {
                    // Runs before RemoveAt, so if AddFieldValue throws on a duplicate the field
                    // stays in the list.
                    AddFieldValue(object_field, field);
                    field_values.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Gets the unique, human-readable ID for the object represented by 
        /// this instance.
        /// </summary>
        internal int KeyNumber
        {
            get
            {
                return _keyNumber;
            }
        }

        /// <summary>
        /// List of field values defined for this instance.
        /// The key is based on the ObjectFields enumeration value that 
        /// was used when the field value was initially stored and may be safely 
        /// parsed with System.Enum.Parse().
        /// </summary>
        internal Dictionary<ObjectFields, object> FieldValues
        {
            get
            {
                return _fieldValues;
            }
        }


        /// <summary>
        /// Adds the specified FieldValue object to the model's list of field values 
        /// under the specified ObjectFields key.
        /// </summary>
        /// <param name="object_field">The key to associate with the field value.</param>
        /// <param name="field_value">The FieldValue object containing the value to associate with the key.</param>
        internal void AddFieldValue(ObjectFields object_field, FieldValue field_value)
        {
            AddFieldValue(object_field, field_value.FieldName, field_value.RawValue, field_value.Value);
        }

        /// <summary>
        /// Adds the specified source field name, value and parsed value to the model's list of 
        /// field values using the specified field key.
        /// </summary>
        /// <param name="object_field">The key to associate with the field value.</param>
        /// <param name="field_name">The name of the source field from which the value was extracted.</param>
        /// <param name="text_value">The raw, string-based value of the field.</param>
        /// <param name="parsed_value">The parsed, typed value of the field.</param>
        internal void AddFieldValue(ObjectFields object_field, string field_name, string text_value, object parsed_value)
        {
            PluginLogger.LogInfoDetail("Added object field: SourceField='{0}'; Value='{1}'", field_name, text_value);
            // Dictionary.Add throws ArgumentException on a duplicate key, so each object field may
            // appear only once per object.
            _fieldValues.Add(object_field, parsed_value);
            _rawFieldValues.Add(object_field, text_value);
        }
    }
}
