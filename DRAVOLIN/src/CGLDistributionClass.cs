/*
 * Declares a COM-imported class whose every member is extern. The runtime creates a native object
 * for it and sends each call through COM interop, so no managed code runs here. The one object is
 * exposed through several interfaces: setup and persistence, per-field metadata and values
 * addressed by an int field constant, numbered rules, and the IObjectSafety pair. Where two
 * interfaces share a member name, one form is public and the others are explicit implementations,
 * so the native slot that runs depends on the static type the caller holds. The wrapper declares
 * no fields, so all state lives in the native object.
 */
using DRAVOLIN;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The runtime uses this Guid as the class identifier when the class is constructed with new,
	/// so changing it points the wrapper at a different COM class. ClassInterfaceType.None stops
	/// the runtime from generating an extra class interface, so callers reach the object only
	/// through the listed interfaces.
	/// </summary>
	[Guid("7AF29CD9-5976-11D2-BC58-00E0290E1343")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CGLDistributionClass : _CGLDistribution, CGLDistribution, IBBMetaField, IBBTopObject, IBBUIConfirmed, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IObjectSafety
	{
        /// <summary>
        /// This getter is an explicit property reached only through an IBBMetaField reference. It
        /// is a separate member from the public Count() method further down, which is a method and
        /// not a property.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing33 are 27 void methods that take no arguments and have
		/// consecutive DispIds. FRestricted hides them from scripting clients. PreserveSig leaves
		/// the native return untouched, so, unlike the members from CloseDown on, a failing HRESULT
		/// here raises no COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		public virtual extern void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing13();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing15();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743817)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743819)]
		public virtual extern void Missing18();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743820)]
		public virtual extern void Missing19();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743821)]
		public virtual extern void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();

		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing22();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743824)]
		public virtual extern void Missing23();

		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing24();

		[DispId(1610743826)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing25();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743827)]
		public virtual extern void Missing26();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743828)]
		public virtual extern void Missing27();

		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing28();

		[DispId(1610743830)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing29();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743831)]
		public virtual extern void Missing30();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743832)]
		public virtual extern void Missing31();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743833)]
		public virtual extern void Missing32();

		[DispId(1610743834)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing33();

		/// <summary>
		/// Members from here on lack PreserveSig, so the marshaler turns a failing HRESULT into a
		/// COMException, and a declared return value is read from the native out parameter.
		/// </summary>
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Both arguments are [In][Out] ref, so the marshaler copies whatever the native side
		/// writes back into the caller's variables. The session reference passed in may therefore
		/// come back changed. The one-argument Init overload further down omits the distribution
		/// type.
		/// </summary>
		[DispId(1610809408)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [Optional] [In] [Out] ref EGLDistTypes lGLDistType);

		/// <summary>
		/// The ID passes by value. Which record it selects, and how an unknown ID fails, are
		/// decided natively and surface as a COMException.
		/// </summary>
		[DispId(1610809409)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] int lID);

		[DispId(1610809411)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[DispId(1610809412)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		[DispId(1610809413)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// SpecialName get_/set_ methods are indexed-property accessors called as plain methods,
		/// with the field constant as the index. UnmanagedType.Struct on object means a VARIANT, so
		/// the managed type depends on what the native side fills in; for example, a VT_I4 arrives
		/// as a boxed int.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The marshaler copies the returned BSTR into a managed string and frees the native copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// The name crosses as a BSTR that the marshaler allocates for the call and releases
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// The second parameter carries the value to store. With no MarshalAs, a bool travels to
		/// COM as a VARIANT_BOOL, so true is sent as -1 and false as 0.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// This explicit form runs only through an IBBMetaField reference. A call on the class
		/// itself goes to the public Save above, and the two reach separate interface slots on the
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBMetaField.Save();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// The property is indexed by two values, a field constant and an EBBFieldProperties
		/// member, and the enum crosses as its underlying integer.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// This public overload has no distribution-type argument and no DispId. A caller typed as
		/// the class picks between the two Init overloads by argument count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// IBBTopObject's Load, Delete, Save and CloseDown are explicit, so reaching them needs a
		/// cast to IBBTopObject. Each one is a separate native slot from the public method of the
		/// same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Load([In] int lID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBTopObject.CloseDown();

		/// <summary>
		/// Count and Description exist in public form and as explicit IBBDeletionRule forms below.
		/// A number counted through one reference should be passed back through that same
		/// reference, since each form is its own native slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is [In][Out] ref, so after the call the caller's variable holds whatever
		/// value the native side wrote into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [Optional] [In] [Out] ref int lInvalidField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		/// <summary>
		/// On the class, overload resolution picks this one-argument Valid when no invalid-field
		/// variable is supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);

		/// <summary>
		/// bNonModal defaults to false, so QuickView() makes the same call as QuickView(false).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();

		/// <summary>
		/// The value is marshaled as a VARIANT, so a managed int goes as VT_I4 and a string as
		/// VT_BSTR. Any conversion or rejection happens natively, and a rejection comes back as a
		/// COMException.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields(
			[In] int lFieldConstant,
			[In] [MarshalAs(UnmanagedType.Struct)]
			object __MIDL_0329);

		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// This explicit form is marked both restricted and hidden, so it is reached only through
		/// an IBBDataObject reference and is kept out of scripting and browsing views.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		extern void IBBDataObject.CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback are independent COM calls. Any pairing or nesting between
		/// them is tracked by the native object, not by this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();

		/// <summary>
		/// The two option arguments are passed by reference, so the native side writes the
		/// supported and enabled bitmasks straight into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions(
			[In] int riid,
			[In] ref int pdwSupportedOptions,
			[In] ref int pdwEnabledOptions);

		/// <summary>
		/// Under the IObjectSafety contract, dwOptionsSetMask selects which option bits change and
		/// dwEnabledOptions gives their new values. For example, mask 0x3 with enabled 0x1 turns
		/// bit 0 on and bit 1 off.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions(
			[In] int riid,
			[In] int dwOptionsSetMask,
			[In] int dwEnabledOptions);
	}
}
