/*
 * Lets .NET code create a native COM class and call it through one managed type. Every member is
 * extern, so none runs managed code; each call is forwarded to the COM object through the
 * interface slot that member belongs to. Calling new activates the coclass whose CLSID is in the
 * Guid attribute. The class joins eleven interfaces, covering field metadata, rule checks, field
 * reads and writes with a transaction, static table data, reports, an import that takes a
 * callback, object safety and a batch switch. Names shared across interfaces (Init, Save, Delete,
 * CloseDown, Validate, Count, Description) appear once as public members and again as explicit
 * implementations, which a caller reaches only by casting to that interface.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// ComImport tells the runtime that this type stands for an existing COM class, so its members
    /// have no managed bodies. TypeLibType 2 is the FCanCreate flag, so new can create it directly.
    /// ClassInterface 0 is ClassInterfaceType.None, so no extra class interface is generated and
    /// calls go only through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.Guid("4444534A-4D14-11D4-80B5-00B0D0119B1C")]
    public class CEFTSOParamsClass : _CEFTSOParams, CEFTSOParams, IBBMetaField, IBBUIConfirmed, IBBTopObject, IBBSpecificRule, IBBDataObject, IBBDeletionRule, IBBStaticDataServer, IObjectSafety, IBBEFTSOParams
    {
        /// <summary>
        /// Explicit IBBMetaField property, reachable only through an IBBMetaField reference; the
        /// public Count() method and IBBDeletionRule.Count() are separate members with their own
        /// slots, and each returns its own count.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Explicit IBBDataObject accessor keyed by a field constant, kept apart from the public
        /// Fields indexer declared further down; a call through an IBBDataObject reference lands
        /// here, not on the indexer.
        /// </summary>
        extern object IBBDataObject.get_Fields(int lFieldConstant);
        /// <summary>
        /// The value to store arrives in __MIDL_0329. Without PreserveSig, a failing HRESULT from
        /// the COM object is raised as a managed exception, and that is the only way a rejected
        /// write shows up, since nothing is returned.
        /// </summary>
        extern void IBBDataObject.set_Fields(int lFieldConstant, object __MIDL_0329);
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, so the runtime does not turn a
        /// failing HRESULT into an exception, and with a void return nothing reaches the caller.
        /// TypeLibFunc 1 is FRestricted, which keeps the member out of scripting callers' view.
        /// DispId 1610743808 opens a consecutive run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing7();

        /// <summary>
        /// Only the DispId differs from the member above; the TypeLibFunc and DispId attributes
        /// swap places, which has no effect, since attribute order does not matter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void Missing8();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void Missing9();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void Missing10();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern void Missing11();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Missing12();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Missing13();

        /// <summary>
        /// DispId 1610743815 is 1610743808 plus 7, matching the step from suffix 7 to suffix 14;
        /// every member in this run keeps that relation, so none shares a DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Missing14();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void Missing15();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void Missing16();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Missing17();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void Missing18();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void Missing19();

        /// <summary>
        /// Worked check of the same rule: suffix 20 minus 7 is 13, and 1610743808 plus 13 gives the
        /// 1610743821 used here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void Missing20();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void Missing21();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void Missing22();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743824)]
        public virtual extern void Missing23();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743825)]
        public virtual extern void Missing24();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743826)]
        public virtual extern void Missing25();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743827)]
        public virtual extern void Missing26();

        /// <summary>
        /// Like the rest of the run, this takes no arguments and returns nothing, so a call
        /// exchanges no data with the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743828)]
        public virtual extern void Missing27();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743829)]
        public virtual extern void Missing28();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743830)]
        public virtual extern void Missing29();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743831)]
        public virtual extern void Missing30();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743832)]
        public virtual extern void Missing31();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743833)]
        public virtual extern void Missing32();

        /// <summary>
        /// Ends the run at DispId 1610743834: 27 members from Missing7 to Missing33, each one above
        /// the last. Adding one in the middle would mean shifting the DispIds after it to keep them
        /// unique.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743834)]
        public virtual extern void Missing33();

        /// <summary>
        /// Opens a second DispId run, 1610809389 to 1610809399, which ends at ProcessControlReport.
        /// The session context is marshaled as an interface pointer both in and out, so the object
        /// receives the caller's context and may write a different reference back into the same
        /// variable. Callers must therefore pass a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809389)]
        public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);

        /// <summary>
        /// Public CloseDown; IBBTopObject.CloseDown and IBBDataObject.CloseDown are separate
        /// explicit members, so the interface cast used picks which slot runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809390)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Parameterless overload; the Load taking an int ID further down is a different member,
        /// told apart only by its argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809391)]
        public virtual extern void Load();

        /// <summary>
        /// The public Save is distinct from the explicit IBBTopObject.Save and IBBMetaField.Save;
        /// which one runs depends on the static type the call is made through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809392)]
        public virtual extern void Save();

        /// <summary>
        /// Checks the whole object, while ValidateField takes one field constant. The explicit
        /// IBBDataObject.Validate is another slot with the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809393)]
        public virtual extern void Validate();

        /// <summary>
        /// Public Delete, separate from the explicit IBBTopObject.Delete. The deletion-rule members
        /// (IBBDeletionRule.Count, Description and Valid(int)) are the other group with that
        /// rule-number shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809394)]
        public virtual extern void Delete();

        /// <summary>
        /// The callback is passed by reference as an interface pointer, in both directions, so the
        /// COM object receives it for the call and may replace the caller's reference on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809395)]
        public virtual extern void ImportSOTransactions([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBProcessCallback oProcessCallback);

        /// <summary>
        /// The COM method's retval becomes the int returned here; a failing HRESULT is thrown as an
        /// exception instead of returning a value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809396)]
        public virtual extern int EstimateTotalRecords();

        /// <summary>
        /// Four inputs: eAction picks the action, and bModal defaults to false. oFormToCenterOn is
        /// marshaled as an IDispatch pointer and declares no default. RunFromWeb defaults to
        /// ReR_WebReportType_NoWeb. Example: ProcessPrintReport(action, oFormToCenterOn: form)
        /// sends bModal false and NoWeb. The int result is the COM retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809397)]
        public virtual extern int ProcessPrintReport([System.Runtime.InteropServices.In()] DRAVOLIN.EReR_ProcessOptions eAction, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oFormToCenterOn, [System.Runtime.InteropServices.In()] DRAVOLIN.EReR_WebReportType RunFromWeb = DRAVOLIN.EReR_WebReportType.ReR_WebReportType_NoWeb);

        /// <summary>
        /// Same parameter list and defaults as the print report member above; only the DispId,
        /// 1610809398, differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809398)]
        public virtual extern int ProcessExceptionReport([System.Runtime.InteropServices.In()] DRAVOLIN.EReR_ProcessOptions eAction, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oFormToCenterOn, [System.Runtime.InteropServices.In()] DRAVOLIN.EReR_WebReportType RunFromWeb = DRAVOLIN.EReR_WebReportType.ReR_WebReportType_NoWeb);

        /// <summary>
        /// Third member with that shape, DispId 1610809399; it is the last member in this class
        /// with an explicit DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809399)]
        public virtual extern int ProcessControlReport([System.Runtime.InteropServices.In()] DRAVOLIN.EReR_ProcessOptions eAction, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oFormToCenterOn, [System.Runtime.InteropServices.In()] DRAVOLIN.EReR_WebReportType RunFromWeb = DRAVOLIN.EReR_WebReportType.ReR_WebReportType_NoWeb);

        /// <summary>
        /// Marshaled as a VARIANT (UnmanagedType.Struct), so the managed result depends on the
        /// variant type: VT_I4 arrives as a boxed int, VT_BSTR as a string, VT_EMPTY as null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The metadata getters from here on are get_ methods keyed by the int field constant. C#
        /// can only express parameterized COM properties this way or as an indexer.
        /// </summary>
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Keyed by an EBBSpecialFields value rather than a field constant, and returns an int
        /// field number, so its result can be fed to the getters around it.
        /// </summary>
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] DRAVOLIN.EBBSpecialFields SpecialField);

        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Returned as a BSTR and converted to a managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Looks up in the opposite direction to the getters: a BSTR name goes in and an int field
        /// number comes out.
        /// </summary>
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Start of the get_/set_ pairs (UserRequired, UserHidden, UserLookup, DisplayText); each
        /// setter takes the field constant plus the new value in its __MIDL parameter.
        /// </summary>
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);

        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);

        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The new text is marshaled as a BSTR; null and empty strings are passed as the marshaler
        /// converts them, with no check here.
        /// </summary>
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Explicit IBBMetaField.Save, reached only through an IBBMetaField reference and separate
        /// from the public Save.
        /// </summary>
        extern void DRAVOLIN.IBBMetaField.Save();

        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The numeric bounds come back as int, so a field's range is expressed in 32-bit integers
        /// on this interface.
        /// </summary>
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes two keys, a field constant and an EBBFieldProperties value, and answers per field
        /// and property pair.
        /// </summary>
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] DRAVOLIN.EBBFieldProperties eFieldProperty);

        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);

        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Same signature as the public Init, but this is the IBBTopObject slot; both pass the
        /// session context in and out by reference.
        /// </summary>
        extern void DRAVOLIN.IBBTopObject.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);

        /// <summary>
        /// Overload taking an int ID; the parameterless Load above is a separate member.
        /// </summary>
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID);

        extern void DRAVOLIN.IBBTopObject.Delete();

        extern void DRAVOLIN.IBBTopObject.Save();

        extern void DRAVOLIN.IBBTopObject.CloseDown();

        /// <summary>
        /// Public Count returns how many rules the numbered Description and Valid members accept.
        /// </summary>
        public virtual extern int Count();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an in/out reference marked Optional, so the callee can write a value
        /// back into the caller's variable as well as return the bool.
        /// </summary>
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref int lInvalidField);

        /// <summary>
        /// bNonModal defaults to false, so QuickView() sends false.
        /// </summary>
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false);

        /// <summary>
        /// Explicit IBBDataObject.Validate, reached only through that interface.
        /// </summary>
        extern void DRAVOLIN.IBBDataObject.Validate();

        /// <summary>
        /// IndexerName gives the compiled indexer the name Fields, so it is exposed as a
        /// parameterized property named Fields keyed by the field constant.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Fields")]
        public virtual extern object this[[System.Runtime.InteropServices.In()] int lFieldConstant]
        {
            // The getter returns a VARIANT converted to a boxed managed value, as for
            // get_DefaultValue.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter marshals the assigned value into a VARIANT; a value the marshaler cannot
            // convert fails before it reaches the COM object.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TypeLibFunc 65 is FRestricted (1) plus FHidden (64).
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
        extern void DRAVOLIN.IBBDataObject.CloseDown();

        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Begin, Commit and Rollback take no arguments and return nothing, so any pending field
        /// state between them is held inside the COM object, not in this class.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();

        public virtual extern void CommitFieldsTransaction();

        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// Explicit IBBDeletionRule.Count, a method rather than the IBBMetaField.Count property,
        /// and separate from the public Count().
        /// </summary>
        extern int DRAVOLIN.IBBDeletionRule.Count();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// One-argument overload of Valid, separate from Valid(int, ref int); overload resolution
        /// picks it when no invalid-field variable is passed.
        /// </summary>
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// Returns a VARIANT; if it holds a SAFEARRAY, the marshaler turns it into a managed array.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object StaticGetTableDataArray([System.Runtime.InteropServices.In()] int StaticTableNum);

        /// <summary>
        /// riid is declared as an int, and both option values are ref parameters marked In.
        /// </summary>
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);

        /// <summary>
        /// Both masks are passed by value; no result is returned, so failure shows only as an
        /// exception.
        /// </summary>
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);

        /// <summary>
        /// Three inputs: a bool flag and two int IDs. Nothing is returned, so the effect is visible
        /// only through later calls on the same object.
        /// </summary>
        public virtual extern void BypassBatch([System.Runtime.InteropServices.In()] bool bBypassBatch, [System.Runtime.InteropServices.In()] int lBatchID, [System.Runtime.InteropServices.In()] int lExceptionBatchId);
    }
}
