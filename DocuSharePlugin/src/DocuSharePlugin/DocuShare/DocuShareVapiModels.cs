/*
 * Plain data holders describe DocuShare custom properties, items and document creation options;
 * only DSItemInfo has behaviour, building a display label from its title and handle.
 * CreateDocumentOptions carries CustomPropertyValue entries, each pairing a property name, a
 * PropertyTypes value and a string value.
 */
using System;
using System.Xml.XPath;

namespace DocuSharePlugin.DocuShare
{
    #region Public Class : CustomPropertyInfo
    public class CustomPropertyInfo
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public bool IsSystem { get; set; }
        public bool IsRequired { get; set; }
        public int MaxLength { get; set; }
    }
    #endregion

    #region Public Class : CustomPropertyValue
    public class CustomPropertyValue
    {
        public string PropertyName { get; set; }
        public PropertyTypes PropertyType { get; set; }
        public string PropertyValue { get; set; }
    }
    #endregion

    #region Public Class : DSItemInfo

    /// <summary>
    /// Represents some generic details associated with a DocuShare item
    /// </summary>
    public class DSItemInfo
    {
        public string Title { get; set; }
        /// <summary>
        /// Handle, in full (XML) format, e.g. 'Document-1234'
        /// </summary>
        public string Handle { get; set; }
        /// <summary>
        /// Handle number, e.g. '1234'
        /// </summary>
        public int HandleNum { get; set; }
        public string ParentHandle { get; set; }
        /// <summary>
        /// DocuShare content type (e.g. 'Document') 
        /// </summary>
        public string Type { get; set; }
        public string MimeType { get; set; }
        public bool IsCollection { get; set; }
        public bool IsLocked { get; set; }

        /// <summary>
        /// Builds "Title separator handle", using HandleNum when short_format is true and the full
        /// Handle otherwise; e.g. Title "Report", HandleNum 1234 and the defaults give "Report -cf
        /// 1234", while short_format false with Handle "Document-1234" gives "Report -cf
        /// Document-1234".
        /// </summary>
        internal string GetHandleString(string separator_text = "-cf", bool short_format = true)
        {
            // A null separator becomes empty, so the format still leaves both spaces, e.g. "Report
            // 1234".
            separator_text = (separator_text ?? "").Trim();

            if (short_format)
            {
                return string.Format("{0} {1} {2}", Title, separator_text, HandleNum);
            }
            
            return string.Format("{0} {1} {2}", Title, separator_text, Handle);
        }
    }
    #endregion /DSItemInfo

    #region Public Class : CreateDocumentOptions
    public class CreateDocumentOptions
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string Keywords { get; set; }
        public string Summary { get; set; }

        /// <summary>
        /// DocuShare custom property specifications
        /// </summary>
        public CustomPropertyValue[] CustomProperties { get; set; }
    }
    #endregion
}
