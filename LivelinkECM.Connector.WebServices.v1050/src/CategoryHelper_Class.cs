/*
 * Fetches a category's attribute-group template from the document-management service and writes a
 * caller's attribute values into it. Initialise stores the client and authentication that
 * GetAttributeGroupTemplate uses, so it must run first. The caller then passes the returned group
 * to PopulateAttributeGroupTemplate, which matches each attribute by name and hands non-row
 * matches to PopulatePrimitiveAttribute to fill the typed value array in place.
 */
using System;
using System.Linq;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using DocApi = DocumentManagementV105;
    internal class CategoryHelper_Class
    {
        private DocApi.DocumentManagementClient _documentManagementHandler;
        /// <summary>
        /// Passed by ref to the service call, so an authentication object the service returns
        /// replaces this one for later calls.
        /// </summary>
        private DocApi.OTAuthentication _otAuthentication;

        /// <summary>
        /// Stores the shared client and authentication without checking them; the same objects
        /// serve every later call.
        /// </summary>
        public void Initialise(DocApi.DocumentManagementClient document_management_handler, DocApi.OTAuthentication authentication)
        {
            _documentManagementHandler = document_management_handler;
            _otAuthentication = authentication;
        }

        public void GetAttributeGroupTemplate(out DocApi.AttributeGroup group, int id, int version)
        {
            // The template key is "id.version": id 1234 and version 2 give "1234.2", requested
            // under the fixed type "Category".
            string version_id = string.Format("{0}.{1}", id, version);
            group = _documentManagementHandler.GetAttributeGroupTemplate(ref _otAuthentication, "Category", version_id);
        }

        /// <summary>
        /// Replaces value.Values with a new array the length of attribute.Values, converting each
        /// entry to the element type that the concrete DataValue subclass holds. Entries of another
        /// type become null rather than throwing, so a string "5" in an IntegerValue yields null.
        /// If attribute.Values is null, or the runtime type name matches no case, value is left
        /// unchanged.
        /// </summary>
        public void PopulatePrimitiveAttribute(ref DocApi.DataValue value, AttributeValue_Class attribute)
        {
            if (attribute.Values != null)
            {
                int array_length = attribute.Values.Length;

                // Dispatches on the runtime class name of value, not its declared type, so only
                // these five subclasses are filled.
                switch (value.GetType().Name)
                {
                    case "BooleanValue":
                        {
                            var dv = (DocApi.BooleanValue)value;
                            dv.Values = new bool?[array_length];
                            for (int i = 0; i < array_length; i++)
                            {
                                var attribute_value = attribute.Values[i];
                                dv.Values[i] = attribute_value as bool?;
                            }
                        }
                        break;

                    case "DateValue":
                        {
                            var dv = (DocApi.DateValue)value;
                            dv.Values = new DateTime?[array_length];
                            for (int i = 0; i < array_length; i++)
                            {
                                var attribute_value = attribute.Values[i];
                                // A boxed DateTime converts; a date held as text gives null.
                                dv.Values[i] = attribute_value as DateTime?;
                            }
                        }
                        break;

                    case "IntegerValue":
                        {
                            var dv = (DocApi.IntegerValue)value;
                            dv.Values = new long?[array_length];
                            for (int i = 0; i < array_length; i++)
                            {
                                var attribute_value = attribute.Values[i];
                                // Only boxed int and long values convert; any other numeric
                                // gives null, as does any other type.
                                dv.Values[i] = attribute_value is long ? (long?)(long)attribute_value : (long?)(attribute_value as int?);
                            }
                        }
                        break;

                    case "RealValue":
                        {
                            var dv = (DocApi.RealValue)value;
                            dv.Values = new double?[array_length];
                            for (int i = 0; i < array_length; i++)
                            {
                                var attribute_value = attribute.Values[i];
                                // Only a boxed double converts; an int or float entry gives null.
                                dv.Values[i] = attribute_value as double?;
                            }
                        }
                        break;

                    case "StringValue":
                        {
                            var dv = (DocApi.StringValue)value;
                            dv.Values = new string[array_length];
                            for (int i = 0; i < array_length; i++)
                            {
                                var attribute_value = attribute.Values[i];
                                dv.Values[i] = attribute_value as string;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks category.Attributes and finds the template entry whose Description equals the
        /// attribute Name, ignoring case; the first match wins. The DataValue objects inside
        /// group.Values are changed directly, so the caller's group carries the new values
        /// afterwards.
        /// </summary>
        public void PopulateAttributeGroupTemplate(ref DocApi.AttributeGroup group, CategoryValue_Class category)
        {
            DocApi.DataValue template_attribute = null;

            // now populate the group with values from the category
            foreach (var attribute in category.Attributes)
            {
                template_attribute = group.Values.FirstOrDefault(v => string.Compare(v.Description, attribute.Name, true) == 0);

                if (template_attribute == null)
                {
                    // A missing name stops the loop with an exception, and attributes handled
                    // before it keep their new values in the group.
                    throw new Exception(string.Format("Attribute '{0}' does not exist", attribute.Name));
                }
                else if (template_attribute.GetType() != typeof(DocApi.RowValue))
                {
                    PopulatePrimitiveAttribute(ref template_attribute, attribute);
                }
            }
        }
    }
}
