/*
 * Declares managed proxies for three COM coclasses, CFundFormClass, CFundProjectClass and
 * CFundProjectFormClass. Each class carries ComImport and a Guid, so constructing one with new
 * asks COM to create the object with that CLSID. Its extern members are bodyless stubs that the
 * runtime supplies to forward each call to that object. CFundFormClass and CFundProjectFormClass
 * take a session context through Init and expose ShowForm and CloseDown. CFundFormClass also holds
 * an IBBDataObject in its FundObject and DataObject properties, and CFundProjectClass implements
 * IBBDataObject itself. CFundProjectClass reads and writes values and metadata through an int
 * field constant, which FieldNumberFromName or get_SpecialFieldNumber can supply.
 */
namespace DRAVOLIN
{
    /// <summary>Class CFundFormClass 
    /// Member of: DRAVOLIN</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F4E163DF-33B0-11D2-BCA2-00E0290E1347")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)(2))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundFormClass : _CFundForm, CFundForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// The Missing7 through Missing12 slots hold vtable positions the type library does not
        /// name. PreserveSig and the hidden flag keep them uncallable, but they must stay in this
        /// order so later members line up with the COM vtable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        public virtual extern void Missing7();
        /// <summary>
        /// Missing8 sits one DispId above Missing7, and the run continues up to Missing12.
        /// 1610743808 is 0x60020000, so the six slots use 0x60020000 through 0x60020005 with no
        /// gaps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void Missing8();
        /// <summary>
        /// TypeLibFunc value 1 is TypeLibFuncFlags.FRestricted, which marks the member as
        /// restricted in the type library. C# does not act on that flag, so the method still
        /// appears in IntelliSense and compiles for any managed caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// PreserveSig makes the managed signature match the native one exactly, and here that
        /// signature is void. The stub therefore has no HRESULT to check and cannot raise a
        /// COMException from a failing return code, unlike the named members further down, which
        /// lack PreserveSig.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void Missing10();
        /// <summary>
        /// Like every member marked MethodCodeType.Runtime with InternalCall, this slot has no IL
        /// body. The runtime's COM interop layer supplies one that calls into the object created
        /// from the class Guid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern void Missing11();
        /// <summary>
        /// Missing12 closes the run at 1610743813. The named members that follow start at
        /// 1610809347 (0x60030003) for CloseDown. The FundObject pair uses 0x68030001, a separate
        /// range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Missing12();

