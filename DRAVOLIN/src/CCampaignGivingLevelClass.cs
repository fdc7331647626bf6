/*
 * Declares the managed face of a COM class, created from the GUID on the class, whose members are
 * all extern calls into that COM object; the class has no managed bodies and keeps no state of its
 * own. Almost every member takes an integer field constant: get_Fields and set_Fields move a
 * field's value as a VARIANT, and the other getters report that field's metadata, such as name,
 * length, numeric range and required or read-only flags. The transaction, Validate and Save calls
 * take no value and return nothing. Rules are read by number through Count, Description and Valid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace DRAVOLIN
{
	/// <summary>
	/// ComImport with this GUID makes `new CCampaignGivingLevelClass()` activate the registered COM
	/// object rather than build a managed instance. ClassInterfaceType.None means no extra class
	/// interface is generated, so callers reach members through the interfaces listed on the class.
	/// </summary>
	[ComImport,Guid("EF9231D6-1FB0-44B7-98D7-F91B6FE63D48"),ClassInterface(ClassInterfaceType.None)]
	public class CCampaignGivingLevelClass : _CCampaignGivingLevel, CCampaignGivingLevel, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBUIConfirmed
	{
        /// <summary>
        /// Explicit implementation of IBBMetaField.Count. Code holding the object as IBBMetaField
        /// gets this property. Code holding the class type calls the public Count() method further
        /// down, which is a separate extern member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// The restricted members through Missing18 carry consecutive DispIds starting at
		/// 1610743808. PreserveSig means a failure HRESULT from them is not turned into an
		/// exception, and as void methods they hand the caller nothing back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743808),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743809),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743810),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743811),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743812),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743813),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743814),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743815),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743816),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743817),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743818),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743819),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();
		/// <summary>
		/// bNonModal defaults to false, so a bare QuickView() call passes false to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// SpecialName get_/set_ pairs are accessors of indexed COM properties, and C# calls them
		/// as ordinary methods, e.g. set_Fields(lFieldConstant, value). The value travels as a
		/// VARIANT, so any boxed type can be passed, and converting it is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// Hidden and restricted, so it is kept out of the visible type library members. It takes
		/// no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// The three transaction calls keep no managed state. Nothing on this side checks that a
		/// Begin is followed by a Commit or Rollback, so that pairing rests with the caller and the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of a
		/// field constant, and it returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		/// <summary>
		/// The string crosses as a BSTR, as it also does in get_DisplayText, set_DisplayText,
		/// FieldNumberFromName and Description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// The UserHidden and UserLookup pairs below have the same shape: the getter takes a field
		/// constant, and the setter takes a field constant and a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// The answer depends on both arguments, the field constant and the EBBFieldProperties
		/// value, so one field can give different results for different properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall),SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// This public method is distinct from the explicit IBBMetaField.Count property at the top
		/// of the class, and both are extern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// lInvalidField is [In, Out] and passed by ref, so the COM object can write a field number
		/// back into the caller's variable alongside the bool result. The Optional attribute marks
		/// the parameter as optional to COM callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
	}
}
