/*
 * Builds column metadata from one column's schema XML. The constructor logs the compact XML,
 * copies recognised attributes into the inherited fields, and reads term-store GUIDs from the
 * Customization property list. It then gathers the CHOICES children and the Default text. Every
 * child element is looked up in the column element's own default namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SharePoint.Interfaces;
using PriraTor.Plugins.Common;

namespace SharePoint.Connectors.SP2010
{
    class SPColumn : SPColumnBase
    {
        internal SPColumn(XElement column )
        {
            // Child elements must be in this same namespace to be found; elements in any other
            // namespace come back as null and are treated as absent.
            string schemaNS = column.GetDefaultNamespace().NamespaceName;

            XName xn = null;

            string xml = column.ToString(SaveOptions.DisableFormatting);
            PluginLogger.LogInfoDetail(string.Format("XElement={0}", xml));

            // get attribute values 
            foreach (XAttribute xAttr in column.Attributes())
            {
                // Matching is on the exact, case-sensitive local name, so an attribute's prefix is
                // ignored; unmatched attributes are skipped.
                switch (xAttr.Name.LocalName)
                {
                    case "Type":
                        this.type = xAttr.Value;
                        break;
                    case "Name":
                        name = xAttr.Value;
                        break;
                    case "StaticName":
                        staticName = xAttr.Value;
                        break;
                    case "Description":
                        description = xAttr.Value;
                        break;
                    case "DisplayName":
                        displayName = xAttr.Value;
                        break;
                    case "Group":
                        group = xAttr.Value;
                        break;
                    case "Hidden":
                        // Upper-casing makes "True", "true" and "TRUE" all yield true; any other
                        // text, including "1", yields false.
                        hidden = xAttr.Value.ToUpper() == "TRUE";
                        break;
                    case "Format":
                        format = xAttr.Value;
                        break;
                    case "ID":
                        // Guid.Parse throws a FormatException on malformed text, which aborts
                        // construction of the whole column.
                        id = Guid.Parse(xAttr.Value);
                        break;
                    case "Required":
                        required = xAttr.Value.ToUpper() == "TRUE";
                        break;
                    case "MaxLength":
                        // int.Parse throws on non-numeric text or on values beyond Int32 range,
                        // for example "3000000000".
                        maxLength = int.Parse(xAttr.Value);
                        break;
                    case "List":
                        lookupListId = xAttr.Value;
                        break;  
                    case "ShowField":
                        lookupListName = xAttr.Value;
                        break;                  
                    default:
                        break;
                }
            }    

            // get element properties

            XElement customization, earElem, temp;

            // extract SspId, TermSetId and TextField
            // need to enumerate all of the properties with name Property
            // if name is one of the above then parse string for sspId
            xn = XName.Get("Customization", schemaNS);

            // Element returns only the first matching child, or null, which skips the whole
            // term-store block below.
            customization = column.Element(xn);
            // xml snippet extracted
            // 
            // <Customization>
            //   <ArrayOfProperty>
            //     <Property>
            //       <Name>TextField</Name>
            //       <Value ... >fe33c666-940b-46e5-8ab5-50884ee7aaec</Value>
            //     </Property>
            //     <Property>
            //       <Name>TermSetId</Name>
            //       <Value .. >6dc32b99-3417-4464-9c6f-a8fa0a597290</Value>
            //     </Property>
            //     <Property>
            //       <Name>SspId</Name>
            //       <Value ...>46fce978-e3cc-4215-9a80-d88e56ac7d62</Value>
            //     </Property>
            //   </ArrayOfProperty>
            // </Customization>


            if (customization != null)
            {
                xn = XName.Get("ArrayOfProperty", schemaNS);
                earElem = customization.Element(xn);

                // Every child is visited whatever its element name; only its Name and Value
                // children decide what is read.
                IEnumerable<XElement> properties = earElem.Elements();
                foreach (XElement property in properties)
                {
                    xn = XName.Get("Name", schemaNS);
                    XElement name = property.Element(xn);
                    xn = XName.Get("Value", schemaNS);
                    XElement value = property.Element(xn);

                    if (name != null && value != null)
                    {
                        // Property names match case-insensitively, so "SspId" and "SSPID" both
                        // land here; if a name repeats, the later value overwrites the earlier
                        // one.
                        switch (name.Value.ToUpper())
                        {
                            case "SSPID":
                                this.SspId = Guid.Parse(value.Value);
                                break;
                            case "TERMSETID":
                                this.TermSetId = Guid.Parse(value.Value);
                                break;
                            case "TEXTFIELD":
                                this.TextField = Guid.Parse(value.Value);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // extract Choices

            choices = new List<string>();
            // The element name is matched exactly as upper-case CHOICES.
            xn = XName.Get("CHOICES", schemaNS);
            temp = column.Element(xn);
            if ( temp != null )
            {
                // Each child's text is appended in document order and the child's own name is not
                // checked. When CHOICES is absent, choices stays an empty list rather than null.
                foreach (XElement element in temp.Elements())
                {
                    choices.Add(element.Value);
                }
            }

            // set Default value
            xn = XName.Get("Default", schemaNS);
            temp = column.Element(xn);
            // A missing Default element yields an empty string instead of null. Value joins all
            // descendant text, so nested markup is flattened.
            defaultValue = temp != null ? temp.Value : "";
        }
    }
}
