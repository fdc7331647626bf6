/*
 * Declares .NET wrappers for three COM classes, cSeatingHelperClass, cSeatingWizardFormClass and
 * cSectionTableClass, so managed code can create them and call them through the runtime's COM
 * interop. No class declares a field or a method body: every member is extern with InternalCall,
 * so each call goes to the underlying COM object, and all state lives in that object, not in the
 * wrapper. Each class is tied to its COM class by its GuidAttribute and uses
 * ClassInterfaceType.None, so callers go through the interfaces it lists. The parameter attributes
 * set how data crosses the boundary: strings as BSTR, objects as VARIANT, IDispatch or interface
 * pointers, and In/Out ref parameters the COM side can overwrite.
 */
namespace DRAVOLIN
{

    /// <summary>
    /// With ComImport, the runtime creates instances through COM, using the GUID below as the class
    /// id, and the declared members get no managed bodies. Creating an instance therefore needs
    /// that class to be registered on the machine.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("BFDD179D-65B7-11D5-8044-00E0290ECC04")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cSeatingHelperClass : _cSeatingHelper, cSeatingHelper
    {
        /// <summary>
        /// The DispId is the dispatch identifier that late-bound IDispatch callers use to find this
        /// member. It has to stay equal to the value the COM class reports, or those calls reach
        /// the wrong member or fail. CloseDown takes no arguments and returns nothing, so its only
        /// effect is on the COM object's own state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// sKey is marshaled as a BSTR, and a null string goes across as a null BSTR. lType is a
        /// plain int. What the COM side does with an unknown key is decided there, because the
        /// wrapper passes both values through unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteMeAndAllChildren([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] int lType);

        /// <summary>
        /// The section and table go in as ints. lAddedChildren is an In/Out ref, so the COM side
        /// may replace the array the caller passed. Callers should read the variable after the call
        /// instead of keeping a reference to the array they passed in. The meaning of the int
        /// result is set by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int HasAddedChildren([global::System.Runtime.InteropServices.InAttribute()] int lSec, [global::System.Runtime.InteropServices.InAttribute()] int lTable, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array lAddedChildren);

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, HasBeenAdded, keyed by
        /// section, table and seat. From C# it is called as an ordinary method with all three ints,
        /// for example get_HasBeenAdded(1, 2, 3) for section 1, table 2, seat 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_HasBeenAdded([global::System.Runtime.InteropServices.InAttribute()] int lSection, [global::System.Runtime.InteropServices.InAttribute()] int lTable, [global::System.Runtime.InteropServices.InAttribute()] int lSeat);

        /// <summary>
        /// lBasis is In/Out: the caller's value is sent to the COM object, and whatever that object
        /// writes back is in the caller's variable when the call returns. The bool result and the
        /// out value come back together from this one call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RefreshSeatingSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int lBasis);

        /// <summary>
        /// The result is marshaled as a COM interface pointer and wrapped in a runtime callable
        /// wrapper typed as CEventSeat. A null pointer from the COM side comes back as null, so
        /// callers must check before use. sKey goes in as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::DRAVOLIN.CEventSeat GetSeat([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey);

        /// <summary>
        /// Uses the same section and table int pair as HasAddedChildren and returns a bool, which
        /// COM interop carries as VARIANT_BOOL by default.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasUnassignedSeats([global::System.Runtime.InteropServices.InAttribute()] int lSection, [global::System.Runtime.InteropServices.InAttribute()] int lTable);

        /// <summary>
        /// lType, lNewSection and lNewTable go in as ints. sKey is a ref BSTR in both directions,
        /// so the string the caller passes can be replaced by the one the COM object writes. The
        /// caller should therefore take the key from the variable after the call, not from the
        /// value it supplied.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Add([global::System.Runtime.InteropServices.InAttribute()] int lType, [global::System.Runtime.InteropServices.InAttribute()] int lNewSection, [global::System.Runtime.InteropServices.InAttribute()] int lNewTable, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);

        /// <summary>
        /// lRowType is a RowType enum and crosses the boundary as its underlying integer. The
        /// wrapper does not check that the value is a defined member of RowType, so any cast
        /// integer reaches the COM side as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveRow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.RowType lRowType);

        /// <summary>
        /// The section, table, seat and lPartID are ints, and bReserved is a bool. The returned
        /// seat comes back as an interface pointer wrapped as CEventSeat, and a null pointer gives
        /// null. The seat keys match those taken by get_HasBeenAdded and SeatValidForConfiguration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::DRAVOLIN.CEventSeat AddSeat([global::System.Runtime.InteropServices.InAttribute()] int lSec, [global::System.Runtime.InteropServices.InAttribute()] int lTable, [global::System.Runtime.InteropServices.InAttribute()] int lSeat, [global::System.Runtime.InteropServices.InAttribute()] int lPartID, [global::System.Runtime.InteropServices.InAttribute()] bool bReserved);

        /// <summary>
        /// bRecursing has a default of false, so C# callers may leave it out and false is sent.
        /// sKey is a BSTR, and lType and lPartID are ints, matching the key and type pair that
        /// DeleteMeAndAllChildren takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnreserveMeAndAllChildren([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] int lType, [global::System.Runtime.InteropServices.InAttribute()] int lPartID, [global::System.Runtime.InteropServices.InAttribute()] bool bRecursing = false);

        /// <summary>
        /// The BSTR result is turned into a managed string, and a null BSTR from the COM side
        /// becomes null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SeatingSetupCaption();

        /// <summary>
        /// Takes the same section, table and seat triple as get_HasBeenAdded, but is declared as a
        /// plain method with its own DispId, so it is not part of that indexed property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SeatValidForConfiguration([global::System.Runtime.InteropServices.InAttribute()] int lSection, [global::System.Runtime.InteropServices.InAttribute()] int lTable, [global::System.Runtime.InteropServices.InAttribute()] int lSeat);
    }

