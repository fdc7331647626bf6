/*
 * Exposes a COM component to managed code as a class whose every member is an extern method.
 * Because the class carries ComImport, each call goes straight to the registered COM object, and
 * that object holds all state. Callers refer to a field by an integer constant, or turn a name
 * into one with FieldNumberFromName. They then pass that constant to the metadata getters, the
 * user-setting accessors, or get_Fields and set_Fields to read and write values. The rule members
 * report a count, a description for each rule number, and a validity check for each rule number.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The runtime creates instances through the Guid registered for this class, and no class
	/// interface is generated. The listed interfaces are the only contracts callers can reach. No
	/// member here has a managed body, so changing a signature changes how arguments are marshalled
	/// and has to match the component exactly.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[Guid("196DCA03-4B9C-11D4-80B5-00B0D0119B1C")]
	public class CVolunteerClass : _CVolunteer, CVolunteer, IBBUIConfirmed, IObjectSafety, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
	{
        /// <summary>
        /// This is an explicit implementation, so a field count is only reachable through an
        /// IBBMetaField reference. On a class reference, Count resolves to the public parameterless
        /// method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// This is the first of a run of restricted, parameterless void entries through Missing27,
		/// with dispatch ids that rise by one each. PreserveSig keeps the native signature exactly
		/// as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743808)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing7();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743809)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing8();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743810)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing9();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743811)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing10();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743812)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing11();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743813)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing12();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743814)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing13();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743815)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing14();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743816)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing15();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743817)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing16();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743818)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing17();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743819)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing18();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743820)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing19();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743821)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing20();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743822)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing21();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743823)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing22();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743824)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing23();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743825)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing24();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743826)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing25();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743827)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing26();


		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743828)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing27();


		/// <summary>
		/// The options are passed by reference so the component can write the supported and enabled
		/// flag sets back into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);


		/// <summary>
		/// The default comes back as a VARIANT that is unboxed into object, so its runtime type
		/// depends on the field constant passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.Struct)] public virtual extern object get_DefaultValue([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MaxFieldLength([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_TableNumber([In] int lFieldConstant);


		/// <summary>
		/// The BStr return is converted into a managed string, and the runtime frees the native
		/// copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.BStr)] public virtual extern string get_Name([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_Required([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);


		/// <summary>
		/// This maps a name to the same integer constant that the lFieldConstant parameters
		/// throughout this class expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_StaticTableNumber([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserRequired([In] int lFieldConstant);


		/// <summary>
		/// This pairs with get_UserRequired on the same constant. The hidden, lookup and
		/// display-text setters below follow the same getter and setter shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool value);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserHidden([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool value);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserLookup([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool value);


		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.BStr)] public virtual extern string get_DisplayText([In] int lFieldConstant);


		/// <summary>
		/// The value is marshalled as a BStr, so the managed string is copied into native memory
		/// for the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string value);


		/// <summary>
		/// Without PreserveSig, a failing HRESULT from this call and from the other unmarked
		/// members surfaces as a managed exception, not as a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Save();


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_UserTableNumber([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserCanEdit([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ReadOnly([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MinNumericValue([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MaxNumericValue([In] int lFieldConstant);


		/// <summary>
		/// The answer depends on both the field constant and the property being asked about, so one
		/// field can allow editing of some properties and not others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ValidForSystem([In] int lFieldConstant);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);


		/// <summary>
		/// This public Count and the Description below it take the same rule-number space that
		/// Valid uses. Rule numbers passed to Description and Valid are expected to fall within the
		/// range this count reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int Count();


		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.BStr)] public virtual extern string Description([In] int lRuleNumber);


		/// <summary>
		/// This overload passes lInvalidField by reference so the component can write back the
		/// number of the field that caused the rule to fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);


		/// <summary>
		/// This is the explicit deletion-rule Count. It is separate from the public Count, so
		/// callers must cast to IBBDeletionRule to get the deletion-rule count and descriptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] extern int IBBDeletionRule.Count();


		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.BStr)] extern string IBBDeletionRule.Description([In] int lRuleNumber);


		/// <summary>
		/// This overload takes only a rule number and reports validity without naming an offending
		/// field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Valid([In] int lRuleNumber);


		/// <summary>
		/// A call with no argument passes false for bNonModal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void QuickView([In] bool bNonModal = false);


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Validate();



		/// <summary>
		/// set_Fields and get_Fields are the accessor pair for an indexed value keyed by field
		/// constant. Values travel as VARIANTs, so the object passed in has to be a type that
		/// converts to one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object value);


		[MethodImpl(MethodImplOptions.InternalCall)] [return :MarshalAs(UnmanagedType.Struct)] public virtual extern object get_Fields([In] int lFieldConstant);


		/// <summary>
		/// This is flagged hidden and restricted, so type-library browsers do not list it, though
		/// managed code can still call it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)] [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void CloseDown();


		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ValidateField([In] int lFieldConstant);


		/// <summary>
		/// The three transaction members take no arguments and return nothing, so any
		/// pending-change state between them is held inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void BeginFieldsTransaction();


		/// <summary>
		/// Commit and RollbackFieldsTransaction act on whatever that internal state holds when they
		/// are called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void CommitFieldsTransaction();


		/// <summary>
		/// This shares the internal state that BeginFieldsTransaction sets up with
		/// CommitFieldsTransaction above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RollbackFieldsTransaction();

	}
}
