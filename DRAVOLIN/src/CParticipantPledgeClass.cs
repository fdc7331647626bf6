/*
 * Exposes a COM coclass as a managed type. The runtime creates the COM object from the class GUID,
 * and every member is declared extern with no body, so calls go to that object and the class holds
 * no fields or state of its own. Most members are keyed by an int field number.
 * FieldNumberFromName, get_SpecialFieldNumber and GetLocalFieldConstant each return an int from a
 * name or enum value, the same type the field members take. Count, Description and Valid take a
 * rule number instead. For members not marked PreserveSig, the runtime raises a failing HRESULT as
 * a managed exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// With ComImport and this Guid, constructing the class creates the COM object by that CLSID
    /// instead of running managed code. ClassInterfaceType.None means no class interface is
    /// generated, so COM clients reach the object only through the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("7E56F8CE-BC05-11D4-A6DA-00C04F231007")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CParticipantPledgeClass : _CParticipantPledge, CParticipantPledge, IBBLinkedGift, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBDeletionRule, IBBSpecificRule
    {
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IBBMetaField reference. The
        /// public Count() method and IBBSpecificRule.Count() are separate members that share the
        /// name.
        /// </summary>
        extern int IBBMetaField.Count { get; }

        /// <summary>
        /// Missing7 through Missing30 take and return nothing, carry consecutive DispIds and are
        /// restricted in the type library. Because they use PreserveSig with a void return, a
        /// failing HRESULT from any of them is dropped rather than raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public extern virtual void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public extern virtual void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        public extern virtual void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public extern virtual void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        public extern virtual void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        public extern virtual void Missing18();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing19();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743821)]
        public extern virtual void Missing20();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing21();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743823)]
        public extern virtual void Missing22();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing23();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743825)]
        public extern virtual void Missing24();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743826)]
        public extern virtual void Missing25();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing26();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743828)]
        public extern virtual void Missing27();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743829)]
        public extern virtual void Missing28();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing29();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing30();

        /// <summary>
        /// Takes an ELinkedGiftFields value and returns a plain int; the mapping from enum to int
        /// is done by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetLocalFieldConstant(
            [In] ELinkedGiftFields lFieldConstant
        );

        /// <summary>
        /// bNonModal defaults to false, so a call with no argument passes false. The default is
        /// compiled into each calling site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QuickView(
            [In] bool bNonModal = false
        );

        /// <summary>
        /// Takes no field number and returns nothing. Because PreserveSig is not set, a failing
        /// HRESULT from the COM side reaches the caller as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Validate();

        /// <summary>
        /// Setter half of the Fields indexed property, marked by SpecialName. MarshalAs Struct
        /// passes the value as a VARIANT, so any boxed value the marshaller can convert may be
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Fields(
            [In] int lFieldConstant,
            [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329
        );

        /// <summary>
        /// The result comes back as a VARIANT converted to object, so callers must cast or convert
        /// it. A VT_EMPTY variant arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Fields(
            [In] int lFieldConstant
        );

        /// <summary>
        /// Hidden and restricted in the type library, so type browsers and scripting clients do not
        /// list it, but managed code can still call it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public extern virtual void CloseDown();

        /// <summary>
        /// Checks one field by number. Like Validate, it returns nothing, so a failure can only
        /// arrive as an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ValidateField(
            [In] int lFieldConstant
        );

        /// <summary>
        /// The three transaction members take no arguments and return nothing. Any pending state a
        /// transaction keeps therefore lives in the COM object rather than in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RollbackFieldsTransaction();

        /// <summary>
        /// Returned as a VARIANT in the same way as get_Fields, so the same casting and null rules
        /// apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_DefaultValue(
            [In] int lFieldConstant
        );

        /// <summary>
        /// By default, COM interop marshals bool results like this one from VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_FieldIsForeignKey(
            [In] int lFieldConstant
        );

        /// <summary>
        /// The COM value is cast to EFormatDescriptors. A number with no matching member passes
        /// through as an undefined enum value rather than failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual EFormatDescriptors get_FormatDescriptor(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_MaxFieldLength(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_SpecialFieldNumber(
            [In] EBBSpecialFields SpecialField
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_TableNumber(
            [In] int lFieldConstant
        );

        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees it. A null BSTR
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Name(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_Required(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UpdateIfNotDirty(
            [In] int lFieldConstant
        );

        /// <summary>
        /// Takes a name passed as a BSTR and returns an int, the same key type that get_Name and
        /// the other field members accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int FieldNumberFromName(
            [In][MarshalAs(UnmanagedType.BStr)] string sName
        );

        /// <summary>
        /// Separate from get_TableNumber and get_UserTableNumber. All three take the same field
        /// number and return an int from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_StaticTableNumber(
            [In] int lFieldConstant
        );

        /// <summary>
        /// get_UserRequired and set_UserRequired form one indexed property through SpecialName.
        /// UserHidden, UserLookup and DisplayText below pair up the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UserRequired(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_UserRequired(
            [In] int lFieldConstant,
            [In] bool __MIDL_0363
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UserHidden(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_UserHidden(
            [In] int lFieldConstant,
            [In] bool __MIDL_0365
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UserLookup(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_UserLookup(
            [In] int lFieldConstant,
            [In] bool __MIDL_0367
        );

        /// <summary>
        /// DisplayText is marshalled as a BSTR in both directions, with the same null handling as
        /// get_Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_DisplayText(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_DisplayText(
            [In] int lFieldConstant,
            [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369
        );

        /// <summary>
        /// Takes no arguments, so any data it works on is held by the COM object rather than passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_UserTableNumber(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UserCanEdit(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_ReadOnly(
            [In] int lFieldConstant
        );

        /// <summary>
        /// Both limits come back as int, so a bound outside the int range cannot be expressed
        /// through get_MinNumericValue or get_MaxNumericValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_MinNumericValue(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_MaxNumericValue(
            [In] int lFieldConstant
        );

        /// <summary>
        /// Keyed by both a field number and an EBBFieldProperties value, so a single field can give
        /// a different answer for each property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_UserCanEditProperty(
            [In] int lFieldConstant,
            [In] EBBFieldProperties eFieldProperty
        );

        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState take the same field number and each
        /// return their own bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_ValidForSystem(
            [In] int lFieldConstant
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_ValidForObjectState(
            [In] int lFieldConstant
        );

        /// <summary>
        /// Count(), Description and Valid(int) are the public rule members on the class itself.
        /// IBBSpecificRule's Count and Description are implemented explicitly below and are
        /// reachable only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Count();

        /// <summary>
        /// Takes a rule number and returns its text as a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Description(
            [In] int lRuleNumber
        );

        /// <summary>
        /// One-argument overload; the two-argument Valid below adds an out-going field number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Valid(
            [In] int lRuleNumber
        );

        /// <summary>
        /// Explicit implementation that keeps IBBSpecificRule's Count apart from the public Count()
        /// and from IBBMetaField.Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBSpecificRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBSpecificRule.Description(
            [In] int lRuleNumber
        );

        /// <summary>
        /// lInvalidField is In/Out and passed by reference, so the COM side can write a value back
        /// into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Valid(
            [In] int lRuleNumber,
            [In][Out][Optional] ref int lInvalidField
        );
    }
}
