namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// A vendor contact is a summary of the company information for a vendor.
    /// This object type is only used when searching for a vendor, so many properties will be null on this object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class VendorContact
    {
        /// <summary>
        /// The unique system identifier (ID) of the vendor's contact information.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("vendor_contact_id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VendorContactId { get; set; }
        
        /// <summary>
        /// The user-defined description for the address, such as operations, payments, or remit.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("address_description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressDescription { get; set; }
        
        /// <summary>
        /// The complete address, formatted for printing.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("address_line", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressLine { get; set; }
        
        /// <summary>
        /// The display name of the vendor contact.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("contact_display_name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContactDisplayName { get; set; }
    }
}
