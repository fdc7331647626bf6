/*
 * Collects named, versioned property sets and their fields into a growing array that is read back
 * through PropertySets. The public AddPropertySetField makes sure a set with the requested name
 * and version exists, creating one if needed, and the private overload then appends the field to
 * the first matching set. Names match without regard to case, and a requested version of 0 matches
 * any version. Each new set and each new field grows its array by one element through
 * Array.Resize.
 */
using System;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix
{
    internal class FieldValuesBuilder_Class
    {
        private PropertySet[] _propertySets;

        
        internal FieldValuesBuilder_Class()
        {
            // Starting empty rather than null lets the loops below run on the first call.
            _propertySets = new PropertySet[0];
        }

        internal void AddPropertySetField(string property_set_name, int property_set_version, string field_name, string field_value)
        {
            // ZENSATEC_KEYWORDS always gets a new set appended, even when one already exists, so
            // each keyword ends up in a set of its own.
            if (!PropertySetExists(property_set_name,property_set_version)||property_set_name=="ZENSATEC_KEYWORDS")
            {
                AddPropertySet(property_set_name, property_set_version);
            }

            // The local is filled in without new, so PropertySetField is a value type and the
            // array stores its own copy.
            PropertySetField newField;
            newField.Name = field_name;
            newField.Value = field_value;
            AddPropertySetField(property_set_name, property_set_version,newField);
        }

          private void AddPropertySetField(string property_set_name, int property_set_version, PropertySetField field_value)
        {
            int numFields = 0;
            for (int i = 0; i < _propertySets.Length; i++)
            {
                if (string.Equals(_propertySets[i].Name, property_set_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The break after the first addition means only one set receives the field;
                    // with version 0 that is the earliest set of that name, whatever its version.
                    if (property_set_version == 0 || property_set_version == _propertySets[i].Version)
                    {
                        bool ignorePSF = false;
                        // For ZENSATEC_KEYWORDS the field goes only into the first matching set
                        // that has no fields yet, which is the one just appended. Sets that
                        // already hold a field are skipped.
                        if (property_set_name=="ZENSATEC_KEYWORDS")
                        {
                            if (_propertySets[i].Fields == null)
                                numFields = 0;
                            else
                                ignorePSF = true;
                        }
                        else
                            numFields = _propertySets[i].Fields == null ? 0 : _propertySets[i].Fields.Length;

                        if (!ignorePSF)
                        {
                            PropertySetField[] newPSFs = _propertySets[i].Fields;
                            // Array.Resize creates a new array, or a first one when Fields is
                            // null, so the result must be written back to the set.
                            Array.Resize(ref newPSFs, numFields + 1);
                            newPSFs[numFields] = field_value;
                            _propertySets[i].Fields = newPSFs;
                            break;
                        }
                    }
                }
            }
        }

        private bool PropertySetExists(string property_set_name, int property_set_version)
        {
            bool iRetVal = false;
            foreach (PropertySet propSet in _propertySets)
            {
                if (string.Equals(propSet.Name, property_set_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (property_set_version == 0 || propSet.Version == property_set_version)
                    {
                        iRetVal = true;
                        break;
                    }
                }
            }
            return iRetVal;
        }
        
        private void AddPropertySet(string property_set_name, int version_number)
        {
            int numPropertySets = _propertySets.Length;
            Array.Resize(ref _propertySets, numPropertySets + 1);
            // Fields stays null until the first field is added to this set.
            _propertySets[numPropertySets].Name = property_set_name;
            _propertySets[numPropertySets].Version = version_number;
        }

        /// <summary>
        /// Calling function should test for null array
        /// </summary>
        internal PropertySet[] PropertySets
        {
            // Because adding a set replaces the whole array, a reference fetched earlier does not
            // show sets added afterwards.
            get { return _propertySets; }
        }

    }
}
