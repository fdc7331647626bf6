/*
 * Turns upload fields whose names encode a category, version and attribute into CategoryValue
 * objects ready to send. BuildCategoryAttributes drives the work. For each field it maps the type
 * name to an AttributeTypes value and parses the name into an AttributeLink. It then finds or adds
 * the CategoryValue for that category ID, splits the field value into one or more strings, and
 * passes them to UpdateCategoryWithAttributeValue. That method finds or appends the top-level
 * attribute or set, descends through rows for sets, and leaves UpdatePrimitiveAttributeValue to
 * convert the strings into typed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LivelinkECM.Interfaces;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces.Classes;

namespace PriraTor.Plugins.LivelinkECM
{
	internal static class CategoryHelper
	{
		#region ****** Constants ******

		/// <summary>
		/// Type names as they arrive in a field's SelectedType; ConvertTypeNameToEnum compares them
		/// exactly, so case and spacing must match.
		/// </summary>
		internal const string ATTRIBUTE_TYPE_STRFIELD = "String";
		internal const string ATTRIBUTE_TYPE_STRMULTI = "String (Multi-Line)";
		internal const string ATTRIBUTE_TYPE_STRPOPUP = "String (Popup)";
		internal const string ATTRIBUTE_TYPE_INT = "Integer";
		internal const string ATTRIBUTE_TYPE_INTPOPUP = "Integer (Popup)";
		internal const string ATTRIBUTE_TYPE_BOOL = "Boolean";
		internal const string ATTRIBUTE_TYPE_DATE = "Date";
		internal const string ATTRIBUTE_TYPE_DATEPOPUP = "Date (Popup)";
		internal const string ATTRIBUTE_TYPE_USER = "User";
		/// <summary>
		/// The surrounding spaces are part of the separator, so "a||b" is not split and stays one
		/// value.
		/// </summary>
		internal const string MULTIVALUE_SEPARATOR = " || ";

		#endregion

		#region ****** Internal Static Methods ******

		/// <summary>
		/// An exact, case-sensitive match on the type name; any other name, including null, falls
		/// to the default and is treated as a plain String.
		/// </summary>
		internal static AttributeTypes ConvertTypeNameToEnum(string type_name)
		{
			switch (type_name)
			{
				case ATTRIBUTE_TYPE_STRFIELD:
					return AttributeTypes.String;
				case ATTRIBUTE_TYPE_STRMULTI:
					return AttributeTypes.MultiLineString;
				case ATTRIBUTE_TYPE_STRPOPUP:
					return AttributeTypes.PopupString;
				case ATTRIBUTE_TYPE_INT:
					return AttributeTypes.Integer;
				case ATTRIBUTE_TYPE_INTPOPUP:
					return AttributeTypes.PopupInteger;
				case ATTRIBUTE_TYPE_BOOL:
					return AttributeTypes.Boolean;
				case ATTRIBUTE_TYPE_DATE:
					return AttributeTypes.Date;
				case ATTRIBUTE_TYPE_DATEPOPUP:
					return AttributeTypes.PopupDate;
				case ATTRIBUTE_TYPE_USER:
					return AttributeTypes.User;
				default:
					return AttributeTypes.String;
			}
		}

		/// <summary>
		/// Splits the identifier on separator and accepts only 3 or 5 parts. "123::2::Author" gives
		/// category 123, version 2 and name Author, while "123::2::Contacts::0::Phone" also sets
		/// SetName Contacts and RowIndex 0. Any other part count, or a non-integer ID, version or
		/// row, ends in an Exception stating the expected format. An attribute name that itself
		/// contains the separator changes the count and is rejected.
		/// </summary>
		internal static AttributeLink ParseAttributeInfoString(string attribute_info_string, string separator, AttributeTypes attribute_type)
		{
			AttributeLink attribute_link = new AttributeLink() { Type = attribute_type };
			var attribute_parts = attribute_info_string.Split(new[] { separator }, StringSplitOptions.None);
			if (attribute_parts.Length == 3)
			{
				try
				{
					attribute_link.CategoryID = int.Parse(attribute_parts[0]);
					attribute_link.CategoryVersion = int.Parse(attribute_parts[1]);
					attribute_link.Name = attribute_parts[2];
				}
				catch
				{
					throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
				}
			}
			else if (attribute_parts.Length == 5)
			{
				try
				{
					attribute_link.CategoryID = int.Parse(attribute_parts[0]);
					attribute_link.CategoryVersion = int.Parse(attribute_parts[1]);
					attribute_link.SetName = attribute_parts[2];
					attribute_link.RowIndex = int.Parse(attribute_parts[3]);
					attribute_link.Name = attribute_parts[4];
				}
				catch
				{
					throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
				}
			}
			else
			{
				// A 4-part or 1-part string lands here, and the message shows only the 3-part
				// format.
				throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
			}
			return attribute_link;
		}

		/// <summary>
		/// Writes one attribute's values into category, creating entries as needed. With a set
		/// name, the top-level entry is the set and the value goes into row row_index of it;
		/// otherwise the top-level entry is the attribute itself. Names match case-insensitively
		/// under the current culture, and when several entries match, the last one is used because
		/// the loop does not stop early.
		/// </summary>
		public static void UpdateCategoryWithAttributeValue(CategoryValue category, string set_name, int row_index, string attribute_name, AttributeTypes attribute_type, string[] attribute_values)
		{
			AttributeValue[] attributes = category.Attributes;
			if (attributes == null)
			{
				// A category with no attributes starts from an empty array, so the append path
				// below covers it too.
				attributes = new AttributeValue[0];
			}

			bool is_attribute_set = !string.IsNullOrEmpty(set_name);
			int num = attributes.Length;
			AttributeValue attribute = null;
			for (int i = 0; i < num; i++)
			{
				// A set name is compared against the top-level entries here. For a plain
				// attribute, the attribute name is compared instead.
				if (string.Equals(attributes[i].Name, is_attribute_set ? set_name : attribute_name, StringComparison.CurrentCultureIgnoreCase))
				{
					attribute = attributes[i];
				}
			}
			// A new entry for a set name gets type Set; attribute_type is then applied only to the
			// inner attribute inside the row.
			if (attribute == null)
			{
				attribute = new AttributeValue();
				if (is_attribute_set)
				{
					attribute.Name = set_name;
					attribute.Type = AttributeTypes.Set;
				}
				else
				{
					attribute.Name = attribute_name;
					attribute.Type = attribute_type;
				}
				// Array.Resize allocates a new array, which is why the array is stored back into
				// category.Attributes at the end.
				Array.Resize(ref attributes, ++num);
				attributes[num - 1] = attribute;
			}

			if (is_attribute_set)
			{
				UpdateAttributeSetRows(ref category, ref attribute, row_index, attribute_name, attribute_values, attribute_type);
			}
			else
			{
				// An existing entry keeps its own Type, so the passed attribute_type does not
				// change how its values are converted.
				UpdatePrimitiveAttributeValue(ref attribute, attribute_values);
			}
			category.Attributes = attributes;
		}

		/// <summary>
		/// Does the same find-or-append as the top level, but within one row's attributes. The
		/// array is stored back in row_value.Attributes because Resize may have replaced it.
		/// </summary>
		static void UpdateAttributeSetRow(ref CategoryValue category, ref RowValue row_value, string attribute_name, string[] attribute_values, AttributeTypes attribute_type)
		{
			AttributeValue[] attributes = row_value.Attributes;
			if (attributes == null)
			{
				attributes = new AttributeValue[0];
			}
			int num = attributes.Length;
			AttributeValue attribute = null;
			for (int i = 0; i < num; i++)
			{
				if (string.Equals(attributes[i].Name, attribute_name, StringComparison.CurrentCultureIgnoreCase))
				{
					attribute = attributes[i];
				}
			}
			if (attribute == null)
			{
				attribute = new AttributeValue();
				attribute.Name = attribute_name;
				attribute.Type = attribute_type;
				Array.Resize(ref attributes, ++num);
				attributes[num - 1] = attribute;
			}
			UpdatePrimitiveAttributeValue(ref attribute, attribute_values);
			row_value.Attributes = attributes;
		}

		/// <summary>
		/// Expects set.Values to be null or a RowValue array. It grows the array to at least
		/// row_index + 1: with 1 existing row and row_index 3 it becomes 4 long, slots 1 and 2 stay
		/// null and slot 3 gets a new RowValue. Rows already present are reused, so several fields
		/// with the same set and row fill one row.
		/// </summary>
		static void UpdateAttributeSetRows(ref CategoryValue category, ref AttributeValue set, int row_index, string attribute_name, string[] attribute_values, AttributeTypes attribute_type)
		{
			RowValue[] values = (RowValue[])set.Values;
			if (values == null)
			{
				values = new RowValue[0];
			}

			int num = Math.Max(values.Length, row_index + 1);
			Array.Resize(ref values, num);

			RowValue rowValue = values[row_index];
			if (rowValue == null)
			{
				rowValue = new RowValue();
				values[row_index] = rowValue;
			}
			UpdateAttributeSetRow(ref category, ref rowValue, attribute_name, attribute_values, attribute_type);
			set.Values = values;
		}

		/// <summary>
		/// Replaces attribute.Values with one slot per input string, converted by the attribute's
		/// Type using the current culture's parse rules; a null input array leaves Values null.
		/// Empty or null strings, and types outside the listed cases, give null slots. A string
		/// that fails to parse throws from its Parse call.
		/// </summary>
		static void UpdatePrimitiveAttributeValue(ref AttributeValue attribute, string[] attribute_values)
		{
			// NOTE - This method caters for either a single field or a collection of field values
			object[] values = null;
			if (attribute_values != null)
			{
				int num = attribute_values.Length;
				values = new object[num];

				for (int i = 0; i < num; i++)
				{
					if (!string.IsNullOrEmpty(attribute_values[i]))
					{
						switch (attribute.Type)
						{
							case AttributeTypes.Real:
							case AttributeTypes.PopupReal:
								values[i] = double.Parse(attribute_values[i]);
								break;
							case AttributeTypes.Date:
							case AttributeTypes.PopupDate:
								values[i] = DateTime.Parse(attribute_values[i]);
								break;
							case AttributeTypes.Boolean:
								values[i] = bool.Parse(attribute_values[i]);
								break;
							case AttributeTypes.Integer:
							case AttributeTypes.PopupInteger:
							case AttributeTypes.User:
								// User attributes are parsed as integers, so their field value
								// must be a number.
								values[i] = int.Parse(attribute_values[i]);
								break;
							case AttributeTypes.String:
							case AttributeTypes.PopupString:
							case AttributeTypes.MultiLineString:
								values[i] = attribute_values[i];
								break;
							default:
								break;
						}
					}
					else
					{
						values[i] = null;
					}
				}
			}
			attribute.Values = values;
		}

		/// <summary>
		/// Groups fields by category ID and returns one CategoryValue per distinct ID, in
		/// first-seen order. The version comes from the first field seen for an ID; later fields
		/// for that ID with another version do not change it.
		/// </summary>
		public static List<CategoryValue> BuildCategoryAttributes(PluginLogger logger, List<UploadTargetField> custom_fields)
		{
			var category_attributes = new List<CategoryValue>();
			foreach (var custom_field in custom_fields)
			{
				var attribute_type = CategoryHelper.ConvertTypeNameToEnum(custom_field.SelectedType);
				var attribute_link = CategoryHelper.ParseAttributeInfoString(custom_field.FieldName, "::", attribute_type);
				// ParseAttributeInfoString already throws on malformed names, so the else branch
				// rejects only a category ID that parsed as 0.
				if (attribute_link.CategoryID != 0)
				{
					var category = category_attributes.FirstOrDefault((c) => c.ID == attribute_link.CategoryID);
					if (category == null)
					{
						logger.LogInfoDetail("Adding category: ID={0}", attribute_link.CategoryID);
						category = new CategoryValue();
						category.ID = attribute_link.CategoryID;
						category.Version = attribute_link.CategoryVersion;
						category_attributes.Add(category);
					}
					// Multi-line strings are never split, so their text may contain the separator;
					// for other types "a || b" becomes ["a", "b"]. A null Value becomes a
					// one-element array holding null, which yields a single null slot.
					string[] value_array;

					// Handle case where multiple values are expected
					if (attribute_type != AttributeTypes.MultiLineString &&
						custom_field.Value != null && custom_field.Value.Contains(MULTIVALUE_SEPARATOR))
					{
						logger.LogInfoNormal("Detected multi-value separator, splitting field value: {0}", custom_field.Value);
						value_array = custom_field.Value.Split(new[] { MULTIVALUE_SEPARATOR }, StringSplitOptions.None);
					}
					else
					{
						value_array = new string[] { custom_field.Value };
					}
					CategoryHelper.UpdateCategoryWithAttributeValue(
							category,
							attribute_link.SetName,
							attribute_link.RowIndex,
							attribute_link.Name,
							attribute_link.Type,
							value_array);
				}
				else
				{
					throw new Exception("Custom upload field name is invalid! Should be in format '[CategoryID]::[Version]::[AttributeName]'");
				}
			}
			return category_attributes;
		}
		#endregion
	}
}
