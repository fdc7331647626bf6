/*
 * Splits a raw placeholder token into a name and an optional format, for example "<<NOW(yyyy)>>"
 * into Name "NOW" and Format "(yyyy)", keeping the parentheses in the format.
 */
using System;

namespace GalmeVik.Common
{
    class PlaceholderInstance
    {
        public PlaceholderInstance(string value)
        {
            RawValue = value;
            value = value.Substring(2, value.Length - 4);
            // Searching from index 1 lets a name that itself starts with '(' stay whole.
            int v = value.IndexOf('(', 1);
            if (v < 0)
            {
                Name = value;
                Format = null;
            }
            else
            {
                Name = value.Substring(0, v);
                Format = value.Substring(v);
            }
            if (Name.StartsWith("(") && Name.EndsWith(")"))
                Name = Name.Substring(1, Name.Length - 2);
        }

        public string RawValue { get; }

        // ReSharper disable once InconsistentNaming
        public string Name { get; }

        public string Format { get; }

        public bool HasFormat => !string.IsNullOrEmpty(Format);
    }
}
