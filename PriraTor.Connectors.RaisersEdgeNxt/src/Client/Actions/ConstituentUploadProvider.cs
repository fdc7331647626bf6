/*
 * Implements a document upload action that turns a tree of operator-filled field sets into one
 * constituent save, with optional child objects and an attachment. The constructor builds one
 * field catalogue per object type. GetBuiltinUploadFields turns these catalogues into the field
 * layout, BrowseStaticFieldValue uses them to pick lookup values, and UploadFieldsReader uses them
 * to check and convert the filled-in values. UploadDocument runs UploadDocumentAsync on a pool
 * thread. That method reads the root, the preferred address and each template instance, saves
 * through ConstituentManager, records references, then posts a link or file attachment. After
 * construction the catalogues are only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;
using PriraTor.Connectors.RaisersEdgeNxt.Library;
using PriraTor.Connectors.RaisersEdgeNxt.Library.Managers;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using GalmeVik.Common;
using EnumUtil = PriraTor.PluginUtils.Common.EnumUtil;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
    /// <summary>
    /// Upload action that creates or updates one constituent record from the document's index
    /// fields, then optionally attaches the document file or a link to it.
    /// </summary>
    [ActionDescriptor("Constituent", "Constituent")]
    internal class ConstituentUploadProvider : IUploadDocument
    {
        /// <summary>
        /// Builds one field catalogue per object type. The upload field layout and the reader both
        /// resolve names through these catalogues, so a field must be registered here to be
        /// accepted at upload time.
        /// </summary>
        public ConstituentUploadProvider(Connector connector)
        {
            // The connector is kept so that service clients can be created later, through
            // ApiClientFactory when browsing and through CreateClientApi during the upload.
            this._connector = connector;

            // These locals refer to the same static arrays, so every field registered below with a
            // given type list shares one array instance.
            var common_field_types = COMMON_FIELD_TYPES;
            var boolean_only_field_types = BOOLEAN_ONLY_FIELD_TYPES;
            var date_only_field_types = DATE_ONLY_FIELD_TYPES;
            var string_only_field_types = STRING_ONLY_FIELD_TYPES;

            // The final argument marks fields whose value can be picked from a list in
            // BrowseStaticFieldValue. Each such flag needs a matching case there, or browsing
            // returns Failure.
            this._actionFieldBuilder = new ObjectFieldsBuilder<ActionFields>(ACTION_TEMPLATE);
            {
                // Category, Type and Status can all be browsed. Category comes from the fixed
                // ActionCategories list, while Type and Status are fetched from the service each
                // time they are browsed.
                this._actionFieldBuilder.AddField("Category", ActionFields.Category, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._actionFieldBuilder.AddField("Type", ActionFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._actionFieldBuilder.AddField("Status", ActionFields.Status, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);

                // Date fields offer and preselect only the Date type, so their values are parsed
                // with ConvertToDate at upload.
                this._actionFieldBuilder.AddField("Date", ActionFields.Date, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Boolean fields offer only the Boolean type, so their text is turned into a bool
                // by ConvertToBoolean.
                this._actionFieldBuilder.AddField("Completed", ActionFields.Completed, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._actionFieldBuilder.AddField("Completed Date", ActionFields.CompletedDate, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._actionFieldBuilder.AddField("Description", ActionFields.Description, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Direction is browsed from the fixed ActionDirections list rather than from the
                // service.
                this._actionFieldBuilder.AddField("Direction", ActionFields.Direction, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Start Time and End Time are plain strings rather than dates, so their text goes
                // to the operation data unparsed.
                this._actionFieldBuilder.AddField("Start Time", ActionFields.StartTime, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._actionFieldBuilder.AddField("End Time", ActionFields.EndTime, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Fundraisers is one plain string field. Its text is passed through unchanged and
                // is not split into a list.
                this._actionFieldBuilder.AddField("Fundraisers", ActionFields.Fundraisers, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Location values are fetched from the service through ActionlocationsAsync when
                // the field is browsed.
                this._actionFieldBuilder.AddField("Location", ActionFields.Location, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._actionFieldBuilder.AddField("Opportunity ID", ActionFields.OpportunityId, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Outcome and Priority are browsed from the fixed ActionOutcomes and
                // ActionPriorities lists.
                this._actionFieldBuilder.AddField("Outcome", ActionFields.Outcome, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._actionFieldBuilder.AddField("Priority", ActionFields.Priority, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._actionFieldBuilder.AddField("Summary", ActionFields.Summary, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._addressFieldBuilder = new ObjectFieldsBuilder<AddressFields>(ADDRESS_TEMPLATE);
            {
                // The two length arguments are the system maximum and the default user maximum.
                // Here both are 150, so "Address Lines" is capped at 150 characters out of the
                // box.
                this._addressFieldBuilder.AddField("Address Lines", AddressFields.AddressLines, "", false, string_only_field_types, STRING_FIELD_TYPE, 150, 150, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // City is capped at 50 characters, both as the system maximum and as the default
                // user maximum.
                this._addressFieldBuilder.AddField("City", AddressFields.City, "", false, string_only_field_types, STRING_FIELD_TYPE, 50, 50, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Country", AddressFields.Country, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("County", AddressFields.County, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Start Date", AddressFields.Start, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("End Date", AddressFields.End, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Seasonal Start", AddressFields.SeasonalStart, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Seasonal End", AddressFields.SeasonalEnd, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Postal Code is capped at 12 characters in address sets. The constituent root's
                // own "Postal Code" uses 0 and 255 instead.
                this._addressFieldBuilder.AddField("Postal Code", AddressFields.PostalCode, "", false, string_only_field_types, STRING_FIELD_TYPE, 12, 12, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Do Not Mail", AddressFields.DoNotMail, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // State is capped at 3 characters, so a short code such as "NSW" fits but a full
                // state name does not.
                this._addressFieldBuilder.AddField("State", AddressFields.State, "", false, string_only_field_types, STRING_FIELD_TYPE, 3, 3, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._addressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Address Type can be browsed, and its values come from AddresstypesAsync.
                // Browsing it in the Preferred Address set goes through the same branch.
                this._addressFieldBuilder.AddField("Type", AddressFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Preferred is a Boolean flag, converted with ConvertToBoolean like the other
                // address flags.
                this._addressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._aliasFieldBuilder = new ObjectFieldsBuilder<AliasFields>(ALIAS_TEMPLATE);
            {
                // Neither alias field is marked for browsing here, so the alias Type offers no
                // pick list through this flag.
                this._aliasFieldBuilder.AddField("Name", AliasFields.Name, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._aliasFieldBuilder.AddField("Type", AliasFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._customFieldsFieldBuilder = new ObjectFieldsBuilder<CustomFieldFields>(CUSTOM_FIELD_TEMPLATE);
            {
                // Custom field Category can be browsed. Whether the list holds constituent or
                // action categories depends on where the instance sits in the tree.
                this._customFieldsFieldBuilder.AddField("Category", CustomFieldFields.Category, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._customFieldsFieldBuilder.AddField("Date", CustomFieldFields.Date, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Custom field Comments are capped at 50 characters.
                this._customFieldsFieldBuilder.AddField("Comments", CustomFieldFields.Comments, "", false, string_only_field_types, STRING_FIELD_TYPE, 50, 50, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Value is the only catalogue field that offers every common type. It defaults to
                // String, but an operator can choose, say, Currency, and "12.50" then goes through
                // ConvertToCurrency.
                this._customFieldsFieldBuilder.AddField("Value", CustomFieldFields.Value, "", false, common_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            // Display names here are also the names accepted in "Search Fields", for example
            // "Lookup ID,Last Name".
            this._constituentFieldBuilder = new ObjectFieldsBuilder<ConstituentFields>("Constituent");
            {
                // ID and Lookup ID are browsed through ConstituentSearchWindow. ID receives the
                // chosen record's Id and Lookup ID receives its LookupId.
                this._constituentFieldBuilder.AddField("ID", ConstituentFields.Id, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._constituentFieldBuilder.AddField("Lookup ID", ConstituentFields.LookupId, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Name parts, Gender, Marital Status, titles and suffixes are plain strings with
                // no browse support.
                this._constituentFieldBuilder.AddField("First Name", ConstituentFields.FirstName, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Middle Name", ConstituentFields.MiddleName, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Last Name", ConstituentFields.LastName, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Preferred Name", ConstituentFields.PreferredName, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Gender", ConstituentFields.Gender, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Birth Date", ConstituentFields.BirthDate, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Marital Status", ConstituentFields.MaritalStatus, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Title", ConstituentFields.Title, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Title 2", ConstituentFields.Title2, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Suffix", ConstituentFields.Suffix, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Suffix 2", ConstituentFields.Suffix2, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Deceased is Boolean and Deceased Date is a date, so each is converted on its
                // own.
                this._constituentFieldBuilder.AddField("Deceased", ConstituentFields.Deceased, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Deceased Date", ConstituentFields.DeceasedDate, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Type", ConstituentFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Postal Code and Email Address at the root are single string values, separate
                // from the Addresses and Email Addresses lists.
                this._constituentFieldBuilder.AddField("Postal Code", ConstituentFields.PostalCode, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentFieldBuilder.AddField("Email Address", ConstituentFields.EmailAddress, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._constituentCodeFieldBuilder = new ObjectFieldsBuilder<ConstituentCodeFields>(CONSTITUENT_CODE_TEMPLATE);
            {
                // No constituent code field is marked for browsing, and BrowseStaticFieldValue has
                // no branch for this template, so browsing here ends in Failure.
                this._constituentCodeFieldBuilder.AddField("Description", ConstituentCodeFields.Description, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentCodeFieldBuilder.AddField("Start Date", ConstituentCodeFields.Start, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._constituentCodeFieldBuilder.AddField("End Date", ConstituentCodeFields.End, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            // This catalogue's name is the literal "Email Address", while its instances are
            // recognised by EMAIL_ADDRESS_TEMPLATE, "Email".
            this._emailAddressFieldBuilder = new ObjectFieldsBuilder<EmailAddressFields>("Email Address");
            {
                // The field's name is taken from ADDRESS_TEMPLATE, so it is "Address". That is the
                // name the reader and the browse lookup resolve.
                this._emailAddressFieldBuilder.AddField(ADDRESS_TEMPLATE, EmailAddressFields.Address, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Email Type can be browsed, and its values come from EmailaddresstypesAsync.
                this._emailAddressFieldBuilder.AddField("Type", EmailAddressFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Do Not Email and Primary are Boolean flags, converted with ConvertToBoolean at
                // upload.
                this._emailAddressFieldBuilder.AddField("Do Not Email", EmailAddressFields.DoNotEmail, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._emailAddressFieldBuilder.AddField("Primary", EmailAddressFields.Primary, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._noteFieldBuilder = new ObjectFieldsBuilder<NoteFields>(NOTE_TEMPLATE);
            {
                // Type is the only note field that can be browsed. Summary and Text are plain
                // strings with a default user maximum of 255.
                this._noteFieldBuilder.AddField("Type", NoteFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._noteFieldBuilder.AddField("Date", NoteFields.Date, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._noteFieldBuilder.AddField("Summary", NoteFields.Summary, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._noteFieldBuilder.AddField("Text", NoteFields.Text, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            this._phoneFieldBuilder = new ObjectFieldsBuilder<PhoneFields>(PHONE_TEMPLATE);
            {
                // Phone fields use 0 for both length arguments, like the email fields.
                this._phoneFieldBuilder.AddField("Number", PhoneFields.Number, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Phone Type can be browsed, and its values come from PhonetypesAsync.
                this._phoneFieldBuilder.AddField("Type", PhoneFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._phoneFieldBuilder.AddField("Do Not Call", PhoneFields.DoNotCall, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._phoneFieldBuilder.AddField("Primary", PhoneFields.Primary, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            // Keep this list in step with the address catalogue above. The preferred address is
            // read through this builder, while browsing its Type field goes through
            // _addressFieldBuilder.
            this._preferredAddressFieldBuilder = new ObjectFieldsBuilder<AddressFields>(PREFERRED_ADDRESS_FIELD);
            {
                // The limits match the address catalogue: 150 for Address Lines, 50 for City, 12
                // for Postal Code and 3 for State.
                this._preferredAddressFieldBuilder.AddField("Address Lines", AddressFields.AddressLines, "", false, string_only_field_types, STRING_FIELD_TYPE, 150, 150, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("City", AddressFields.City, "", false, string_only_field_types, STRING_FIELD_TYPE, 50, 50, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Country", AddressFields.Country, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("County", AddressFields.County, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Start Date", AddressFields.Start, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("End Date", AddressFields.End, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Seasonal Start", AddressFields.SeasonalStart, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Seasonal End", AddressFields.SeasonalEnd, "", false, date_only_field_types, DATE_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Postal Code", AddressFields.PostalCode, "", false, string_only_field_types, STRING_FIELD_TYPE, 12, 12, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Do Not Mail", AddressFields.DoNotMail, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("State", AddressFields.State, "", false, string_only_field_types, STRING_FIELD_TYPE, 3, 3, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                this._preferredAddressFieldBuilder.AddField("Type", AddressFields.Type, "", false, string_only_field_types, STRING_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                this._preferredAddressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, boolean_only_field_types, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }
        }

        /// <summary>
        /// This action has no upload settings of its own, so there is nothing to define.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return true;
        }

        /// <summary>
        /// Builds the tree operators fill in: the root constituent fields, eight template lists
        /// that each hold one template, a single Preferred Address set and an Attachment set. All
        /// object fields come from the same catalogues that UploadFieldsReader checks against, so
        /// every name offered here is accepted at upload.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            // The root set holds the constituent's own fields. Each child list below holds
            // repeatable objects built from a single template.
            upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
            // Operators can use only the names defined here. This matters because the reader
            // throws on any field name that is not in a catalogue.
            upload_field_set.AllowArbitraryFieldNameEntry = false;

            // The builder keeps a reference to this provider so it can reach the private
            // catalogues.
            var builder = new UploadFieldsBuilder(this);

            // Constituent fields go in first, so the root starts with "Object Action" and "Search
            // Fields" followed by the constituent fields.
            builder.AppendConstituentFields(upload_field_set);

            {
                // Actions
                var templates = upload_field_set.AddFieldSet(ACTIONS_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                // The parent list is created with true and the template with false. Operators add
                // numbered instances of the template under the list.
                var definition = templates.AddFieldSet(ACTION_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                // AppendActionFields also nests a "Custom Fields" list inside each action
                // template. That is why browsing looks for an action two levels above a custom
                // field instance.
                builder.AppendActionFields(definition);
            }

            {
                // Addresses
                var templates = upload_field_set.AddFieldSet(ADDRESSES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                var definition = templates.AddFieldSet(ADDRESS_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                // Besides the catalogue fields, each address template gets the Clear All Fields
                // and Copy From Preferred Address flags.
                builder.AppendAddressFields(definition);
            }

            {
                // Custom fields
                var templates = upload_field_set.AddFieldSet(CUSTOM_FIELDS_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                // Instances in this root-level list sit two levels below the root, which is how
                // browsing knows to offer constituent custom field categories.
                var definition = templates.AddFieldSet(CUSTOM_FIELD_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                builder.AppendCustomFieldFields(definition);
            }

            {
                // Aliases
                var templates = upload_field_set.AddFieldSet(ALIASES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                var definition = templates.AddFieldSet(ALIAS_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                builder.AppendAliasFields(definition);
            }

            {
                // Codes
                var templates = upload_field_set.AddFieldSet(CONSTITUENT_CODES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                // Instances of this template are read by ReadConstituentCodeFields and added to
                // ConstituentCodes in natural name order.
                var definition = templates.AddFieldSet(CONSTITUENT_CODE_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                builder.AppendConstituentCodeFields(definition);
            }

            {
                // Email Addresses
                var templates = upload_field_set.AddFieldSet(EMAIL_ADDRESSES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                // The template is named "Email" while its list is "Email Addresses". Dispatch at
                // upload and when browsing uses only the template name.
                var definition = templates.AddFieldSet(EMAIL_ADDRESS_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                builder.AppendEmailAddressFields(definition);
            }

            {
                // Notes
                var templates = upload_field_set.AddFieldSet(NOTES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                var definition = templates.AddFieldSet(NOTE_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                builder.AppendNoteFields(definition);
            }

            {
                // Phones
                var templates = upload_field_set.AddFieldSet(PHONES_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                var definition = templates.AddFieldSet(PHONE_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                // Phone instances become PhoneOperationData entries. They are appended in natural
                // name order at upload, so "Phone 2" precedes "Phone 10".
                builder.AppendPhoneFields(definition);
            }

            {
                // Preferred Address
                var definition = upload_field_set.AddFieldSet(PREFERRED_ADDRESS_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                // Preferred Address is not a template list. Its fields sit directly on this set,
                // which UploadDocumentAsync looks up by name. Besides the catalogue fields it gets
                // only Clear All Fields.
                builder.AppendPreferredAddressFields(definition);
            }

            {
                // Attachment
                var definition = upload_field_set.AddFieldSet(ATTACHMENT, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);

                // Attachment fields are added directly, without Object Action or Search Fields,
                // and no catalogue checks them. The two Post methods read them by name.
                definition.AddField("Name", "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                // Tags can hold several values separated by " || ", which are split apart when the
                // attachment is posted.
                definition.AddField("Tags", "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Controls how the attachment is sent: "Link" or "Physical", compared without
                // regard to case. Any other value skips the attachment.
                definition.AddField("Type", "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, true);
                // Link URL is read only for Link attachments. A physical attachment takes its file
                // from the document path instead.
                definition.AddField("Link URL", "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            // Building the layout has no failure path, so the result is always Success.
            return ActionResult.Success;
        }

        /// <summary>
        /// Shows a pick list or search dialog for a lookup field and writes the chosen value back
        /// into field_value. Which catalogue is consulted depends on where the field set sits in
        /// the tree.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            // Every exception inside, including service faults, ends as Error with a user message.
            // Failure means the field has no browse support, or a search or attachment type dialog
            // was closed without a choice.
            try
            {
                // Only the branches that call the service use this factory. The fixed lists are
                // built into the code.
                var connector_api_factory = new ApiClientFactory(context, this._connector, connection_settings);

                // Only the root field set is the constituent itself. Every other set is recognised
                // by its template name or by its name and parent.
                if (current_field_set == current_field_set.Root)
                {
                    // Global fields

                    switch (this._constituentFieldBuilder.Fields[field_name].Field)
                    {
                        case ConstituentFields.Id:
                            {
                                // The search window receives the factory so it can query
                                // constituents itself while it is open.
                                var window = new ConstituentSearchWindow(context, connector_api_factory);
                                // ShowDialog returns a nullable bool, so cancelling or closing the
                                // window falls through and the method ends with Failure.
                                if (window.ShowDialog() == true)
                                {
                                    // The ID field receives the record's system Id, while the
                                    // Lookup ID case below writes the LookupId of the same
                                    // selection.
                                    field_value = window.SelectedItem.Id;
                                    return ActionResult.Success;
                                }
                            }
                            // A cancelled search breaks out of the switch, and the method ends at
                            // the final Failure return.
                            break;

                        case ConstituentFields.LookupId:
                            {
                                var window = new ConstituentSearchWindow(context, connector_api_factory);
                                if (window.ShowDialog() == true)
                                {
                                    field_value = window.SelectedItem.LookupId;
                                    return ActionResult.Success;
                                }
                            }
                            break;
                    }
                }
                else if (current_field_set.Definition.TemplateName == ACTION_TEMPLATE)
                {
                    // Action fields

                    switch (this._actionFieldBuilder.Fields[field_name].Field)
                    {
                        case ActionFields.Category:
                            {
                                // The current value is passed to the form. field_value changes
                                // only on Success, and any other result, such as a cancel, is
                                // returned unchanged with the field left as it was.
                                var r = context.FormTools.ShowChooseFromListForm("Action Category", "", ActionCategories.All, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }

                        case ActionFields.Direction:
                            {
                                var r = context.FormTools.ShowChooseFromListForm("Action Direction", "", ActionDirections.All, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }

                        case ActionFields.Location:
                            {
                                // The client is disposed only when this block ends, after the list
                                // form has closed, so one client serves the whole browse.
                                using (var constituent_client = connector_api_factory.CreateConstituentClient())
                                {
                                    context.LogDebugMessage(LogLevel.Trace, "Getting action locations");

                                    // The service call runs on a pool thread and is awaited there.
                                    // Blocking on .Result from the UI thread could otherwise
                                    // deadlock on the UI synchronization context.
                                    var task_context = Task.Run(async () =>
                                    {
                                        return await constituent_client.ActionlocationsAsync();
                                    });

                                    // Faults from the call come out here wrapped in an
                                    // AggregateException, which is unwrapped by the first catch
                                    // below.
                                    var collection = task_context.Result;

                                    // collection.Value is the list of strings from the service
                                    // response, shown as the choices.
                                    var r = context.FormTools.ShowChooseFromListForm("Action Location", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                                    if (r == ActionResult.Success)
                                        field_value = v;
                                    return r;
                                }
                            }

                        case ActionFields.Priority:
                            {
                                // Priority uses a fixed list, so no client is created and no
                                // service call is made.
                                var r = context.FormTools.ShowChooseFromListForm("Action Priority", "", ActionPriorities.All, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }

                        case ActionFields.Outcome:
                            {
                                var r = context.FormTools.ShowChooseFromListForm("Action Outcome", "", ActionOutcomes.All, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }

                        case ActionFields.Status:
                            {
                                // Action Status follows the same pattern as Location, with the
                                // list fetched from ActionstatustypesAsync.
                                using (var constituent_client = connector_api_factory.CreateConstituentClient())
                                {
                                    context.LogDebugMessage(LogLevel.Trace, "Getting action status types");

                                    var task_context = Task.Run(async () =>
                                    {
                                        return await constituent_client.ActionstatustypesAsync();
                                    });

                                    var collection = task_context.Result;

                                    var r = context.FormTools.ShowChooseFromListForm("Action Status Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                                    if (r == ActionResult.Success)
                                        field_value = v;
                                    return r;
                                }
                            }

                        case ActionFields.Type:
                            {
                                // Action Type values are fetched from ActiontypesAsync, in the
                                // same fetch-then-choose pattern.
                                using (var constituent_client = connector_api_factory.CreateConstituentClient())
                                {
                                    context.LogDebugMessage(LogLevel.Trace, "Getting action types");

                                    var task_context = Task.Run(async () =>
                                    {
                                        return await constituent_client.ActiontypesAsync();
                                    });

                                    var collection = task_context.Result;

                                    var r = context.FormTools.ShowChooseFromListForm("Action Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                                    if (r == ActionResult.Success)
                                        field_value = v;
                                    return r;
                                }
                            }
                    }
                }
                else if (current_field_set.Definition.TemplateName == ADDRESS_TEMPLATE ||
                    current_field_set.Name == PREFERRED_ADDRESS_FIELD && current_field_set.Parent == current_field_set.Root)
                {
                    // Address fields

                    if (this._addressFieldBuilder.Fields[field_name].Field == AddressFields.Type)
                    {
                        // Both address template instances and the Preferred Address set reach this
                        // call, so both offer the same address type list.
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Getting address types");

                            var task_context = Task.Run(async () =>
                            {
                                return await constituent_client.AddresstypesAsync();
                            });

                            var collection = task_context.Result;

                            var r = context.FormTools.ShowChooseFromListForm("Address Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                            if (r == ActionResult.Success)
                                field_value = v;
                            return r;
                        }
                    }
                }
                else if (current_field_set.Definition.TemplateName == ALIAS_TEMPLATE)
                {
                    // Alias fields

                    if (this._aliasFieldBuilder.Fields[field_name].Field == AliasFields.Type)
                    {
                        // Alias Type is browsed here from AliastypesAsync, even though the alias
                        // catalogue does not mark it for browsing.
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Getting alias types");

                            var task_context = Task.Run(async () =>
                            {
                                return await constituent_client.AliastypesAsync();
                            });

                            var collection = task_context.Result;

                            var r = context.FormTools.ShowChooseFromListForm("Alias Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                            if (r == ActionResult.Success)
                                field_value = v;
                            return r;
                        }
                    }
                }
                else if (current_field_set.Definition.TemplateName == CUSTOM_FIELD_TEMPLATE)
                {
                    // Custom fields

                    if (this._customFieldsFieldBuilder.Fields[field_name].Field == CustomFieldFields.Category)
                    {
                        // The client is created before the owner is checked. If neither owner test
                        // matches, it is disposed unused and the method ends in Failure.
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            // A custom field set's parent is the "Custom Fields" list, and that
                            // list's parent is the owning object. The owner decides whether
                            // constituent or action categories are offered.
                            if (current_field_set.Parent?.Parent?.Name == "Root")
                            {
                                context.LogDebugMessage(LogLevel.Trace, "Getting custom field categories for constituent");

                                var task_context = Task.Run(async () =>
                                {
                                    return await constituent_client.ConstituentcustomfieldcategoriesAsync();
                                });

                                var collection = task_context.Result;

                                var r = context.FormTools.ShowChooseFromListForm("Custom Field Category", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }
                            else if (current_field_set.Parent?.Parent?.Definition?.TemplateName == ACTION_TEMPLATE)
                            {
                                context.LogDebugMessage(LogLevel.Trace, "Getting custom field categories for action");

                                var task_context = Task.Run(async () =>
                                {
                                    return await constituent_client.ActioncustomfieldcategoriesAsync();
                                });

                                var collection = task_context.Result;

                                var r = context.FormTools.ShowChooseFromListForm("Custom Field Category", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                                if (r == ActionResult.Success)
                                    field_value = v;
                                return r;
                            }
                        }
                    }
                }
                else if (current_field_set.Definition.TemplateName == EMAIL_ADDRESS_TEMPLATE)
                {
                    // Email address fields

                    if (this._emailAddressFieldBuilder.Fields[field_name].Field == EmailAddressFields.Type)
                    {
                        // Email Type values are fetched from EmailaddresstypesAsync and shown
                        // under the title "Email Address Type".
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Getting email address types");

                            var task_context = Task.Run(async () =>
                            {
                                return await constituent_client.EmailaddresstypesAsync();
                            });

                            var collection = task_context.Result;

                            var r = context.FormTools.ShowChooseFromListForm("Email Address Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                            if (r == ActionResult.Success)
                                field_value = v;
                            return r;
                        }
                    }
                }
                else if (current_field_set.Definition.TemplateName == NOTE_TEMPLATE)
                {
                    // Note fields

                    if (this._noteFieldBuilder.Fields[field_name].Field == NoteFields.Type)
                    {
                        // The note type list is fetched in the same pattern and shown under the
                        // title "Note Type".
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Getting note types");

                            var task_context = Task.Run(async () =>
                            {
                                return await constituent_client.PhonetypesAsync();
                            });

                            var collection = task_context.Result;

                            var r = context.FormTools.ShowChooseFromListForm("Note Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                            if (r == ActionResult.Success)
                                field_value = v;
                            return r;
                        }
                    }
                }
                else if (current_field_set.Definition.TemplateName == PHONE_TEMPLATE)
                {
                    // Phone fields

                    if (this._phoneFieldBuilder.Fields[field_name].Field == PhoneFields.Type)
                    {
                        // Phone Type values are fetched from PhonetypesAsync.
                        using (var constituent_client = connector_api_factory.CreateConstituentClient())
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Getting phone types");

                            var task_context = Task.Run(async () =>
                            {
                                return await constituent_client.PhonetypesAsync();
                            });

                            var collection = task_context.Result;

                            var r = context.FormTools.ShowChooseFromListForm("Phone Type", "", collection.Value, field_value, out string v, owner: context.OwnerWindow);
                            if (r == ActionResult.Success)
                                field_value = v;
                            return r;
                        }
                    }
                }
                else if (current_field_set.Name == ATTACHMENT && current_field_set.Parent == current_field_set.Root)
                {
                    // Attachment fields

                    if (field_name == AttachmentFields.Type)
                    {
                        // The choices are the fixed list "Link" then "Physical".
                        var r = context.FormTools.ShowChooseFromListForm("Attachment Type", "", AttachmentTypes.ALL, field_value, out string v, owner: context.OwnerWindow);
                        if (r == ActionResult.Success)
                        {
                            field_value = v;
                            // Only a chosen value returns here. Any other result falls through to
                            // Failure, while the other branches return r as it is.
                            return ActionResult.Success;
                        }
                    }
                }

                // Unknown
                return ActionResult.Failure;
            }
            catch (AggregateException ex)
            {
                // Flatten collapses nested AggregateExceptions, so the user message shows the
                // service error rather than the wrapper text.
                var inner = ex.Flatten().InnerException;

                // The exception is logged before the user message, so the details stay in the log
                // even though the user sees only the message text.
                context.LogException(LogLevel.Warning, inner, false);

                context.LogUserErrorMessage($"Browse error: {inner.Message}");

                // A service fault returns Error rather than Failure, so the caller can tell a
                // failed lookup from a field with no browse support.
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                // Exceptions raised on this thread arrive here unwrapped, for example from
                // catalogue lookups or dialog code.
                context.LogException(LogLevel.Warning, ex, false);

                context.LogUserErrorMessage($"Browse error: {ex.Message}");

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Custom fields are not offered for this action, so the call always reports Failure.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // Not implemented
            return ActionResult.Failure;
        }

        /// <summary>
        /// This is the synchronous entry point required by the interface. It runs the async upload
        /// on a pool thread and blocks until it finishes, for the same deadlock reason as when
        /// browsing.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                try
                {
                    var task_context = Task.Run(async () =>
                    {
                        return await UploadDocumentAsync(context, connection_settings, upload_settings, upload_field_set, document_path, index_file_path, document_references, document_info);
                    });

                    // Result blocks until the whole upload has finished, including any attachment.
                    return task_context.Result;
                }
                catch (AggregateException ex)
                {
                    // Rethrows the first real error so the outer catch logs and reports its
                    // message instead of the aggregate's generic text.
                    throw ex.Flatten().InnerException;
                }
            }
            catch (Exception ex)
            {
                // Errors from reading fields, converting values, saving the constituent or the
                // Exception thrown for an unknown template all end here.
                context.LogException(LogLevel.Warning, ex, false);

                context.LogUserErrorMessage($"Update constituent failed - {ex.Message}");

                // Error is returned after the message has been logged as "Update constituent
                // failed - " followed by the underlying message.
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// The steps must run in this order: read every field set, save the constituent, then
        /// attach the document. The attachment needs the saved record's Id.
        /// </summary>
        private async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            context.LogDebugMessage(LogLevel.Debug, "Parsing upload fields");

            // The reader keeps the context for its trace and info logging while it parses.
            var builder = new UploadFieldsReader(context, this);

            // Root fields carry the constituent's own values, its Object Action and its Search
            // Fields.
            var contitu = builder.ReadConstituentFields(upload_field_set);

            // The preferred address is taken from this named set before the loop, rather than from
            // the template lists.
            var preferred_address_field_set = upload_field_set.FieldSets[PREFERRED_ADDRESS_FIELD];
            // An ignored Preferred Address set leaves PreferredAddress at whatever
            // ConstituentOperationData sets it to.
            if (!preferred_address_field_set.IsIgnored)
                contitu.PreferredAddress = builder.ReadPreferredAddressFields(preferred_address_field_set);

            // The Preferred Address and Attachment sets are visited too. GetBuiltinUploadFields
            // gives them no child sets, so the inner loop finds nothing in them.
            foreach (var field_set in upload_field_set.FieldSets)
            {
                if (field_set.IsIgnored)
                    continue;

                // Natural ordering keeps operator numbering. For example "Phone 2" comes before
                // "Phone 10", where an ordinal sort would put "Phone 10" first.
                foreach (var obj in field_set.FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                {
                    // An ignored instance is left out entirely, so nothing for it is sent to the
                    // service.
                    if (obj.IsIgnored)
                        continue;

                    // Dispatch uses only the template name, not the name of the list the instance
                    // sits in.
                    switch (obj.Definition.TemplateName)
                    {
                        case ALIAS_TEMPLATE:
                            {
                                var alias = builder.ReadAliasFields(obj);
                                // Objects of each kind are appended in the order of the natural
                                // sort.
                                contitu.Aliases.Add(alias);
                            }
                            break;

                        case CONSTITUENT_CODE_TEMPLATE:
                            {
                                var status = builder.ReadConstituentCodeFields(obj);
                                contitu.ConstituentCodes.Add(status);
                            }
                            break;

                        case CUSTOM_FIELD_TEMPLATE:
                            {
                                var custom_field = builder.ReadCustomFieldFields(obj);
                                contitu.CustomFields.Add(custom_field);
                            }
                            break;

                        case ADDRESS_TEMPLATE:
                            {
                                var address = builder.ReadAddressFields(obj);
                                contitu.Addresses.Add(address);
                            }
                            break;

                        case ACTION_TEMPLATE:
                            {
                                var action = builder.ReadActionFields(obj);
                                contitu.Actions.Add(action);
                            }
                            break;

                        case EMAIL_ADDRESS_TEMPLATE:
                            {
                                var email_address = builder.ReadEmailAddressFields(obj);
                                contitu.EmailAddresses.Add(email_address);
                            }
                            break;

                        case NOTE_TEMPLATE:
                            {
                                var note = builder.ReadNoteFields(obj);
                                contitu.Notes.Add(note);
                            }
                            break;

                        case PHONE_TEMPLATE:
                            {
                                var phone = builder.ReadPhoneFields(obj);
                                contitu.Phones.Add(phone);
                            }
                            break;

                        // An instance whose template has no case here aborts the whole upload
                        // before anything is sent.
                        default:
                            // The message names the instance, for example "Invalid object type:
                            // Phone 3".
                            throw new Exception($"Invalid object type: {obj.Name}");
                    }
                }
            }

            // A single client serves both the constituent save and the attachment calls, and it is
            // disposed only after both are done.
            using (var constituent_client = _connector.CreateClientApi<ConstituentClient>(context, connection_settings))
            {
                context.LogDebugMessage(LogLevel.Debug, "Executing constituent operation");

                // The manager works through this same client, so the save runs before any
                // attachment call on it.
                var manager = new ConstituentManager(context, constituent_client);
                // Execute returns the saved record's identifiers. The steps below use these rather
                // than the input values, so they also work for newly created records.
                var values = manager.Execute(contitu);

                // The record Id is stored as the main reference. The lookup Id is added as a
                // secondary reference.
                document_references.Add("RecordId", "Record ID", values.Id, values.Id, values.Id);
                // The references are added before any attachment is posted, so they stay recorded
                // even when an attachment later fails and Error is returned.
                document_references.Add("LookupId", "Lookup ID", values.LookupId, values.LookupId, values.LookupId, Sdk.Core.DocumentReferenceTypes.SecondaryTemp);

                // The attachment set is looked up by name, since it is not a template instance.
                var attachment_field_set = upload_field_set.FieldSets[ATTACHMENT];
                if (attachment_field_set.IsIgnored)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Skipping '{attachment_field_set.Name}', field set is ignored");
                }
                else
                {
                    // The indexer needs the "Type" field to exist in the set, and
                    // GetBuiltinUploadFields always adds it.
                    var attachment_type = attachment_field_set.Fields["Type"].Value;

                    // The match ignores case, so "physical" and "PHYSICAL" are both accepted.
                    if (string.Equals(attachment_type, AttachmentTypes.PHYSICAL, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // values.Id from the saved record is passed as the attachment's parent.
                        var r = await PostPhysicalAttachment(context, constituent_client, attachment_field_set, document_path, values.Id);
                        // The constituent has already been saved at this point. An Error result
                        // here does not undo that save.
                        if (!r)
                        {
                            context.LogUserErrorMessage("Gift was created with errors");
                            // Error here still leaves the saved constituent and its document
                            // references in place.
                            return ActionResult.Error;
                        }
                    }
                    else if (string.Equals(attachment_type, AttachmentTypes.LINK, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A link attachment makes no file upload, only the single attachment
                        // create call.
                        var r = await PostLinkAttachmentAsync(context, constituent_client, attachment_field_set, values.Id);
                        if (!r)
                        {
                            context.LogUserErrorMessage("Gift was created with errors");
                            return ActionResult.Error;
                        }
                    }
                    else
                    {
                        // An empty or unknown type is logged and skipped, and the upload still
                        // ends in Success.
                        context.LogDebugMessage(LogLevel.Info, $"Skipping '{attachment_field_set.Name}', attachment type '{attachment_type}' is invalid");
                    }
                }

                // Success is also returned when the attachment set is ignored or its type was
                // skipped.
                return ActionResult.Success;
            }
        }

        /// <summary>
        /// Sends a link attachment that points at a URL rather than uploading the file. Errors are
        /// logged and returned as false, so the caller can report them after the record is saved.
        /// </summary>
        private async Task<bool> PostLinkAttachmentAsync(IContext context, ConstituentClient client, IFieldSet attachment_fields, string record_id)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Debug, $"Processing '{attachment_fields.Name}'");

                // ParentId ties the attachment to the saved constituent, and Type is fixed to
                // "Link" whatever the Type field says.
                Attachment attachment_info = new Attachment();
                attachment_info.ParentId = record_id;
                attachment_info.Type = "Link";

                // The Type field is present in the set but has no case here, so the loop ignores
                // it.
                foreach (var field in attachment_fields.Fields)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"{field.Name} = '{field.Value}'");

                    switch (field.Name)
                    {
                        case AttachmentFields.Name:
                            // Name is copied as it is, so a blank Name field is sent blank.
                            attachment_info.Name = field.Value;
                            break;

                        case AttachmentFields.Tags:
                            // A blank Tags field leaves Tags unset.
                            if (string.IsNullOrEmpty(field.Value)) break;
                            // Tags are separated by " || " with the spaces included. For example
                            // "Board || Gala" gives ["Board", "Gala"], while "Board||Gala" stays a
                            // single tag.
                            attachment_info.Tags = field.Value.Split(new string[]{" || "}, StringSplitOptions.None);
                            break;

                        case AttachmentFields.Url:
                            // The URL is sent exactly as entered.
                            attachment_info.Url = field.Value;
                            break;
                    }
                }
                
                context.LogDebugMessage(LogLevel.Debug, "Uploading link attachment to gift record " + record_id);

                // A failure of this call is caught below and turned into false.
                PostResponse response = await client.ConstituentattachmentCreateAsync(attachment_info);

                context.LogDebugMessage(LogLevel.Debug, "Attachment link upload successful: Id=" + response.Id);
                
                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex, false);

                // The user message ends with "Error=" and the exception text, so the service's own
                // error wording reaches the user.
                context.LogUserErrorMessage($"Add link attachment to constituent failed. Error={ex.Message}");

                return false;
            }
        }

        /// <summary>
        /// Uploading a file takes three calls in a fixed order. First a document entry is created
        /// to get an upload request and a FileId, then the bytes are sent, then an attachment that
        /// references the FileId is created on the record.
        /// </summary>
        private async Task<bool> PostPhysicalAttachment(IContext context, ConstituentClient client, IFieldSet attachment_fields, string document_path, string record_id)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Debug, $"Processing '{attachment_fields.Name}'");

                // Only the file name goes into the document entry, never the local directory path.
                var new_document_info = new NewDocumentInfo
                {
                    FileName = System.IO.Path.GetFileName(document_path),
                    UploadThumbnail = false
                };

                context.LogDebugMessage(LogLevel.Debug, $"Posting document entry: FileName = '{ new_document_info.FileName }'");

                // The response supplies FileUploadRequest for the byte upload and FileId for the
                // attachment record.
                var file_definition = await client.DocumentCreateAsync(new_document_info);

                // The stream is opened read-only and closed as soon as the bytes are sent, before
                // the attachment record is created.
                using (var stream = new System.IO.FileStream(document_path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The bytes go through the upload request from the first step, not to the
                    // attachment endpoint.
                    await client.UploadFileAsync(file_definition.FileUploadRequest, stream);
                }

                Attachment attachment_info = new Attachment();
                attachment_info.ParentId = record_id;
                attachment_info.Type = "Physical";
                // FileId links the attachment to the bytes sent above, and the file name matches
                // the one in the document entry.
                attachment_info.FileId = file_definition.FileId;
                attachment_info.FileName = new_document_info.FileName;
                // The size is read from disk after the upload, from the same path that was sent.
                attachment_info.FileSize = new System.IO.FileInfo(document_path).Length;

                // The Type and Link URL fields have no case here, so only Name and Tags affect a
                // physical attachment.
                foreach (var field in attachment_fields.Fields)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"{field.Name} = '{field.Value}'");

                    // A physical attachment takes only its name and tags from the fields. The URL
                    // field is not used here.
                    switch (field.Name)
                    {
                        case AttachmentFields.Name:
                            attachment_info.Name = field.Value;
                            break;

                        case AttachmentFields.Tags:
                            if (!string.IsNullOrEmpty(field.Value))
                            {
                                attachment_info.Tags = field.Value.Split(new string[]{" || "}, StringSplitOptions.None);
                            }
                            break;
                    }
                }

                context.LogDebugMessage(LogLevel.Debug, "Uploading physical attachment to constituent record " + record_id + ", FileId = " + file_definition.FileId);

                // This third call creates the attachment record that references the uploaded file.
                PostResponse response = await client.ConstituentattachmentCreateAsync(attachment_info);

                context.LogDebugMessage(LogLevel.Debug, "Attachment physical upload successful: Id=" + response.Id);

                return true;
            }
            catch (Exception ex)
            {
                // A failure at any of the three calls lands here and returns false. Steps that
                // already completed are not reversed.
                context.LogException(LogLevel.Warning, ex, false);

                context.LogUserErrorMessage($"Add phyical attachment to constituent record failed. Error={ex.Message}");

                return false;
            }
        }

        /// <summary>
        /// Adds catalogue fields to the field set definitions shown to operators.
        /// </summary>
        private class UploadFieldsBuilder
        {
            public UploadFieldsBuilder(ConstituentUploadProvider parent)
            {
                // The builder has no state besides the parent, whose catalogues it reads.
                this._parent = parent;
            }

            /// <summary>
            /// Returns false without changes if a field with this name already exists, so the first
            /// definition under a given name is the one kept.
            /// </summary>
            private static bool TryAddField(IFieldSetDefinition definition, string name, string default_value, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default, bool is_custom_lookup)
            {
                // Because of this check, an Append method called twice on one definition adds
                // nothing the second time.
                if (definition.Contains(name))
                    return false;

                // The field settings from the catalogue are passed through unchanged.
                definition.AddField(name, default_value, default_to_static_value, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, is_custom_lookup);

                return true;
            }

            /// <summary>
            /// "Object Action" and "Search Fields" are added before the catalogue fields, so they
            /// come first in every object set.
            /// </summary>
            private void TryAppendObjectFields<T>(ObjectFieldsBuilder<T> object_fields, bool include_action_fields, IFieldSetDefinition definition)
            {
                // Every caller shown passes true, so each object set gets both control fields.
                if (include_action_fields)
                {
                    // Both control fields accept only strings. The reader parses Object Action as
                    // an enum name and Search Fields as a comma list.
                    TryAddField(definition, OBJECT_ACTION, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                    TryAddField(definition, SEARCH_FIELDS, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                }

                // Each catalogue entry is copied with its types, limits and browse flag, so the
                // layout matches what the reader accepts.
                foreach (var field in object_fields.Fields.Values)
                {
                    TryAddField(definition, field.Name, field.DefaultValue, field.DefaultToStaticValue, field.FieldTypes, field.SelectedType, field.SystemMaxLength, field.UserMaxLengthDefault, field.ValueRequiredDefault, field.IsCustomLookup);
                }
            }

            public void AppendAddressFields(IFieldSetDefinition definition)
            {
                // The address catalogue fields come first, then the two flags that are outside the
                // catalogue.
                this.TryAppendObjectFields(this._parent._addressFieldBuilder, true, definition);

                // These two flags are read back by name in ReadAddressFields, so they must exist
                // in every address template.
                TryAddField(definition, CLEAR_ALL_FIELDS_FIELD, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
                TryAddField(definition, COPY_FROM_PREFERRED_ADDRESS_FIELD, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            public void AppendAliasFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._aliasFieldBuilder, true, definition);
            }

            public void AppendCustomFieldFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._customFieldsFieldBuilder, true, definition);
            }

            public void AppendActionFields(IFieldSetDefinition definition)
            {
                // The action's own fields come first, then a nested Custom Fields list with one
                // template that reuses the custom field catalogue.
                this.TryAppendObjectFields(this._parent._actionFieldBuilder, true, definition);

                {
                    // Custom fields
                    var templates = definition.AddFieldSet(CUSTOM_FIELDS_FIELD, COMMON_FIELD_TYPES, true, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled).Templates;
                    var child_definition = templates.AddFieldSet(CUSTOM_FIELD_TEMPLATE, COMMON_FIELD_TYPES, false, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled);
                    this.AppendCustomFieldFields(child_definition);
                }
            }

            public void AppendConstituentFields(IFieldSetDefinition definition)
            {
                // At the root, Object Action and Search Fields apply to the constituent itself and
                // are read by ReadConstituentFields.
                this.TryAppendObjectFields(this._parent._constituentFieldBuilder, true, definition);
            }

            public void AppendConstituentCodeFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._constituentCodeFieldBuilder, true, definition);
            }

            public void AppendNoteFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._noteFieldBuilder, true, definition);
            }

            public void AppendPhoneFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._phoneFieldBuilder, true, definition);
            }

            public void AppendEmailAddressFields(IFieldSetDefinition definition)
            {
                this.TryAppendObjectFields(this._parent._emailAddressFieldBuilder, true, definition);
            }

            public void AppendPreferredAddressFields(IFieldSetDefinition definition)
            {
                // The preferred address catalogue is used here, so its field list must stay in
                // step with the address catalogue.
                this.TryAppendObjectFields(this._parent._preferredAddressFieldBuilder, true, definition);

                // Only "Clear All Fields" is added here, which is why ReadPreferredAddressFields
                // does not read "Copy From Preferred Address".
                TryAddField(definition, CLEAR_ALL_FIELDS_FIELD, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, Sdk.Client.Actions.Upload.ValueRequiredTypes.Disabled, false);
            }

            /// <summary>
            /// The outer instance whose private catalogues supply every field list.
            /// </summary>
            private readonly ConstituentUploadProvider _parent;
        }

        /// <summary>
        /// Turns filled-in field sets into operation data, checking each field name against the
        /// matching catalogue.
        /// </summary>
        private class UploadFieldsReader
        {
            public UploadFieldsReader(IContext context, ConstituentUploadProvider parent)
            {
                // The context is used only for logging during the read.
                this.Context = context;
                // The parent supplies the catalogues used to check names and map them to field
                // values.
                this._parent = parent;
            }

            private IContext Context { get; }

            /// <summary>
            /// Empty values are skipped. As a result a blank field never overwrites anything, and a
            /// blank "Object Action" leaves the default action in place.
            /// </summary>
            private void ApplyObjectDataFields<T>(IFieldSet field_set, ObjectFieldsBuilder<T> builder, OperationData<T> target)
            {
                foreach (var field in field_set.Fields)
                {
                    // Null and "" are both skipped.
                    if (string.IsNullOrEmpty(field.Value))
                        continue;

                    switch (field.Name)
                    {
                        case OBJECT_ACTION:
                            // For example "Update" sets ManagerActions.Update. A blank value never
                            // reaches this point.
                            this.Context.LogDebugMessage(LogLevel.Trace, $"Parsing manager action field: Value='{field.Value}'");
                            // The text must name a ManagerActions member. Any other value makes
                            // EnumUtil throw, which aborts the upload.
                            target.Action = EnumUtil.GetValue<ManagerActions>(field.Value);
                            break;

                        case SEARCH_FIELDS:
                            this.Context.LogDebugMessage(LogLevel.Trace, $"Parsing search field names: Value='{field.Value}'");
                            // Names are separated by commas with no trimming, so "Last Name, City"
                            // looks up " City" and throws. Empty entries, as in "A,,B", are
                            // skipped.
                            var search_field_names = field.Value.Split(',');
                            for (var i = 0; i < search_field_names.Length; i++)
                            {
                                var search_field_name = search_field_names[i];
                                if (!string.IsNullOrEmpty(search_field_name))
                                {
                                    // Search names are checked against the same catalogue, so only
                                    // catalogue display names such as "Lookup ID" are accepted.
                                    if (!builder.Fields.TryGetValue(search_field_name, out var field_mapping))
                                        throw new Exception($"Invalid object search field: {search_field_name}");
                                    // A repeated name is logged and skipped rather than treated as
                                    // an error.
                                    if (!target.SearchFields.ContainsKey(field_mapping.Field))
                                    {
                                        // The value is a null placeholder until the matching step
                                        // below fills it.
                                        target.SearchFields.Add(field_mapping.Field, null);
                                    }
                                    else
                                    {
                                        this.Context.LogDebugMessage(LogLevel.Info, $"Ignoring duplicate search field: {search_field_name}");
                                    }
                                }
                            }
                            break;

                        default:
                            // Any field name outside the catalogue and the two control fields
                            // aborts the upload.
                            if (!builder.Fields.TryGetValue(field.Name, out var definition))
                                throw new Exception($"Invalid object field: {field.Name}");

                            this.Context.LogDebugMessage(LogLevel.Trace, $"Reading field: Name='{field.Name}' Value='{field.Value}'");

                            // The value is converted by the type the operator chose before it is
                            // stored, so conversion errors abort the read of this set.
                            var value = ConvertUploadFieldToValue(field);
                            // Dictionary.Add throws if the same catalogue field shows up twice in
                            // one set.
                            target.FieldValues.Add(definition.Field, value);
                            break;
                    }
                }

                // Match search field names to field values
                if (target.SearchFields.Any())
                {
                    // The keys are copied first. Assigning into a Dictionary while enumerating its
                    // Keys throws InvalidOperationException on .NET Framework.
                    var search_fields = new List<T>(target.SearchFields.Keys);
                    // A search field whose own field was blank stays null, since blank values were
                    // skipped above. For example "Lookup ID,Last Name" with Last Name "Smith" and
                    // a blank Lookup ID gives LookupId null and LastName "Smith".
                    foreach (var search_field in search_fields)
                    {
                        if (target.FieldValues.TryGetValue(search_field, out var search_field_value))
                        {
                            target.SearchFields[search_field] = search_field_value;
                        }
                    }
                }
            }

            /// <summary>
            /// Converts a raw value according to the type the operator chose. For example "Boolean"
            /// gives a bool, and "String" passes the text through unchanged.
            /// </summary>
            private static object ConvertUploadFieldToValue(ITargetField field)
            {
                try
                {
                    // The selected type string must equal one of the constants exactly. For
                    // example "Integer" with "42" goes through ConvertToInteger.
                    switch (field.SelectedType)
                    {
                        case BOOLEAN_FIELD_TYPE:
                            return field.Value.ConvertToBoolean();

                        case CURRENCY_FIELD_TYPE:
                            return field.Value.ConvertToCurrency();

                        case DATE_FIELD_TYPE:
                            return field.Value.ConvertToDate();

                        case INTEGER_FIELD_TYPE:
                            return field.Value.ConvertToInteger();

                        case STRING_FIELD_TYPE:
                            // The text is returned unchanged. Blank values never arrive here from
                            // ApplyObjectDataFields.
                            return field.Value;

                        default:
                            // An unknown type is thrown here, then caught below and rewrapped with
                            // the field name.
                            throw new Exception(string.Format("Unknown upload field type '{0}'", field.SelectedType));
                    }
                }
                catch (Exception e)
                {
                    // The exception is rewrapped so the user sees which field failed and the
                    // target type, followed by the original message.
                    throw new Exception(string.Format("Unable to convert field '{0}' value to {1}.\n\n{2}", field.Name, field.SelectedType, e.Message));
                }
            }

            public ActionOperationData ReadActionFields(IFieldSet field_set)
            {
                var action = new ActionOperationData();

                // The action's own fields are applied before its nested custom fields are read.
                this.ApplyObjectDataFields(field_set, this._parent._actionFieldBuilder, action);

                // An action's child field sets hold only custom field instances. Any other
                // template there aborts the upload.
                foreach (var custom_field_set in field_set.FieldSets)
                {
                    if (custom_field_set.IsIgnored)
                        continue;

                    // Natural ordering keeps "Custom Field 2" ahead of "Custom Field 10" in the
                    // action's list.
                    var objects = custom_field_set.FieldSets.OrderBy(i => i.Name, new NaturalComparer());
                    foreach (var obj in objects)
                    {
                        if (obj.IsIgnored)
                            continue;

                        switch (obj.Definition.TemplateName)
                        {
                            case CUSTOM_FIELD_TEMPLATE:
                                {
                                    var custom_field = this.ReadCustomFieldFields(obj);
                                    // Each custom field is added to the action, not to the
                                    // constituent.
                                    action.CustomFields.Add(custom_field);
                                }
                                break;

                            default:
                                throw new Exception($"Invalid object type: {obj.Name}");
                        }
                    }
                }

                return action;
            }

            public AddressOperationData ReadAddressFields(IFieldSet field_set)
            {
                var address = new AddressOperationData();

                // Both flags are read before the other fields. They are not in the catalogue, and
                // ApplyObjectDataFields would reject them as invalid field names.
                address.ClearAllFields = field_set.Fields[CLEAR_ALL_FIELDS_FIELD].Value.ConvertToBoolean();
                address.CopyFromPreferredAddress = field_set.Fields[COPY_FROM_PREFERRED_ADDRESS_FIELD].Value.ConvertToBoolean();

                // The remaining fields are checked against the address catalogue.
                this.ApplyObjectDataFields(field_set, this._parent._addressFieldBuilder, address);

                return address;
            }

            public AliasOperationData ReadAliasFields(IFieldSet field_set)
            {
                var alias = new AliasOperationData();

                // Only the alias Name and Type are in the catalogue, and any other name throws.
                this.ApplyObjectDataFields(field_set, this._parent._aliasFieldBuilder, alias);

                return alias;
            }

            public CustomFieldOperationData ReadCustomFieldFields(IFieldSet field_set)
            {
                var custom_field = new CustomFieldOperationData();

                // Custom field instances are read the same way whether they belong to the
                // constituent or to an action.
                this.ApplyObjectDataFields(field_set, this._parent._customFieldsFieldBuilder, custom_field);

                return custom_field;
            }

            public ConstituentOperationData ReadConstituentFields(IFieldSet field_set)
            {
                var constituent = new ConstituentOperationData();

                // Root child field sets are not read here. UploadDocumentAsync reads them
                // separately.
                this.ApplyObjectDataFields(field_set, this._parent._constituentFieldBuilder, constituent);

                return constituent;
            }

            public ConstituentCodeOperationData ReadConstituentCodeFields(IFieldSet field_set)
            {
                var constituent_code = new ConstituentCodeOperationData();

                // Description and the two dates are the only names accepted besides the control
                // fields.
                this.ApplyObjectDataFields(field_set, this._parent._constituentCodeFieldBuilder, constituent_code);

                return constituent_code;
            }

            public NoteOperationData ReadNoteFields(IFieldSet field_set)
            {
                var note = new NoteOperationData();

                // Notes use the note catalogue of Type, Date, Summary and Text.
                this.ApplyObjectDataFields(field_set, this._parent._noteFieldBuilder, note);

                return note;
            }

            public AddressOperationData ReadPreferredAddressFields(IFieldSet field_set)
            {
                var address = new AddressOperationData();
                
                // The preferred address defaults to Update. A non-empty "Object Action" applied
                // below still replaces this.
                address.Action = ManagerActions.Update;
                // Only Clear All Fields is read, matching what AppendPreferredAddressFields adds.
                address.ClearAllFields = field_set.Fields[CLEAR_ALL_FIELDS_FIELD].Value.ConvertToBoolean();

                // This uses the preferred address catalogue rather than the address one, so it
                // accepts the same names.
                this.ApplyObjectDataFields(field_set, this._parent._preferredAddressFieldBuilder, address);

                return address;
            }

            public EmailAddressOperationData ReadEmailAddressFields(IFieldSet field_set)
            {
                var email_address = new EmailAddressOperationData();

                // The email catalogue's first field is named "Address", so that is the name
                // accepted here.
                this.ApplyObjectDataFields(field_set, this._parent._emailAddressFieldBuilder, email_address);

                return email_address;
            }

            public PhoneOperationData ReadPhoneFields(IFieldSet field_set)
            {
                var phone = new PhoneOperationData();

                // Phone values are checked against Number, Type, Do Not Call and Primary.
                this.ApplyObjectDataFields(field_set, this._parent._phoneFieldBuilder, phone);

                return phone;
            }

            /// <summary>
            /// The outer instance whose catalogues check the field names.
            /// </summary>
            private readonly ConstituentUploadProvider _parent;
        }

        private static class AttachmentFields
        {
            /// <summary>
            /// These names match the fields added to the attachment set in GetBuiltinUploadFields.
            /// The URL field's name is "Link URL", not "Url".
            /// </summary>
            public const string Name = "Name";
            public const string Tags = "Tags";
            public const string Type = "Type";
            public const string Url = "Link URL";
        }

        /// <summary>
        /// These values are offered in the attachment type list and matched without regard to case
        /// at upload.
        /// </summary>
        private static class AttachmentTypes
        {
            public const string LINK = "Link";
            public const string PHYSICAL = "Physical";

            /// <summary>
            /// The order Link then Physical is the order shown in the attachment type list.
            /// </summary>
            public static readonly string[] ALL = new string[] { LINK, PHYSICAL };
        }

        /// <summary>
        /// Offered as the selectable types for field sets and for the custom field "Value". Each
        /// entry needs a case in ConvertUploadFieldToValue.
        /// </summary>
        private static readonly string[] COMMON_FIELD_TYPES = new string[] {
            "String",
            "Boolean",
            "Currency",
            "Date",
            "Integer",
        };

        /// <summary>
        /// Each single-type array limits a field to one selectable type. These arrays are shared by
        /// every field that uses them.
        /// </summary>
        private static readonly string[] BOOLEAN_ONLY_FIELD_TYPES = new string[] { "Boolean" };
        private static readonly string[] CURRENCY_ONLY_FIELD_TYPES = new string[] { "Currency" };
        private static readonly string[] DATE_ONLY_FIELD_TYPES = new string[] { "Date" };
        private static readonly string[] INTEGER_ONLY_FIELD_TYPES = new string[] { "Integer" };
        private static readonly string[] STRING_ONLY_FIELD_TYPES = new string[] { "String" };

        /// <summary>
        /// Template names decide dispatch both when browsing and when reading at upload, so
        /// renaming one changes which branch handles it.
        /// </summary>
        private const string ACTION_TEMPLATE = "Action";
        /// <summary>
        /// Each template name must differ from the others, because the switch in
        /// UploadDocumentAsync and the browse branches pick handlers by it.
        /// </summary>
        private const string ADDRESS_TEMPLATE = "Address";
        private const string ALIAS_TEMPLATE = "Alias";
        private const string CUSTOM_FIELD_TEMPLATE = "Custom Field";
        private const string CONSTITUENT_CODE_TEMPLATE = "Constituent Code";
        /// <summary>
        /// The email template is named "Email", not "Email Address".
        /// </summary>
        private const string EMAIL_ADDRESS_TEMPLATE = "Email";
        private const string NOTE_TEMPLATE = "Note";
        private const string PHONE_TEMPLATE = "Phone";

        /// <summary>
        /// List names only label the parent sets created in GetBuiltinUploadFields. Dispatch never
        /// reads them.
        /// </summary>
        private const string ACTIONS_FIELD = "Actions";
        private const string ADDRESSES_FIELD = "Addresses";
        private const string ALIASES_FIELD = "Aliases";
        private const string CUSTOM_FIELDS_FIELD = "Custom Fields";
        private const string CONSTITUENT_CODES_FIELD = "Constituent Codes";
        private const string EMAIL_ADDRESSES_FIELD = "Email Addresses";
        private const string NOTES_FIELD = "Notes";
        private const string PHONES_FIELD = "Phones";
        /// <summary>
        /// This name identifies a single set directly under the root, not a template. It is looked
        /// up by name in UploadDocumentAsync and when browsing.
        /// </summary>
        private const string PREFERRED_ADDRESS_FIELD = "Preferred Address";

        /// <summary>
        /// The attachment set is found by this name both when browsing and at upload.
        /// </summary>
        private const string ATTACHMENT = "Attachment";

        /// <summary>
        /// These flags sit outside the catalogues and are read by name in ReadAddressFields and
        /// ReadPreferredAddressFields.
        /// </summary>
        private const string CLEAR_ALL_FIELDS_FIELD = "Clear All Fields";
        private const string COPY_FROM_PREFERRED_ADDRESS_FIELD = "Copy From Preferred Address";
        /// <summary>
        /// Control field names share a namespace with catalogue field names. A catalogue field with
        /// one of these names would be handled as the control field instead.
        /// </summary>
        private const string OBJECT_ACTION = "Object Action";
        /// <summary>
        /// A comma-separated list of catalogue display names that becomes the object's search keys.
        /// </summary>
        private const string SEARCH_FIELDS = "Search Fields";

        /// <summary>
        /// One catalogue per object kind, filled in the constructor. Each maps display names to
        /// enum fields and holds the layout settings.
        /// </summary>
        private readonly ObjectFieldsBuilder<ActionFields> _actionFieldBuilder;
        private readonly ObjectFieldsBuilder<AddressFields> _addressFieldBuilder;
        private readonly ObjectFieldsBuilder<AliasFields> _aliasFieldBuilder;
        private readonly ObjectFieldsBuilder<CustomFieldFields> _customFieldsFieldBuilder;
        private readonly ObjectFieldsBuilder<ConstituentFields> _constituentFieldBuilder;
        private readonly ObjectFieldsBuilder<ConstituentCodeFields> _constituentCodeFieldBuilder;
        private readonly ObjectFieldsBuilder<EmailAddressFields> _emailAddressFieldBuilder;
        private readonly ObjectFieldsBuilder<NoteFields> _noteFieldBuilder;
        private readonly ObjectFieldsBuilder<PhoneFields> _phoneFieldBuilder;
        private readonly ObjectFieldsBuilder<AddressFields> _preferredAddressFieldBuilder;

        /// <summary>
        /// These must equal the strings in COMMON_FIELD_TYPES and the single-type arrays, or
        /// ConvertUploadFieldToValue reaches its default case and throws.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// Supplies service clients for browsing and for the upload.
        /// </summary>
        private readonly Connector _connector;
    }
}