        /// <summary>
        /// FundObject uses DispId 0x68030001 for both its getter and setter. Late-bound callers
        /// reach the property through that id, so the pair must share it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(0x68030001)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_FundObject();
        /// <summary>
        /// The setter passes the object by reference, as a by-ref property put in the type library.
        /// The callee may replace the caller's reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(0x68030001)]
        public virtual extern void set_FundObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject pVar);
        /// <summary>
        /// CloseDown, Init and ShowForm use DispIds 1610809347 to 1610809349, in that order after
        /// the FundObject property. Changing one breaks dispatch through the class interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This overload receives the session context by value as an interface pointer, so the
        /// caller's variable is the same after the call. Passing null sends a null interface
        /// pointer, and the COM object decides how to handle it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809348)]
        public virtual extern void Init([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false, so callers that leave it out get a non-modal form.
        /// oFormToCenterOn is marshalled as IDispatch and oMoveServer as an interface, both by
        /// reference, so any value passed must expose those COM interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bModal, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bDoNotCloseDataObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);

        /// <summary>
        /// DataObject has no DispId, so it binds through the IBBUIForm vtable. Its getter and
        /// setter must stay adjacent and in this order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_DataObject();
        /// <summary>
        /// Because pVar is ref with In and Out, the caller must pass a variable, and after the call
        /// that variable holds whatever reference the COM side left in it. The ref parameter needs
        /// a variable of exactly type IBBDataObject. A CFundProjectClass instance can be stored in
        /// such a local and passed, since that class implements IBBDataObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_DataObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject pVar);

        /// <summary>
        /// This explicit IBBUIForm.CloseDown shares its name with the public CloseDown above but
        /// fills the IBBUIForm vtable slot. Calls through an IBBUIForm reference land here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();

        /// <summary>
        /// This Init takes the session context by reference, unlike the by-value Init with DispId
        /// 1610809348. The two are separate slots, and overload resolution picks between them by
        /// whether the caller writes ref.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);

        /// <summary>
        /// This explicit IBBUIForm.ShowForm has the same parameters as the public ShowForm. It
        /// exists so the IBBUIForm vtable has its own entry, and it is reached only through that
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void IBBUIForm.ShowForm([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bModal, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bDoNotCloseDataObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);

        /// <summary>
        /// The return value is a VARIANT_BOOL converted to bool, and the form to center on is
        /// passed by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool ShowFormOKCancel([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// This has the same signature and marshalling as ShowFormOKCancel and returns a
        /// VARIANT_BOOL converted to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool ShowFormDeleteOnly([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// These are the IObjectSafety members. riid is declared as an int rather than a GUID
        /// reference, and the option counts are passed by ref with In only, so values written by
        /// the callee are not copied back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([global::System.Runtime.InteropServices.In] int riid, [global::System.Runtime.InteropServices.In] ref int pdwSupportedOptions, [global::System.Runtime.InteropServices.In] ref int pdwEnabledOptions);
        /// <summary>
        /// Both option values go by value, so nothing comes back from this call, unlike
        /// GetInterfaceSafetyOptions. Under IObjectSafety, bits set in dwOptionsSetMask choose
        /// which options change, and the matching bits of dwEnabledOptions give their new state.
        /// For example, mask 3 with enabled 1 turns the first option on and the second off. Without
        /// PreserveSig, a failing HRESULT is thrown as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([global::System.Runtime.InteropServices.In] int riid, [global::System.Runtime.InteropServices.In] int dwOptionsSetMask, [global::System.Runtime.InteropServices.In] int dwEnabledOptions);
    }
    /// <summary>Class CFundProjectClass 
    /// Member of: DRAVOLIN</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F28A5DB4-CE6C-4F6E-B8A1-6AD9DA6014BD")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundProjectClass : _CFundProject, CFundProject, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule
    {
        /// <summary>
        /// This explicit property implements IBBMetaField.Count and is reached only through an
        /// IBBMetaField reference. Writing Count() on a CFundProjectClass variable binds instead to
        /// the public method Count declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// CFundProjectClass reserves fifteen unnamed slots, Missing7 through Missing21, with
        /// DispIds 1610743808 to 1610743822. They must stay in order ahead of the named members to
        /// keep the vtable offsets.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        public virtual extern void Missing7();
        /// <summary>
        /// Each slot's DispId is 1610743808 plus its number minus seven. Missing8 therefore gets
        /// 1610743809, and Missing15 gets 1610743816.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void Missing8();
        /// <summary>
        /// The ids 1610743808 to 1610743813 of Missing7 to Missing12 repeat those in
        /// CFundFormClass. DispIds are scoped to the dispatch interface that declares them, so the
        /// same numbers in two coclasses do not clash.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void Missing9();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void Missing10();
        /// <summary>
        /// As with the CFundFormClass slots, PreserveSig with a void native signature means no
        /// HRESULT reaches managed code from these calls. TypeLibFunc 1 marks each of them
        /// restricted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern void Missing11();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Missing12();
        /// <summary>
        /// Missing13, at 1610743814, is the first id beyond the six that CFundFormClass also uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Missing13();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Missing14();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void Missing15();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void Missing16();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Missing17();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void Missing18();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void Missing19();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void Missing20();
        /// <summary>
        /// Missing21 ends the run at 1610743822, which is 0x6002000E. None of the members after it
        /// in this class carry a DispId attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(1))]
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void Missing21();

        /// <summary>
        /// bNonModal defaults to false when omitted, so QuickView is modal by default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bNonModal);
        /// <summary>
        /// Validate takes no arguments and returns nothing. The only way it can report a problem to
        /// managed code is a failing HRESULT, which the runtime throws as a COMException because
        /// PreserveSig is absent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Validate();

        /// <summary>
        /// Fields is indexed by a field constant and carries its value as a VARIANT, so get returns
        /// an object boxed from whatever type the field has.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The value is marshalled as a VARIANT. The managed type passed in decides the variant
        /// type the COM side receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVar);
        /// <summary>
        /// TypeLibFunc 65 combines the restricted flag with the hidden flag, marking this CloseDown
        /// as restricted and hidden in the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        public virtual extern void CloseDown();
        /// <summary>
        /// Checks a single field chosen by lFieldConstant, the same number get_Fields and
        /// set_Fields take, such as a value from FieldNumberFromName or get_SpecialFieldNumber. As
        /// with Validate, a problem can only come back as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are
        /// declared next to each other. Each Begin is expected to be paired with a Commit or a
        /// Rollback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Commit takes no arguments, so it acts on whatever state this object holds from
        /// BeginFieldsTransaction. The Begin and the Commit must go to the same instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// A failing set_Fields call arrives as a COMException. Putting the sets in a try block,
        /// with CommitFieldsTransaction after the last set and RollbackFieldsTransaction in the
        /// catch, closes each Begin one way or the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// The VARIANT result is converted to object. VT_EMPTY becomes null, VT_NULL becomes
        /// DBNull.Value, VT_BSTR becomes a string and VT_I4 a boxed int, so test for both null and
        /// DBNull before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// On the COM side the VARIANT_BOOL is 0 for false and -1 for true. The marshaller maps 0
        /// to false and any other value to true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The return type is the EFormatDescriptors enum, marshalled as its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Returns the limit as a plain int for the field chosen by lFieldConstant, the same key
        /// set_Fields takes. The length can therefore be read for a field before a value is written
        /// through set_Fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// This is indexed by the EBBSpecialFields enum rather than by a field constant. It maps
        /// that enum to a field number that other members take as lFieldConstant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In] DRAVOLIN.EBBSpecialFields SpecialField);
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber all take an int and
        /// return an int. The compiler cannot catch a call to the wrong one, so choose by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The marshaller converts the BSTR result to a managed string and frees the native one. A
        /// null BSTR comes back as null. FieldNumberFromName goes the other way, from a name to a
        /// field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// get_Required and get_UserRequired are separate members. Only UserRequired has a setter
        /// in this class, so get_Required is read-only from managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// This is another per-field VARIANT_BOOL getter with no matching setter in this class. It
        /// is keyed by the same lFieldConstant as the other field members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The name goes in as a BSTR. The int returned is used as the field constant the other
        /// field members take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// This getter pairs with set_UserRequired below, and both are keyed by lFieldConstant. A
        /// true argument to the setter is sent as VARIANT_BOOL -1, and a -1 returned here comes
        /// back as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The UserRequired, UserHidden and UserLookup setters each take the field constant first
        /// and a VARIANT_BOOL value second, matching the property-put order in the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool pVar);
        /// <summary>
        /// This is the getter half of the UserHidden pair. It is keyed by field constant and
        /// returns a VARIANT_BOOL mapped to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The bool argument is sent as a VARIANT_BOOL, true as -1 and false as 0. Unlike
        /// set_DataObject, pVar is passed by value, so the caller's variable is never changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool pVar);
        /// <summary>
        /// This is the getter half of the UserLookup pair, with the same field-constant key and
        /// VARIANT_BOOL result as UserHidden.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// This works like set_UserHidden: the field constant goes in by value and the flag is sent
        /// as a VARIANT_BOOL, with nothing returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool pVar);
        /// <summary>
        /// Returns text for the field as a BSTR mapped to string. With get_Fields and set_Fields,
        /// each field constant reaches two paths, one typed as string here and one typed as VARIANT
        /// there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The text is marshalled as a BSTR for the given field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVar);
        /// <summary>
        /// Save takes no arguments and returns nothing, so a failure can only surface as a
        /// COMException. Validate and ValidateField are separate members; to run them before
        /// saving, call them explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save();
        /// <summary>
        /// This is the third table-number getter, taking and returning an int like get_TableNumber
        /// and get_StaticTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Takes only the field constant, while get_UserCanEditProperty below also takes an
        /// EBBFieldProperties value to ask about one property of the field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// get_ReadOnly and get_UserCanEdit are separate calls, each returning its own
        /// VARIANT_BOOL. Nothing in these declarations ties one to the other, so call whichever a
        /// check needs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The numeric bounds are returned as 32-bit ints, so only integer ranges can be described
        /// through these two members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// With int bounds, the widest range these can describe is -2147483648 to 2147483647. A
        /// range check such as value &gt;= get_MinNumericValue(n) &amp;&amp; value &lt;=
        /// get_MaxNumericValue(n) makes both calls with the same field constant n.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// The answer depends on both the field and the EBBFieldProperties value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] DRAVOLIN.EBBFieldProperties eFieldProperty);
        /// <summary>
        /// This is a per-field VARIANT_BOOL getter. get_ValidForObjectState below has the identical
        /// signature, so the compiler cannot tell a swapped call apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In] int lFieldConstant);
        /// <summary>
        /// Takes the same lFieldConstant and returns a VARIANT_BOOL mapped to bool, like
        /// get_ValidForSystem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// These public Count, Description and Valid members serve IBBSpecificRule. Rule numbers
        /// passed to Description and Valid are expected to fall within the range that Count
        /// reports.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Returns the rule text as a BSTR mapped to string. lRuleNumber is the same index that
        /// Valid takes, so a loop over the numbers Count reports can pair each Description with its
        /// Valid result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional and passed by reference, so the callee can report back which
        /// field broke the rule.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref int lInvalidField);

        /// <summary>
        /// IBBDeletionRule.Count and IBBDeletionRule.Description are implemented explicitly, so the
        /// deletion-rule list is reached only through an IBBDeletionRule reference, apart from the
        /// specific-rule Count and Description above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        /// <summary>
        /// This is reached only through an IBBDeletionRule reference. On a CFundProjectClass
        /// variable, Description(n) binds to the public specific-rule method, so the cast decides
        /// which rule list is read.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([global::System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// This single-argument Valid is public and becomes the IBBDeletionRule implementation. It
        /// overloads the two-argument specific-rule Valid, which reports an invalid field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber);
    }
    /// <summary>Class CFundProjectFormClass 
    /// Member of: DRAVOLIN</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("5153CC02-819E-4A56-AF12-DD1424E42D46")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)(2))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundProjectFormClass : _CFundProjectForm, CFundProjectForm
    {
        /// <summary>
        /// Init is at DispId 1610809345 and ShowForm at 1610809346. CloseDown is at 1610809347,
        /// after the FundProjects property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void Init([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        /// <summary>
        /// Unlike CFundFormClass.ShowForm, this takes the form to center on by value and has no
        /// modal flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oFormToCenterOn);
        /// <summary>
        /// FundProjects uses DispId 0x68030000 for both getter and setter. It is typed only as
        /// IDispatch, so callers must use late binding or cast it to the collection interface they
        /// expect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(0x68030000)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_FundProjects();
        /// <summary>
        /// The setter takes the object by reference and marshals it as IDispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(0x68030000)]
        public virtual extern void set_FundProjects([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object pVar);
        /// <summary>
        /// CloseDown uses DispId 1610809347, the same value as CFundFormClass.CloseDown. Each id
        /// belongs to its own class's dispatch interface, so the match has no effect across the two
        /// classes. Without PreserveSig, a failing HRESULT is thrown as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern void CloseDown();
    }
}
