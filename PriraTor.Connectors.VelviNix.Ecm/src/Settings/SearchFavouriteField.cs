using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Specifies a search field's properties from a saved search favourite.
    /// </summary>
    [System.Serializable]
    public struct SearchFavouriteField
    {
        /// <summary>
        /// The name of the field in the respective index.
        /// </summary>
        public string FieldName;

        /// <summary>
        /// The field value.
        /// </summary>
        public string Value;
        /// <summary>
        /// The field's 'Value 2'. This value is used when the operator requires an upper boundary value such as 'Greater Than', etc.
        /// </summary>
        public string Value2;

        /// <summary>
        /// The field's 'Value 3'. This is not currently used and may be deprecated.
        /// </summary>
        public string Value3;
        
        /// <summary>
        /// True if the 'And search' property is to be checked (field is specified as part of an 'And Search').
        /// </summary>
        public bool AndSearch;
    }
}
