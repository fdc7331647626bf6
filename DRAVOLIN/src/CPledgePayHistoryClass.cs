/*
 * Exposes a COM coclass to managed code. The runtime creates the object by the GUID on the class
 * and routes every extern member to it, so no method body runs in .NET. Most members take an int
 * field constant and return one piece of metadata about that field, or read or set its value or
 * user flags. Other members check numbered rules, validate, save, show a view and group field
 * changes into a transaction. Values cross the boundary as a VARIANT for object and a BSTR for
 * string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	// CPledgePayHistoryClass

	[ComImport, Guid("EFE45241-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
	public class CPledgePayHistoryClass : _CPledgePayHistory, CPledgePayHistory, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
	{
        /// <summary>
        /// Implemented explicitly because the class also has a public Count() method, and C# does
        /// not allow a property and a method with the same name in one class. Callers reach this
        /// one only through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// These parameterless slots are marked FRestricted, so scripting and late-bound callers
		/// cannot call them. PreserveSig with a void return means any HRESULT the COM object
		/// returns is dropped and no exception is raised.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
		public virtual extern void Missing7();

		/// <summary>
		/// The DispIds of this group run in order from 0x60020000 to 0x6002000b, one for each slot
		/// from Missing7 to Missing18. Keep each id with its own slot when editing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
		public virtual extern void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();

		[DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();

		/// <summary>
		/// The result is marshalled from a VARIANT, so the caller receives a boxed value whose
		/// runtime type depends on the field asked for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Unlike its neighbours, this one is keyed by an EBBSpecialFields value rather than a
		/// field constant. It returns an int field number, which can then be passed to the other
		/// per-field getters.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// Looks a field up by its BSTR name rather than by constant. The returned int is what the
		/// per-field accessors expect as lFieldConstant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// Setter paired with get_UserRequired. The second argument is the new flag value.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		/// <summary>
		/// The string is marshalled as a BSTR. It sets the same per-field text that get_DisplayText
		/// reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from the COM object is thrown as an exception
		/// here instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		/// <summary>
		/// Together with get_MaxNumericValue below, this gives an inclusive-looking int range per
		/// field. Both bounds come from the COM object; nothing here checks that min does not
		/// exceed max.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Keyed by two values: the field constant and an EBBFieldProperties member, so editability
		/// is reported per property of a field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// An ordinary method returning int. It is distinct from the explicit IBBMetaField.Count
		/// property above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is passed by reference in both directions, so the COM object can write
		/// back a field number. The Optional marker lets late-bound COM callers omit it, but C#
		/// callers must still pass a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

		/// <summary>
		/// bNonModal defaults to false, so a call with no argument requests the modal form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();

		/// <summary>
		/// The value goes out as a VARIANT. Any boxed type the field accepts can be passed, and
		/// type errors surface as a COM failure turned into an exception.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// Marked both FRestricted and FHidden, so it is hidden from type-library browsers and
		/// blocked for late-bound callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Validates a single field, picked by its constant, rather than the whole object as
		/// Validate does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback carry no state on the managed side. Any pairing between them
		/// is kept by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();

		/// <summary>
		/// Like the other non-PreserveSig members, a failed rollback reaches the caller as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
