/*
 * Wraps one constituent record from the DRAVOLIN API in typed properties and helpers for reading
 * and writing names, flags, preferred-address fields, email, attributes, bank accounts and
 * actions. Each property reads or writes a field of the wrapped CRecord by index, and each setter
 * logs the value it writes. Changes stay in that record until Save validates and saves it.
 * Attribute lookups go through a type server that is created on first use and cached. The wrapper
 * owns the record and those service objects, and Dispose closes all of them down, so one instance
 * should be disposed once the caller is finished with it.
 */
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.RaisersEdge.Library.Utilities;
using PriraTor.Connectors.RaisersEdge.Library.Repositories;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation(Exclude = true)]
    class Constituent : IDisposable
    {
        /// <summary>
        /// Two alternatives, matched with IgnoreCase: "Last, First [Middle...]" or "First
        /// [Middle...] Last". Letters, apostrophes and hyphens are allowed, and only the comma form
        /// allows spaces in the last name. For example, "Van Der Berg, Anna" gives last "Van Der
        /// Berg" and first "Anna", and "John Paul Smith" gives first "John", middle "Paul" and last
        /// "Smith".
        /// </summary>
        private const string NAME_CAPTURE_REGEX = @"^(?<lastname>[a-z' -]+), *(?<firstname>[a-z'-]+)( (?<middlename>[a-z'-]+( [a-z'-]+)*))?$|^(?<firstname>[a-z'-]+)( (?<middlename>[a-z'-]+( [a-z'-]+)*))? (?<lastname>[a-z'-]+)$";

        private readonly ILogger _logger;
        /// <summary>
        /// The session supplies the context used to initialise every DRAVOLIN object this wrapper
        /// creates, and the Financials calls also receive it.
        /// </summary>
        private RESession _session;
        private CRecord _dataObject;
        /// <summary>
        /// This and _attributeServer start as null and are filled in together by AttributeServer on
        /// first use. Dispose releases both.
        /// </summary>
        private REServices _reServices;
        private CAttributeTypeServer _attributeServer;
        private bool _isDisposed;

        #region Constructors
        /// <summary>
        /// Creates a fresh CRecord and initialises it against the session. The caller then either
        /// fills in its fields or calls one of the Load methods.
        /// </summary>
        internal Constituent(ILogger logger, RESession session)
        {
            _logger = logger;
            _session = session;

            logger.LogDebugMessage(LogLevel.Trace, "Initialising CRecord");
            _dataObject = new CRecord();
            _dataObject.Init(session.SessionContext);
        }

        /// <summary>
        /// Wraps a record the caller already has, and the context doubles as the logger. The
        /// wrapper takes ownership here too: Dispose calls CloseDown on the record that was passed
        /// in.
        /// </summary>
        internal Constituent(IContext context, RESession session, CRecord constituent)
        {
            _logger = context;
            _session = session;
            _dataObject = constituent;
        }
        #endregion

        #region Properties and Methods
        /// <summary>
        /// Both Load methods fill the already-initialised CRecord in place. The first looks the
        /// record up by its numeric record ID, the second by its unique constituent ID text.
        /// </summary>
        internal void LoadByRecordId(int record_id)
        {
            _dataObject.Load(record_id);
        }

        internal void LoadByConstituentId(string constituent_id)
        {
            _dataObject.LoadByField(bbRECORDUniqueFields.uf_Record_CONSTITUENT_ID, constituent_id);
        }

        /// <summary>
        /// Exposed as dynamic so callers can use late binding. The setter casts to CRecord, so
        /// assigning any other type throws InvalidCastException, and the new record becomes the one
        /// Dispose will close down.
        /// </summary>
        internal dynamic DataObject
        {
            get { return (IBBDataObject)_dataObject; }
            set { _dataObject = (CRecord)value; }
        }

        public string ConstituentId
        {
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_CONSTITUENT_ID]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting ConstituentId={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_CONSTITUENT_ID] = value;
            }
        }

        public int Id
        {
            // Int32.Parse throws if the ID field text is empty or not an integer. AddBankAccount,
            // GetBankAccount and SpouseId-style lookups by this.Id depend on this succeeding.
            get { return Int32.Parse((string)_dataObject[ERECORDSFields.RECORDS_fld_ID]); }
        }

        public bool IsConstituent
        {
            // The flag is stored as the text "1" or "0", and any other stored value reads as
            // false.
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_IS_CONSTITUENT] == "1"; }
            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting IsConstituent={0}", value);

                _dataObject[ERECORDSFields.RECORDS_fld_IS_CONSTITUENT] = value ? "1" : "0";
            }
        }

        public string FirstName
        {
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_FIRST_NAME]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting FirstName={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_FIRST_NAME] = value;
            }
        }

        public string LastName
        {
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_LAST_NAME]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting LastName={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_LAST_NAME] = value;
            }
        }

        public string CompanyName
        {
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_ORG_NAME]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting OrgName={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_ORG_NAME] = value;
            }
        }

        public int PrimarySalutationId
        {
            // The stored text is converted with 0 as the fallback argument, while the setter below
            // writes the int directly into the field.
            get { return StringConverter.ForceConvertToInteger((string)_dataObject[ERECORDSFields.RECORDS_fld_PRIMARY_SALUTATION_ID], 0); }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting PrimarySalutationId={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_PRIMARY_SALUTATION_ID] = value;
            }
        }

        public int PrimaryAddresseeId
        {
            get { return StringConverter.ForceConvertToInteger((string)_dataObject[ERECORDSFields.RECORDS_fld_PRIMARY_ADDRESSEE_ID], 0); }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting PrimaryAddresseeId={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_PRIMARY_ADDRESSEE_ID] = value;
            }
        }

        public bool NoValidAddress
        {
            // Uses the same "1"/"0" text encoding as IsConstituent.
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES] == "1"; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting NoValidAddress={0}", value);
                _dataObject[ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES] = value ? "1" : "0";
            }
        }

        public string Email
        {
            get
            {
                // Email is kept as a phone entry of type "Email" on the preferred address. The
                // getter returns the number of the first such entry in collection order, or "" if
                // there is none.
                foreach (CConstitAddressPhone phone in _dataObject.PreferredAddress.Phones)
                {
                    if ((string)phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE] == "Email")
                    {
                        return (string)phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM];
                    }
                }

                return "";
            }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting EmailAddress={0}", value);

                // Each set appends a new phone entry and leaves existing Email entries unchanged.
                // If one already exists, the getter keeps returning that earlier entry.
                CConstitAddressPhone phone = _dataObject.PreferredAddress.Phones.Add();
                phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE] = "Email";
                phone[ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM] = value;
            }
        }

        public void SetConstituentField(ERECORDSFields field, object value)
        {
            // The metadata name is looked up only so the log line can show a readable field name.
            // The value itself is written unconverted.
            string field_name = ((IBBMetaField)_dataObject).get_Name((int)field);
            _logger.LogDebugMessage(LogLevel.Trace, "Setting constituent field: Name='{0}'; Value='{1}'", field_name, value);

            _dataObject[field] = value;
        }

        public void SetPreferredAddressField(ECONSTIT_ADDRESSFields field, object value)
        {
            SetAddressField(_dataObject.PreferredAddress, field, value);
        }

        /// <summary>
        /// Works on any address passed in, not only the preferred one. SetPreferredAddressField is
        /// a thin route into it.
        /// </summary>
        public void SetAddressField(CConstitAddress address, ECONSTIT_ADDRESSFields field, object value)
        {
            string field_name = ((IBBMetaField)address).get_Name((int)field);
            _logger.LogDebugMessage(LogLevel.Trace, "Setting address field: Name='{0}'; Value='{1}'", field_name, value);

            address[field] = value;
        }

        public string Street
        {
            // The street is held in the multi-line address block field of the preferred address.
            // City, PostCode, State and Country below read and write that same address.
            get { return (string)_dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting Street={0}", value);
                _dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK] = value;
            }
        }

        public string City
        {
            get { return (string)_dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting City={0}", value);
                _dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY] = value;
            }
        }

        public string PostCode
        {
            get { return (string)_dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting PostCode={0}", value);
                _dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE] = value;
            }
        }

        public string State
        {
            get { return (string)_dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting State={0}", value);
                _dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE] = value;
            }
        }

        public string Country
        {
            get { return (string)_dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY]; }

            set
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Setting Country={0}", value);
                _dataObject.PreferredAddress[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY] = value;
            }
        }

        public ConstituentTypes Type
        {
            get
            {
                // Only the organisation key indicator maps to Organisation, and every other value,
                // including unrecognised ones, is reported as Individual.
                switch ((bbKeyIndicator)_dataObject[ERECORDSFields.RECORDS_fld_KEY_INDICATOR])
                {
                    case bbKeyIndicator.bbki_ORG: return ConstituentTypes.Organisation;
                    default: return ConstituentTypes.Individual;
                }
            }

            set
            {
                // The setter writes the key indicator as the letter "O" or "I".
                string key_indicator = value == ConstituentTypes.Organisation ? "O" : "I";
                _logger.LogDebugMessage(LogLevel.Trace, "Setting KeyIndicator={0}", key_indicator);

                _dataObject[ERECORDSFields.RECORDS_fld_KEY_INDICATOR] = key_indicator;
            }
        }

        /// <summary>
        /// Loads every financial record for this constituent, then returns the first one whose bank
        /// ID and account number both match exactly (the comparison is case-sensitive). Returns
        /// null when none match, so callers can decide whether to call AddBankAccount.
        /// </summary>
        public Financial GetBankAccount(Bank bank, string account_number)
        {
            foreach (Financial financial in Financials.LoadConstituentFinancials(_logger, _session, this.Id))
            {
                if ((financial.BankId == bank.Id) && (financial.AccountNumber == account_number))
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Found bank account: Id={0}", financial.Id);
                    return financial;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a Financial linked to this constituent's numeric Id and the bank's Id, then
        /// returns whatever Financials.AddFinancial gives back. The record must therefore already
        /// have a parseable ID.
        /// </summary>
        public Financial AddBankAccount(Bank bank, string account_number, string account_name)
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Adding bank account to constituent");

            Financial financial = new Financial();
            financial.ConstituentId = this.Id;
            financial.BankId = bank.Id;
            financial.AccountNumber = account_number;
            financial.AccountName = account_name;

            return Financials.AddFinancial(_logger, _session, financial);
        }

        public string SpouseId
        {
            get { return (string)_dataObject[ERECORDSFields.RECORDS_fld_SPOUSE_ID]; }
        }

        public CConstitAddress PreferredAddress
        {
            get { return _dataObject.PreferredAddress; }
        }

        public CConstitAddresses Addresses
        {
            get { return _dataObject.Addresses; }
        }

        /// <summary>
        /// Scalar fields are copied first, then optionally phones and then attributes. Phones and
        /// attributes are appended to the target, so entries it already has are kept, and calling
        /// this twice duplicates them.
        /// </summary>
        public void CopyAddress(CConstitAddress source_address, CConstitAddress target_address, bool include_attributes, bool include_phones)
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Copying address fields");
            CopyAddressFields(source_address, target_address);

            if (include_phones)
            {
                // The DRAVOLIN collections are 1-based, so the loop runs from 1 through Count
                // inclusive. For example, three phones are read as items 1, 2 and 3.
                for (int phone_index = 1; phone_index <= source_address.Phones.Count(); phone_index++)
                {
                    CConstitAddressPhone source_phone = source_address.Phones.Item(phone_index);
                    CConstitAddressPhone target_phone = target_address.Phones.Add();

                    _logger.LogDebugMessage(LogLevel.Trace, "Copying phone {0} fields", phone_index);
                    CopyPhoneFields(source_phone, target_phone);
                }
            }

            if (include_attributes)
            {
                for (int attribute_index = 1; attribute_index <= source_address.Attributes.Count(); attribute_index++)
                {
                    IBBAttribute source_attribute = source_address.Attributes.Item(attribute_index);
                    IBBAttribute target_attribute = target_address.Attributes.Add();

                    _logger.LogDebugMessage(LogLevel.Trace, "Copying attribute {0} fields", attribute_index);
                    CopyAttributeFields(source_attribute, target_attribute);
                }
            }
        }

        /// <summary>
        /// Walks every metadata field index and treats each index as the matching
        /// ECONSTIT_ADDRESSFields value. It skips read-only fields and the excluded ones so the
        /// target keeps its own address ID, import ID and preferred flag.
        /// </summary>
        private void CopyAddressFields(CConstitAddress source_address, CConstitAddress target_address)
        {
            IBBMetaField meta_fields = (IBBMetaField)source_address;

            List<ECONSTIT_ADDRESSFields> exclude_fields = new List<ECONSTIT_ADDRESSFields>();
            exclude_fields.Add(ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_ID);
            exclude_fields.Add(ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_IMPORT_ID);
            exclude_fields.Add(ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED);

            for (int field_index = 1; field_index <= meta_fields.Count; field_index++)
            {
                if ((!meta_fields.get_ReadOnly(field_index)) && (!exclude_fields.Contains((ECONSTIT_ADDRESSFields)field_index)))
                {
                    object field_value = source_address[(ECONSTIT_ADDRESSFields)field_index];
                    _logger.LogDebugMessage(LogLevel.Trace, "Copying address field: Name='{0}'; Value='{1}'", meta_fields.get_Name(field_index), field_value);

                    target_address[(ECONSTIT_ADDRESSFields)field_index] = field_value;
                }
            }
        }

        /// <summary>
        /// Same index walk as for addresses. The excluded IDs are the phone's own ID, its import ID
        /// and the IDs linking it to its parent address, so the copy stays attached to the target
        /// address.
        /// </summary>
        private void CopyPhoneFields(CConstitAddressPhone source_phone, CConstitAddressPhone target_phone)
        {
            IBBMetaField meta_fields = (IBBMetaField)source_phone;

            List<ECONSTIT_ADDRESS_PHONEFields> exclude_fields = new List<ECONSTIT_ADDRESS_PHONEFields>();
            exclude_fields.Add(ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_ID);
            exclude_fields.Add(ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_IMPORT_ID);
            exclude_fields.Add(ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSID);
            exclude_fields.Add(ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSPHONESID);

            for (int field_index = 1; field_index <= meta_fields.Count; field_index++)
            {
                if ((!meta_fields.get_ReadOnly(field_index)) && (!exclude_fields.Contains((ECONSTIT_ADDRESS_PHONEFields)field_index)))
                {
                    object field_value = source_phone[(ECONSTIT_ADDRESS_PHONEFields)field_index];
                    _logger.LogDebugMessage(LogLevel.Trace, "Copying phone field: Name='{0}'; Value='{1}'", meta_fields.get_Name(field_index), field_value);

                    target_phone[(ECONSTIT_ADDRESS_PHONEFields)field_index] = field_value;
                }
            }
        }

        /// <summary>
        /// Excludes the attribute's own ID, its import ID and its parent ID, so the copied
        /// attribute belongs to the target address rather than to the source.
        /// </summary>
        private void CopyAttributeFields(IBBAttribute source_attribute, IBBAttribute target_attribute)
        {
            IBBMetaField meta_fields = (IBBMetaField)source_attribute;

            List<EattributeFields> exclude_fields = new List<EattributeFields>();
            exclude_fields.Add(EattributeFields.Attribute_fld_ATTRIBUTES_ID);
            exclude_fields.Add(EattributeFields.Attribute_fld_IMPORTID);
            exclude_fields.Add(EattributeFields.Attribute_fld_PARENTID);

            for (int field_index = 1; field_index <= meta_fields.Count; field_index++)
            {
                if ((!meta_fields.get_ReadOnly(field_index)) && (!exclude_fields.Contains((EattributeFields)field_index)))
                {
                    object field_value = source_attribute[(EattributeFields)field_index];
                    _logger.LogDebugMessage(LogLevel.Trace, "Copying attribute field: Name='{0}'; Value='{1}'", meta_fields.get_Name(field_index), field_value);

                    target_attribute[(EattributeFields)field_index] = field_value;
                }
            }
        }

        /// <summary>
        /// Returns a new, initialised action linked to this record's numeric ID. It is not added to
        /// Actions or saved here, so the caller fills in the rest and saves it.
        /// </summary>
        public CAction AddAction()
        {
            CAction action = new CAction();
            action.Init(_session.SessionContext);

            object record_id = Convert.ToInt32(_dataObject[ERECORDSFields.RECORDS_fld_ID]);
            _logger.LogDebugMessage(LogLevel.Trace, "Setting action field: Name='RecordId'; Value='{0}'", record_id);
            action[EACTIONFields.ACTION_fld_RECORDS_ID] = record_id;

            return action;
        }

        /// <summary>
        /// Validation runs on the record before it is saved. Every pending property, address, phone
        /// and attribute change made through this wrapper goes out with this call.
        /// </summary>
        public void Save()
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Validating CRecord");
            _dataObject.Validate();

            _logger.LogDebugMessage(LogLevel.Trace, "Saving CRecord");
            _dataObject.Save();
        }

        /// <summary>
        /// Logs the message it receives and always sets the out flag to true, answering "proceed"
        /// without asking anyone.
        /// </summary>
        private void ShowConvertMessage(string sMsg, ref bool bOKToProceed)
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Convert message = {0}", sMsg);

            bOKToProceed = true;
        }

        public CConstituentCodes ConstituentCodes
        {
            get { return _dataObject.ConstituentCodes; }
        }

        public CConstituentSolicitCodes SolicitCodes
        {
            get { return _dataObject.SolicitCodes; }
        }

        public CConstituentActions Actions
        {
            get { return _dataObject.Actions; }
        }

        public CAliases Aliases
        {
            get { return _dataObject.Aliases; }
        }

        public CConstitAppeals Appeals
        {
            get { return _dataObject.Appeals; }
        }

        public CAssignedSolicitors AssignedSolicitors
        {
            // Unlike the neighbouring pass-through properties, this one calls a method on the
            // record's Relations to get the collection.
            get { return _dataObject.Relations.AssignedSolicitors(); }
        }

        public IBBAttributesAPI Attributes
        {
            get { return _dataObject.Attributes; }
        }

        public IBBNotepadsAPI Notepads
        {
            get { return _dataObject.Notepads; }
        }

        public CTributes Tributes
        {
            get { return _dataObject.Tributes; }
        }

        /// <summary>
        /// Searches the record's attributes for the first one whose type description equals the
        /// name, ignoring case. Each comparison parses that attribute's type ID and asks the type
        /// server for the description. When add_missing is true and nothing matches, it appends a
        /// new attribute with the type ID resolved from the name; otherwise a miss returns null.
        /// </summary>
        private IBBAttribute GetAttribute(string attribute_name, bool add_missing)
        {
            IBBAttribute selected_attribute = null;

            foreach (IBBAttribute current_attribute in _dataObject.Attributes)
            {
                if (String.Compare(GetAttributeName(current_attribute), attribute_name, true) == 0)
                {
                    selected_attribute = current_attribute;
                    break;
                }
            }

            if ((add_missing) && (selected_attribute == null))
            {
                selected_attribute = _dataObject.Attributes.Add();
                selected_attribute[EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID] = GetAttributeId(attribute_name);
            }

            return selected_attribute;
        }

        /// <summary>
        /// Returns "" when the attribute is missing, and also when the field is not one of the
        /// three handled cases. It never creates an attribute.
        /// </summary>
        public string GetAttributeValue(string attribute_name, AttributeFields field)
        {
            IBBAttribute attribute = GetAttribute(attribute_name, false);
            string result = "";

            if (attribute != null)
            {
                switch (field)
                {
                    case AttributeFields.Comments: result = (string)attribute[EattributeFields.Attribute_fld_COMMENTS]; break;
                    case AttributeFields.Date: result = (string)attribute[EattributeFields.Attribute_fld_ATTRIBUTEDATE]; break;
                    case AttributeFields.Description: result = (string)attribute[EattributeFields.Attribute_fld_VALUE]; break;
                }
            }

            return result;
        }

        public void SetAttributeValue(string attribute_name, AttributeFields field, string new_value)
        {
            // Passing true means a missing attribute is created before it is written. If the field
            // matches none of the cases, the attribute is still found or added but no value is
            // set.
            IBBAttribute attribute = GetAttribute(attribute_name, true);
            switch (field)
            {
                case AttributeFields.Comments:
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting attribute '{0}' comments = {1}", attribute_name, new_value);
                    attribute[EattributeFields.Attribute_fld_COMMENTS] = new_value;
                    break;

                case AttributeFields.Date:
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting attribute '{0}' date = {1}", attribute_name, new_value);
                    attribute[EattributeFields.Attribute_fld_ATTRIBUTEDATE] = new_value;
                    break;

                case AttributeFields.Description:
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting attribute '{0}' value = {1}", attribute_name, new_value);
                    attribute[EattributeFields.Attribute_fld_VALUE] = new_value;
                    break;
            }
        }

        /// <summary>
        /// Attaches the wrapped record to a constituent form and shows it modally. The result of
        /// the OK/Cancel dialog is returned, and any exception is logged and turned into false.
        /// </summary>
        public bool ShowForm()
        {
            bool success = false;
            CConstituentForm constituent_form = new CConstituentForm();

            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Initialising Constituent Form");
                constituent_form.Init(_session.SessionContext);
                constituent_form.ConstituentObject = (IBBDataObject)_dataObject;

                _logger.LogDebugMessage(LogLevel.Trace, "Showing Constituent Form");
                object data_object = null;
                success = constituent_form.ShowFormOKCancel(ref data_object);
            }
            catch (Exception exception)
            {
                _logger.LogException(LogLevel.Error, exception, false);
                success = false;
            }
            finally
            {
                // Runs even when Init or ShowFormOKCancel throws, so the form is always closed
                // down.
                constituent_form.CloseDown();
                constituent_form = null;
            }

            return success;
        }

        /// <summary>
        /// Int32.Parse throws if the attribute's type ID text is not an integer. That would stop
        /// the search in GetAttribute.
        /// </summary>
        private string GetAttributeName(IBBAttribute attribute)
        {
            int attribute_id = Int32.Parse((string)attribute[EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID]);
            return AttributeServer.GetAttributeTypeDescription(attribute_id);
        }

        /// <summary>
        /// Resolves the name only among attribute types for constituent records.
        /// </summary>
        private int GetAttributeId(string attribute_name)
        {
            return AttributeServer.GetAttributeTypeID(attribute_name, bbAttributeRecordTypes.bbAttributeRecordType_CONSTITUENT);
        }

        /// <summary>
        /// Created lazily. REServices has to exist first because the attribute type server is
        /// produced by its CreateServiceObject. Both are then initialised against the session and
        /// reused for the lifetime of this wrapper.
        /// </summary>
        private CAttributeTypeServer AttributeServer
        {
            get
            {
                if (_reServices == null)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Initialising REServices");
                    _reServices = new REServices();
                    _reServices.Init(_session.SessionContext);
                }

                if (_attributeServer == null)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Initialising CAttributeTypeServer");
                    _attributeServer = (CAttributeTypeServer)_reServices.CreateServiceObject(bbServiceObjects.bbsoAttributeTypeServer);
                    _attributeServer.Init(_session.SessionContext);
                }

                return _attributeServer;
            }
        }

        /// <summary>
        /// A null name is treated as "". When the name matches neither pattern, for example a
        /// single word such as "Cher", both outputs are "". The middle name is captured by the
        /// pattern but not returned.
        /// </summary>
        public static void SplitConstituentName(string constituent_name, out string first_name, out string last_name)
        {
            constituent_name = constituent_name ?? "";
            Match match = Regex.Match(constituent_name, NAME_CAPTURE_REGEX, RegexOptions.IgnoreCase);
            first_name = match.Groups["firstname"].Value;
            last_name = match.Groups["lastname"].Value;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// The work is the same whether called from Dispose or the finaliser. The _isDisposed flag
        /// makes repeated calls do nothing. The attribute server is closed down before the
        /// REServices object that created it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    _dataObject.CloseDown();
                    _dataObject = null;
                }

                if (_attributeServer != null)
                {
                    _attributeServer.CloseDown();
                    _attributeServer = null;
                }

                if (_reServices != null)
                {
                    _reServices.CloseDown();
                    _reServices = null;
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Releases the DRAVOLIN objects even when the caller never calls Dispose.
        /// </summary>
        ~Constituent()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose has already released everything, so the finaliser is skipped.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
