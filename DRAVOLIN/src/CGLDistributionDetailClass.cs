/*
 * Declares a managed wrapper through which .NET code creates and drives a COM object; no member
 * has a managed body. Every member is extern with InternalCall, so each call is forwarded to the
 * COM object, and the marshaling attributes convert the data: strings travel as BSTR and object
 * values as VARIANT. The members fall into rule checks (Count, Description, Valid), field values
 * and field metadata keyed by an integer field constant, a fields transaction trio, and Save and
 * CloseDown. Warning CS0108, about a member hiding an inherited one without new, is switched off
 * for the whole class and restored after it.
 */
namespace DRAVOLIN
{

    #pragma warning disable CS0108
    /// <summary>
    /// ComImport with this Guid means new CGLDistributionDetailClass() asks COM to create the
    /// object registered under that CLSID instead of allocating a managed one. ClassInterface value
    /// 0 is ClassInterfaceType.None, so no class interface is generated and callers reach members
    /// through the class or the listed interfaces. Members written below with an interface prefix
    /// are reached only through a reference of that interface type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7AF29CD3-5976-11D2-BC58-00E0290E1343")]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    public class CGLDistributionDetailClass : DRAVOLIN._CGLDistributionDetail, DRAVOLIN.CGLDistributionDetail, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBGLDistributionDetail
    {
        /// <summary>
        /// Explicit, getter-only implementation of IBBMetaField.Count. Because it is explicit, it
        /// can share the name Count with the public Count() method further down, and it is readable
        /// only through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing21 are a run of fifteen no-argument void members with
        /// consecutive DispIds. TypeLibFunc(1) is TypeLibFuncFlags.FRestricted, which marks each of
        /// them as not meant for macro-language callers. PreserveSig with a void return means the
        /// runtime does not turn a failing HRESULT into an exception, so a failed call returns
        /// silently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();

        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();

        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();

        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();

        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        /// <summary>
        /// This public Validate carries its own DispId and is separate from the explicit
        /// IBBDataObject.Validate below; a call through an IBBDataObject reference binds there
        /// instead. Without PreserveSig, a failing HRESULT from COM surfaces here as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809402)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Returns an int from COM and takes no arguments. The explicit IBBDeletionRule.Count below
        /// is a distinct declaration, so the static type of the reference decides which of the two
        /// runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// The rule number is passed straight through with no managed range check, so out-of-range
        /// handling is left to the COM object. The BSTR result is converted to a managed string.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Description([global::System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is marked In and Out and passed by ref, so its value is sent to COM and
        /// whatever COM leaves in it is copied back into the caller's variable after the call. This
        /// overload differs from the one-argument Valid below only by that extra parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In()] int lRuleNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref int lInvalidField);

        /// <summary>
        /// Explicit IBBDeletionRule versions of Count and Description: a call through an
        /// IBBDeletionRule reference runs these, while calls through the class type run the public
        /// Count() and Description() above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string DRAVOLIN.IBBDeletionRule.Description([global::System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// One-argument Valid overload: it returns only the bool and hands back no field number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// bNonModal defaults to false, so QuickView() with no argument compiles as
        /// QuickView(false). That default is fixed into each caller at compile time, so changing it
        /// here does not affect already-compiled callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.In()] bool bNonModal = false);

        /// <summary>
        /// Explicit IBBDataObject.Validate, reached only through an IBBDataObject reference; calls
        /// through the class type use the public Validate above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();

        /// <summary>
        /// set_Fields and get_Fields are the accessor pair of an indexed Fields value keyed by
        /// lFieldConstant, and SpecialName marks them as accessors. The value travels as a VARIANT
        /// (UnmanagedType.Struct on object), so callers pass any boxed value and must cast what
        /// get_Fields returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc(65) combines FRestricted (1) and FHidden (64), so CloseDown is both
        /// restricted and hidden from object browsers.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(65)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// ValidateField returns nothing and has no PreserveSig, so a failing HRESULT from COM for
        /// the given field constant reaches the caller as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments and keep no managed state. Nothing on the managed side checks the order in
        /// which they are called.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// get_DefaultValue returns a VARIANT converted to object, like get_Fields, so the caller
        /// receives whatever type COM stored and must cast it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Returns an EFormatDescriptors value. COM passes the enum's underlying integer, so a
        /// number with no named member still arrives as a cast enum value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this takes an EBBSpecialFields value rather than a field
        /// constant. Its int result has the same type as the lFieldConstant arguments the other
        /// getters take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In()] DRAVOLIN.EBBSpecialFields SpecialField);

        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber are three separate COM
        /// calls with the same int-to-int shape; nothing in this wrapper relates their results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Maps a name to an int, the reverse direction of get_Name, which maps an int to a string.
        /// The name is marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText each have a get/set pair keyed by
        /// field constant. These are the only field attributes this wrapper can change;
        /// get_Required, get_ReadOnly and the other metadata getters have no setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In()] int lFieldConstant);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0363);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In()] int lFieldConstant);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0365);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In()] int lFieldConstant);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0367);

        /// <summary>
        /// DisplayText is the one settable attribute carried as a string; both get and set marshal
        /// it as a BSTR.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In()] int lFieldConstant);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes and returns nothing. Changes made through set_Fields or the set_User
        /// accessors have already gone straight to COM, and the COM object alone decides what Save
        /// writes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The minimum and maximum bounds come back as 32-bit ints, so a bound outside the int
        /// range cannot be expressed through these getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes a field constant plus an EBBFieldProperties value, unlike get_UserCanEdit, which
        /// takes only the field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] DRAVOLIN.EBBFieldProperties eFieldProperty);

        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState each return a bool for one field
        /// constant, and neither has a setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In()] int lFieldConstant);
    }
    #pragma warning restore CS0108
}
