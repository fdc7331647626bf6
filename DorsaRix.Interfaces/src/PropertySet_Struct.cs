/*
 * Plain name and value pairs grouped into a named, versioned property set, as carried by
 * UploadDocumentProperties_Class.PropertySets.
 */
using System;

namespace DorsaRix.Interfaces
{
    public struct PropertySetField
    {
        public string Name;
        public string Value;
    }

    public struct PropertySet
    {
        public string Name;
        public PropertySetField[] Fields;
        public int Version;
    }
}
