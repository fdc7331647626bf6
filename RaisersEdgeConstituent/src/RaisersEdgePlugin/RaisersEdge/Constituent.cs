/*
 * Wraps one constituent CRecord and exposes its fields, its preferred address and its child
 * collections through typed properties, logging every write through the plugin logger. A new
 * record is created and initialised against the RESession's context, or an existing record is
 * wrapped as given; LoadByConstituentId can then fill it. Attribute lookups need a
 * CAttributeTypeServer, which is built on first use from an REServices instance, and both are kept
 * for later calls. Save validates and then saves the record. Dispose closes the record and any
 * services created, whichever constructor was used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DRAVOLIN;
using PriraTor.PluginUtils.Common;

namespace RaisersEdgePlugin.RaisersEdge
{
	/// <summary>
	/// Owns the wrapped record and the lazily created service objects, so callers should dispose it
	/// once and not use the record afterwards, because Dispose closes it even when it was handed in
	/// through the second constructor.
	/// </summary>
	public sealed class Constituent 
		: IDisposable
	{
		/// <summary>
		/// Accepts "Last, First [Middle...]" or "First [Middle...] Last", matched
		/// case-insensitively. A comma-form last name may contain spaces and apostrophes, e.g. "van
		/// der Berg, Anna" gives last "van der Berg" and first "Anna". In the spaced form the last
		/// name is the final word, e.g. "John Paul Smith" gives first "John" and last "Smith". In
		/// the spaced form each middle name is captured together with its trailing space.
		/// </summary>
		private const string NAME_CAPTURE_REGEX =
			"^" +
			"(?<lastname>[a-z' -]+), *" +
			"(?<firstname>[a-z'-]+)( (?<middlename>([a-z'-]+ )*[a-z'-]+))?" +
			"$" +
			"|" +
			"^" +
			"(?<firstname>[a-z'-]+) (?<middlename>([a-z'-]+ )+)?" +			
			"(?<lastname>[a-z'-]+)" +
			"$";

		/// <summary>
		/// Provides the SessionContext used to initialise the record, new actions and the attribute
		/// services.
		/// </summary>
		private RESession _session;
		private DRAVOLIN.CRecord _dataObject;
		/// <summary>
		/// Stays null until AttributeServer is first read; it is needed only to create
		/// _attributeServer.
		/// </summary>
		private DRAVOLIN.REServices _reServices;
		/// <summary>
		/// Created lazily by AttributeServer and reused for every attribute name and id lookup
		/// after that.
		/// </summary>
		private DRAVOLIN.CAttributeTypeServer _attributeServer;
		/// <summary>
		/// Makes a second Dispose call do nothing.
		/// </summary>
		private bool _isDisposed;

		public Constituent( RESession session )
		{
			_session = session;

			Plugin.Connection.Logger.LogInfoNormal( "Initialising CRecord" );
			// Init must follow construction before any field of the new record is read or written.
			_dataObject = new DRAVOLIN.CRecord();
			_dataObject.Init( session.SessionContext );
		}

		public Constituent( RESession session, DRAVOLIN.CRecord constituent )
		{
			_session = session;
			// The record is used as given, without Init, and Dispose will still call CloseDown on
			// it.
			_dataObject = constituent;
		}

		internal void LoadByConstituentId( string constituent_id )
		{
			// Fills the current record by matching the unique constituent-id field against the
			// given value.
			_dataObject.LoadByField( bbRECORDUniqueFields.uf_Record_CONSTITUENT_ID, constituent_id );
		}

		internal IBBDataObject DataObject
		{
			get { return ( IBBDataObject )_dataObject; }
			// The setter casts to CRecord, so any other IBBDataObject implementation throws
			// InvalidCastException.
			set { _dataObject = ( DRAVOLIN.CRecord )value; }
		}

		public string ConstituentId
		{
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_CONSTITUENT_ID ]; }
		}

		public int Id
		{
			// The record ID is held as a string; int.Parse throws if it is empty or not an
			// integer.
			get { return int.Parse( ( string )_dataObject[ ERECORDSFields.RECORDS_fld_ID ] ); }
		}

		public bool IsConstituent
		{
			// The flag is stored as "1" or "0", and any other stored value reads as false.
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_IS_CONSTITUENT ] == "1"; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting IsConstituent={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_IS_CONSTITUENT ] = value ? "1" : "0";
			}
		}

		public string FirstName
		{
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_FIRST_NAME ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting FirstName={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_FIRST_NAME ] = value;
			}
		}

		public string LastName
		{
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_LAST_NAME ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting LastName={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_LAST_NAME ] = value;
			}
		}

		public string CompanyName
		{
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_ORG_NAME ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting OrgName={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_ORG_NAME ] = value;
			}
		}

		public int PrimarySalutationId
		{
			get
			{
				string value = ( string )_dataObject[ ERECORDSFields.RECORDS_fld_PRIMARY_SALUTATION_ID ];
				// The raw string goes through ForceConvertToInteger with 0 passed as the fallback
				// argument.
				return StringConverter.ForceConvertToInteger( value, 0 );
			}
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting PrimarySalutationId={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_PRIMARY_SALUTATION_ID ] = value;
			}
		}

		public int PrimaryAddresseeId
		{
			get
			{
				string value = ( string )_dataObject[ ERECORDSFields.RECORDS_fld_PRIMARY_ADDRESSEE_ID ];
				return StringConverter.ForceConvertToInteger( value, 0 );
			}
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting PrimaryAddresseeId={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_PRIMARY_ADDRESSEE_ID ] = value;
			}
		}

		public bool NoValidAddress
		{
			// Same "1"/"0" encoding as IsConstituent.
			get { return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES ] == "1"; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting NoValidAddress={0}", value );
				_dataObject[ ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES ] = value ? "1" : "0";
			}
		}

		public string Email
		{
			get
			{
				// Addresses and emails are held in address "phones"

				foreach( CConstitAddressPhone phone in _dataObject.PreferredAddress.Phones )
				{
					// All emails have a phone type of 'Email'
					if( ( string )phone[ ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE ] == "Email" )
					{
						return ( string )phone[ ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM ];
					}
				}
				// An empty string, not null, means no Email phone was found.
				return "";
			}
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting EmailAddress={0}", value );
				// Each set adds a new Email phone instead of changing an existing one, and the
				// getter returns the first match, so an older email still comes first after a
				// second set.
				CConstitAddressPhone phone = _dataObject.PreferredAddress.Phones.Add();
				phone[ ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_PHONETYPE ] = "Email";
				phone[ ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_NUM ] = value;
			}
		}

		public void SetConstituentField( ERECORDSFields field, object value )
		{
			// The field name is read only for the log line; the value is written as passed, with
			// no conversion.
			string constituent_field_name = ( ( IBBMetaField )_dataObject ).get_Name( ( int )field );
			Plugin.Connection.Logger.LogInfoNormal(
					"Setting constituent field: Name='{0}'; Value='{1}'",
					constituent_field_name,
					value );
			_dataObject[ field ] = value;
		}

		public void SetPreferredAddressField( ECONSTIT_ADDRESSFields field, object value )
		{
			// Writes to the preferred address through the same logged path as SetAddressField.
			SetAddressField( _dataObject.PreferredAddress, field, value );
		}

		public void SetAddressField( CConstitAddress address, ECONSTIT_ADDRESSFields field, object value )
		{
			// Accepts any address of this constituent, for example one taken from Addresses.
			string fieldName = ( ( IBBMetaField )address ).get_Name( ( int )field );
			Plugin.Connection.Logger.LogInfoNormal( "Setting address field: Name='{0}'; Value='{1}'", fieldName, value );
			address[ field ] = value;
		}

		public string Street
		{
			get
			{
				return ( string )_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK ];
			}
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting Street={0}", value );
				_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_BLOCK ] = value;
			}
		}

		public string City
		{
			get { return ( string )_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting City={0}", value );
				_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_CITY ] = value;
			}
		}

		public string PostCode
		{
			get { return ( string )_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting PostCode={0}", value );
				_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_POST_CODE ] = value;
			}
		}

		public string State
		{
			get { return ( string )_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting State={0}", value );
				_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_STATE ] = value;
			}
		}

		public string Country
		{
			get { return ( string )_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY ]; }
			set
			{
				Plugin.Connection.Logger.LogInfoNormal( "Setting Country={0}", value );
				_dataObject.PreferredAddress[ ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_COUNTRY ] = value;
			}
		}

		public ConstituentTypes Type
		{
			get
			{
				var key_indiciator = ( bbKeyIndicator )_dataObject[ ERECORDSFields.RECORDS_fld_KEY_INDICATOR ];
				// Any key indicator other than the organisation value, including an unset one,
				// reads as Individual.
				return key_indiciator == bbKeyIndicator.bbki_ORG
					? ConstituentTypes.Organisation
					: ConstituentTypes.Individual;
			}
			set
			{
				// The field is written as the string "O" or "I", while the getter reads it back as
				// a bbKeyIndicator.
				string key_indiciator = ( value == ConstituentTypes.Organisation ) ? "O" : "I";
				Plugin.Connection.Logger.LogInfoNormal( "Setting KeyIndicator={0}", key_indiciator );
				_dataObject[ ERECORDSFields.RECORDS_fld_KEY_INDICATOR ] = key_indiciator;
			}
		}

		public Financial GetBankAccount( Bank bank, string account_number )
		{
			ReadOnlyCollection<Financial> financials;
			// Every financial of this constituent is loaded on each call, using Id, so the record
			// must have a parseable ID.
			financials = Financials.LoadConstituentFinancials( _session, Id );
			foreach( var financial in financials )
				if( financial.BankId == bank.Id && financial.AccountNumber == account_number )
				{
					Plugin.Connection.Logger.LogInfoNormal( "Found bank account: Id={0}", financial.Id );
					return financial;
				}			
			// Null means no account matched, and a caller would typically call AddBankAccount
			// next.
			return null;
		}

		public Financial AddBankAccount( Bank bank, string account_number )
		{
			Plugin.Connection.Logger.LogInfoNormal( "Adding bank account to constituent" );
			var financial = new Financial();
			financial.ConstituentId = Id;
			financial.BankId = bank.Id;
			financial.AccountNumber = account_number;
			// Returns whatever AddFinancial returns rather than the local object built above.
			return Financials.AddFinancial( _session, financial );
		}

		public string SpouseId
		{
			get
			{
				return ( string )_dataObject[ ERECORDSFields.RECORDS_fld_SPOUSE_ID ];
			}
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
		/// Copies an address into another one: all writable fields first, then each source phone
		/// and attribute is appended as a new child of the target. Existing phones and attributes
		/// on the target are kept, so copying twice gives duplicates.
		/// </summary>
		public void CopyAddress( CConstitAddress source_address, CConstitAddress target_address )
		{
			Plugin.Connection.Logger.LogInfoNormal( "Copying address fields" );
			CopyAddressFields( source_address, target_address );

			// The phone and attribute collections are 1-based, so the index runs from 1 up to
			// Count inclusive.
			for( int phone_index = 1; phone_index <= source_address.Phones.Count(); phone_index++ )
			{
				CConstitAddressPhone source_phone = source_address.Phones.Item( phone_index );
				CConstitAddressPhone target_phone = target_address.Phones.Add();
				Plugin.Connection.Logger.LogInfoNormal( "Copying phone {0} fields", phone_index );
				CopyPhoneFields( source_phone, target_phone );
			}

			for( int attribute_index = 1; attribute_index <= source_address.Attributes.Count(); attribute_index++ )
			{
				IBBAttribute source_attribute = source_address.Attributes.Item( attribute_index );
				IBBAttribute target_attribute = target_address.Attributes.Add();
				Plugin.Connection.Logger.LogInfoNormal( "Copying attribute {0} fields", attribute_index );
				CopyAttributeFields( source_attribute, target_attribute );
			}
		}

		private void CopyAddressFields( CConstitAddress source_address, CConstitAddress target_address )
		{
			// The meta-field view gives the field count, names and read-only flags, indexed 1 to
			// Count.
			IBBMetaField metaFields = ( IBBMetaField )source_address;
			// Build list of fields to exlude from mapping.
			var excluded = new List<ECONSTIT_ADDRESSFields>
				           	{
				           		ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ADDRESS_ID,
				           		ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_IMPORT_ID,
				           		ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED
				           	};

			// Cycle through the fields.
			for( int i = 1; i <= metaFields.Count; i++ )
			{
				// Only process fields that are not readonly or an excluded field.
				if( !metaFields.get_ReadOnly( i ) && !excluded.Contains( ( ECONSTIT_ADDRESSFields )i ) )
				{
					object metaFieldValue = source_address[( ECONSTIT_ADDRESSFields )i];
					Plugin.Connection.Logger.LogInfoNormal(
							"Copying address field: Name='{0}'; Value='{1}'",
							metaFields.get_Name( i ),
							metaFieldValue );
					target_address[( ECONSTIT_ADDRESSFields )i] = metaFieldValue;
				}
			}
		}

		private void CopyPhoneFields( CConstitAddressPhone source_phone, CConstitAddressPhone target_phone )
		{
			IBBMetaField metaFields = ( IBBMetaField )source_phone;
			// Build list of fields to exlude from mapping.
			var excluded = new List<ECONSTIT_ADDRESS_PHONEFields>
				           	{
				           		ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_ID,
				           		ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONES_fld_IMPORT_ID,
				           		ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSID,
				           		ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_CONSTITADDRESSPHONESID
				           	};

			// Cycle through the fields.
			for( int i = 1; i <= metaFields.Count; i++ )
			{
				// Only process fields that are not readonly or an excluded field.
				if( !metaFields.get_ReadOnly( i ) && !excluded.Contains( ( ECONSTIT_ADDRESS_PHONEFields )i ) )
				{
					object metaFieldValue = source_phone[( ECONSTIT_ADDRESS_PHONEFields )i];
					Plugin.Connection.Logger.LogInfoNormal(
							"Copying phone field: Name='{0}'; Value='{1}'",
							metaFields.get_Name( i ),
							metaFieldValue );
					target_phone[( ECONSTIT_ADDRESS_PHONEFields )i] = metaFieldValue;
				}
			}
		}

		private void CopyAttributeFields( IBBAttribute source_attribute, IBBAttribute target_attribute )
		{
			IBBMetaField metaFields = ( IBBMetaField )source_attribute;
			// Build list of fields to exlude from mapping.
			var excluded = new List<EattributeFields>
				           	{
				           		EattributeFields.Attribute_fld_ATTRIBUTES_ID,
				           		EattributeFields.Attribute_fld_IMPORTID,
				           		EattributeFields.Attribute_fld_PARENTID
				           	};

			// Cycle through the fields.
			for( int i = 1; i <= metaFields.Count; i++ )
			{
				// Only process fields that are not readonly or an excluded field.
				if( !metaFields.get_ReadOnly( i ) && !excluded.Contains( ( EattributeFields )i ) )
				{
					object metaFieldValue = source_attribute[( EattributeFields )i];
					Plugin.Connection.Logger.LogInfoNormal(
							"Copying attribute field: Name='{0}'; Value='{1}'",
							metaFields.get_Name( i ),
							metaFieldValue );
					target_attribute[( EattributeFields )i] = metaFieldValue;
				}
			}
		}

		public CAction AddAction()
		{
			// A fresh CAction is initialised with the same session context as this record.
			var action = new CAction();
			action.Init( _session.SessionContext );

			Plugin.Connection.Logger.LogInfoNormal( "Setting action field: Name='RecordId'; Value='{0}'",
			                                        _dataObject[ ERECORDSFields.RECORDS_fld_ID ] );
			// Links the action to this record by copying the record ID; the action is neither
			// saved nor added to Actions here.
			action[ EACTIONFields.ACTION_fld_RECORDS_ID ] = _dataObject[ ERECORDSFields.RECORDS_fld_ID ];
			return action;
		}

		public bool ShowForm()
		{
			using( var form = new ConstituentForm( _session ) )
			{
				// this cannot be passed by ref, so a local copy is used; anything the form assigns
				// to it is discarded.
				var constituent = this;
				return form.ShowForm( ref constituent );
			}
		}

		public void Save()
		{
			Plugin.Connection.Logger.LogInfoNormal( "Validating CRecord" );
			// Validate runs before Save so invalid data fails before anything is written.
			_dataObject.Validate();

			Plugin.Connection.Logger.LogInfoNormal( "Saving CRecord" );
			_dataObject.Save();
		}

		private void ShowConvertMessage( string sMsg, ref bool bOKToProceed )
		{
			// Only logs the message and always answers true.
			Plugin.Connection.Logger.LogInfoNormal( "Convert message = {0}", sMsg );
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

		public IBBAttributesAPI Attributes
		{
			get { return _dataObject.Attributes; }
		}

		public IBBNotepadsAPI Notepads
		{
			get { return _dataObject.Notepads; }
		}

		private IBBAttribute GetAttribute( string attribute_name, bool add_missing )
		{
			IBBAttribute attribute = null;

			// Each comparison resolves the attribute's type description through the attribute
			// server, so the cost grows with the number of attributes.
			foreach( IBBAttribute temp in _dataObject.Attributes )
				if( String.Compare( GetAttributeName( temp ), attribute_name, true ) == 0 )
				{
					attribute = temp;
					break;
				}

			if( add_missing && attribute == null )
			{
				// The new attribute gets only its type ID here; the caller fills in the value.
				attribute = _dataObject.Attributes.Add();
				// GetAttributeId resolves the name for the constituent record type.
				attribute[ EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID ] = GetAttributeId( attribute_name );
			}

			return attribute;
		}

		public string GetAttributeValue( string attribute_name, AttributeFields field )
		{
			// Reading never creates an attribute, unlike SetAttributeValue.
			IBBAttribute attribute = GetAttribute( attribute_name, false );
			string result = "";

			if( attribute != null )
				switch( field )
				{
					case AttributeFields.Comments:
						result = ( string )attribute[ EattributeFields.Attribute_fld_COMMENTS ];
						break;

					case AttributeFields.Date:
						result = ( string )attribute[ EattributeFields.Attribute_fld_ATTRIBUTEDATE ];
						break;

					case AttributeFields.Description:
						result = ( string )attribute[ EattributeFields.Attribute_fld_VALUE ];
						break;
				}

			// An empty string is returned when the attribute is missing or the field is not one of
			// the three handled.
			return result;
		}

		public void SetAttributeValue( string attribute_name, AttributeFields field, string new_value )
		{
			// Creates the attribute if no attribute of that type exists yet, so a set always has a
			// target.
			IBBAttribute attribute = GetAttribute( attribute_name, true );

			switch( field )
			{
				case AttributeFields.Comments:
					Plugin.Connection.Logger.LogInfoNormal( "Setting attribute '{0}' comments = {1}", attribute_name,
					                                        new_value );
					attribute[ EattributeFields.Attribute_fld_COMMENTS ] = new_value;
					break;

				case AttributeFields.Date:
					Plugin.Connection.Logger.LogInfoNormal( "Setting attribute '{0}' date = {1}", attribute_name,
					                                        new_value );
					attribute[ EattributeFields.Attribute_fld_ATTRIBUTEDATE ] = new_value;
					break;

				case AttributeFields.Description:
					Plugin.Connection.Logger.LogInfoNormal( "Setting attribute '{0}' value = {1}", attribute_name,
					                                        new_value );
					attribute[ EattributeFields.Attribute_fld_VALUE ] = new_value;
					break;
			}
		}

		private string GetAttributeName( IBBAttribute attribute )
		{
			// The type ID is stored as a string and parsed before the description lookup.
			int attribute_type_id = int.Parse( ( string )attribute[ EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID ] );
			return AttributeServer.GetAttributeTypeDescription( attribute_type_id );
		}

		private int GetAttributeId( string attribute_name )
		{
			return AttributeServer.GetAttributeTypeID( attribute_name,
			                                           bbAttributeRecordTypes.bbAttributeRecordType_CONSTITUENT );
		}

		private CAttributeTypeServer AttributeServer
		{
			get
			{
				// REServices must exist first because the attribute type server is created from
				// it.
				if( _reServices == null )
				{
					Plugin.Connection.Logger.LogInfoNormal( "Initialising REServices" );
					_reServices = new REServices();
					_reServices.Init( _session.SessionContext );
				}

				// Both objects are built once and then reused until Dispose.
				if( _attributeServer == null )
				{
					Plugin.Connection.Logger.LogInfoNormal( "Initialising CAttributeTypeServer" );
					_attributeServer =
							( CAttributeTypeServer )_reServices.CreateServiceObject( bbServiceObjects.bbsoAttributeTypeServer );
					_attributeServer.Init( _session.SessionContext );
				}

				return _attributeServer;
			}
		}

		public void Dispose()
		{
			if( !_isDisposed )
			{
				// Each CloseDown has its own try so one failure does not stop the rest; a field is
				// set to null only when its CloseDown succeeds.
				if( _dataObject != null )
					try
					{
						Plugin.Connection.Logger.LogInfoNormal( "Disposing CRecord" );
						_dataObject.CloseDown();
						_dataObject = null;
					}
					catch { }

				// The attribute server is closed before the REServices that created it.
				if( _attributeServer != null )
					try
					{
						Plugin.Connection.Logger.LogInfoNormal( "Disposing CAttributeTypeServer" );
						_attributeServer.CloseDown();
						_attributeServer = null;
					}
					catch { }

				if( _reServices != null )
					try
					{
						Plugin.Connection.Logger.LogInfoNormal( "Disposing REServices" );
						_reServices.CloseDown();
						_reServices = null;
					}
					catch { }

				// Set even if any CloseDown failed, so later calls do not retry.
				_isDisposed = true;
			}
		}

		/// <summary>
		/// Splits a display name into first and last name; middle names are matched but thrown
		/// away. "Smith, John Paul" gives first "John" and last "Smith", and "Mary Anne" gives
		/// first "Mary" and last "Anne".
		/// </summary>
		public static void SplitConstituentName( string constituent_name, out string first_name, out string last_name )
		{
			// Null is treated as an empty string, so Regex.Match is never given null.
			constituent_name = constituent_name ?? "";
			// A single word such as "Cher", or a name with digits or periods, does not match; a
			// failed match has empty groups, so both outputs become "".
			Match m = Regex.Match( constituent_name, NAME_CAPTURE_REGEX, RegexOptions.IgnoreCase );
			first_name = m.Groups[ "firstname" ].Value;
			last_name = m.Groups[ "lastname" ].Value;
		}
	}
}
