/*
 * Declares runtime-callable wrapper classes for two COM objects: a CGiftRelationship object and a
 * collection of them. Managed code creates them with new, which uses the CLSID, and calls them
 * through the listed interfaces. Every member is extern with InternalCall, so the runtime forwards
 * each call to the COM object and no logic runs in managed code. The single object exposes values
 * and per-field metadata keyed by an integer field constant, along with validation, saving and
 * field transactions. The collection hands out CGiftRelationship interfaces through Add and Item,
 * and its enumerator marshaler makes foreach work.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using mshtml;
namespace DRAVOLIN
{
	/// <summary>
	/// The Guid is the CLSID the runtime activates. ClassInterfaceType.None means no class
	/// interface is generated, so callers reach members only through the interfaces this class
	/// implements.
	/// </summary>
	[Guid("E9BB33D6-8C9E-4553-827E-78780B8E80EB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CGiftRelationshipClass : _CGiftRelationship, CGiftRelationship, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule
	{
        /// <summary>
        /// This explicit implementation gives IBBMetaField its Count property. It is kept apart
        /// from the public Count() method further down, which another implemented interface
        /// declares as a method with the same name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		
		/// <summary>
		/// Missing7 through Missing21 carry consecutive DispIds and TypeLibFunc 1 (FRestricted),
		/// which keeps them out of reach of late-bound scripting callers. PreserveSig with a void
		/// return means a failing HRESULT is not turned into an exception.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing7();
		
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing8();
		
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing9();
		
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing10();
		
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing11();
		
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing12();
		
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing13();
		
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing14();
		
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing15();
		
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing16();
		
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing17();
		
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing18();
		
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing19();
		
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing20();
		
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing21();
		
		/// <summary>
		/// bNonModal is optional, so a call with no argument passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		
		/// <summary>
		/// SpecialName marks set_Fields and get_Fields as accessors of an indexed Fields property.
		/// The value crosses as a VARIANT (UnmanagedType.Struct), so any boxed type the COM side
		/// accepts can be passed, and the getter returns a boxed object the caller must cast.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		
		/// <summary>
		/// TypeLibFunc 65 combines FRestricted (1) and FHidden (64).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)65)]
		public virtual extern void CloseDown();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		
		/// <summary>
		/// The three transaction calls take no arguments, so whatever is pending between Begin and
		/// Commit or Rollback is held inside the COM object, not in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		
		/// <summary>
		/// Like get_Fields, this returns a VARIANT as object, so the caller must cast to the
		/// field's actual type.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		
		/// <summary>
		/// The EFormatDescriptors return value crosses the boundary as its underlying integer and
		/// is converted back to the enum.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		
		/// <summary>
		/// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value rather than a
		/// field constant, and it returns an int.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		
		/// <summary>
		/// The string crosses as a BSTR; the interop marshaler copies it into a managed string and
		/// frees the native one.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		
		/// <summary>
		/// The name goes out as a BSTR and an int comes back, which can then be passed to the
		/// members that take lFieldConstant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		
		/// <summary>
		/// Each paired getter and setter for UserRequired, UserHidden, UserLookup and DisplayText
		/// takes the field constant first and the new value second.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		
		/// <summary>
		/// This is the only per-field getter that needs a second key, an EBBFieldProperties value,
		/// alongside the field constant.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		
		/// <summary>
		/// This method form of Count is separate from the explicit IBBMetaField.Count property at
		/// the top of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		
		/// <summary>
		/// lInvalidField is passed by reference and marked Optional and [Out, In], so the COM side
		/// can both read it and write a value back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [Out, In, Optional] ref int lInvalidField);
	}
	
	/// <summary>
	/// This collection wrapper is activated by its own CLSID. It implements
	/// System.Collections.IEnumerable so managed code can iterate it with foreach.
	/// </summary>
	[Guid("03E8CBC0-2D8F-473B-AF45-7E87B5D9AD42")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CGiftRelationshipsClass : _CGiftRelationships, CGiftRelationships, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Missing7 through Missing12 mirror the restricted, PreserveSig slots in the single-object
		/// class and have no callable purpose here.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing7();
		
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing8();
		
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing9();
		
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing10();
		
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing11();
		
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
		public virtual extern void Missing12();
		
		/// <summary>
		/// The new item comes back as a CGiftRelationship interface pointer
		/// (UnmanagedType.Interface), not as the concrete wrapper class.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGiftRelationship Add();
		
		/// <summary>
		/// This declares its own DispId, unlike Count in the single-object class.
		/// </summary>
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([In] int lGiftRelationshipId);
		
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Item the default member for late-bound callers.
		/// vIndex is a VARIANT, so any boxed value the COM side accepts can be passed.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGiftRelationship Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the COM IEnumVARIANT
		/// as an IEnumerator, which is what lets foreach over this object work. TypeLibFunc 64
		/// (FHidden) hides it from browsers.
		/// </summary>
		[TypeLibFunc((short)64), DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		
		/// <summary>
		/// The argument is a VARIANT, so either an object or a key value can be supplied, as the
		/// parameter name indicates.
		/// </summary>
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vGiftRelationshipOrKey);
		
		/// <summary>
		/// As with the field transactions, the collection's Begin, Commit and Rollback calls take
		/// no arguments, so any pending state lives inside the COM object.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginCollectionTransaction();
		
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitCollectionTransaction();
		
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackCollectionTransaction();
		
		/// <summary>
		/// This explicit IBBUICollection implementation uses the same custom marshaler, so
		/// enumerating through that interface also yields a managed IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}
}
