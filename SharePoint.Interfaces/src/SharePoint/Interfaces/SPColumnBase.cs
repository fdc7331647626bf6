/*
 * Describes a list column through protected fields that derived classes fill, and classifies its
 * type string as unsupported, selection or multi-value. It maps the type to a display type name
 * and converts selected names and ids to and from a packed string that uses the ";#" separator.
 * UnpackValue and PackValue both switch on the same type field, so a value is read back correctly
 * only by a column of the type that packed it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Plugins.Common;

namespace SharePoint.Interfaces
{
	public class SPColumnBase
	{
		// Description of column types.
		public const string SP_TEXT_TYPE = "Text";
		public const string SP_MULTILINE_TYPE = "Note";
		public const string SP_USER_TYPE = "User";
		public const string SP_MULTIUSER_TYPE = "UserMulti";
		public const string SP_NUMBER_TYPE = "Number";
		public const string SP_CURRENCY_TYPE = "Currency";
		public const string SP_DATETIME_TYPE = "DateTime";
		public const string SP_CHOICE_TYPE = "Choice";
		public const string SP_MULTICHOICE_TYPE = "MultiChoice";
		public const string SP_LOOKUP_TYPE = "Lookup";
		public const string SP_MULTILOOKUP_TYPE = "LookupMulti";
		public const string SP_BOOLEAN_TYPE = "Boolean";
		public const string SP_DATEFORMAT_DATEONLY = "DateOnly";
		public const string SP_DATEFORMAT_DATETIME = "DateTime";
		public const string SP_BUSINESS_DATA = "BusinessData";
		public const string SP_TAXONOMY_TYPE = "TaxonomyFieldType";
		public const string SP_TAXONOMYMULTI_TYPE = "TaxonomyFieldTypeMulti";
		public const string SP_COMPUTED_TYPE = "Computed";
		public const string SP_CALCULATED_TYPE = "Calculated";
		public const string SP_WORKFLOWSTATUS_TYPE = "WorkflowStatus";

		// Separator for packed multi-part values.
		public const string VALUE_SEPARATOR = ";#";

		/// <summary>
		/// Every classification property and every pack or unpack switch compares this against the
		/// constants above with an exact, case-sensitive match.
		/// </summary>
		protected string type;
		protected string name;
		protected string staticName;
		protected string defaultValue;
		protected string displayName;
		protected string description;
		protected string group;
		protected bool hidden;
		protected string format;
		protected Guid id;
		protected bool required;
		protected int maxLength;
		protected string lookupListId;
		protected string lookupListName;
		/// <summary>
		/// Returned as is by Choices and stays null until a derived class assigns it.
		/// </summary>
		protected List<string> choices;

		public Guid SspId { get; protected set; }

		public Guid TermSetId { get; protected set; }

		public Guid TextField { get; protected set; }

		/// <summary>
		/// Filled once per instance by the constructor; IsUnsupportedType and IsSelectionType only
		/// test membership in these lists.
		/// </summary>
		private List<string> _unsupportedTypes = new List<string>();

		private List<string> _choiceTypes = new List<string>();

		/// <summary>
		/// Protected, so columns are created only through derived classes.
		/// </summary>
		protected SPColumnBase()
		{
			_unsupportedTypes.Add(SP_COMPUTED_TYPE);
			_unsupportedTypes.Add(SP_CALCULATED_TYPE);
			_unsupportedTypes.Add(SP_WORKFLOWSTATUS_TYPE);

			// Selection types cover user, lookup, business data and taxonomy columns as well as
			// plain choices.
			_choiceTypes.Add(SP_CHOICE_TYPE);
			_choiceTypes.Add(SP_USER_TYPE);
			_choiceTypes.Add(SP_MULTIUSER_TYPE);
			_choiceTypes.Add(SP_MULTICHOICE_TYPE);
			_choiceTypes.Add(SP_LOOKUP_TYPE);
			_choiceTypes.Add(SP_MULTILOOKUP_TYPE);
			_choiceTypes.Add(SP_BUSINESS_DATA);
			_choiceTypes.Add(SP_TAXONOMY_TYPE);
			_choiceTypes.Add(SP_TAXONOMYMULTI_TYPE);
		}

		public string Name
		{
			get
			{
				try
				{
					// If decoding throws a NullReferenceException, Name is null instead of an
					// exception reaching the caller.
					return SPHelper.DecodeColumnName(name);
				}
				catch (NullReferenceException)
				{
					return null;
				}
			}
		}

		public string RawName
		{
			get { return name; }
		}

		public string DisplayName
		{
			get
			{
				// Falls back to the decoded Name when no display name is set or it is empty.
				return string.IsNullOrEmpty(displayName) ? Name : displayName;
			}
		}

		public string StaticName
		{
			get { return staticName; }
		}

		public string Description
		{
			get { return description; }
		}

		public string Group
		{
			get { return group; }
		}

		public bool IsHidden
		{
			// A column counts as hidden through its own flag or through membership in the
			// "_Hidden" group.
			get { return group == "_Hidden" || hidden; }
		}

		public Guid ID
		{
			get { return id; }
		}

		public string DateFormat
		{
			get { return format; }
		}

		public string SharePointType
		{
			get { return type; }
		}

		/// <summary>
		/// Does this property use an unsupported type.
		/// </summary>
		public bool IsUnsupportedType
		{
			get { return _unsupportedTypes.Contains(type); }
		}

		public bool IsSelectionType
		{
			get { return _choiceTypes.Contains(type); }
		}

		public bool IsMultiValueType
		{
			// Only these three types count as multi-value; the multi-value taxonomy type does not,
			// so PackDisplayValue shows just its first name.
			get { return type == SP_MULTICHOICE_TYPE || type == SP_MULTILOOKUP_TYPE || type == SP_MULTIUSER_TYPE; }
		}

		public bool Required
		{
			get { return required; }
		}

		public int MaxLength
		{
			get { return maxLength; }
		}

		public string LookupListID
		{
			get { return lookupListId; }
		}

		public string LookupFieldName
		{
			get { return lookupListName; }
		}

		public List<string> Choices
		{
			get { return choices; }
		}

		public bool HasDefaultValue
		{
			// A null default counts as present; only an empty string gives false.
			get { return DefaultValue != ""; }
		}

		public string DefaultValue
		{
			get { return defaultValue; }
		}

		public override string ToString()
		{
			return DisplayName;
		}

		public string PluginType
		{
			get
			{
				// User types map to their lookup counterparts, Note, Boolean and DateTime get
				// display labels, and every other unknown type, such as BusinessData or Computed,
				// falls to "Text".
				switch (type)
				{
					case SP_TEXT_TYPE:
						return SP_TEXT_TYPE;
					case SP_USER_TYPE:
						return SP_LOOKUP_TYPE;
					case SP_MULTIUSER_TYPE:
						return SP_MULTILOOKUP_TYPE;
					case SP_MULTILINE_TYPE:
						return "Multi-line Text";
					case SP_NUMBER_TYPE:
						return SP_NUMBER_TYPE;
					case SP_CURRENCY_TYPE:
						return SP_CURRENCY_TYPE;
					case SP_DATETIME_TYPE:
						// Sharepoint supports 2 Date&Time varaitons. Date only and Date and Time. Beltafen is looking for 'Date' type. The rest is covered by default return.
						if (DateFormat == SP_DATEFORMAT_DATEONLY)
						{
							return "Date";
						}
						else
						{
							return "Date & Time";
						}
					case SP_CHOICE_TYPE:
						return SP_CHOICE_TYPE;
					case SP_MULTICHOICE_TYPE:
						return SP_MULTICHOICE_TYPE;
					case SP_LOOKUP_TYPE:
						return SP_LOOKUP_TYPE;
					case SP_MULTILOOKUP_TYPE:
						return SP_MULTILOOKUP_TYPE;
					case SP_BOOLEAN_TYPE:
						return "Yes/No";
					case SP_TAXONOMY_TYPE:
						return SP_TAXONOMY_TYPE;
					case SP_TAXONOMYMULTI_TYPE:
						return SP_TAXONOMYMULTI_TYPE;
					default:
						return SP_TEXT_TYPE;
				}
			}
		}

		public bool UnpackValue(string stored_value, ref string[] selected_names, ref string[] selected_ids)
		{
			// Both outputs are reset first, so they are still empty arrays on every false return.
			selected_names = new string[0];
			selected_ids = new string[0];

			string[] separator = { VALUE_SEPARATOR };
			// Null or empty input returns true with empty arrays before the type is checked, even
			// for unsupported types.
			if (string.IsNullOrEmpty(stored_value)) return true;
			switch (type)
			{
				case SP_CHOICE_TYPE:
					// The whole string is one name, and the ids share the same array instance.
					selected_names = new string[] { stored_value };
					selected_ids = selected_names;
					break;
				case SP_LOOKUP_TYPE:
					// Exactly "id;#name" is required: "5;#Red" gives id "5" and name "Red", while
					// a name that contains ";#" yields more fields and false.
					string[] fields = stored_value.Split(separator, StringSplitOptions.None);
					if (fields.Length == 2)
					{
						selected_ids = new string[] { fields[0] };
						selected_names = new string[] { fields[1] };
					}
					else
					{
						return false;
					}
					break;
				case SP_MULTICHOICE_TYPE:
					// Empty pieces are dropped, so the leading and trailing separators vanish:
					// ";#A;#B;#" gives A and B.
					selected_names = stored_value.Split(separator, StringSplitOptions.RemoveEmptyEntries);
					selected_ids = selected_names;
					break;
				case SP_MULTILOOKUP_TYPE:
					fields = stored_value.Split(separator, StringSplitOptions.None);
					// Empty pieces are kept here so positions stay paired: "1;#A;#2;#B" gives ids
					// 1, 2 and names A, B, while "1;#A;#2" returns false.
					if (fields.Length % 2 == 0)
					{
						selected_ids = new string[fields.Length / 2];
						selected_names = new string[fields.Length / 2];
						for (int i = 0; i < fields.Length / 2; i++)
						{
							selected_ids[i] = fields[i * 2];
							selected_names[i] = fields[i * 2 + 1];
						}
					}
					else
					{
						return false;
					}
					break;
				default:
					// Other types, including User and UserMulti, cannot be unpacked and return
					// false.
					return false;
			}
			return true;
		}

		public string PackValue(string[] selected_names, string[] selected_ids)
		{
			string packed_value = "";
			// No names gives an empty string for any type; for User and Lookup, selected_ids must
			// hold at least one element.
			if (selected_names.Length == 0) return "";
			switch (type)
			{
				case SP_CHOICE_TYPE:
					packed_value = selected_names[0];
					break;
				case SP_USER_TYPE:
				case SP_LOOKUP_TYPE:
					packed_value = selected_ids[0] + VALUE_SEPARATOR + selected_names[0];
					break;
				case SP_MULTICHOICE_TYPE:
					// Separators wrap both ends: A, B gives ";#A;#B;#", which UnpackValue reads
					// back as A and B.
					packed_value = VALUE_SEPARATOR + string.Join(VALUE_SEPARATOR, selected_names) + VALUE_SEPARATOR;
					break;
				case SP_MULTIUSER_TYPE:
				case SP_MULTILOOKUP_TYPE:
					// Names and ids are paired by index, so the two arrays must have the same
					// length, otherwise an empty string is returned.
					if (selected_names.Length == selected_ids.Length)
					{
						for (int i = 0; i < selected_names.Length; i++)
						{
							// Pairs are joined by a separator: ids 1, 2 and names A, B give
							// "1;#A;#2;#B".
							packed_value += (i > 0 ? VALUE_SEPARATOR : "") + selected_ids[i] + VALUE_SEPARATOR + selected_names[i];
						}
					}
					else
					{
						return "";
					}
					break;
				default:
					// Other types pack to an empty string.
					break;
			}
			return packed_value;
		}

		public string PackDisplayValue(string[] selected_names)
		{
			string packed_value = "";
			if (selected_names.Length == 0) return "";
			// Multi-value types join the names with commas, so A, B gives "A,B"; other types show
			// only the first name.
			packed_value = IsMultiValueType ? string.Join(",", selected_names) : selected_names[0];
			return packed_value;
		}
	}
}
