/*
 * Type converters and an attribute for property grid editing. PositiveIntConverter parses through
 * UInt16Converter and turns any parse error into a plain message. FixedListConverter offers a
 * closed drop-down whose entries come from the AllowedStringsAttribute on the edited property, and
 * OptionalListConverter offers the same entries but also accepts typed values.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace GalmeVik.Common
{
    /// <summary>
    /// Accepts only what UInt16Converter accepts, so 0 through 65535; inputs such as "70000", "-1"
    /// or "abc" fail and are reported with the message below.
    /// </summary>
    public class PositiveIntConverter : UInt16Converter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            try
            {
                return base.ConvertFrom(context, culture, value);
            }
            catch (Exception)
            {
                throw new Exception(String.Format("'{0}' is not a valid value.  Please enter a whole positive number.", (string)value));
            }
        }
    }

    public class FixedListConverter : StringConverter
    {
        private string[] listValues;

        public FixedListConverter()
        {
            listValues = new string[0];
        }

        public FixedListConverter(string[] list_values)
        {
            listValues = list_values;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The entries come from the AllowedStringsAttribute on the edited property, so a
            // property using this converter needs that attribute and a context that carries a
            // PropertyDescriptor.
            AllowedStringsAttribute list = (AllowedStringsAttribute)context.PropertyDescriptor.Attributes[typeof(AllowedStringsAttribute)];
            return new StandardValuesCollection(list.AllowedStrings);
        }
    }

    public class OptionalListConverter : FixedListConverter
    {
        // Just like FixedList converter, but values not in the list
        // are OK.
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }
    }

    public class AllowedStringsAttribute : Attribute
    {
        public string[] AllowedStrings;

        public AllowedStringsAttribute(params string[] allowed_strings)
        {
            AllowedStrings = allowed_strings;
        }
    }
}
