/*
 * Declares two imported COM classes whose members are all extern and marked InternalCall, so each
 * call is routed by the runtime to the underlying COM object and none has a managed body.
 * CEducationFormClass is a creatable form object with an event source: a caller hands it a session
 * context through Init, can attach two dispatch collections and a move server through property
 * accessors, and then uses ShowForm and CloseDown. CEducationMajorClass is a data object combining
 * field values, per-field metadata, validation rules, deletion rules and field transactions.
 * Wherever several of its interfaces declare a member with the same name, the clashes are resolved
 * with explicit interface implementations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
	/// <summary>
	/// The COM class is located through the Guid, and FCanCreate lets it be instantiated directly.
	/// ClassInterfaceType.None means callers reach its members only through the listed interfaces.
	/// ComSourceInterfaces names __CEducationForm as the event source, which the managed side sees
	/// as __CEducationForm_Event.
	/// </summary>
	[ComImport, ComSourceInterfaces("DRAVOLIN.__CEducationForm\x0\0"), Guid("07CC5083-4D15-11D4-80B5-00B0D0119B1C"), 
	ClassInterface(ClassInterfaceType.None), 
	TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CEducationFormClass : _CEducationForm, CEducationForm, __CEducationForm_Event, IObjectSafety {
		/// <summary>
		/// The three restricted members take dispatch IDs 1610743808 to 1610743810 in sequence.
		/// They are marked PreserveSig, so no HRESULT-to-exception translation is requested for
		/// them. Their declaration order should stay as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		/// <summary>
		/// Both accessors of this property share dispatch ID 1745027079, which is how COM pairs the
		/// put and the get. The value is passed by reference and marshaled as IDispatch, so it must
		/// be a COM-visible object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027079)]
		public virtual extern void set_ConstitEducationObjects([In][Out][MarshalAs(UnmanagedType.IDispatch)]ref object __MIDL_2692);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027079)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_ConstitEducationObjects();

		/// <summary>
		/// This is the same accessor pairing under dispatch ID 1745027078. It is kept separate from
		/// the ConstitEducationObjects property above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		public virtual extern void set_SpouseEducationObjects([In][Out][MarshalAs(UnmanagedType.IDispatch)]ref object __MIDL_2694);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_SpouseEducationObjects();

		/// <summary>
		/// Unlike the two object properties, MoveServer is marshaled as a typed IBBMoveServer
		/// interface rather than IDispatch. Its put and get share dispatch ID 1745027075.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		public virtual extern void set_MoveServer([In][Out][MarshalAs(UnmanagedType.Interface)]ref IBBMoveServer __MIDL_2700);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBMoveServer get_MoveServer();

		/// <summary>
		/// oSC is required and passed by reference. oFormToCenterOn is optional and goes as
		/// IDispatch. bReadOnly defaults to false, so a caller that omits it opens the form
		/// editable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)]ref IBBSessionContext oSC, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)]ref object oFormToCenterOn, [In]bool bReadOnly = false);

		/// <summary>
		/// bGlobalAdd defaults to false when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		public virtual extern void ShowForm([In]bool bGlobalAdd = false);

		/// <summary>
		/// Dispatch IDs 1610809352 to 1610809354 run consecutively across Init, ShowForm and
		/// CloseDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern void CloseDown();

		/// <summary>
		/// These two members implement IObjectSafety and carry no DispId. Calls to them go through
		/// that interface's vtable rather than through dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In]int riid, [In]ref int pdwSupportedOptions, [In]ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In]int riid, [In]int dwOptionsSetMask, [In]int dwEnabledOptions);
	}

	/// <summary>
	/// This class has no FCanCreate flag and lists seven interfaces. Several of those interfaces
	/// declare Count, Description, Valid and Validate, which is why some members below are explicit
	/// implementations.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("AB54DA14-C51F-11D2-BD19-00E0290E1347")]
	public class CEducationMajorClass : _CEducationMajor, CEducationMajor, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBDataObject {
        /// <summary>
        /// This is the explicit implementation of the Count property of IBBMetaField. It lets it
        /// coexist with the public Count() method and with the IBBDeletionRule.Count() method,
        /// which both share the name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Restricted PreserveSig members fill dispatch IDs 1610743808 through 1610743825. That
		/// range spans Missing7 to Missing24, eighteen slots in order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing20();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing24();

		/// <summary>
		/// The public Validate carries dispatch ID 1610809398. The IBBDataObject version is
		/// implemented explicitly further down, so a call through that interface reaches the other
		/// declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809398)]
		public virtual extern void Validate();

		/// <summary>
		/// Count, Description and Valid below form the public rule set. Callers can use a rule
		/// number from 0 up to Count in the Description and Valid calls, as far as the signatures
		/// show.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string Description([In]int lRuleNumber);

		/// <summary>
		/// lInvalidField is optional and passed by reference, so the object can report back which
		/// field failed. The one-argument Valid further down is a separate overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In]int lRuleNumber, [In][Out][Optional]ref int lInvalidField);

		/// <summary>
		/// The default value comes back as a VARIANT marshaled to object, so its runtime type
		/// depends on the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In]int lFieldConstant);

		/// <summary>
		/// Every metadata getter from here on is keyed by the same integer field constant used by
		/// get_Fields and set_Fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In]EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In]int lFieldConstant);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Name([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In]int lFieldConstant);

		/// <summary>
		/// This maps a field name back to the integer constant the other accessors expect, so a
		/// name-based lookup can feed them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)]string sName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In]int lFieldConstant);

		/// <summary>
		/// UserRequired, UserHidden, UserLookup and DisplayText each come as a get/set pair on one
		/// field constant. The bool or BStr argument carries the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In]int lFieldConstant, [In]bool __MIDL_0363);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In]int lFieldConstant, [In]bool __MIDL_0365);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([In]int lFieldConstant, [In]bool __MIDL_0367);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_DisplayText([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In]int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)]string __MIDL_0369);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In]int lFieldConstant);

		/// <summary>
		/// The minimum and maximum numeric bounds are returned as 32-bit ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In]int lFieldConstant);

		/// <summary>
		/// The answer depends on both the field and the specific EBBFieldProperties value passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In]int lFieldConstant, [In]EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In]int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In]int lFieldConstant);

		/// <summary>
		/// These deletion-rule members are explicit, so they are reached only through an
		/// IBBDeletionRule reference. They do not clash with the public Count and Description rule
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string IBBDeletionRule.Description([In]int lRuleNumber);

		/// <summary>
		/// The single-argument Valid is a public overload distinct from the two-argument one above.
		/// Overload resolution picks it when no invalid-field reference is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In]int lRuleNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In]bool bNonModal = false);

		/// <summary>
		/// The explicit IBBDataObject.Validate separates the data-object validation entry point
		/// from the public Validate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();

		/// <summary>
		/// Field values are read and written as VARIANTs by field constant. Because the setter's
		/// object is marshaled as a struct, any value passed must be convertible to a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In]int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)]object __MIDL_0329);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_Fields([In]int lFieldConstant);

		/// <summary>
		/// CloseDown is restricted and hidden in the type library, though it is still public on the
		/// managed class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In]int lFieldConstant);

		/// <summary>
		/// The begin, commit and rollback calls are declared together. Which one completes a batch
		/// of set_Fields calls is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