    /// <summary>
    /// FCanCreate marks this COM class in its type library as one that clients may create directly.
    /// ComImport again routes construction through COM using the GUID below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("02D694FE-EC08-4CB7-8B26-0C42E59299BC")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class cSeatingWizardFormClass : _cSeatingWizardForm, cSeatingWizardForm
    {
        /// <summary>
        /// This CloseDown is a separate member from cSeatingHelperClass.CloseDown, with its own
        /// DispId. A call through this class reaches only this COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// oSC is passed as a COM interface pointer typed IBBSessionContext. oEventSeating is
        /// passed as IDispatch, so any COM-visible object can be supplied and the COM side binds to
        /// it late. oFormToCenterOn is an optional In/Out IDispatch ref, so the COM object may
        /// write a different object back into the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DRAVOLIN.IBBSessionContext oSC, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oEventSeating, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// bModal carries OptionalAttribute but no default value. A C# call that leaves it out
        /// therefore sends default(bool), which is false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bModal);
    }

    /// <summary>
    /// One wrapper serves six interfaces, so members from all of them are flattened into a single
    /// class. The one clash, Count, is resolved by implementing IBBMetaField's version explicitly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1E42F231-8342-4D62-929F-CB745AEA6D82")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class cSectionTableClass : _cSectionTable, cSectionTable, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
    {
        /// <summary>
        /// This explicit IBBMetaField.Count property can be reached only through a reference typed
        /// as IBBMetaField. A call to Count() on the class or another interface goes to the
        /// separate method declared further down, which may give a different result.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing24 all share this shape: consecutive DispIds, PreserveSig and
        /// FRestricted. Because of PreserveSig with a void return, a failing HRESULT from these
        /// slots is not turned into an exception and is discarded. FRestricted hides them from
        /// late-bound and scripting callers in the type library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing22();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();

        /// <summary>
        /// Missing24 ends the run of restricted slots. The members after it carry no DispId
        /// attribute, so their dispatch identifiers come from the COM type information, not from
        /// this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();

        /// <summary>
        /// Like most accessors below, this is keyed by an int lFieldConstant. The result is a
        /// VARIANT unpacked into a boxed object whose runtime type depends on the field, and an
        /// empty VARIANT comes back as null. Callers must check the type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Returns an EFormatDescriptors value converted straight from the COM integer. An integer
        /// with no named member still comes back as that raw enum value.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Returns an int length for the field. The wrapper adds no check, so callers that enforce
        /// the limit must compare against this value themselves.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the only accessor keyed by an EBBSpecialFields value instead of a field
        /// constant. Its int result has the same type as the lFieldConstant keys, so it can be
        /// passed on to the other accessors.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.EBBSpecialFields SpecialField);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Takes a BSTR name and returns an int, the same type as the lFieldConstant keys. A field
        /// can therefore be found by name and then used with the get_ accessors. What an unknown
        /// name returns is decided by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the setter paired with get_UserRequired. Both are keyed by lFieldConstant, and
        /// __MIDL_0363 carries the new bool. UserHidden, UserLookup and DisplayText follow the same
        /// get and set pairing below.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The new display text goes in as a BSTR through __MIDL_0369, and a null string is sent as
        /// a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments and returns nothing, so the data it acts on is whatever the COM
        /// object already holds from earlier set_Fields and similar calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Together with get_MaxNumericValue, this gives an int range per field. Both bounds come
        /// from the COM object, and nothing here checks that the minimum is not above the maximum.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Keyed by two values, a field constant and an EBBFieldProperties member. The answer can
        /// differ for each property of the same field, which get_UserCanEdit, keyed by field alone,
        /// cannot express.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.EBBFieldProperties eFieldProperty);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// bNonModal defaults to false, so a C# call without arguments sends false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);

        /// <summary>
        /// Validate returns nothing. A failure reported by the COM object as an error HRESULT shows
        /// up as an exception, because this member is not marked PreserveSig.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// The value goes in as a VARIANT. A boxed int, string or bool maps to the matching VARIANT
        /// type, and null is sent as an empty VARIANT. __MIDL_0329 carries the value for the field
        /// named by lFieldConstant.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Reads the same per-field slot that set_Fields writes. The VARIANT result is unpacked
        /// into a boxed object, so a value written as an int comes back boxed and must be unboxed
        /// by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Unlike the CloseDown of the other two classes, this one is flagged restricted and hidden
        /// in the type library and has no DispId attribute. Late-bound callers therefore may not
        /// see it.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Keyed by one field constant, while Validate takes no key. An error raised by the COM
        /// side surfaces as an exception, since PreserveSig is not set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments and return nothing. Any pending state lives inside the COM object, and the
        /// wrapper cannot tell whether a transaction is open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// This public method is separate from the explicit IBBMetaField.Count property above. A
        /// call on a cSectionTableClass reference reaches this one, not the property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Takes an int rule number and returns a BSTR as a managed string, and a null BSTR gives
        /// null. Rule numbers use the same int type that Valid takes.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// Takes the same rule number as Description and returns a bool. lInvalidField is an
        /// optional In/Out ref, so the COM object can write an int back into the caller's variable,
        /// which should be read after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
    }
}
