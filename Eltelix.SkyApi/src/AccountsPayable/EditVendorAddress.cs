namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// An object that defines an address for a vendor.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class EditVendorAddress
    {
        /// <summary>
        /// A user-defined description of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        /// <summary>
        /// The country portion of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("country", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Country { get; set; }
        
        /// <summary>
        /// The city portion of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("city", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City { get; set; }
        
        /// <summary>
        /// The county portion of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("county", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string County { get; set; }
        
        /// <summary>
        /// The state portion of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }
        
        /// <summary>
        /// The postal code portion of the address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("postal", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Postal { get; set; }
        
        /// <summary>
        /// The street address portion of the address. This line is the standard address formatted for printing.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("address_line", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressLine { get; set; }
        
        /// <summary>
        /// Indicates whether the address is the vendor's primary address for use on vendor invoices or correspondence.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("is_primary", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPrimary { get; set; }
        
        /// <summary>
        /// Indicates whether the address value may be used on vendor invoices. To be used for invoices, an address must have an invoice flag set or be a primary address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("is_invoices", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsInvoices { get; set; }
        
        /// <summary>
        /// Indicates whether the address value may be used on purchase orders.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("is_pos", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPos { get; set; }
        
        /// <summary>
        /// Indicates whether the address value may be used for 1099 reporting.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("is_1099", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Is1099 { get; set; }
        
        /// <summary>
        /// The title of the contact who receives or sends mail using this address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
        
        /// <summary>
        /// The first name of the contact who receives or sends mail using this address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("first_name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName { get; set; }
        
        /// <summary>
        /// The middle name of the contact who receives or sends mail using this address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("middle_name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MiddleName { get; set; }
        
        /// <summary>
        /// The last name of the contact who receives or sends mail using this address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("last_name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }
        
        /// <summary>
        /// The suffix of the contact who receives or sends mail using this address.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("suffix", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Suffix { get; set; }
        
        /// <summary>
        /// Identifies the position that the contact has at the vendors's company, if applicable. For example, CEO, President, Manager, and so forth.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("position", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Position { get; set; }
        
        /// <summary>
        /// The collection of contact methods at the primary contact's company. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("address_contact_methods", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddressContactMethod> AddressContactMethods { get; set; }
    }
}
