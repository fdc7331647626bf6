/*
 * Declares two COM-imported classes so .NET code can create and call a rating data object and a
 * form that displays one. Every member is extern and marked InternalCall, so there is no managed
 * body: the runtime forwards each call to the COM object and marshals strings as BSTR, object
 * values as VARIANT and interface arguments as COM interface pointers. CRatingClass exposes field
 * metadata and values keyed by an int field constant, rule checks, save and delete checks, and a
 * three-call field transaction set. CRatingFormClass accepts an IBBDataObject through its Rating
 * and DataObject setters, has Init overloads that take a session context, and has several ShowForm
 * variants. Where a member appears twice, once public and once as an explicit interface member,
 * the static type of the reference used for the call decides which declaration runs.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// ComImport together with Guid makes `new CRatingClass()` create the COM object registered
    /// under that class identifier rather than a managed instance, and the class holds no managed
    /// state of its own. ClassInterfaceType.None means no class interface is generated, so COM and
    /// late-bound clients reach these members only through the eight listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("C57DCA66-76C6-11D3-BE3C-00E0290E133D")]
    public class CRatingClass : DRAVOLIN._CRating, DRAVOLIN.CRating, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBPermissionInfo, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBDataObject
    {
        /// <summary>
        /// This read-only property can be reached only through an IBBMetaField reference. On a
        /// CRatingClass reference, `Count` names the public method declared further down, and
        /// IBBDeletionRule has its own explicit Count(), so the interface type used for the call
        /// picks which of the three runs.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig keeps the managed signature identical to the native one, so with a void
        /// return no HRESULT is checked and a failure in this slot raises no exception.
        /// TypeLibFunc(1) is the FRestricted flag, which keeps the member away from macro and
        /// scripting callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Takes the next DispId after Missing7. The run climbs by one per member, from 1610743808
        /// at Missing7 to 1610743827 at Missing27, and late-bound callers find members by these
        /// numbers, so changing any one of them breaks dispatch to that member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void Missing10();
        
        /// <summary>
        /// DispId and TypeLibFunc appear in different orders on different members of this run.
        /// Attribute order has no meaning in C#, so these declarations are equivalent in form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void Missing15();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Missing17();
        
        /// <summary>
        /// Same shape as the rest of the run: PreserveSig with a void return and the restricted
        /// flag. Only the DispId, here 1610743819, tells it apart from its neighbours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing18();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void Missing19();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing20();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing21();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void Missing22();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing23();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        public virtual extern void Missing24();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing25();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        public virtual extern void Missing26();
        
        /// <summary>
        /// Last member of the run, at 1610743827. The next public member, Validate, has DispId
        /// 1610809403, which is outside this sequence, and like the members after it Validate lacks
        /// PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        public virtual extern void Missing27();
        
        /// <summary>
        /// Without PreserveSig, the runtime turns a failing HRESULT from the COM object into a .NET
        /// exception, so a failure surfaces as an exception rather than a return value. A second
        /// Validate, explicit for IBBDataObject, is declared below, and the reference type used
        /// chooses between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809403)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The bool result is the verdict. lDeniedReason and sDeniedMsg are In/Out refs, so the
        /// caller's current values go in and the variables may come back rewritten with a reason
        /// code and a message marshaled from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Reports through the same two In/Out refs as CanBeSaved and reuses the bbCantSaveReasons
        /// type for delete denials, so one reason enumeration serves both checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Like most members below, it picks the field by an int constant. The VARIANT result
        /// arrives as a .NET object: a boxed number, a string, or null when the variant is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// bool results and arguments in this class use the default COM marshaling for Boolean,
        /// VARIANT_BOOL. The COM side's true, -1, arrives as true and its false, 0, arrives as
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Returns an EFormatDescriptors value for the given field. The mapping from field to
        /// descriptor is made by the COM object, and nothing in this declaration constrains it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The limit comes back as a plain 32-bit int. This declaration gives no meaning to zero or
        /// negative results; any such convention belongs to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Unlike its neighbours, it is keyed by an EBBSpecialFields value rather than an int field
        /// constant, and it returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In] DRAVOLIN.EBBSpecialFields SpecialField);
        
        /// <summary>
        /// This is one of three table-number getters, together with StaticTableNumber and
        /// UserTableNumber. Each takes the same int field constant but is a separate COM call, so
        /// their results need not match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The BSTR returned by the COM object is copied into a .NET string, and the marshaler then
        /// frees the native BSTR, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Required and UserRequired are separate members, and only UserRequired has a setter.
        /// Writing UserRequired therefore goes through a different call from the one this getter
        /// makes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// A per-field bool read through its own COM call. No setter for it is declared in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Takes a name marshaled as BSTR and returns an int. Any lookup rule, case handling or
        /// result for an unknown name is decided by the COM object, and this declaration does not
        /// check it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// A separate table-number call from get_TableNumber and get_UserTableNumber, taking the
        /// same kind of field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Getter half of the UserRequired pair. The setter below takes the same field constant
        /// plus the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The new value travels in the parameter named __MIDL_0363 and is passed In only, so
        /// nothing is written back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0363);
        
        /// <summary>
        /// Getter half of the UserHidden pair. Its setter follows, with the value in __MIDL_0365.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Takes the field constant first and the new bool second, in the same order as the other
        /// User* setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0365);
        
        /// <summary>
        /// Getter half of the UserLookup pair. Its setter follows, with the value in __MIDL_0367.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Writes the per-field UserLookup flag. The value is passed In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0367);
        
        /// <summary>
        /// Getter half of the DisplayText pair. The BSTR result is copied into a managed string, as
        /// with get_Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// The new text is marshaled as a BSTR, and a null .NET string is passed as a null BSTR
        /// instead of being turned into an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure reaches the caller only as an
        /// exception from a failing HRESULT. Nothing in this declaration ties it to CanBeSaved, so
        /// a caller that wants the reason code and message has to call CanBeSaved itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        /// <summary>
        /// The third table-number getter, again keyed by the int field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// UserCanEdit and ReadOnly are separate COM calls. A caller that needs both has to make
        /// two round trips, and nothing here keeps their answers consistent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Per-field read-only flag, asked of the COM object on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Both numeric bounds come back as 32-bit ints, so they can only express values from
        /// -2147483648 to 2147483647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Pairs with get_MinNumericValue for the same field constant. This declaration does not
        /// enforce that the minimum is at most the maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Finer-grained than get_UserCanEdit: it takes both a field constant and an
        /// EBBFieldProperties value, so edit rights are asked per property of a field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// ValidForSystem and ValidForObjectState are two independent per-field bool calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// Answered by the COM object for the field constant given. Its inputs are only the field
        /// number and whatever state the object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// This public method is what `Count()` resolves to on a CRatingClass reference.
        /// IBBDeletionRule's Count() is implemented explicitly below, and IBBMetaField's Count is a
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// Picks a rule by lRuleNumber and returns its text as a BSTR. IBBDeletionRule has a
        /// separate explicit Description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In] int lRuleNumber);
        
        /// <summary>
        /// Two-argument overload of Valid. lInvalidField is In/Out, so the caller's variable may
        /// come back holding a field number. C# picks this overload when a ref argument is supplied
        /// and the one-argument version otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] ref int lInvalidField);
        
        /// <summary>
        /// Reached only through an IBBDeletionRule reference. On a CRatingClass reference, Count()
        /// binds to the public method instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();

        /// <summary>
        /// Reached only through an IBBDeletionRule reference, so calling Description through the
        /// class gives the public member above instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// One-argument Valid. Unlike the two-argument form, it has no way to report which field
        /// failed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber);
        
        /// <summary>
        /// bNonModal is a C# optional parameter, so `QuickView()` passes false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In] bool bNonModal = false);

        /// <summary>
        /// Explicit IBBDataObject implementation. Calls through that interface land here, while
        /// calls through the class land on the public Validate above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();

        /// <summary>
        /// The value is marshaled as a VARIANT, so a .NET int, string or bool crosses as the
        /// matching variant type, and null crosses as an empty variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The read counterpart of set_Fields for the same field constant, returning the VARIANT as
        /// a .NET object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc(65) combines FRestricted (1) with FHidden (64), so unlike the
        /// restricted-only Missing members it is also hidden from object browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(65)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Validates a single field chosen by the constant. A failure arrives as an exception, not
        /// as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments. Any link between a begin and its commit or rollback therefore lives in the
        /// COM object's state, not in anything the caller passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Takes no transaction handle, so it acts on whatever transaction state the COM object
        /// holds at the time of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Like the commit call, it passes nothing, and any failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
namespace DRAVOLIN
{
    /// <summary>
    /// TypeLibType(2) is FCanCreate, marking the class as creatable, and ComImport with its Guid
    /// makes `new CRatingFormClass()` create the registered COM object. It also implements
    /// IObjectSafety, whose two methods appear below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(2)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("58B69C97-4D16-11D4-80B5-00B0D0119B1C")]
    public class CRatingFormClass : DRAVOLIN._CRatingForm, DRAVOLIN.CRatingForm, DRAVOLIN.IObjectSafety, DRAVOLIN.IBBUIForm
    {
        /// <summary>
        /// Reuses DispIds 1610743808 upward, the same numbers as CRatingClass's Missing members.
        /// DispIds are scoped to each interface, so this is not a clash. Here the run stops at
        /// Missing12, 1610743813.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Getter and setter share DispId 1745027073, because COM identifies both halves of a
        /// property by one DispId and tells them apart by call kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_Rating();
        
        /// <summary>
        /// The value is an [In, Out] ref, so the caller's variable is passed in and may hold a
        /// different interface pointer after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027073)]
        public virtual extern void set_Rating([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_4386);
        
        /// <summary>
        /// Public CloseDown with an explicit DispId. IBBUIForm's CloseDown is implemented
        /// separately and explicitly below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// This overload passes oSC by value and takes an optional bReadOnly. The other Init passes
        /// oSC by ref and has no read-only flag, and C# chooses between them by whether the ref
        /// keyword is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] bool bReadOnly);
        
        /// <summary>
        /// bModal defaults to false through DefaultParameterValue. oFormToCenterOn crosses as an
        /// IDispatch pointer, and it and oMoveServer are In/Out refs that the call may overwrite.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809350)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);
        
        /// <summary>
        /// IObjectSafety query: for the interface identified by riid, the two refs receive bit
        /// masks of supported and currently enabled options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In] int riid, [System.Runtime.InteropServices.In] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only bits set in dwOptionsSetMask change, taking their values from dwEnabledOptions. For
        /// example, mask 3 with enabled 1 turns bit 0 on and bit 1 off and leaves all other bits as
        /// they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In] int riid, [System.Runtime.InteropServices.In] int dwOptionsSetMask, [System.Runtime.InteropServices.In] int dwEnabledOptions);
        
        /// <summary>
        /// DataObject is a second property typed IBBDataObject, alongside Rating, and each is
        /// reached through its own getter and setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_DataObject();
        
        /// <summary>
        /// Like set_Rating, it passes the object as an [In, Out] ref, so the caller's variable may
        /// be replaced when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DataObject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_0509);
        
        /// <summary>
        /// Reached only through an IBBUIForm reference. On a CRatingFormClass reference, CloseDown
        /// binds to the public member above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBUIForm.CloseDown();
        
        /// <summary>
        /// Init overload taking oSC by ref with no read-only flag. Because the parameter is In/Out,
        /// the caller's variable may be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// Same parameters and defaults as the public ShowForm, but it is reached only through an
        /// IBBUIForm reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBUIForm.ShowForm([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);
        
        /// <summary>
        /// Returns a bool from the COM object. oFormToCenterOn is In/Out, so the caller's reference
        /// may be rewritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Shares the IDispatch In/Out parameter shape of ShowFormOKCancel and likewise returns a
        /// bool from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
