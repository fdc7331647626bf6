using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Custom fields are stored in the VelviNix.Ecm.ini file as sets of properties which
    /// determines the field's caption, display type (TextBox, Drop down etc), input type
    /// (text, memo drop down), length limitations, etc.
    /// 
    /// Another property not accessed by this structure is the field's placement/arrangement
    /// on the 'Custom' tab of the Search, Add, Edit and Edit Level screens.
    /// </summary>
    [System.Serializable]
    public struct FieldProperties
    {
        /// <summary>
        /// The field caption.
        /// </summary>
        public string CapOverride;

        /// <summary>
        /// The default caption.
        /// </summary>
        public string DefaultCaption;

        /// <summary>
        /// The display type height.
        /// </summary>
        public int DisplayTypeHeight;

        /// <summary>
        /// The display type length.
        /// </summary>
        public int DisplayTypeLength;
        /// <summary>
        /// The display type number.
        /// </summary>
        public int DisplayTypeNo;

        /// <summary>
        /// The field length.
        /// </summary>
        public int FieldLength;

        /// <summary>
        /// The field table.
        /// </summary>
        public string FieldTable;
        /// <summary>
        /// The field type.
        /// </summary>
        public int FieldType;

        /// <summary>
        /// The field name.
        /// </summary>
        public string FieldName;

        /// <summary>
        /// The item data table.
        /// </summary>
        public string ItemDataTable;
        /// <summary>
        /// The item data field name.
        /// </summary>
        public string ItemDataFieldName;

        /// <summary>
        /// True if mandatory.
        /// </summary>
        public bool Mandatory;

        /// <summary>
        /// The search type number.
        /// </summary>
        public int SearchTypeNo;
    }
}
