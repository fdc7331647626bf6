/*
 * Fills a category attribute-group template from the document management SOAP service with values
 * from a connector category. Initialise runs first and stores the client and authentication used
 * by every later call. GetAttributeGroupTemplate then fetches the empty template, and
 * PopulateAttributeGroupTemplate matches each category attribute to a template value by name,
 * handing it to PopulatePrimitiveAttribute. The values are written into the template's own
 * DataValue objects, so the group passed in carries the result.
 */
using System;
using System.Linq;


using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    class CategoryHelper_Class
    {
        private DocumentManagementClient _documentManagementHandler;
        /// <summary>
        /// Passed by ref on every service call, so a token the service hands back replaces this
        /// field and is used by later calls.
        /// </summary>
        private OTAuthentication         _otAuthentication;

        public void Initialise(DocumentManagementClient document_management_handler, OTAuthentication authentication)
        {
            _documentManagementHandler = document_management_handler;
            _otAuthentication          = authentication;
        }

        public void GetAttributeGroupTemplate(out AttributeGroup group, int id, int version)
        {
            // The template key joins id and version with a dot, so id 1234 and version 2 give
            // "1234.2".
            var seed = string.Format("{0}.{1}", id, version);
            group    = _documentManagementHandler.GetAttributeGroupTemplate(ref _otAuthentication, "Category", seed);
        }

        public void PopulatePrimitiveAttribute(ref DataValue value, global::LivelinkECM.Interfaces.AttributeValue_Class attribute)
        {
            // With no values the DataValue is left exactly as it was.
            if( attribute.Values != null )
            {
                var num_values = attribute.Values.Length;
                // Dispatch is on the runtime type's simple name; any other type falls through and
                // is left unchanged.
                switch (value.GetType().Name)
                {
                    case "BooleanValue":
                        var bv    = (BooleanValue)value;
                        // The old array is replaced by one sized to the attribute's values, and
                        // the 'as' conversion turns any element that is not a boxed bool into
                        // null, so a boxed int 5 becomes null rather than true.
                        bv.Values = new Nullable<bool>[num_values];
                        for (var i = 0; i < num_values; i++)
                        {
                            var o    = attribute.Values[i];
                            bv.Values[i] = o as Nullable<bool>;
                        }
                        break;
                    
                    case "DateValue":
                        var dv    = (DateValue)value;
                        dv.Values = new Nullable<DateTime>[num_values];
                        for (var i = 0; i < num_values; i++)
                        {
                            var o    = attribute.Values[i];
                            // Only boxed DateTime values survive; a date held as a string becomes
                            // null.
                            dv.Values[i] = o as Nullable<DateTime>;
                        }
                        break;

                    case "IntegerValue":
                        var intv  = (IntegerValue)value;
                        intv.Values = new Nullable<int>[num_values];
                        for (var i = 0; i < num_values; i++)
                        {
                            var o    = attribute.Values[i];
                            intv.Values[i] = o as Nullable<int>;
                        }
                        break;

                    case "RealValue":
                        var rv    = (RealValue)value;
                        rv.Values = new Nullable<double>[num_values];
                        for (var i = 0; i < num_values; i++)
                        {
                            var o    = attribute.Values[i];
                            rv.Values[i] = o as Nullable<double>;
                        }
                        break;

                    case "StringValue":
                        var sv    = (StringValue)value;
                        sv.Values = new string[num_values];
                        for (var i = 0; i < num_values; i++)
                        {
                            var o    = attribute.Values[i];
                            // Only real strings survive; a boxed number is not turned into its
                            // text but becomes null.
                            sv.Values[i] = o as string;
                        }
                        break;
                }

                // Timestamps are not supported currently
            }
        }

        public void PopulateAttributeGroupTemplate(ref AttributeGroup group, global::LivelinkECM.Interfaces.CategoryValue_Class category)
        {
            DataValue value   = null;
            foreach (var attribute in category.Attributes)
            {
                // Matching ignores case and takes the first template value whose Description
                // equals the name, so "Title" finds "TITLE"; two attributes differing only in case
                // fill the same value, and the later one wins.
                value = group.Values.FirstOrDefault( (v) => string.Compare(v.Description, attribute.Name, true) == 0 );
                if( value == null )
                {
                    // The throw stops the loop, but values already filled for earlier attributes
                    // stay in the group.
                    throw new Exception(string.Format("Attribute '{0}' does not exist", attribute.Name));
                }

                // Row values are skipped; every other DataValue type goes to
                // PopulatePrimitiveAttribute.
                if (value.GetType() != typeof(RowValue))
                {
                    PopulatePrimitiveAttribute(ref value, attribute);
                }

                // Sets are not currently supported
            }
        }
    }
}
