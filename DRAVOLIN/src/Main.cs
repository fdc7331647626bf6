using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	#region CActionRemindees

#if !DRAVOLIN_STANDIN
	/// <summary>
	/// Coclass wrapper for the list of reminder recipients on an action; the class has no members
	/// of its own, so every call goes through the implemented interfaces to the COM object.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("F171177F-4B9D-11D4-80B5-00B0D0119B1C")]
	public class CActionRemindeesClass : _CActionRemindees, CActionRemindees, IBBUIConfirmed, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// These PreserveSig placeholders fill vtable slots in declared order, so every later
		/// method lands on the right COM slot; removing or reordering any of them shifts all
		/// following calls onto the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(0x1)]
		[DispId(0x60020000)]
		public virtual extern void Missing7();
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(0x1)]
		public virtual extern void Missing8();
		[TypeLibFunc(0x1)]
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020003)]
		[TypeLibFunc(0x1)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(0x1)]
		[DispId(0x60020004)]
		public virtual extern void Missing11();
		[TypeLibFunc(0x1)]
		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing12();
		/// <summary>
		/// Add returns the new entry as a COM interface.
		/// </summary>
		[DispId(0x60030007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CActionRemindee Add();
		[DispId(0x60030008)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Count();
		/// <summary>
		/// IsMember checks an entry by its numeric identifier, while Item and Remove take a VARIANT
		/// that can hold either an index or a key.
		/// </summary>
		[DispId(0x6003000a)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsMember([In] int ActionRemindeeID);
		/// <summary>
		/// DispId 0 marks Item as the default member, so late-bound callers can index the
		/// collection directly; vIndex is passed as a VARIANT, so it may carry a position or a key.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CActionRemindee Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is the COM identifier for a new enumerator, which is what lets foreach walk
		/// this collection; the custom marshaler converts the returned COM enumerator into a
		/// managed IEnumerator.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(0x40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(0x6003000d)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();
		/// <summary>
		/// Remove accepts either the entry object itself or its key, as the parameter name says,
		/// packed into a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6003000e)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vActionRemindeeOrKey);
		/// <summary>
		/// Collection changes made between Begin and Commit can be undone as a group with Rollback;
		/// each Begin is expected to be closed by exactly one Commit or Rollback.
		/// </summary>
		[DispId(0x60030013)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginCollectionTransaction();
		[DispId(0x60030014)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitCollectionTransaction();
		[DispId(0x60030015)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// The collection interface's enumerator is implemented explicitly and is reachable only
		/// through an IBBUICollection reference; it marshals the same way as the public
		/// GetEnumerator, turning the COM enumerator into an IEnumerator.
		/// </summary>
		[TypeLibFunc(0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
#endif

	#endregion CActionRemindees

	#region CActionSolicitor

	/// <summary>
	/// Coclass wrapper for a single solicitor entry on an action; one object carries field access,
	/// field metadata, specific and deletion rules, and save.
	/// </summary>
	[ComImport, Guid("F1711777-4B9D-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
	public class CActionSolicitorClass : _CActionSolicitor, CActionSolicitor, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule
	{
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// The same slot rule applies here: these placeholders keep the vtable offsets of the real
		/// members below, so their count and order must stay exactly as declared.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing7();
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		public virtual extern void Missing9();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743811)]
		public virtual extern void Missing10();
		[TypeLibFunc(1)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing11();
		[TypeLibFunc(1)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing12();
		[DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		public virtual extern void Missing13();
		[TypeLibFunc(1)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing14();
		[TypeLibFunc(1)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing15();
		[DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743818)]
		public virtual extern void Missing17();
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
		public virtual extern void Missing18();
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743821), TypeLibFunc(1)]
		public virtual extern void Missing20();
		[TypeLibFunc(1)]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing21();
		/// <summary>
		/// bNonModal defaults to false, so a call with no argument opens the view modally.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();
		/// <summary>
		/// The Fields indexer is split into set_ and get_ accessors keyed by a field constant;
		/// values cross as VARIANTs, so the managed type of a read depends on the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 0x41 marks CloseDown as hidden and restricted in the type library, so it is
		/// left out of browsing tools even though it stays callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// Field edits between BeginFieldsTransaction and Commit or Rollback are grouped, letting a
		/// batch of set_Fields calls be kept or discarded together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// This maps a special-field enum value to the field constant that the other field methods
		/// take as lFieldConstant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Reverse lookup from a field name to the constant expected by the lFieldConstant
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// The user-level required, hidden and lookup flags each have a setter, unlike the system
		/// metadata such as get_Required, which is read only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// Editability is asked per field and per property, so a field may allow changes to some of
		/// its properties but not to others.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// When a rule fails, lInvalidField can return the field that broke it; the argument is
		/// optional, so callers that pass nothing get only the pass or fail result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

		/// <summary>
		/// Count and Description for deletion rules are explicit interface implementations, so they
		/// are reachable only through an IBBDeletionRule reference; the public Count and
		/// Description on this class answer for the specific rules instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber);

	}

	#endregion CActionSolicitor
}
