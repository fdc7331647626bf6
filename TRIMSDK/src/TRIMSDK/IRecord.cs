/*
 * Declares the managed side of a dual COM record interface, so .NET code can read and set record
 * fields, move documents in and out, and attach locations, contacts, relationships, actions and
 * access settings on the native object. Each member has a DispId for late-bound IDispatch calls.
 * Early-bound calls go through vtable slots taken from declaration order. Strings cross as BSTRs,
 * object parameters and returns as VARIANTs, and the other entity types as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	/// <summary>
	/// The GUID must match the IID that the native object answers QueryInterface for. Because the
	/// interface is dual, early-bound calls use the vtable, so reordering or inserting members
	/// changes which native method runs.
	/// </summary>
	[Guid("8A354566-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IRecord
	{
		/// <summary>
		/// The value travels as a VARIANT, so it must be a boxed type the marshaller can put into a
		/// VARIANT, such as a primitive, a string or a COM object.
		/// </summary>
		[DispId(1001)]
		bool SetProperty(
			[In] int propId,
			[In] [MarshalAs(UnmanagedType.Struct)] object PropertyValue
			);
	
		/// <summary>
		/// Optional defaults are compiled into the call site. A caller that omits them sends
		/// sdDefault and false across COM.
		/// </summary>
		[DispId(1003)]
		[return: MarshalAs(UnmanagedType.BStr)] 
		string GetPropertyAsString(
			[In] [MarshalAs(UnmanagedType.Interface)] PropertyDef PropToGet,
			[In] sdStringDisplayType PropValStringType = sdStringDisplayType.sdDefault,
			[In] bool UseHTMLEscapeChars = false
			);
	
		[DispId(1005)]
		void Save();

		[DispId(1006)]
		bool PropertiesUI(
			[In] int ParentHWND
			);

		[DispId(1008)]
		[return: MarshalAs(UnmanagedType.BStr)] 
		string MakeReference(
			[In] [MarshalAs(UnmanagedType.BStr)] string OutputFileName
			);

		[DispId(1011)]
		void AddCaveat(
			[In] [MarshalAs(UnmanagedType.Interface)] SecurityCaveat CaveatToAdd
			);

		/// <summary>
		/// DispId 8 is reused for the same property on the search interface, as ErrorMessage reuses
		/// 2 and Uri reuses 4 across these interfaces.
		/// </summary>
		[DispId(8)]
		Int32 ErrorCode
		{
			get;
		}
	
		[DispId(2)]
		string ErrorMessage
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
		}
		
		/// <summary>
		/// The VARIANT comes back boxed as object, so its CLR type is whatever the native side
		/// stored, and callers must cast or convert it.
		/// </summary>
		[DispId(4)]
		object Uri
		{
			[return: MarshalAs(UnmanagedType.Struct)] 
			get;
		}
		
		/// <summary>
		/// When AccessLocation is omitted, the null default is sent as a null interface pointer.
		/// </summary>
		[DispId(1016)]
		void SetAccessControlDetails(
			[In] dxRecordAccess AccessControlType,
			[In] asAccessControlSettings AccessSetting,
			[In] [MarshalAs(UnmanagedType.Interface)] Location AccessLocation = null
			);
		
		[DispId(7)]
		SecurityLevel SecLevel
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(15)]
		RecRenditions RecRenditions
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
		}
		
		/// <summary>
		/// The returned BSTR is converted to a managed string. Defaults for the three optional
		/// arguments are inserted by the C# compiler, not supplied by the native side.
		/// </summary>
		[DispId(2000)]
		[return: MarshalAs(UnmanagedType.BStr)] 
		string GetDocument(
			[In] [MarshalAs(UnmanagedType.BStr)] string OutputDocumentName,
			[In] bool CheckDocumentOut = false,
			[In] [MarshalAs(UnmanagedType.BStr)] string Comments = "",
			[In] [MarshalAs(UnmanagedType.BStr)] string SaveCheckoutPathAs = ""
			);
		
		/// <summary>
		/// DocumentToAdd is passed as an interface pointer, and the two flags default to false when
		/// omitted.
		/// </summary>
		[DispId(2001)]
		bool SetDocument(
			[In] [MarshalAs(UnmanagedType.Interface)] InputDocument DocumentToAdd,
			[In] bool MakeNewRevision = false,
			[In] bool KeepBookedOut = false,
			[In] [MarshalAs(UnmanagedType.BStr)] string Comments = ""
			);
		
		[DispId(6136)]
		Location AddresseeLoc
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(6135)]
		Location AuthorLoc
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(6067)]
		string CheckedOutPath
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
		}
		
		[DispId(6100)]
		Classification Classification
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}

		[DispId(6058)]
		Location ClientLoc
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(6147)]
		lsRecLocSubTypes CurrentLocationStatus
		{
			get;
		}

		[DispId(6050)]
		Record Container
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		/// <summary>
		/// MovementDate is marked Optional with no default value, so a C# caller that leaves it out
		/// passes default(DateTime).
		/// </summary>
		[DispId(2003)]
		void SetCurrentLocation(
			[In] [MarshalAs(UnmanagedType.Interface)] Location NewCurrentLocation,
			[In] [Optional] DateTime MovementDate
			);
		
		/// <summary>
		/// DateTime values here marshal through the COM DATE representation, both when read and
		/// when set.
		/// </summary>
		[DispId(6007)]
		DateTime DateClosed
		{
			get;
			[param: In]
			set;
		}
		
		[DispId(6005)]
		DateTime DateCreated
		{
			get;
			[param: In]
			set;
		}
		
		[DispId(6009)]
		DateTime DateDue
		{
			get;
			[param: In]
			set;
		}
		
		[DispId(6068)]
		string Extension
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
		}
		
		[DispId(6012)]
		string ExternalId
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(6025)]
		string GeneratedTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(6017)]
		bool IsContainer
		{
			get;
		}
		
		[DispId(6060)]
		bool IsElectronic
		{
			get;
		}

		[DispId(6014)]
		bool IsPart
		{
			get;
			[param: In]
			set;
		}		
		
		[DispId(6004)]
		string LongNumber
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(6118)]
		string Notes
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(6138)]
		Location OtherLoc
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}

		[DispId(6002)]
		string Number
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
		}
		
		[DispId(6001)]
		RecordType RecordType
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(6101)]
		Schedule RetSchedule
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
		
		[DispId(2006)]
		void SetHomeLocation(
			[In] [MarshalAs(UnmanagedType.Interface)] Location NewHomeLocation
			);
		
		[DispId(6003)]
		string Title
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}

		[DispId(6026)]
		string TypedTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(2008)]
		void SetOwnerLocation(
			[In] [MarshalAs(UnmanagedType.Interface)] Location NewOwnerLocation
			);
		
		/// <summary>
		/// Omitting SetAsPrimaryContact passes false because of DefaultParameterValue. Omitting
		/// DateAttached passes default(DateTime), since it has no default value.
		/// </summary>
		[DispId(2009)]
		void AttachContact(
			[In] [MarshalAs(UnmanagedType.Interface)] Location NewContactLocation,
			[In] ctContactType AsContactType,
			[In] [Optional] [DefaultParameterValue(false)] bool SetAsPrimaryContact,
			[In] [Optional] DateTime DateAttached
			);
		
		[DispId(2010)]
		void AttachRelationship(
			[In] [MarshalAs(UnmanagedType.Interface)] Record NewRelatedRecord,
			[In] rrRecordRelationship RelationshipType
			);
		
		/// <summary>
		/// SetCurrentLocationToHome defaults to true when omitted, unlike most boolean options in
		/// this interface, which default to false.
		/// </summary>
		[DispId(2014)]
		void SetContainer(
			[In] [MarshalAs(UnmanagedType.Interface)] Record NewContainer,
			[In] bool SetCurrentLocationToHome = true
			);
		
		/// <summary>
		/// The VARIANT result is boxed into object, so callers must not assume a particular CLR
		/// type.
		/// </summary>
		[DispId(2017)]
		[return: MarshalAs(UnmanagedType.Struct)] 
		object GetUserField(
			[In] [MarshalAs(UnmanagedType.Interface)] FieldDefinition UserFieldType,
			[In] sdStringDisplayType FieldValueStringType = sdStringDisplayType.sdDefault
			);
		
		[DispId(2018)]
		void SetUserField(
			[In] [MarshalAs(UnmanagedType.Interface)] FieldDefinition UserFieldType,
			[In] [MarshalAs(UnmanagedType.Struct)] object NewFieldValue
			);
		
		[DispId(2028)]
		void AttachAction(
			[In] [MarshalAs(UnmanagedType.Interface)] ActionDef ActionToAttach,
			[In] [MarshalAs(UnmanagedType.Interface)] Location DefaultAssignee = null
			);
		
		[DispId(2034)]
		void SetAsFinal(
			[In] bool RemoveOldRevisions = false
			);

		[DispId(6184)]
		Record LastPartRecord
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
		}

		/// <summary>
		/// Unlike SetAccessControlDetails, which takes one Location interface, this version takes a
		/// VARIANT that callers may omit.
		/// </summary>
		[DispId(1025)]
		void SetAccessControlDetailsEx(
			[In] dxRecordAccess AccessControlType,
			[In] asAccessControlSettings AccessSetting,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object LocationsThatCanAccess
			);
		
		/// <summary>
		/// The update mode defaults to nuOverwrite when omitted.
		/// </summary>
		[DispId(1028)]
		void SetNotes(
			[In] [MarshalAs(UnmanagedType.BStr)] string NewNotesText,
			[In] nuNotesUpdateType TypeOfNotesUpdate = nuNotesUpdateType.nuOverwrite
			);

		[DispId(6417)]
		Record AltContainer
		{
			[return: MarshalAs(UnmanagedType.Interface)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)] 
			set;
		}
	}
}
