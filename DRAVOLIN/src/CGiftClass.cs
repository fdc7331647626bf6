/*
 * Makes a COM coclass usable from .NET as a managed class whose every member is an extern stub, so
 * each call goes straight through the runtime's COM interop to the native object and no managed
 * code runs. The class holds no managed fields, so any state built up between calls, such as the
 * session context given to Init or values written through set_Fields, lives only inside the COM
 * instance. Many operations appear twice, once public and once as an explicit interface member.
 * Which native entry runs then depends on the reference type the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
	/// <summary>
	/// The Guid is the class identifier the runtime uses to create the native object when this
	/// class is constructed with new. ComImport tells the runtime that the type is implemented in
	/// COM rather than in this assembly. FCanCreate marks the coclass as creatable, and
	/// ClassInterfaceType.None stops a class interface from being generated, so members are reached
	/// through the listed interfaces. ComSourceInterfaces takes event source interface names
	/// separated by null characters and ended by a double null; here it names one, __CGift.
	/// </summary>
	[Guid("0E8DB0E1-7586-11D2-BCE8-00E0290E1347")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DRAVOLIN.__CGift\0\0")]
	[ComImport]
	public class CGiftClass : _CGift, CGift, IBBMetaField, IBBTopObject, IBBUIConfirmed, IBBSpecificRule, IBBDeletionRule, _IBBWriteOff, _IBBMatchingGift, _IBBAdjustment, _IBBGLReversal, IBBFieldDefer, IBBPermissionInfo, IObjectSafety, IBBTopLockable, IBBDataObject, IBBTopObject2, IBBGift2, IBBTopSaveLog, IBBTransactorBypass, IBBAdjustment2, IBBAmendment, IBBChildLoadBehavior, IBBObjectListener {
        /// <summary>
        /// This is an explicit implementation, so the Count property is reachable only through an
        /// IBBMetaField reference. It is separate from the public Count() method further down,
        /// which a class reference reaches.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Sixty parameterless stubs, Missing7 through Missing66, carry DispIds that run
		/// consecutively from 0x60020000 to 0x6002003B. PreserveSig stops the runtime from turning
		/// a failing HRESULT into an exception, and with a void return the HRESULT is dropped, so
		/// the caller gets no error signal from these calls. FRestricted marks each one as
		/// restricted in the type library, which keeps it out of reach of late-bound scripting
		/// clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
		public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000A)]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000B)]
		public virtual extern void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000C)]
		public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000D)]
		public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000E)]
		public virtual extern void Missing21();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000F)]
		public virtual extern void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020010)]
		public virtual extern void Missing23();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020011)]
		public virtual extern void Missing24();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020012)]
		public virtual extern void Missing25();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020013)]
		public virtual extern void Missing26();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020014)]
		public virtual extern void Missing27();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020015)]
		public virtual extern void Missing28();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020016)]
		public virtual extern void Missing29();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020017)]
		public virtual extern void Missing30();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020018)]
		public virtual extern void Missing31();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020019)]
		public virtual extern void Missing32();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001A)]
		public virtual extern void Missing33();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001B)]
		public virtual extern void Missing34();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001C)]
		public virtual extern void Missing35();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001D)]
		public virtual extern void Missing36();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001E)]
		public virtual extern void Missing37();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001F)]
		public virtual extern void Missing38();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020020)]
		public virtual extern void Missing39();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020021)]
		public virtual extern void Missing40();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020022)]
		public virtual extern void Missing41();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020023)]
		public virtual extern void Missing42();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020024)]
		public virtual extern void Missing43();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020025)]
		public virtual extern void Missing44();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020026)]
		public virtual extern void Missing45();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020027)]
		public virtual extern void Missing46();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020028)]
		public virtual extern void Missing47();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020029)]
		public virtual extern void Missing48();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002A)]
		public virtual extern void Missing49();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002B)]
		public virtual extern void Missing50();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002C)]
		public virtual extern void Missing51();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002D)]
		public virtual extern void Missing52();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002E)]
		public virtual extern void Missing53();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002F)]
		public virtual extern void Missing54();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020030)]
		public virtual extern void Missing55();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020031)]
		public virtual extern void Missing56();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020032)]
		public virtual extern void Missing57();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020033)]
		public virtual extern void Missing58();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020034)]
		public virtual extern void Missing59();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020035)]
		public virtual extern void Missing60();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020036)]
		public virtual extern void Missing61();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020037)]
		public virtual extern void Missing62();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020038)]
		public virtual extern void Missing63();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020039)]
		public virtual extern void Missing64();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002003A)]
		public virtual extern void Missing65();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002003B)]
		public virtual extern void Missing66();
		/// <summary>
		/// Returns the native interface pointer wrapped as CGiftSplits. From here on the members
		/// lack PreserveSig, so a failing HRESULT surfaces as a managed COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030081)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGiftSplits PreviousSplits();
		/// <summary>
		/// The session context is passed by reference in both directions, so the native side can
		/// replace the caller's variable with a different interface pointer. A caller that keeps
		/// its own copy of the context sees any such replacement only by rereading the variable
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030083)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030084)]
		public virtual extern void CloseDown();
		/// <summary>
		/// bReadOnly defaults to false. Even so, a C# call Load(5) binds to the one-argument
		/// overload declared further down, because overload resolution prefers a candidate with no
		/// omitted optional parameters. Only calls that pass the flag, such as Load(5, true), reach
		/// this entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030085)]
		public virtual extern void Load([In] int lID, [Optional, DefaultParameterValue(false), In] bool bReadOnly);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030086)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030087)]
		public virtual extern void Validate();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030088)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030089)]
		public virtual extern void SellStock();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008A)]
		public virtual extern void UnSellStock();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008B)]
		public virtual extern void SkipNextTransaction();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008C)]
		public virtual extern void RollbackTransaction();
		/// <summary>
		/// The argument only passes in, and the result comes back as the return value. Any effect
		/// of bRemoveIfApplicable therefore shows only in the COM instance's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008E)]
		public virtual extern bool ValidatePendingFlag([In] bool bRemoveIfApplicable);
		/// <summary>
		/// DateTime values cross the boundary as COM DATE values: a double that counts whole days
		/// and holds the time of day as its fraction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008F)]
		public virtual extern DateTime NextRecurringTransactionDate([In] DateTime dteTransactionDate);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030090)]
		public virtual extern DateTime PreviousTransactionDate();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030091)]
		public virtual extern int GetTransactionNumberForDate([In] DateTime dteTransactionDate);
		/// <summary>
		/// Currency marshalling carries the decimal as a COM CURRENCY, a 64-bit integer scaled by
		/// 10,000. For example, 125.5 travels as 1255000, only four decimal places survive, and
		/// magnitudes beyond about 922 trillion cannot be held. The three TotalFor getters take a
		/// BStr key and carry SpecialName, which makes them accessors of indexed properties. Their
		/// DispIds descend from 0x68030063 to 0x68030061.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030063)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_TotalForCampaign([In][MarshalAs(UnmanagedType.BStr)] string sCampaign);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030062)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_TotalForFund([In][MarshalAs(UnmanagedType.BStr)] string sFund);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030061)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_TotalForAppeal([In][MarshalAs(UnmanagedType.BStr)] string sAppeal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030092)]
		public virtual extern void ConvertPledgeToCovenant([In] EST_GiftTypes eCovenantType);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030093)]
		public virtual extern void MakeRecurring();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030094)]
		public virtual extern void GenerateSchedule();
		/// <summary>
		/// vFieldValue travels as a VARIANT, so its boxed runtime type decides what the native side
		/// receives; an int and a string holding the same digits arrive differently. lUniqueField
		/// selects which field the value is matched against.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030095)]
		public virtual extern void LoadByField([In] bbGIFTUniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030096)]
		public virtual extern void SetDefaultGiftConstituency([In] bool bOverwrite);
		/// <summary>
		/// Both reason parameters are optional in/out values. The boolean is the answer, and
		/// whatever the native object writes into eDeniedReason and sDeniedMsg is copied back into
		/// the caller's variables. Several explicit CanBeSaved and CanBeDeleted members below share
		/// this shape, but each is reached only through its own interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030097)]
		public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons eDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030098)]
		public virtual extern bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons eDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Both the distributions collection and curTotalAmount are in/out, so the native side can
		/// replace the collection reference and overwrite the total. The total uses the same
		/// CURRENCY scaling as the TotalFor getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003010D)]
		public virtual extern void GetGLDistribution([In][Out][MarshalAs(UnmanagedType.Interface)] ref CGiftGLDistributions oGiftGLDistributions, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal curTotalAmount, [In] bool bForSoldStock, [In] bool bUsePrevious);
		/// <summary>
		/// The SpecialName get_ and set_ members from here are accessors of properties indexed by
		/// an int field constant. This one returns a VARIANT as a boxed object, so callers must
		/// check its runtime type; an empty VARIANT comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Returns an int for a BStr name. Every indexed accessor around it takes an int field
		/// constant, so this is the only member shown here that accepts a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// The second parameter keeps its type-library name __MIDL_0363 and carries the value being
		/// assigned. The other set_ accessors in this group follow the same pattern with their own
		/// __MIDL_ names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// This is explicit, so a caller holding an IBBMetaField reference reaches this entry,
		/// while a CGiftClass reference reaches the public Save. The two are separate native
		/// entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBMetaField.Save();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// This accessor is indexed by two keys: the field constant and an EBBFieldProperties
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// The explicit IBBTopObject members have the same signatures as public lifecycle methods.
		/// A caller that upcasts the object to IBBTopObject is routed to these entries rather than
		/// to the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
		/// <summary>
		/// This overload has no DispId attribute. It is what a one-argument Load call binds to from
		/// C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] int lID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.CloseDown();
		/// <summary>
		/// The public Count, Description and Valid(int, ref int) share the lRuleNumber index, so a
		/// caller can walk the rules from 0 or 1 up to Count. lInvalidField is in/out, so the
		/// native side can hand an int back through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
		/// <summary>
		/// Reached only through an IBBDeletionRule reference, so a loop written against that
		/// interface reads this count rather than the public one. The public Valid(int) below has
		/// the same shape but no field output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);
		/// <summary>
		/// Each explicit Validate here belongs to a different interface. The same call name can
		/// therefore lead to different native entries depending on the interface reference the
		/// caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBWriteOff.Validate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBMatchingGift.Validate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefaultMGInfoFromGift();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool _IBBMatchingGift.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons eDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBAdjustment.Validate();
		/// <summary>
		/// This begins a full second lifecycle set: Init, CloseDown, Validate, Delete, Load, Save
		/// and both permission checks. All are explicit, so they run only through an _IBBGLReversal
		/// reference and never through the public methods of the same names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.Validate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.Load([In] int lID, [Optional, DefaultParameterValue(false), In] bool bReadOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IBBGLReversal.Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool _IBBGLReversal.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons eDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool _IBBGLReversal.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons eDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeferFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestException([In] int lFieldConstant);
		/// <summary>
		/// The permission checks here name their reason parameter lDeniedReason, but they keep the
		/// same optional in/out shape as the public CanBeSaved and CanBeDeleted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// These are the two IObjectSafety members. The set call takes a mask of which option bits
		/// to change, together with their new values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadReadOnly([In] int lID);
		/// <summary>
		/// bNonModal defaults to false, so QuickView() with no arguments behaves as
		/// QuickView(false).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([Optional, DefaultParameterValue(false), In] bool bNonModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();
		/// <summary>
		/// set_Fields and get_Fields are the setter and getter of the indexed Fields property.
		/// Values pass as VARIANTs, so a C# int boxes to VT_I4 and a string to VT_BSTR; what each
		/// constant accepts is decided on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// Marked both restricted and hidden in the type library, so type browsers and late-bound
		/// clients do not list it. Managed callers reach it only by casting to IBBDataObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		extern void IBBDataObject.CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// These three members take and return nothing, so any grouping of field writes between
		/// BeginFieldsTransaction and a later Commit or Rollback is kept inside the COM instance.
		/// Nothing in this class enforces the pairing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// Returns an int and can write back two BStr values through the optional in/out strings.
		/// bFireSaveEvents is optional but has no DefaultParameterValue, so when a C# caller omits
		/// it, false is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SaveAndCloseDown([In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sNewImportID, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sNewAutoGenUserDefinedID, [In][Optional] bool bFireSaveEvents);
		/// <summary>
		/// The defaults are bSilentMode true and bRePostGift false, so UnPost() with no arguments
		/// behaves as UnPost(true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnPost([Optional, DefaultParameterValue(true), In] bool bSilentMode, [Optional, DefaultParameterValue(false), In] bool bRePostGift);
		/// <summary>
		/// Three results come back through in/out references: two counts as ints and an amount as
		/// CURRENCY. The caller's starting values also travel in to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RGGetMissedPaymentSummary([In] DateTime dteAsOf, [In][Out] ref int lNumMissed, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal curAmountMissed, [In][Out] ref int lNumPaymentsMade);
		/// <summary>
		/// The outcome is reported through the in/out lException and lExceptionGiftID rather than
		/// through a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertPledgeToRecurringGift([In] bool bMarkAsEFT, [In][Out] ref EST_PledgeToRecurringExceptions lException, [In][Out] ref int lExceptionGiftID);
		/// <summary>
		/// Besides the bool return, both flags are in/out, so the native side can change bCheckOnly
		/// and bCreateReplacementGift in the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool AdjustTaxClaim([In][Out] ref bool bCheckOnly, [In][Out] ref bool bCreateReplacementGift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetAdjustTaxClaimReplacementGift();
		/// <summary>
		/// The IBBAmendment getters Splits, PreviousSplits and HistoryFields return IDispatch as
		/// object, while the public PreviousSplits() method returns a typed CGiftSplits. The two
		/// PreviousSplits members are separate entries, reached through different reference types.
		/// </summary>
		extern object IBBAmendment.Splits {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IBBAmendment.PreviousSplits {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IBBAmendment.HistoryFields {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBAmendment.Validate();
		/// <summary>
		/// Typed as IBBRecordSolicitorsAPI, unlike the IDispatch getters above, so callers get
		/// early binding without a cast.
		/// </summary>
		extern IBBRecordSolicitorsAPI IBBAmendment.Solicitors {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern IBBRecordSolicitorsAPI IBBAmendment.PreviousSolicitors {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// bCancel is in/out, so whatever the native side writes into it is visible to the caller
		/// after return. The data object is passed in as an IBBDataObject interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In][MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In][Out] ref bool bCancel);
		/// <summary>
		/// Has the same shape as ObjectEvent, but carries an IBBMetaField and a bbMetaObjects type
		/// code, with the same in/out bCancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In][MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In][Out] ref bool bCancel);

	}
}
