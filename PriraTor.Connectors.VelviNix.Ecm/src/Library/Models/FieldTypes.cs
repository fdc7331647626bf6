using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Defines the fields types for a View. 
    /// An indication of the type of data the field can contain, which in turn determines 
    ///   how it appears on the Search, Add and Edit Document window, eg calendar control for a field with a Date type.
    /// </summary>
    public enum FieldTypes
    {
        /// <summary>
        /// Short field
        /// </summary>
        FieldShort = 0,
        /// <summary>
        /// Long field
        /// </summary>
        FieldLong = 1,
        /// <summary>
        /// Text field
        /// </summary>
        FieldText = 2,
        /// <summary>
        /// Date field
        /// </summary>
        FieldDate = 3,
        /// <summary>
        /// Boolean field
        /// </summary>
        FieldBoolean = 4,
        /// <summary>
        /// Float field
        /// </summary>
        FieldFloat = 5,
        /// <summary>
        /// Double field
        /// </summary>
        FieldDouble = 6,
        /// <summary>
        /// Currency field
        /// </summary>
        FieldCurrency = 7,
        /// <summary>
        /// Blob field
        /// </summary>
        FieldBlob = 8,

        /// <summary>
        /// Dataset type
        /// Not sure on the use of this type but the ECM lists it as an option for a field.
        /// </summary>
        FieldDataset = 9
    }
}
