/*
 * Reads terms from a SharePoint managed metadata term store through the TaxonomyClientService web
 * service and converts them to and from taxonomy field strings. The constructor stores settings
 * and logger in shared static instances and creates the service proxy. Initialise must then set
 * the service URL and credentials before any query is made. Each query sends the current UI
 * culture's LCID, loads the returned XML and maps every child node of the TermStore element to a
 * TermInfo through GetTermInfoFromXml. The static helpers build the display value and the
 * "-1;#Name|Id" hidden value from TermInfo arrays, and parse the hidden value back.
 */
using System;
using System.Globalization;
using System.Net;
using System.Xml;
using PriraTor.Plugins.Common;
using Svc = SharePoint.Taxonomy.Taxonomy_Svc;

namespace SharePoint.Taxonomy
{
    /// <summary>
    /// Holds a term's label and identifiers; the setters are internal, so only this assembly fills
    /// them in. ToString returns Name, so lists of terms show their labels.
    /// </summary>
    public class TermInfo
    {
        public string Name { get; internal set; }
        public Guid TermId { get; internal set; }
        public Guid TermSetId { get; internal set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class TaxonomyClient : IDisposable
    {
        /// <summary>
        /// Appended to the trimmed site URL to form the service endpoint.
        /// </summary>
        private const string SERVICE_URL_SUFFIX = "/_vti_bin/TaxonomyClientService.asmx";
        
        /// <summary>
        /// Created by the constructor, configured by Initialise and set to null by Dispose.
        /// </summary>
        private SharePoint.Taxonomy.Taxonomy_Svc.Taxonomywebservice _taxonomyService;

        // ------------------------------------------------------------
        public TaxonomyClient(PriraTor.Interfaces.ISystemSettings settings, PriraTor.Interfaces.ILogging plugin_logger)
        {
            // These are static instances, so creating a second client replaces the settings and
            // logger used by every client.
            PluginSettings.Instance = settings;
            PluginLogger.Instance   = plugin_logger;

            _taxonomyService = new Svc.Taxonomywebservice();
        }

        // ------------------------------------------------------------
        public void Initialise(SharePoint.Interfaces.ConnectionOptions connection_options, string site_url)
        {
            try
            {
                PluginLogger.LogInfoNormal("Initialising TaxonomyClient");

                _taxonomyService.Url = site_url.TrimEnd('/') + SERVICE_URL_SUFFIX;
                PluginLogger.LogInfoDetail("TaxonomyClientService Url = " + _taxonomyService.Url);

                // Claims sites authenticate with the cookies supplied in the options; other sites
                // get a network credential built from them.
                if (connection_options.UseClaimsAuthentication)
                {
                    _taxonomyService.CookieContainer = 
                        connection_options.ClaimsAuthenticationCookies;
                    _taxonomyService.PreAuthenticate = true;
                }
                else
                {
                    _taxonomyService.Credentials = 
                        SharePoint.Interfaces.SPHelper.CreateNetworkCredential(connection_options, PluginLogger.Instance);
                    _taxonomyService.PreAuthenticate = true;
                }

                PluginLogger.LogInfoDetail("Initialised TaxonomyClient");
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a client whose initialisation failed is still
                // returned to the caller and its queries then fail.
                PluginLogger.LogWarnSevere(
                    "Initialise Ex: " + ex.Message);
            }
        }

        // ------------------------------------------------------------
        public TermInfo[] GetChildTermsInTermSet(Guid term_store_id, Guid term_set_id)
        {
            TermInfo[] ret_info = new TermInfo[] {};
            
            try
            {
                // Labels come back in the language of the current UI culture.
                Int32 lcid = CultureInfo.CurrentUICulture.LCID;
                String xml_string = _taxonomyService.GetChildTermsInTermSet(term_store_id, lcid, term_set_id);

                if (!string.IsNullOrEmpty(xml_string))
                {
                    XmlDocument xml_doc = new XmlDocument();
                    // With no resolver set, no external resources are fetched while the returned
                    // XML is parsed.
                    xml_doc.XmlResolver = null;
                    xml_doc.LoadXml(xml_string);

                    XmlNode term_set_node       = xml_doc.SelectSingleNode("TermStore");
                    // Every child of the TermStore element is treated as a term node, so a missing
                    // TermStore element makes this line throw, and that exception is caught below.
                    XmlNodeList child_term_list = term_set_node.ChildNodes;

                    foreach (XmlNode term_node in child_term_list)
                    {
                        Array.Resize(ref ret_info, ret_info.Length + 1);
                        ret_info[ret_info.GetUpperBound(0)] = GetTermInfoFromXml(term_node);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the console rather than the plugin logger and are not
                // rethrown.
                Console.WriteLine("GetChildTermsInTermSet Ex: " + ex.Message);
            }

            return ret_info;
        }

        // ------------------------------------------------------------
        public TermInfo[] GetChildTermsInTerm(Guid term_store_id, Guid term_set_id, Guid parent_term_id)
        {
            TermInfo[] ret_info = new TermInfo[] { };

            try
            {
                Int32 lcid = CultureInfo.CurrentUICulture.LCID;
                // The service takes the parent term before the term set, the reverse of this
                // method's parameter order.
                String xml_string = _taxonomyService.GetChildTermsInTerm(
                    term_store_id, lcid, parent_term_id, term_set_id);

                if (!String.IsNullOrEmpty(xml_string))
                {
                    XmlDocument xml_doc = new XmlDocument();
                    xml_doc.XmlResolver = null;
                    xml_doc.LoadXml(xml_string);

                    XmlNode term_set_node = xml_doc.SelectSingleNode("TermStore");
                    XmlNodeList child_term_list = term_set_node.ChildNodes;

                    foreach (XmlNode term_node in child_term_list)
                    {
                        Array.Resize(ref ret_info, ret_info.Length + 1);
                        ret_info[ret_info.GetUpperBound(0)] = GetTermInfoFromXml(term_node);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetChildTermsInTerm Ex: " + ex.Message);
            }

            return ret_info;
        }

        // ------------------------------------------------------------
        public TermInfo[] SearchForTermsByLabel(Guid term_store_id, Guid term_set_id, string search_for)
        {
            TermInfo[] ret_info = new TermInfo[] { };

            try
            {
                Int32 lcid = CultureInfo.CurrentUICulture.LCID;

                // Terms whose label starts with search_for are requested, at most 50 of them.
                SharePoint.Taxonomy.Taxonomy_Svc.StringMatchOption match_option = 
                    Svc.StringMatchOption.StartsWith;
                
                // The term set id is passed as an XML fragment so that the search is restricted to
                // that term set.
                string additional_properties = 
                    string.Format("<termSetId>{0}</termSetId>", term_set_id);
                
                String xml_string = _taxonomyService.GetTermsByLabel(
                    search_for, lcid, match_option, 50, additional_properties, false);
                
                if (!string.IsNullOrEmpty(xml_string))
                {
                    XmlDocument xml_doc = new XmlDocument();
                    xml_doc.XmlResolver = null;
                    xml_doc.LoadXml(xml_string);

                    XmlNode term_set_node = xml_doc.SelectSingleNode("TermStore");
                    XmlNodeList found_term_list = term_set_node.ChildNodes; 

                    foreach (XmlNode term_node in found_term_list)
                    {
                        Array.Resize(ref ret_info, ret_info.Length + 1);
                        ret_info[ret_info.GetUpperBound(0)] = GetTermInfoFromXml(term_node);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetChildTermsInTerm Ex: " + ex.Message);
            }

            return ret_info;
        }

        // ------------------------------------------------------------
        private TermInfo GetTermInfoFromXml(XmlNode term_node)
        {
            // A term node is expected to have an LS/TL child holding the label and a TMS/TM child
            // holding the term set. The term id, name and term set id are read from attributes a9,
            // a32 and a24. If a node or attribute is missing, this throws, and the calling query
            // catches the error.
            XmlNode  localised_node = term_node.SelectSingleNode("LS/TL");
            XmlNode  term_set_node  = term_node.SelectSingleNode("TMS/TM");

            return new TermInfo
                {
                    TermId = new Guid(term_node.Attributes["a9"].Value),
                    Name = localised_node.Attributes["a32"].Value,
                    TermSetId = new Guid(term_set_node.Attributes["a24"].Value)
                };
        }

        // ------------------------------------------------------------
        public void Dispose()
        {
            // The null check makes repeated calls harmless.
            if (_taxonomyService != null)
            {
                _taxonomyService.Dispose();
                _taxonomyService = null;
            }
        }

        // ------------------------------------------------------------
        public static string TermInfoArrayToUserFieldValue(TermInfo[] terms)
        {
            string[] values = new string[] { };

            if (terms != null)
            {
                foreach (TermInfo term_info in terms)
                {
                    Array.Resize(ref values, values.Length + 1);
                    // For terms named "Red" and "Blue" the result is "Red;Blue"; a null or empty
                    // array gives "".
                    values[values.GetUpperBound(0)] = term_info.Name;
                }
            }
            
            return string.Join(";", values);
        }

        // ------------------------------------------------------------
        public static string TermInfoArrayToHiddenFieldValue(TermInfo[] terms)
        {
            string[] values = new string[] { };

            if (terms != null)
            {
                foreach (TermInfo term_info in terms)
                {
                    Array.Resize(ref values, values.Length + 1);
                    // Each term becomes "-1;#Name|TermId", joined by ';', for example
                    // "-1;#Red|<guid>;-1;#Blue|<guid>".
                    values[values.GetUpperBound(0)] = string.Format(
                        "-1;#{0}|{1}", term_info.Name, term_info.TermId);
                }
            }
            
            return string.Join(";", values);
        }

        // ------------------------------------------------------------
        public static TermInfo[] HiddenFieldValueToTermInfoArray(string field_value, Guid term_set_id)
        {
            TermInfo[] ret_val = new TermInfo[] { };

            if (!string.IsNullOrEmpty(field_value))
            {
                // Stripping every "-1;#" prefix first means that splitting on ';' gives one
                // "Name|Id" entry per term. For "-1;#Red|g1;-1;#Blue|g2" this gives "Red|g1" and
                // "Blue|g2".
                field_value = field_value.Replace("-1;#", "");

                string[] term_values = field_value.Split(';');
                foreach (string term_value in term_values)
                {
                    // The round trip with TermInfoArrayToHiddenFieldValue holds only when names
                    // contain neither ';' nor '|'.
                    string[] name_id = term_value.Split('|');
                    // Unlike the query methods, parsing errors propagate to the caller, either
                    // from this check or from the Guid constructor on a malformed id.
                    if (name_id.Length != 2)
                        throw new Exception("Term value is invalid. Expecting format '-1;#TermName|TermId'");

                    Array.Resize(ref ret_val, ret_val.Length + 1);
                    int last_index = ret_val.GetUpperBound(0);
                    ret_val[last_index] = new TermInfo();
                    ret_val[last_index].Name = name_id[0];
                    ret_val[last_index].TermId = new Guid(name_id[1]);
                    // The hidden value has no term set id, so every term is given the term set
                    // passed in.
                    ret_val[last_index].TermSetId = term_set_id;
                }
            }

            return ret_val;
        }
    }
}
