/*
 * Generic base for managers that take a list of incoming field values, pull out the entries they
 * recognise and store them against an enum of object fields. ParseAndRemoveFields treats entries
 * named by ManagerFields as instructions (the action and the search field names) and entries named
 * by ObjectFields as data. It removes every entry it consumes, so the caller's list keeps only the
 * unrecognised ones. Subclasses read the results through the properties and can split keys with
 * the two static helpers.
 */
using PriraTor.PluginUtils.Common;
using System;
using RaisersEdgePlugin.RaisersEdge;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace RaisersEdgeConstituent.DataModel {
    using Plugin = RaisersEdgePlugin.Plugin;
	internal abstract class ManagerBase<ObjectFields> {
		readonly RESession _session;
		readonly int _keyNumber;
		readonly Dictionary<ObjectFields, object> _fieldValues;
		readonly Dictionary<ObjectFields, string> _rawFieldValues;
		readonly List<ObjectFields> _searchFields;
		/// <summary>
		/// Stays None until an Action entry is parsed or a subclass sets it.
		/// </summary>
		ManagerActions _action;

		internal ManagerBase(RESession session, int key_number) {
			_session = session;
			_keyNumber = key_number;
			_fieldValues = new Dictionary<ObjectFields, object>();
			_rawFieldValues = new Dictionary<ObjectFields, string>();
			_action = ManagerActions.None;
			_searchFields = new List<ObjectFields>();
		}

		protected void ParseAndRemoveFields(List<FieldValue> field_values) {
			// Walks from the end so that RemoveAt(i) only shifts entries already visited.
			for (int i = field_values.Count() - 1; i >= 0; i--) {
				var field_value = field_values[i];
				var source_field = field_value.Keys.Peek();
				ManagerFields manager_field;
				// ManagerFields are tried first, so a name found in both enums is taken as a
				// manager instruction.
				if (EnumUtil.TryGetValue<ManagerFields>(source_field, out manager_field)) {
					// try manager fields
					switch (manager_field) {
						case ManagerFields.Action:
							Plugin.Connection.Logger.LogInfoDetail("Parsing manager action field: SourceField='{0}'; Value='{1}'", field_value.FieldName, field_value.RawValue);
							_action = EnumUtil.GetValue<ManagerActions>(field_value.RawValue);
							break;
						case ManagerFields.SearchFields:
							Plugin.Connection.Logger.LogInfoDetail("Parsing search field names: SourceField='{0}'; Value='{1}'", field_value.FieldName, field_value.RawValue);
							// A value such as "A,B" appends both fields, and a second SearchFields
							// entry adds to the same list.
							_searchFields.AddRange(EnumUtil.GetValues<ObjectFields>(field_value.RawValue, ",")); // split with comma
							break;
					}
					// Removed even when the switch matched neither case.
					field_values.RemoveAt(i);
				} else {
					ObjectFields object_field;
					if (EnumUtil.TryGetValue<ObjectFields>(source_field, out object_field)) {
						Plugin.Connection.Logger.LogInfoDetail("Added object field: SourceField='{0}'; Value='{1}'", field_value.FieldName, field_value.RawValue);
						// Dictionary.Add throws ArgumentException if the same object field arrives
						// twice.
						_fieldValues.Add(object_field, field_value.Value);
						_rawFieldValues.Add(object_field, field_value.RawValue);
						field_values.RemoveAt(i);
					}
				}
			}
		}

		protected RESession Session { get { return _session; } }

		internal int KeyNumber { get { return _keyNumber; } }

		internal Dictionary<ObjectFields, object> FieldValues { get { return _fieldValues; } }

		internal Dictionary<ObjectFields, string> RawFieldValues { get { return _rawFieldValues; } }

		protected ManagerActions Action { get { return _action; } set { _action = value; } }

		protected List<ObjectFields> SearchFields { get { return _searchFields; } }

		/// <summary>
		/// Reads the first bracketed digits, e.g. "Phone[2]" gives "[2]", trimmed to "2", converted
		/// to 2.
		/// </summary>
		protected static int NumberFromKey(string key) {
			string match = Regex.Match(key, @"\[\d+\]").Value;
			string number = match.Trim(new char[] { '[', ']' });
			return StringConverter.ForceConvertToInteger(number, 0);
		}

		/// <summary>
		/// Takes the leading run of letters and spaces, e.g. "Phone[2]" gives "Phone".
		/// </summary>
		protected static string NameFromKey(string key) {
			return Regex.Match(key, @"^[A-Z ]+", RegexOptions.IgnoreCase).Value;
		}
	}
}
