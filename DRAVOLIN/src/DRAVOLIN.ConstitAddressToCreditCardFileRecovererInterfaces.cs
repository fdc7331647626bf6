/*
 * Declares COM-imported interfaces through which managed code calls an external object model for
 * constituent addresses, address collections, a constituent form, country lookups and a credit
 * card file recoverer. None of these types holds state or logic. Every member is an InternalCall
 * stub, so the runtime routes each call to the COM object behind the interface. The DispId
 * identifies the member, and MarshalAs sets how each value crosses the boundary. Some returned
 * interfaces lead on to others: an address collection's Add and Item return IBBDataObject
 * instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Keep members in their declared order. A ComImport interface maps declaration order onto the
	/// COM vtable, so moving a member would send calls to the wrong slot.
	/// </summary>
	[ComImport, Guid("9A71C971-03C8-11D3-BD4B-00E0290E1347"), TypeLibType((short) 4288)]
	public interface IBBConstitAddress
	{
		[DispId(0x68030028)]
		IBBAttributesAPI Attributes { [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(0x68030026)]
		IBBPhonesAPI Phones { [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// IndexerName exposes this indexer to COM as Fields, while C# callers still write
		/// address[field]. Values are marshalled as VARIANTs both ways, so callers must cast the
		/// object they read.
		/// </summary>
		[IndexerName("Fields")]
		[DispId(0x6803001f)]
		object this[[In] ECONSTIT_ADDRESSFields cmp]
		{
			[DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003003b)]
		void Validate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60030007)]
		IBBUICollection Links();
		[DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsComplete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000a)]
		bool AddressNotYetInDatabase();
	}

    [ComImport, Guid("851E7AB9-92FA-43BF-88FA-3EE87C8EF712"), TypeLibType((short) 4288)]
	public interface IBBConstitAddresses
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x68030000)]
		IBBDataObject Add();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68030001)]
		int Count();
		[DispId(0x68030002)]
		bool Dirty { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] int lConstitAddressID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68030004)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68030005)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();
		/// <summary>
		/// Both flags default to false, so a bare Remove(x) passes false for each. The first
		/// argument is marshalled as a VARIANT, like Item's index.
		/// </summary>
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([MarshalAs(UnmanagedType.Struct), In] object vConstitAddressOrKey, [In] bool bRemoveAllLinksPossible = false, [In] bool bDeleteUnderlyingAddress = false);

		[DispId(0x68030007)]
		IBBMetaField MetaField { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// These three transaction calls are independent members. Nothing in this interface ties a
		/// Begin to its Commit or Rollback, so callers must keep them paired.
		/// </summary>
		[DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();
		[DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();
		[DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
		[DispId(0x6803000b)]
		bool InTransaction { [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	[ComImport, Guid("97D2EAAE-B9C0-46E3-8942-91C91976C622"), TypeLibType((short) 4288)]
	public interface IBBConstituentForm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68030000)]
		void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
		[DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// Setters are declared as ordinary methods that take the value by ref with In and Out.
		/// Callers must therefore pass a variable, and the COM side may write a value back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68030002), SpecialName]
		void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject __MIDL_1356);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName, DispId(0x68030003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_InvalidObject();
		[DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		void set_InvalidObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1358);
		/// <summary>
		/// Optional with DefaultParameterValue lets C# callers omit bModal and
		/// bDoNotCloseDataObject, which are then sent as false. oFormToCenterOn is marshalled as
		/// IDispatch.
		/// </summary>
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In] object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bDoNotCloseDataObject, [Optional, MarshalAs(UnmanagedType.Interface), In] ref IBBMoveServer oMoveServer);
		[DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
		bool ShowFormOKCancel([Optional, MarshalAs(UnmanagedType.IDispatch), In] object oFormToCenterOn);
	}

	[ComImport, TypeLibType((short) 4288), Guid("695FF452-9AD9-49EC-A4E7-A44094472034")]
	public interface IBBCountry
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x6803004d), MethodImpl(MethodImplOptions.InternalCall)]
		string GetISOCountryAbbreviation([In] int lCountryId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6803004e)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetISOCountryAbbreviationByName([MarshalAs(UnmanagedType.BStr), In] string sCountryName);
	}

	[ComImport, ComConversionLoss, TypeLibType((short) 4288), Guid("E0524D57-F808-4574-997A-23E59006D587")]
	public interface IBBCreditCardFileRecoverer
	{
		/// <summary>
		/// Credentials cross as BStr strings by ref, so the variable the caller supplies may be
		/// overwritten by the callee.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030001), SpecialName]
		void set_UserName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030002), SpecialName]
		void set_Password([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030006)]
		bool GetAnswerFile();
		/// <summary>
		/// colReturnCodes is passed by ref with In and Out, so the callee may replace it. Callers
		/// should read the variable after the call rather than rely on the reference they passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030007)]
		bool FetchReturnCodes([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBStandardCollection colReturnCodes);
	}

}
