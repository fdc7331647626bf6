/*
 * Declares COM interop classes for three coclasses: two collections and the item type that one of
 * them holds. Each class is bound to its COM class by its Guid, and every member is extern, so the
 * runtime forwards each call to the COM object and no managed logic runs here. Both collections
 * follow one pattern: Count, IsMember by integer ID, a default Item member that takes a VARIANT,
 * and an enumerator converted from the COM side so foreach works. The second collection adds Add,
 * which returns a CJobChecklistItem, and Remove. The item class combines per-field metadata keyed
 * by an int field constant, numbered validation and deletion rules, and data operations that read
 * and write Fields, validate, save and group field changes in a transaction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// CJobAssignmentsViewClass wraps the CJobAssignmentsView coclass. The default interface for this
	/// class is <see cref="_CJobAssignmentsView"/>.
	/// </summary>
	[ComImport]
	[Guid("196DCA0C-4B9C-11D4-80B5-00B0D0119B1C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CJobAssignmentsViewClass : _CJobAssignmentsView, CJobAssignmentsView, IBBUICollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// The Missing members are marked FRestricted, which hides them from late-bound clients,
		/// and PreserveSig, so the runtime passes the native result through instead of converting a
		/// failure HRESULT into an exception.
		/// </summary>
		[DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();
		/// <summary>
		/// This member has no PreserveSig, so a failure HRESULT from the COM object reaches the
		/// caller as a COMException instead of a return value.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		/// <summary>
		/// Takes an int ID, whereas Item takes a VARIANT, so the two members cannot be used
		/// interchangeably with the same argument.
		/// </summary>
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([In] int JobAssignmentID);
		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly. Because vIndex is marshaled as a VARIANT, any value the COM object accepts can
		/// be passed, and the COM object decides how to interpret it.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CJobAssignment Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is the standard dispatch ID for a new enumerator. The custom marshaler wraps
		/// the IEnumVARIANT returned by COM in a .NET IEnumerator, which lets IEnumerable and
		/// foreach work over the collection.
		/// </summary>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// IBBUICollection declares its own GetEnumerator, so it is implemented explicitly here
		/// with the same marshaler. Callers that hold only an IBBUICollection reference reach this
		/// member rather than the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}

	/// <summary>
	/// CJobChecklistItemClass wraps the CJobChecklistItem coclass. The default interface for this
	/// class is <see cref="_CJobChecklistItem"/>.
	/// </summary>
	[ComImport]
	[Guid("196DC9C4-4B9C-11D4-80B5-00B0D0119B1C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CJobChecklistItemClass : _CJobChecklistItem, CJobChecklistItem, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
	{
        /// <summary>
        /// IBBMetaField declares Count as a property, but the class's public Count is a method. The
        /// property therefore has to be implemented explicitly and is reachable only through an
        /// IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing18 are restricted PreserveSig members in consecutive dispatch
		/// IDs, and none of them takes or returns a value.
		/// </summary>
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813)]
		public virtual extern void Missing12();
		[DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();
		[DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing17();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743819), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing18();
		/// <summary>
		/// SpecialName marks the get_ and set_ members as property accessors. C# cannot declare
		/// named indexed properties, so callers invoke them as methods and pass the field constant
		/// as the index. The object result arrives as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// Unlike the surrounding accessors, this one is keyed by an EBBSpecialFields value instead
		/// of an int field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// A plain method, not an accessor. The name crosses to COM as a BSTR and an int comes
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// In each set_ accessor, the __MIDL parameter carries the value being assigned, and the
		/// field constant selects which field receives it.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// Save takes no arguments and returns nothing, so a failed save can only surface as a
		/// COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// Count and Description also exist on IBBDeletionRule, which is implemented explicitly
		/// below. These public versions are the ones reached through a class reference, and the
		/// deletion versions require a cast to IBBDeletionRule.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// [In][Out] ref lets the COM object write an int back into the caller's variable. This
		/// overload differs from the later Valid(int) only by this parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		/// <summary>
		/// Shares its name with the two-argument Valid above, and C# picks between them by argument
		/// count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);
		/// <summary>
		/// Calling QuickView() with no argument sends false for bNonModal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// The Fields accessors carry values as VARIANTs keyed by field constant, so the type check
		/// on a written value happens in the COM object rather than at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// Marked both restricted and hidden, so late-bound clients do not see CloseDown, although
		/// it stays callable from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// Begin, Commit and Rollback are three independent COM calls. Nothing in this class ties
		/// them together, so pairing each Begin with a Commit or Rollback is the caller's
		/// responsibility.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}

	/// <summary>
	/// CJobChecklistItemsClass wraps the CJobChecklistItems coclass. The default interface for this
	/// class is <see cref="_CJobChecklistItems"/>.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("196DC9C7-4B9C-11D4-80B5-00B0D0119B1C")]
	public class CJobChecklistItemsClass : _CJobChecklistItems, CJobChecklistItems, IBBUICollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// As in the other collection, these placeholders are restricted, take nothing and return
		/// nothing.
		/// </summary>
		[DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810)]
		public virtual extern void Missing9();
		/// <summary>
		/// Returns the new item through its CJobChecklistItem interface. Add takes no arguments, so
		/// the item's values must be set afterwards through its Fields accessors.
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CJobChecklistItem Add();
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
		public virtual extern bool IsMember([In] int JobChecklistItemID);
		/// <summary>
		/// DispId 0 makes Item the default member here as well, with the index marshaled as a
		/// VARIANT.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CJobChecklistItem Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The argument travels as a VARIANT, so the COM object determines which kinds of value it
		/// accepts. An unsupported value surfaces as a COMException because this member has no
		/// PreserveSig.
		/// </summary>
		[DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vJobChecklistItemOrKey);
		/// <summary>
		/// Explicit implementation for IBBUICollection references, using the same
		/// IEnumVARIANT-to-IEnumerator marshaler as the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}
}
