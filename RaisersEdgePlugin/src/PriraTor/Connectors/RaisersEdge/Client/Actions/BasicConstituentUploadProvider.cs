/*
 * Exposes a "Constituent (Basic)" upload action to a connector host. The action declares two
 * output settings, publishes a catalogue of colon-separated upload field names, and on upload
 * turns the filled fields into one constituent operation that ConstituentManager applies. The
 * constructor fills eleven ObjectFieldsBuilder catalogues once. UploadFieldsBuilder reads them to
 * generate names such as "Address[1]:Phone[1]:Number", and UploadFieldsReader reads them again to
 * check and convert the values that come back under those names. UploadDocument groups the
 * incoming fields by their first name segment and reads the Constituent group first. It then
 * attaches every non-empty group as a child operation, loads or creates the constituent, updates
 * it, records document references and may copy the document into a per-constituent folder.
 */
using System;
using AttributeFields = PriraTor.Connectors.RaisersEdge.Library.Managers.AttributeFields;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EnumUtil = PriraTor.PluginUtils.Common.EnumUtil;
using NaturalComparer = GalmeVik.Common.NaturalComparer;
using System.Windows.Forms;

using PriraTor.Connectors.RaisersEdge.Common;
using PriraTor.Connectors.RaisersEdge.Forms;
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Managers;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
	[ActionDescriptor("ConstituentBasic", "Constituent (Basic)")]
	internal class BasicConstituentUploadProvider : IUploadDocument
	{
		#region Properties
		#region Input Settings

		/// <summary>
		/// Key of the output directory setting. SettingDefinitions registers it and UploadDocument
		/// reads it back with the same key, so the two uses must change together.
		/// </summary>
		private const string OUTPUT_DIRECTORY_PARAM_ID = "OutputDirectory";
		private const string OUTPUT_DIRECTORY_DESCRIPTION = "Enter the output directory to use for file output, or leave blank to ignore.";
		private const string OUTPUT_DIRECTORY_DEFAULT = "";

		/// <summary>
		/// Key of the subfolder template setting, registered in SettingDefinitions and read in
		/// UploadDocument under the same key.
		/// </summary>
		private const string OUTPUT_SUBFOLDER_PARAM_ID = "OutputSubfolder";
		private const string OUTPUT_SUBFOLDER_DESCRIPTION = "Enter the subfolder name to use for file output, or leave blank to ignore.";
		/// <summary>
		/// Default subfolder template. The braced tokens are resolved by
		/// ConstituentPlaceholderReplacer after the constituent has been updated. The literal " -
		/// ", "[" and "]" text stays as written in the folder name.
		/// </summary>
		private const string OUTPUT_SUBFOLDER_DEFAULT = "{Constituent:SortName} - {Constituent:ConstituentID} [{Constituent:RecordID}]";

		#endregion

		#region Upload Fields

		/// <summary>
		/// Name suffix of the per-object control field that selects the ManagerActions value. It is
		/// used both to generate names in TryAppendObjectFields and as a case label in
		/// ApplyObjectDataFields, so the two stay in step only while this constant is shared.
		/// </summary>
		private const string OBJECT_ACTION = "Object Action";
		/// <summary>
		/// Name suffix of the per-object control field that lists which data fields identify an
		/// existing object. ApplyObjectDataFields parses its value as a comma-separated list of
		/// catalogue display names.
		/// </summary>
		private const string SEARCH_FIELDS = "Search Fields";

		/// <summary>
		/// These arrays are static fields whose initializers use the const field types declared
		/// further down. Const values are compile-time constants, so their position in the file
		/// does not matter.
		/// </summary>
		private static string[] COMMON_FIELD_TYPES = new string[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, INTEGER_FIELD_TYPE };
		/// <summary>
		/// Each single-element array is passed as the allowed-type list for fields restricted to
		/// one type. The same array instance is shared by every field that uses it.
		/// </summary>
		private static string[] BOOLEAN_ONLY_FIELD_TYPES = new string[] { BOOLEAN_FIELD_TYPE };
		private static string[] CURRENCY_ONLY_FIELD_TYPES = new string[] { CURRENCY_FIELD_TYPE };
		private static string[] DATE_ONLY_FIELD_TYPES = new string[] { DATE_FIELD_TYPE };
		private static string[] INTEGER_ONLY_FIELD_TYPES = new string[] { INTEGER_FIELD_TYPE };
		private static string[] STRING_ONLY_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };

		#endregion

		/// <summary>
		/// Each builder maps display names to an enum field plus default value, allowed types and
		/// length limits. The constructor fills them, and the nested builder and reader classes
		/// only read them afterwards.
		/// </summary>
		private readonly ObjectFieldsBuilder<ActionFields> _actionFieldBuilder;
		private readonly ObjectFieldsBuilder<AddressFields> _addressFieldBuilder;
		private readonly ObjectFieldsBuilder<AliasFields> _aliasFieldBuilder;
		private readonly ObjectFieldsBuilder<AppealFields> _appealFieldBuilder;
		private readonly ObjectFieldsBuilder<AttributeFields> _attributeFieldBuilder;
		private readonly ObjectFieldsBuilder<ConstituentFields> _constituentFieldBuilder;
		private readonly ObjectFieldsBuilder<ConstituentCodeFields> _constituentCodeFieldBuilder;
		private readonly ObjectFieldsBuilder<NoteFields> _noteFieldBuilder;
		private readonly ObjectFieldsBuilder<AddressPhoneFields> _phoneFieldBuilder;
		/// <summary>
		/// Uses the same AddressFields enum as _addressFieldBuilder but a smaller catalogue. It has
		/// no Copy From Preferred Address, Copy Preferred Address Attributes or Copy Preferred
		/// Address Phones entries, so those names under a "Preferred Address:" prefix fail with
		/// "Invalid object field".
		/// </summary>
		private readonly ObjectFieldsBuilder<AddressFields> _preferredAddressFieldBuilder;
		private readonly ObjectFieldsBuilder<ActionRemindeeFields> _remindeeFieldBuilder;

		#endregion

		#region Fields

		/// <summary>
		/// These type names are matched exactly against field.SelectedType in
		/// ConvertUploadFieldToValue. A type offered here without a matching case there would end
		/// in "Unknown upload field type".
		/// </summary>
		private const string BOOLEAN_FIELD_TYPE = "Boolean";
		private const string CURRENCY_FIELD_TYPE = "Currency";
		private const string DATE_FIELD_TYPE = "Date";
		private const string INTEGER_FIELD_TYPE = "Integer";
		private const string STRING_FIELD_TYPE = "String";
		/// <summary>
		/// Source of RE sessions. Both BrowseStaticFieldValue and UploadDocument obtain their
		/// session through GetOrCreateSession on this connector.
		/// </summary>
		private readonly Connector _connector;

		#endregion

		/// <summary>
		/// Fills all catalogues eagerly, so GetBuiltinUploadFields, GetCustomUploadFields and
		/// UploadDocument can use them without further setup. The display name given to each
		/// AddField is the exact text that follows a prefix in an upload field name.
		/// </summary>
		public BasicConstituentUploadProvider(Connector connector)
		{
			_connector = connector;

			// Action Fields
			_actionFieldBuilder = new ObjectFieldsBuilder<ActionFields>("Action");
			// AddField arguments are display name, enum field, default value, default-to-static
			// flag, allowed types, selected type, system maximum length, default user maximum
			// length, required flag and custom lookup flag. TryAppendObjectFields forwards them in
			// this same order. This entry yields the name "Action[1]:Category".
			_actionFieldBuilder.AddField("Category", ActionFields.Category, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Type", ActionFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Status", ActionFields.Status, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// A Date selected type sends the value through StringConverter.ConvertToDate when it
			// is read, so a text that cannot be parsed fails the whole upload.
			_actionFieldBuilder.AddField("Date", ActionFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Completed", ActionFields.Completed, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Completed Date", ActionFields.CompletedDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Auto-Remind", ActionFields.AutoRemind, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Remind Frequency", ActionFields.RemindFrequency, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_actionFieldBuilder.AddField("Remind Value", ActionFields.RemindValue, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Address Fields
			_addressFieldBuilder = new ObjectFieldsBuilder<AddressFields>("Address");
			// These address flags are read like any other field. As booleans they reach
			// FieldValues as the strings "1" or "0", and any effect they have is decided by
			// ConstituentManager.
			_addressFieldBuilder.AddField("Clear All Fields", AddressFields.ClearAllFields, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Copy From Preferred Address", AddressFields.CopyFromPreferredAddress, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Copy Preferred Address Attributes", AddressFields.CopyPreferredAddressAttributes, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Copy Preferred Address Phones", AddressFields.CopyPreferredAddressPhones, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// The two length arguments after the selected type are passed on as the system maximum
			// length and the default user maximum length. Zero appears to mean no limit where both
			// are 0.
			_addressFieldBuilder.AddField("Address Block", AddressFields.AddressBlock, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 150, 150, ValueRequiredTypes.None, false);
			// City is limited to 50 characters at both the system and the default user level,
			// unlike most text fields here, which pass 0 and 255.
			_addressFieldBuilder.AddField("City", AddressFields.City, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Country", AddressFields.Country, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("County", AddressFields.County, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Date From", AddressFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Date To", AddressFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// DPC is capped at 8 characters in both length slots. Lot (5), Postcode (12) and State
			// (3) below follow the same pattern.
			_addressFieldBuilder.AddField("DPC", AddressFields.Dpc, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 8, 8, ValueRequiredTypes.None, false);
			// DP Barcode passes 0 as the system maximum and 62 as the default user maximum.
			_addressFieldBuilder.AddField("DP Barcode", AddressFields.DpBarcode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 62, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Info Source", AddressFields.InfoSource, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Lot", AddressFields.Lot, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 5, 5, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("NZ City", AddressFields.NzCity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Postcode", AddressFields.PostCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 12, 12, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Region", AddressFields.Region, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Send Mail", AddressFields.SendMail, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("State", AddressFields.State, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 3, 3, ValueRequiredTypes.None, false);
			_addressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// "Type" is reused as a display name in the Action, Address, Alias and Note
			// catalogues. Names only need to be unique within one builder, because each prefix is
			// read against its own catalogue.
			_addressFieldBuilder.AddField("Type", AddressFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Preferred is an ordinary boolean field on a numbered address. It is separate from
			// the "Preferred Address" object, which the reader stores in its own slot.
			_addressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Alias Fields
			_aliasFieldBuilder = new ObjectFieldsBuilder<AliasFields>("Alias");
			// The alias field shares the object's name, giving upload names such as
			// "Alias[1]:Alias".
			_aliasFieldBuilder.AddField("Alias", AliasFields.Alias, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_aliasFieldBuilder.AddField("Type", AliasFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Appeal Fields
			_appealFieldBuilder = new ObjectFieldsBuilder<AppealFields>("Appeal");
			_appealFieldBuilder.AddField("Appeal ID", AppealFields.AppealId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Package ID", AppealFields.PackageId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Date", AppealFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Response", AppealFields.Response, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Marketing Segment", AppealFields.MarketingSegment, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Marketing Source Code", AppealFields.MarketingSourceCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Mailing ID", AppealFields.MailingId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_appealFieldBuilder.AddField("Finder Number", AppealFields.FinderNumber, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Appeal comments are capped at 50 characters in both length slots.
			_appealFieldBuilder.AddField("Comments", AppealFields.Comments, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.None, false);

			// Attribute Fields
			_attributeFieldBuilder = new ObjectFieldsBuilder<AttributeFields>("Attribute");
			_attributeFieldBuilder.AddField("Category", AttributeFields.Category, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Description is the only field whose allowed list is COMMON_FIELD_TYPES. String is
			// preselected, but if another type is chosen, ConvertUploadFieldToValue converts the
			// value by that type.
			_attributeFieldBuilder.AddField("Description", AttributeFields.Description, "", false, COMMON_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_attributeFieldBuilder.AddField("Date", AttributeFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_attributeFieldBuilder.AddField("Comments", AttributeFields.Comments, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.None, false);

			// Constituent Fields
			_constituentFieldBuilder = new ObjectFieldsBuilder<ConstituentFields>("Constituent");
			// The constituent ID is the only field required to be non-empty. It is flagged for
			// custom lookup, which is served by BrowseStaticFieldValue.
			_constituentFieldBuilder.AddField("ID", ConstituentFields.ConstituentId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required, true);
			// The remaining constituent fields are optional. Empty values are skipped by the
			// reader, so a blank name field leaves the stored name as it is.
			_constituentFieldBuilder.AddField("First Name", ConstituentFields.FirstName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Middle Name", ConstituentFields.MiddleName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Last Name", ConstituentFields.LastName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Maiden Name", ConstituentFields.MaidenName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Nickname", ConstituentFields.Nickname, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Gender", ConstituentFields.Gender, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Birth Date", ConstituentFields.BirthDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Birthplace", ConstituentFields.Birthplace, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Marital Status", ConstituentFields.MaritalStatus, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Religion", ConstituentFields.Religion, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Ethnicity", ConstituentFields.Ethnicity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Target", ConstituentFields.Target, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Income", ConstituentFields.Income, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Receipt Type", ConstituentFields.ReceiptType, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Title 1", ConstituentFields.Title1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Title 2", ConstituentFields.Title2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Suffix 1", ConstituentFields.Suffix1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Suffix 2", ConstituentFields.Suffix2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Both primary addressee and salutation IDs are Integer-only, so they go through
			// StringConverter.ConvertToInteger and non-numeric text fails the upload.
			_constituentFieldBuilder.AddField("Primary Addressee ID", ConstituentFields.PrimaryAddresseeId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Primary Salutation ID", ConstituentFields.PrimarySalutationId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Inactive", ConstituentFields.Inactive, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Deceased", ConstituentFields.Deceased, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("Deceased Date", ConstituentFields.DeceasedDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Passed to ConstituentManager as "1" or "0" like the other booleans.
			_constituentFieldBuilder.AddField("Convert Spouse (When Constituent Deceased)", ConstituentFields.ConvertSpouseWhenConstituentDeceased, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentFieldBuilder.AddField("No Valid Addresses", ConstituentFields.NoValidAddresses, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// The solicit code fields pass 0 for both lengths, as do the phone fields and the
			// generated control fields.
			_constituentFieldBuilder.AddField("Solicit Codes To Append", ConstituentFields.SolicitCodesToAppend, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            _constituentFieldBuilder.AddField("Solicit Codes To Remove", ConstituentFields.SolicitCodesToRemove, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			// Boolean flag read from the upload like the others. Its effect is left to
			// ConstituentManager, which receives it as a field value.
			_constituentFieldBuilder.AddField("Show Form Before Save", ConstituentFields.ShowFormBeforeSave, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Constituent Code Fields
			_constituentCodeFieldBuilder = new ObjectFieldsBuilder<ConstituentCodeFields>("Constituent Code");
			// Constituent codes carry only a description and a date range.
			_constituentCodeFieldBuilder.AddField("Description", ConstituentCodeFields.Description, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentCodeFieldBuilder.AddField("Date From", ConstituentCodeFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_constituentCodeFieldBuilder.AddField("Date To", ConstituentCodeFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Note Fields
			_noteFieldBuilder = new ObjectFieldsBuilder<NoteFields>("Note");
			// Note catalogue, used both for top-level "Note[n]:" groups and for notes nested under
			// an action.
			_noteFieldBuilder.AddField("Type", NoteFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_noteFieldBuilder.AddField("Date", NoteFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			// Author and Title are limited to 50 characters as the default user maximum, with 0 as
			// the system maximum.
			_noteFieldBuilder.AddField("Author", NoteFields.Author, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 50, ValueRequiredTypes.None, false);
			_noteFieldBuilder.AddField("Title", NoteFields.Title, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 50, ValueRequiredTypes.None, false);
			_noteFieldBuilder.AddField("Description", NoteFields.Description, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_noteFieldBuilder.AddField("Notes", NoteFields.Notes, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Phone Fields
			_phoneFieldBuilder = new ObjectFieldsBuilder<AddressPhoneFields>("Phone");
			// All phone fields pass 0 for both length limits.
			_phoneFieldBuilder.AddField("Cannot Be Shared", AddressPhoneFields.CannotBeShared, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Do Not Contact", AddressPhoneFields.DoNotContact, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Do Not Share", AddressPhoneFields.DoNotShare, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Number", AddressPhoneFields.Number, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Phone Type", AddressPhoneFields.PhoneType, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Share Status", AddressPhoneFields.ShareStatus, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
			_phoneFieldBuilder.AddField("Text Message", AddressPhoneFields.TextMessage, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);

			// Preferred Address Fields
			_preferredAddressFieldBuilder = new ObjectFieldsBuilder<AddressFields>("Preferred Address");
			// The preferred address catalogue repeats the address entries with the same limits,
			// minus the three copy-from-preferred flags.
			_preferredAddressFieldBuilder.AddField("Clear All Fields", AddressFields.ClearAllFields, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Address Block", AddressFields.AddressBlock, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 150, 150, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("City", AddressFields.City, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Country", AddressFields.Country, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("County", AddressFields.County, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Date From", AddressFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Date To", AddressFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("DPC", AddressFields.Dpc, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 8, 8, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("DP Barcode", AddressFields.DpBarcode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 62, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Info Source", AddressFields.InfoSource, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Lot", AddressFields.Lot, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 5, 5, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("NZ City", AddressFields.NzCity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Postcode", AddressFields.PostCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 12, 12, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Region", AddressFields.Region, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Send Mail", AddressFields.SendMail, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("State", AddressFields.State, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 3, 3, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Type", AddressFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_preferredAddressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);

			// Remindee Fields
			_remindeeFieldBuilder = new ObjectFieldsBuilder<ActionRemindeeFields>("Remindee");
			// User Id is Integer-only, while Name and Outlook Name are free text.
			_remindeeFieldBuilder.AddField("User Id", ActionRemindeeFields.UserId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_remindeeFieldBuilder.AddField("Name", ActionRemindeeFields.Name, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
			_remindeeFieldBuilder.AddField("Outlook Name", ActionRemindeeFields.OutlookName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.None, false);
		}

		/// <summary>
		/// Registers the two output settings and always returns true. No default is given for the
		/// output directory, so it starts blank, and UploadDocument treats a blank directory as
		/// copying turned off.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings upload_settings)
		{
			// Required settings
			upload_settings.AddBrowseSetting(OUTPUT_DIRECTORY_PARAM_ID, "Output Directory", OUTPUT_DIRECTORY_DESCRIPTION, ConnectorBrowseButtons.Folder);
			// The subfolder setting starts with the template in OUTPUT_SUBFOLDER_DEFAULT and has
			// no text validation.
			upload_settings.AddTextSetting(OUTPUT_SUBFOLDER_PARAM_ID, "Output Subfolder", OUTPUT_SUBFOLDER_DESCRIPTION, ConnectorTextBoxValidations.None, OUTPUT_SUBFOLDER_DEFAULT);

			return true;
		}

		#region Actions

		/// <summary>
		/// Fills the host's field set with one sample of each object kind. These are the
		/// Constituent fields with Attribute[1] and Note[1], then Alias[1] and Constituent Code[1],
		/// then Preferred Address and Address[1], each with Attribute[1] and Phone[1]. Action[1]
		/// follows with one attribute, note and remindee, and Appeal[1] comes last. Always returns
		/// Success.
		/// </summary>
		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			#region Configure Upload Fields

			// The field set as a whole offers all five types. Individual fields restrict their own
			// types through the per-field arrays.
			upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
			// Arbitrary names are allowed so users can add more indexed objects, such as
			// "Alias[2]:Alias", beyond the single set appended below.
			upload_field_set.AllowArbitraryFieldNameEntry = true;

			// The appender wraps the host field set. The builder writes every generated name
			// through it, so the same builder code can also target custom_fields in
			// GetCustomUploadFields.
			var appender = UploadFieldsAppender.Create(upload_field_set);
			// The builder is given this provider so it can read the private catalogues.
			var builder = new UploadFieldsBuilder(this, appender);

			// Constituent Fields
			builder.AppendConstituentFields(1, 1);

			// Aliases
			builder.AppendAliasFields(1);

			// Constituent Codes
			builder.AppendConstituentCodeFields(1);

			// Address Fields
			builder.AppendPreferredAddressFields(1, 1);
			// The arguments are address number 1, one attribute and one phone.
			builder.AppendAddressFields(1, 1, 1);

			// Action Fields
			builder.AppendActionFields(1, 1, 1, 1);

			// Appeal Fields
			builder.AppendAppealFields(1);

			#endregion

			// Done
			return ActionResult.Success;
		}

		/// <summary>
		/// Serves the custom lookup flagged on the constituent ID field. It returns Success with
		/// field_value set to the picked constituent's ID, and NA for any other field or when
		/// nothing is picked. It returns Failure when no session is obtained or an exception is
		/// thrown. The session is obtained before the field name is checked, so a session is opened
		/// for every call.
		/// </summary>
		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
		{
			try
			{
				RESession re_session;
				// A session failure returns Failure straight away, without a user message from
				// this method.
				if (_connector.GetOrCreateSession(context, connection_settings, out re_session) == false)
					return ActionResult.Failure;

				// Only the constituent ID field has a browse action; other fields report
				// NA so the host falls back to its default handling.
				if (field_name == EnumUtil.GetDescription(ConstituentFields.ConstituentId))
				{
					// The search form is disposed when the using block ends, whether or not a
					// constituent was picked.
					using (var searchForm = new SearchForm(context, re_session))
					{
						Constituent constituent = null;
						try
						{
							// When SelectConstituent returns false, control falls through to the
							// NA return and field_value is left unchanged.
							if (searchForm.SelectConstituent(true, out constituent))
							{
								context.LogDebugMessage(LogLevel.Info, "Selected Constituent ID = {0}", constituent.ConstituentId);
								// The ID string is copied out here, before the finally block
								// disposes the constituent object.
								field_value = constituent.ConstituentId;
								return ActionResult.Success;
							}
						}
						finally
						{
							// The selected constituent is released once its ID has been copied
							// into field_value; only the string is kept.
							if (constituent != null)
							{
								constituent.Dispose();
								constituent = null;
							}
						}
					}
				}

				// Reached for fields other than the constituent ID and for a search that ends
				// without a selection.
				return ActionResult.NA;
			}
			catch (Exception ex)
			{
				// The full exception is logged as Fatal, while the user sees only its message
				// behind "Browse error:".
				context.LogException(LogLevel.Fatal, ex);
				context.LogUserErrorMessage("Browse error: {0}", ex.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Shows GenerateUploadFields_Form, which drives an UploadFieldsBuilder that appends into
		/// custom_fields. Returns Success when the dialog closes with OK, NA for any other result,
		/// and Failure after logging any exception.
		/// </summary>
		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
		{
			try
			{
				// The dialog is disposed by the using block on every path, including when an
				// exception is thrown.
				using (var dialog = new GenerateUploadFields_Form())
				{
					// Unlike GetBuiltinUploadFields, the appender here wraps the custom_fields
					// collection rather than the field set definition.
					var appender = UploadFieldsAppender.Create(custom_fields);
					var builder = new UploadFieldsBuilder(this, appender);

					// Fields are added to custom_fields by the builder while the dialog is open,
					// so a cancelled dialog returns NA even if the builder was already
					// used.
					if (dialog.ShowDialog(builder) == DialogResult.OK)
						return ActionResult.Success;
				}

				return ActionResult.NA;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Fatal, ex);
				context.LogUserErrorMessage(ex.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Runs one upload. The steps are: get a session, group and read the fields into a
		/// ConstituentOperationData, create or load the constituent, apply the operation, add
		/// document references, then copy the file if an output directory is set. Any exception
		/// becomes Failure with a user message, and the constituent is disposed in finally.
		/// </summary>
		public ActionResult UploadDocument(IContext context,
			ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set,
			string document_path, string index_file_path,
			IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			// Declared outside the try block so the finally block can dispose whatever was
			// assigned before a failure.
			Constituent constituent = null;

			#region Upload Document

			try
			{
				RESession re_session;
				if (_connector.GetOrCreateSession(context, connection_settings, out re_session) == false)
					return ActionResult.Failure;

				#region Group Upload Fields

				// Step markers are logged at Info level so a failed upload's log shows how far it
				// got.
				context.LogDebugMessage(LogLevel.Info, "Grouping upload fields");

				// Fields are grouped by the text before the first colon, so
				// "Address[1]:Phone[1]:Number" lands in the "Address[1]" group together with its
				// child fields. Groups are sorted with NaturalComparer, so "Address[2]" is
				// processed before "Address[10]".
				var groups = upload_field_set.Fields
					.GroupBy(field => field.Name.Split(':').First())
					.OrderBy(group => group.Key, new NaturalComparer());

				#endregion

				#region Read Fields

				context.LogDebugMessage(LogLevel.Info, "Parsing upload fields");

				// One reader serves every group in this upload. Its Context is used for debug
				// logging while values are parsed.
				var reader = new UploadFieldsReader(context, this, upload_field_set);
				// The Constituent group is read before the loop because every other group is
				// attached to the operation it returns. When no Constituent fields exist, a null
				// group is passed to the reader, which then iterates a null sequence.
				var constituentFields = groups.FirstOrDefault(group => group.Key.Equals("Constituent", StringComparison.CurrentCultureIgnoreCase));
				// The prefix includes the colon, so GetDataObjectFields strips the whole
				// "Constituent:" and the name "Constituent:ID" yields the token "ID".
				var constituentOperation = reader.ReadConstituentFields("Constituent:", constituentFields);

				// groups is a deferred LINQ query, so this loop re-runs the grouping and natural
				// sort over upload_field_set.Fields rather than reusing the pass made by
				// FirstOrDefault.
				foreach (var group in groups)
				{
					// Groups where every field is ignored or empty are skipped, so unused
					// placeholder objects such as an empty "Alias[1]" never become operations.
					if (group.All(field => field.IsIgnored || string.IsNullOrEmpty(field.Value)) == false)
					{
						// The Constituent check comes first and uses an exact match. A key such as
						// "Constituent[2]" matches neither this check nor "Constituent Code", so
						// it reaches the final else and throws.
						if (group.Key.Equals("Constituent", StringComparison.CurrentCultureIgnoreCase))
						{
							// Already constructed
						}
						else if (group.Key.StartsWith("Attribute", StringComparison.CurrentCultureIgnoreCase))
						{
							// Top-level attributes are attached directly to the constituent. For
							// the key "Attribute[1]" the prefix passed on is "Attribute[1]:".
							var operation = reader.ReadAttributeFields(group.Key + ":", group);
							constituentOperation.Attributes.Add(operation);
						}
						else if (group.Key.StartsWith("Alias", StringComparison.CurrentCultureIgnoreCase))
						{
							// Every non-empty alias group becomes one alias operation, in natural
							// key order.
							var operation = reader.ReadAliasFields(group.Key + ":", group);
							constituentOperation.Aliases.Add(operation);
						}
						else if (group.Key.StartsWith("Constituent Code", StringComparison.CurrentCultureIgnoreCase))
						{
							// Constituent code groups are appended to the constituent's code list,
							// one operation per group.
							var operation = reader.ReadConstituentCodeFields(group.Key + ":", group);
							constituentOperation.ConstituentCodes.Add(operation);
						}
						else if (group.Key.StartsWith("Preferred Address", StringComparison.CurrentCultureIgnoreCase))
						{
							// Only one preferred address is kept; a later group with a "Preferred
							// Address" prefix overwrites an earlier one instead of being added.
							constituentOperation.PreferredAddress = reader.ReadPreferredAddressFields(group.Key + ":", group);
						}
						else if (group.Key.StartsWith("Address", StringComparison.CurrentCultureIgnoreCase))
						{
							// Numbered address groups are read with their nested Attribute and
							// Phone groups and appended to the address list.
							var operation = reader.ReadAddressFields(group.Key + ":", group);
							constituentOperation.Addresses.Add(operation);
						}
						else if (group.Key.StartsWith("Action", StringComparison.CurrentCultureIgnoreCase))
						{
							// Action groups carry their own nested attributes, notes and
							// remindees, which ReadActionFields reads.
							var operation = reader.ReadActionFields(group.Key + ":", group);
							constituentOperation.Actions.Add(operation);
						}
						else if (group.Key.StartsWith("Appeal", StringComparison.CurrentCultureIgnoreCase))
						{
							// Appeal groups are read as flat field sets and appended in natural
							// key order.
							var operation = reader.ReadAppealFields(group.Key + ":", group);
							constituentOperation.Appeals.Add(operation);
						}
						else if (group.Key.StartsWith("Note", StringComparison.CurrentCultureIgnoreCase))
						{
							// Top-level notes attach to the constituent here, because
							// ReadConstituentFields never looks at child groups.
							var operation = reader.ReadNoteFields(group.Key + ":", group);
							constituentOperation.Notes.Add(operation);
						}
						else
							throw new Exception("Invalid object type: " + group.Key);
					}
				}

				#endregion

				#region Construct Constituent

				// The constituent action defaults to Update in ReadConstituentFields, so a blank
				// "Constituent:Object Action" field means the record is looked up by ID.
				switch (constituentOperation.Action)
				{
					// Create builds a fresh Constituent bound to this session, and the manager
					// fills it from the operation below.
					case ManagerActions.Create:
						context.LogDebugMessage(LogLevel.Info, "Creating new constituent");
						// New constituents are always created as individuals; this provider does
						// not ask for a type.
						constituent = new Constituent(context, re_session) { Type = ConstituentTypes.Individual };
						break;
					case ManagerActions.Update:
						// The Update path depends on the ID field having been read.
						// ApplyObjectDataFields only adds values that are not empty, so a blank ID
						// leaves the key missing and the dictionary indexer throws.
						var constituentId = Convert.ToString(constituentOperation.FieldValues[ConstituentFields.ConstituentId]);
						context.LogDebugMessage(LogLevel.Info, "Getting constituent by id: " + constituentId);
						// Loads the existing record by the ID text read from the upload.
						constituent = re_session.GetConstituentById(context, constituentId);
						break;
					default:
						// Any action other than Create or Update aborts the upload. The exception
						// is caught below and reported as "Update constituent failed".
						throw new Exception(string.Format("Object Action {0} is not supported on Constituent object", constituentOperation.Action));
				}

				#endregion

				#region Update Constituent

				context.LogDebugMessage(LogLevel.Info, "Executing constituent operation");

				// The manager is built per upload from the same context and session as the
				// constituent.
				var manager = new ConstituentManager(context, re_session);
				// All child operations (aliases, codes, addresses, actions, appeals, notes) are
				// applied through this one manager call, after the constituent object exists.
				manager.Update(constituent, constituentOperation);

				#endregion

				#region Document References

				// The record ID is used as the stored value, the display text and the search text,
				// and is marked as a plain value. The constituent ID below is marked as the search
				// key.
				document_references.Add("RecordId", "Record ID",
					constituent.Id.ToString(),
					constituent.Id.ToString(),
					constituent.Id.ToString(),
					DocumentReferenceTypes.Text);

				// Both references are read after manager.Update, so they reflect the constituent
				// as it stands after the update, including a newly created one.
				document_references.Add("ConstituentId", "Constituent ID",
					constituent.ConstituentId,
					constituent.ConstituentId,
					constituent.ConstituentId,
					DocumentReferenceTypes.Searchable);

				#endregion

				#region Copy Output File

				// Settings are read by the same keys registered in SettingDefinitions. A null
				// value is treated the same as a blank one by the check below.
				var outputDirectory = upload_settings[OUTPUT_DIRECTORY_PARAM_ID].Value;
				// The template is read here even when copying is off, but it is only resolved
				// inside the branch below.
				var outputSubfolderTemplate = upload_settings[OUTPUT_SUBFOLDER_PARAM_ID].Value;

				// A blank output directory turns off file copying entirely. The subfolder template
				// is only resolved when copying.
				if (string.IsNullOrEmpty(outputDirectory) == false)
				{
					context.LogDebugMessage(LogLevel.Info, "Resolving placeholders in output subfolder: {0}", outputSubfolderTemplate);

					// Constituent placeholders such as {Constituent:SortName} are replaced first,
					// then the host's own placeholders. With the default template this gives e.g.
					// "Smith, Jan - 1042 [57]".
					var outputSubfolder = ConstituentPlaceholderReplacer.Replace(outputSubfolderTemplate, constituent);
					// Host placeholders are resolved second, so the host sees the text after the
					// constituent tokens have already been replaced.
					outputSubfolder = context.ReplacePlaceholders(outputSubfolder);

					context.LogDebugMessage(LogLevel.Info, "Subfolder path = '{0}'", outputSubfolder);

					// Path.Combine returns the subfolder on its own if the resolved subfolder is a
					// rooted path. An empty subfolder puts files directly in the output directory.
					var outputPath = Path.Combine(outputDirectory, outputSubfolder);
					// Directory.CreateDirectory also creates missing parent folders and does
					// nothing for an existing folder. The Exists check mainly limits the log line
					// to real creations.
					if (Directory.Exists(outputPath) == false)
					{
						context.LogDebugMessage(LogLevel.Info, "Creating output directory: {0}", outputPath);
						Directory.CreateDirectory(outputPath);
					}

					// Only the file name of document_path is kept, and its source folder is
					// dropped before the versioned path is generated.
					var outputFile = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(outputPath, Path.GetFileName(document_path)));

					context.LogDebugMessage(LogLevel.Info, "Copying document to path = {0}", outputFile);
					// Overwrite is false. A second document with the same file name for the same
					// donor is kept beside the first under a numbered name.
					File.Copy(document_path, outputFile, false);
				}

				#endregion

				// Done
				return ActionResult.Success;
			}
			catch (Exception ex)
			{
				// Errors from every step end here, including field conversion, unknown object
				// types and the file copy. References already added to document_references before
				// a failing copy are not removed.
				context.LogException(LogLevel.Fatal, ex);
				context.LogUserErrorMessage("Update constituent failed - {0}", ex.Message);
				return ActionResult.Failure;
			}
			finally
			{
				// The constituent is disposed on every exit path, including early returns and
				// failures, because it wraps a session-bound object.
				if (constituent != null)
				{
					// Disposal happens after the return value has been chosen, so the constituent
					// is released whether the try block returned Success or Failure.
					constituent.Dispose();
					constituent = null;
				}
			}


			#endregion
		}

		#endregion

		#region Private Classes

		/// <summary>
		/// Generates upload field names in the "Prefix[n]:Child[m]:Field" form that UploadDocument
		/// and UploadFieldsReader parse back by splitting on colons.
		/// </summary>
		private class UploadFieldsBuilder : IConstituentFieldsBuilder
		{
			/// <summary>
			/// Nested class access lets the builder read the outer provider's private catalogue
			/// fields through this reference.
			/// </summary>
			private readonly BasicConstituentUploadProvider _parent;
			/// <summary>
			/// All generated fields go through this appender. It is the only place this builder
			/// writes to.
			/// </summary>
			private readonly UploadFieldsAppender _fieldsAppender;

			/// <summary>
			/// Stores references only; no fields are generated until an Append method is called.
			/// </summary>
			public UploadFieldsBuilder(BasicConstituentUploadProvider parent, UploadFieldsAppender fields_appender)
			{
				_parent = parent;
				_fieldsAppender = fields_appender;
			}

			/// <summary>
			/// Every object gets an Object Action field. Search Fields is added only where
			/// include_search_field is true, which excludes the top-level constituent, because that
			/// is looked up by ID. TryAddField is used so that appending the same prefix twice does
			/// not duplicate fields.
			/// </summary>
			private void TryAppendObjectFields<T>(string prefix, ObjectFieldsBuilder<T> object_fields, bool include_search_field)
			{
				// Add default fields
				_fieldsAppender.TryAddField(prefix + OBJECT_ACTION, string.Empty, false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);

				// Only the top-level Constituent prefix passes false, so its control fields are
				// just "Constituent:Object Action".
				if (include_search_field)
					_fieldsAppender.TryAddField(prefix + SEARCH_FIELDS, string.Empty, false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);

				// Each catalogue entry is copied with its metadata. The full name is the prefix
				// plus the display name, for example "Address[1]:Phone[1]:" plus "Number".
				foreach (var field in object_fields.Fields.Values)
					_fieldsAppender.TryAddField(prefix + field.Name, field.DefaultValue, field.DefaultToStaticValue, field.FieldTypes, field.SelectedType, field.SystemMaxLength, field.UserMaxLengthDefault, field.ValueRequiredDefault, field.IsCustomLookup);
			}

			/// <summary>
			/// Attribute and note indexes start at 1. A count of 0 or less skips that loop, leaving
			/// only the Constituent fields.
			/// </summary>
			public void AppendConstituentFields(int attributes_count, int notes_count)
			{
				// Constituent fields get no Search Fields entry.
				TryAppendObjectFields("Constituent:", _parent._constituentFieldBuilder, false);

				for (int attributeIndex = 1; attributeIndex <= attributes_count; attributeIndex++)
					TryAppendObjectFields(string.Format("Attribute[{0}]:", attributeIndex), _parent._attributeFieldBuilder, true);

				for (int noteIndex = 1; noteIndex <= notes_count; noteIndex++)
					TryAppendObjectFields(string.Format("Note[{0}]:", noteIndex), _parent._noteFieldBuilder, true);
			}

			/// <summary>
			/// One call produces one numbered address slot with its attributes and phones. Calling
			/// again with another number, such as 2, adds "Address[2]:…" names.
			/// </summary>
			public void AppendAddressFields(int address_number, int attributes_count, int phones_count)
			{
				TryAppendObjectFields(string.Format("Address[{0}]:", address_number), _parent._addressFieldBuilder, true);

				for (int attributeIndex = 1; attributeIndex <= attributes_count; attributeIndex++)
					TryAppendObjectFields(string.Format("Address[{0}]:Attribute[{1}]:", address_number, attributeIndex), _parent._attributeFieldBuilder, true);

				for (int phoneIndex = 1; phoneIndex <= phones_count; phoneIndex++)
					TryAppendObjectFields(string.Format("Address[{0}]:Phone[{1}]:", address_number, phoneIndex), _parent._phoneFieldBuilder, true);
			}

			/// <summary>
			/// The preferred address is a single object, so its prefix carries no index. Only its
			/// attributes and phones are numbered.
			/// </summary>
			public void AppendPreferredAddressFields(int attributes_count, int phones_count)
			{
				TryAppendObjectFields("Preferred Address:", _parent._preferredAddressFieldBuilder, true);

				for (int attributeIndex = 1; attributeIndex <= attributes_count; attributeIndex++)
					TryAppendObjectFields(string.Format("Preferred Address:Attribute[{0}]:", attributeIndex), _parent._attributeFieldBuilder, true);

				for (var phoneIndex = 1; phoneIndex <= phones_count; phoneIndex++)
					TryAppendObjectFields(string.Format("Preferred Address:Phone[{0}]:", phoneIndex), _parent._phoneFieldBuilder, true);
			}

            /// <summary>
            /// Adds one "Alias[n]:" block with Object Action, Search Fields and the alias catalogue
            /// entries.
            /// </summary>
            public void AppendAliasFields(int alias_number)
			{
                TryAppendObjectFields(string.Format("Alias[{0}]:", alias_number), _parent._aliasFieldBuilder, true);
			}

			/// <summary>
			/// Adds one "Constituent Code[n]:" block. The space in the prefix is matched by the
			/// "Constituent Code" check in UploadDocument.
			/// </summary>
			public void AppendConstituentCodeFields(int constituent_code_number)
			{
				TryAppendObjectFields(string.Format("Constituent Code[{0}]:", constituent_code_number), _parent._constituentCodeFieldBuilder, true);
			}

			/// <summary>
			/// Adds one numbered action and its nested attribute, note and remindee blocks. A count
			/// of 0 leaves out that kind of child.
			/// </summary>
			public void AppendActionFields(int action_number, int attributes_count, int notes_count, int remindees_count)
			{
				TryAppendObjectFields(string.Format("Action[{0}]:", action_number), _parent._actionFieldBuilder, true);

				for (var attributeIndex = 1; attributeIndex <= attributes_count; attributeIndex++)
					TryAppendObjectFields(string.Format("Action[{0}]:Attribute[{1}]:", action_number, attributeIndex), _parent._attributeFieldBuilder, true);

				for (var noteIndex = 1; noteIndex <= notes_count; noteIndex++)
					TryAppendObjectFields(string.Format("Action[{0}]:Note[{1}]:", action_number, noteIndex), _parent._noteFieldBuilder, true);

				for (var remindeeIndex = 1; remindeeIndex <= remindees_count; remindeeIndex++)
					TryAppendObjectFields(string.Format("Action[{0}]:Remindee[{1}]:", action_number, remindeeIndex), _parent._remindeeFieldBuilder, true);
			}

			/// <summary>
			/// Adds one "Appeal[n]:" block with the appeal catalogue entries.
			/// </summary>
			public void AppendAppealFields(int appeal_number)
			{
				TryAppendObjectFields(string.Format("Appeal[{0}]:", appeal_number), _parent._appealFieldBuilder, true);
			}
		}

		/// <summary>
		/// Turns a flat list of "Prefix:Field" upload fields into nested operation data, one reader
		/// method per object type.
		/// </summary>
		private class UploadFieldsReader
		{
			/// <summary>
			/// Gives the reader access to the outer provider's catalogues, which are used to check
			/// names and look up enum fields.
			/// </summary>
			private readonly BasicConstituentUploadProvider _parent;
			private readonly IEnumerable<ITargetField> _fields;

			/// <summary>
			/// The context is kept for logging, and the field set's field list is captured when the
			/// reader is built.
			/// </summary>
			public UploadFieldsReader(IContext context, BasicConstituentUploadProvider parent, IFieldSet field_set)
			{
				Context = context;
				_parent = parent;
				_fields = field_set.Fields;
			}

			/// <summary>
			/// Used only for debug and warning log lines while fields are parsed.
			/// </summary>
			private IContext Context { get; }

			/// <summary>
			/// Returns the fields that sit directly under prefix, keyed by their display name. For
			/// example, with "Address[1]:" the name "Address[1]:City" gives "City", while
			/// "Address[1]:Phone[1]:Number" splits into two tokens and is left out.
			/// </summary>
			private static IEnumerable<KeyValuePair<string, ITargetField>> GetDataObjectFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var results = new List<KeyValuePair<string, ITargetField>>();

				foreach (var field in fields)
				{
					// The prefix length is stripped without any check that the name really starts
					// with the prefix. Callers only pass fields already grouped under that prefix.
					var tokens = field.Name.Substring(prefix.NonNull().Length).Split(':');

					// Only names with nothing left after the prefix except a field name count as
					// data fields. "Phone[1]:Number" under an address prefix is left for
					// GetObjectFieldCollections.
					if (tokens.Length == 1)
						results.Add(new KeyValuePair<string, ITargetField>(tokens.First(), field));
				}

				return results;
			}

			/// <summary>
			/// Returns the nested objects under prefix, grouped by their first remaining segment.
			/// With "Address[1]:", the names "Address[1]:Phone[1]:Number" and
			/// "Address[1]:Phone[1]:Phone Type" both fall in the "Phone[1]" group, which holds the
			/// original field objects.
			/// </summary>
			private static IOrderedEnumerable<IGrouping<string, ITargetField>> GetObjectFieldCollections(string prefix, IEnumerable<ITargetField> fields)
			{
				var kvps = new List<KeyValuePair<string, ITargetField>>();

				foreach (var field in fields)
				{
					var tokens = field.Name.Substring(prefix.NonNull().Length).Split(':');

					if (tokens.Length > 1)
						kvps.Add(new KeyValuePair<string, ITargetField>(tokens.First(), field));
				}

				// Child groups are keyed case-insensitively and sorted naturally, so "phone[1]"
				// and "Phone[1]" merge and "Phone[10]" follows "Phone[9]".
				var groups = kvps.GroupBy(kvp => kvp.Key, kvp => kvp.Value, StringComparer.CurrentCultureIgnoreCase);

				return groups.OrderBy(group => group.Key, new NaturalComparer());
			}

			/// <summary>
			/// Fills target from the fields directly under prefix. Object Action sets
			/// target.Action, and Search Fields registers the key fields. Every other name must be
			/// a display name in builder, and its converted value goes into FieldValues. Search
			/// values are filled only after all fields are read, so field order within a group does
			/// not matter.
			/// </summary>
			private void ApplyObjectDataFields<T>(string prefix, IEnumerable<ITargetField> fields, ObjectFieldsBuilder<T> builder, OperationData<T> target)
			{
				foreach (var dataField in GetDataObjectFields(prefix, fields))
				{
					var field = dataField.Value;
					// Empty values are skipped completely. Because of this, a field can never be
					// cleared by sending a blank, and a blank Object Action keeps the reader's
					// default.
					if (field.IsIgnored == false && string.IsNullOrEmpty(field.Value) == false)
					{
						switch (dataField.Key)
						{
							case OBJECT_ACTION:
								Context.LogDebugMessage(LogLevel.Debug, "Parsing manager action field: Value='" + field.Value + "'");
								// The text is turned into a ManagerActions value by EnumUtil. Any
								// failure there propagates to UploadDocument and fails the upload.
								target.Action = EnumUtil.GetValue<ManagerActions>(field.Value);
								// Object Action and Search Fields are control fields and are not
								// stored as field values; continue moves on to the next field.
								continue;
							case SEARCH_FIELDS:
								Context.LogDebugMessage(LogLevel.Debug, "Parsing search field names: Value='" + field.Value + "'");
								// Search Fields is a comma-separated list of display names from
								// the builder, e.g. "Type,Alias". Names are not trimmed, so "Type,
								// Alias" fails on " Alias". Empty entries from ",," are ignored.
								var searchFieldNames = field.Value.Split(',');
								for (var searchFieldIndex = 0; searchFieldIndex < searchFieldNames.Length; searchFieldIndex++)
								{
									var searchFieldName = searchFieldNames[searchFieldIndex];
									if (string.IsNullOrEmpty(searchFieldName) == false)
									{
										ObjectFieldsBuilder<T>.ObjectFieldMapping searchFieldMapping;
										// Each search name must be a display name in this object's
										// catalogue, such as "Type" or "Alias" for an alias. An
										// unknown name aborts the upload.
										if (builder.Fields.TryGetValue(searchFieldName, out searchFieldMapping) == false)
											throw new Exception("Invalid object search field: " + searchFieldName);

										// Search fields are first added with a null value and
										// filled after the loop from FieldValues.
										if (target.SearchFields.ContainsKey(searchFieldMapping.Field) == false)
											target.SearchFields.Add(searchFieldMapping.Field, null);
										else
											Context.LogDebugMessage(LogLevel.Warning, "Ignoring duplicate search field: " + searchFieldName);
									}
								}
								continue;
						}

						// Read data field
						ObjectFieldsBuilder<T>.ObjectFieldMapping mapping;
						// A name under this prefix that is not in the catalogue aborts the upload.
						// This also covers names typed freely in the host, because arbitrary entry
						// is allowed.
						if (builder.Fields.TryGetValue(dataField.Key, out mapping) == false)
							throw new Exception("Invalid object field: " + dataField.Key);

						Context.LogDebugMessage(LogLevel.Debug, "Reading field: Name='" + dataField.Key + "' Value='" + field.Value + "' Path='" + prefix + "'");

						// The value is converted by the field's selected type before it is stored,
						// so FieldValues holds typed values or "1"/"0" strings.
						var value = ConvertUploadFieldToValue(field);
						// Dictionary.Add throws if the same field arrives twice under one prefix,
						// for example through a case-variant name.
						target.FieldValues.Add(mapping.Field, value);
					}
				}

				// Set value for each search field for search operations
				if (target.SearchFields.Any())
				{
					// The keys are copied into a new list because assigning to the dictionary
					// while enumerating its keys would throw.
					foreach (var field in new List<T>(target.SearchFields.Keys))
					{
						// A search field whose data field was blank or ignored never entered
						// FieldValues, so its search value stays null.
						object value;
						if (target.FieldValues.TryGetValue(field, out value))
							target.SearchFields[field] = value;
					}
				}
			}

			/// <summary>
			/// Converts one upload value by its selected type. Currency, Date and Integer go
			/// through StringConverter, and String is returned unchanged and untrimmed.
			/// </summary>
			private static object ConvertUploadFieldToValue(ITargetField field)
			{
				try
				{
					switch (field.SelectedType)
					{
						case BOOLEAN_FIELD_TYPE:
							// Booleans are passed on as the strings "1" and "0", not as bool
							// values.
							return StringConverter.ConvertToBoolean(field.Value) ? "1" : "0";
						case CURRENCY_FIELD_TYPE:
							// Currency text is parsed by StringConverter.ConvertToCurrency, and a
							// failure is rewrapped by the catch below.
							return StringConverter.ConvertToCurrency(field.Value);
						case DATE_FIELD_TYPE:
							// Dates are parsed by StringConverter.ConvertToDate, so accepted
							// formats are whatever that converter allows.
							return StringConverter.ConvertToDate(field.Value);
						case INTEGER_FIELD_TYPE:
							// Integer text is parsed by StringConverter.ConvertToInteger. Any
							// failure there is rewrapped by the catch below.
							return StringConverter.ConvertToInteger(field.Value);
						case STRING_FIELD_TYPE:
							return field.Value;
						default:
							throw new Exception(string.Format("Unknown upload field type '{0}'", field.SelectedType));
					}
				}
				catch (Exception ex)
				{
					// Conversion errors are rethrown with the field name and type so that the user
					// message identifies which field failed. The original exception type and stack
					// are lost.
					throw new Exception(string.Format("Unable to convert field '{0}' value to {1}.\n\n{2}", field.Name, field.SelectedType, ex.Message));
				}
			}

			#region Read Object Fields : Expects fields in format "PREFIX:FIELD"

			/// <summary>
			/// Reads one action and its nested groups. Only Attribute, Note and Remindee children
			/// are accepted, and any other child key throws. No default action is set here, so
			/// Action stays at ActionOperationData's initial value unless Object Action is given.
			/// </summary>
			public ActionOperationData ReadActionFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new ActionOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._actionFieldBuilder, manager);

				#region Child Objects

				// Child prefixes are built by appending the group key, for example "Action[1]:" +
				// "Remindee[1]" + ":", so the child reader strips the full path.
				var groups = GetObjectFieldCollections(prefix, fields);
				foreach (var group in groups)
				{
					if (group.All(field => field.IsIgnored || string.IsNullOrEmpty(field.Value)) == false)
					{
						if (group.Key.StartsWith("Attribute", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadAttributeFields(prefix + group.Key + ":", group);
							manager.Attributes.Add(operation);
						}
						else if (group.Key.StartsWith("Note", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadNoteFields(prefix + group.Key + ":", group);
							manager.Notes.Add(operation);							
						}
						else if (group.Key.StartsWith("Remindee", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadRemindeeFields(prefix + group.Key + ":", group);
							manager.Remindees.Add(operation);
						}
						else
							throw new Exception("Invalid object type: " + group.Key);
					}
				}

				#endregion

				return manager;
			}

			/// <summary>
			/// Reads a numbered address with its direct fields, then Attribute and Phone child
			/// groups. Other child keys throw, and all-empty child groups are skipped.
			/// </summary>
			public AddressOperationData ReadAddressFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new AddressOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._addressFieldBuilder, manager);

				#region Child Objects

				var groups = GetObjectFieldCollections(prefix, fields);
				foreach (var group in groups)
				{
					if (group.All(field => field.IsIgnored || string.IsNullOrEmpty(field.Value)) == false)
					{
						if (group.Key.StartsWith("Attribute", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadAttributeFields(prefix + group.Key + ":", group);
							manager.Attributes.Add(operation);
						}
						else if (group.Key.StartsWith("Phone", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadPhoneFields(prefix + group.Key + ":", group);
							manager.Phones.Add(operation);
						}
						else
							throw new Exception("Invalid object type: " + group.Key);
					}
				}

				#endregion

				return manager;
			}

            /// <summary>
            /// An alias has no child objects, so only its direct fields are read.
            /// </summary>
            public AliasOperationData ReadAliasFields(string prefix, IEnumerable<ITargetField> fields)
            {
                var manager = new AliasOperationData();
                ApplyObjectDataFields(prefix, fields, _parent._aliasFieldBuilder, manager);

                return manager;
            }

			/// <summary>
			/// Appeals are flat, and any nested name under an appeal prefix is dropped by
			/// GetDataObjectFields.
			/// </summary>
			public AppealOperationData ReadAppealFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new AppealOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._appealFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Serves attributes at four levels: the constituent, numbered addresses, the preferred
			/// address and actions. Every level uses the same attribute catalogue.
			/// </summary>
			public AttributeOperationData ReadAttributeFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new AttributeOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._attributeFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Reads only the direct "Constituent:" fields. Names with a further colon under this
			/// prefix are dropped by GetDataObjectFields and are not read anywhere else.
			/// </summary>
			public ConstituentOperationData ReadConstituentFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new ConstituentOperationData();
				// Update is set before the fields are read, so it is only the default; an explicit
				// Object Action value overrides it.
				manager.Action = ManagerActions.Update;

				ApplyObjectDataFields(prefix, fields, _parent._constituentFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Constituent codes are flat, with only direct fields.
			/// </summary>
			public ConstituentCodeOperationData ReadConstituentCodeFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new ConstituentCodeOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._constituentCodeFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Shared by top-level notes and notes nested under an action.
			/// </summary>
			public NoteOperationData ReadNoteFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new NoteOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._noteFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Like ReadAddressFields, but it defaults the action to Update and checks names
			/// against the preferred address catalogue.
			/// </summary>
			public AddressOperationData ReadPreferredAddressFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new AddressOperationData();
				// A preferred address is updated by default, because the constituent already has
				// one slot for it rather than a list of addresses.
				manager.Action = ManagerActions.Update;

				ApplyObjectDataFields(prefix, fields, _parent._preferredAddressFieldBuilder, manager);

				#region Child Objects

				var groups = GetObjectFieldCollections(prefix, fields);
				foreach (var group in groups)
				{
					if (group.All(field => field.IsIgnored || string.IsNullOrEmpty(field.Value)) == false)
					{
						if (group.Key.StartsWith("Attribute", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadAttributeFields(prefix + group.Key + ":", group);
							manager.Attributes.Add(operation);
						}
						else if (group.Key.StartsWith("Phone", StringComparison.CurrentCultureIgnoreCase))
						{
							var operation = ReadPhoneFields(prefix + group.Key + ":", group);
							manager.Phones.Add(operation);
						}
						else
							throw new Exception("Invalid object type: " + group.Key);
					}
				}

				#endregion

				return manager;
			}

			/// <summary>
			/// Phones are flat. The prefix passed in already contains the parent address path, such
			/// as "Preferred Address:Phone[1]:".
			/// </summary>
			public AddressPhoneOperationData ReadPhoneFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new AddressPhoneOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._phoneFieldBuilder, manager);

				return manager;
			}

			/// <summary>
			/// Remindees are flat and exist only under an action prefix, such as
			/// "Action[1]:Remindee[1]:".
			/// </summary>
			public ActionRemindeeOperationData ReadRemindeeFields(string prefix, IEnumerable<ITargetField> fields)
			{
				var manager = new ActionRemindeeOperationData();
				ApplyObjectDataFields(prefix, fields, _parent._remindeeFieldBuilder, manager);

				return manager;
			}

			#endregion
		}

		#endregion
	}
}
