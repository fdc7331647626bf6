using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Optional is 0, so fields default to optional.
    /// </summary>
    public enum ValueRequiredTypes
    {
        Optional = 0,
        /// <summary>
        /// UserMandatory requires a value from the user, while SystemMandatory marks a field the
        /// repository itself requires.
        /// </summary>
        UserMandatory,
        SystemMandatory
    }

    /// <summary>
    /// One mapping row in an upload field table, pairing a repository field name with its chosen
    /// type and value.
    /// </summary>
    public interface IUploadTargetField
    {
        /// <summary>
        /// Name of this field as it appears in the repository's view of the field name choices, but not the static value where this just be the exact text of the static value
        /// </summary>
        String FieldName { get; set; }

        /// <summary>
        /// Currently chosen value so that it is not reset when the Field Type i.e. static value is changed from and earlier mapping
        /// </summary>
        String Value { get; set; }

        /// <summary>
        /// The Value that the Field would be prechecked with, if it exists from the original repository lookup, or was code-set to this value
        /// </summary>
        String StaticValueDefault { get; set; }
        
        /// <summary>
        /// Indicates that this field's value should be prefilled with the static value known when the task started, eg: Username, WorkstationID, and to not let the user change this property if IsSuggested = false
        /// </summary>
        bool DefaultToStaticValue { get; set; }

        /// <summary>
        /// The save button should guarantee that the records of this particular field in the upload table are deleted / removed, and that the currently selected type, and value where appropriate, are committed to the repository upload table
        /// </summary>
        bool isIgnored { get; set; }    

        /// <summary>
        /// The many available types that exist in a particular upload target
        /// </summary>
        List<String> FieldTypes { get; set; }

        /// <summary>
        /// "selected" item from FieldTypes
        /// </summary>
        String SelectedType { get; set; }

        /// <summary>
        /// Maximum value length allowed by the repository.
        /// </summary>
        int SystemMaxLength { get; set; }

        /// <summary>
        /// Default user-facing length limit.
        /// </summary>
        int UserMaxLengthDefault { get; set; }

        /// <summary>
        /// Current requirement; ValueRequiredDefault holds the requirement the field started with.
        /// </summary>
        ValueRequiredTypes ValueRequired { get; set; }

        ValueRequiredTypes ValueRequiredDefault { get; set; }
        
        /// <summary>
        /// Marks the field as using a custom lookup.
        /// </summary>
        bool isCustomLookup { get; set; }    

        /// <summary>
        /// Lets users edit the field name itself.
        /// </summary>
        bool isUserCustom { get; set; }       // forces the editor to allow editing of the field name (if users haven't mapped it before
    }
}
