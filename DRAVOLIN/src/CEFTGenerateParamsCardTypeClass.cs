/*
 * Wraps a COM object, identified by the class Guid, whose members have no managed bodies: each
 * extern InternalCall member is forwarded by the runtime to the native object, with strings
 * marshalled as BSTR and object values as VARIANT. With ClassInterfaceType.None no class interface
 * is generated, so clients reach the object through the five listed interfaces. Most per-field
 * calls take an integer field constant and return field metadata, user-adjustable settings, or the
 * field values themselves through get_Fields and set_Fields. Nothing here checks the order of the
 * Validate, Save and Begin, Commit and Rollback transaction calls, so any required order is
 * enforced only by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	// Coclass: CEFTGenerateParamsCardTypeClass
	[Guid("54627B50-81A5-11D3-9070-00C04F648884")]
	[ClassInterface((short)0 /*ClassInterfaceType.None*/)]
	[ComImport]
	public class CEFTGenerateParamsCardTypeClass : _CEFTGenerateParamsCardType, CEFTGenerateParamsCardType, IBBMetaField, IBBSpecificRule, IBBDataObject
	{
        /// <summary>
        /// The class also has a public Count() method, so this property is implemented explicitly
        /// to let both members named Count exist side by side. As a result, this property can be
        /// read only through an IBBMetaField reference. Calling Count() on the class itself reaches
        /// the method instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		// Methods:

		// Void Missing7()
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020000)]
		[TypeLibFunc((short)1)]
		public extern virtual void Missing7();

		// Void Missing8()
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020001)]
		public extern virtual void Missing8();

		// Void Missing9()
		[DispId(0x60020002)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing9();

		// Void Missing10()
		[DispId(0x60020003)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing10();

		// Void Missing11()
		[DispId(0x60020004)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing11();

		// Void Missing12()
		[DispId(0x60020005)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing12();

		// Void Missing13()
		[DispId(0x60020006)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing13();

		// Void Missing14()
		[DispId(0x60020007)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing14();

		// Void Missing15()
		[DispId(0x60020008)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing15();

		// VARIANT get_DefaultValue(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_DefaultValue([In] int lFieldConstant);

		// Boolean get_FieldIsForeignKey(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_FieldIsForeignKey([In] int lFieldConstant);

		// EFormatDescriptors get_FormatDescriptor(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		// Int32 get_MaxFieldLength(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_MaxFieldLength([In] int lFieldConstant);

		// Int32 get_SpecialFieldNumber(EBBSpecialFields SpecialField)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		// Int32 get_TableNumber(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_TableNumber([In] int lFieldConstant);

		// BSTR get_Name(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name([In] int lFieldConstant);

		// Boolean get_Required(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_Required([In] int lFieldConstant);

		// Boolean get_UpdateIfNotDirty(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UpdateIfNotDirty([In] int lFieldConstant);

		// Int32 FieldNumberFromName(BSTR sName)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		// Int32 get_StaticTableNumber(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_StaticTableNumber([In] int lFieldConstant);

		// Boolean get_UserRequired(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UserRequired([In] int lFieldConstant);

		// void put_UserRequired(Int32 lFieldConstant, Boolean __MIDL_0363)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		// Boolean get_UserHidden(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UserHidden([In] int lFieldConstant);

		// void put_UserHidden(Int32 lFieldConstant, Boolean __MIDL_0365)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		// Boolean get_UserLookup(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UserLookup([In] int lFieldConstant);

		// void put_UserLookup(Int32 lFieldConstant, Boolean __MIDL_0367)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		// BSTR get_DisplayText(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DisplayText([In] int lFieldConstant);

		// void put_DisplayText(Int32 lFieldConstant, BSTR __MIDL_0369)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		// Void Save()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save();

		// Int32 get_UserTableNumber(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_UserTableNumber([In] int lFieldConstant);

		// Boolean get_UserCanEdit(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UserCanEdit([In] int lFieldConstant);

		// Boolean get_ReadOnly(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_ReadOnly([In] int lFieldConstant);

		// Int32 get_MinNumericValue(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_MinNumericValue([In] int lFieldConstant);

		// Int32 get_MaxNumericValue(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_MaxNumericValue([In] int lFieldConstant);

		// Boolean get_UserCanEditProperty(Int32 lFieldConstant, EBBFieldProperties eFieldProperty)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		// Boolean get_ValidForSystem(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_ValidForSystem([In] int lFieldConstant);

		// Boolean get_ValidForObjectState(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool get_ValidForObjectState([In] int lFieldConstant);

		// Int32 Count()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int Count();

		// BSTR Description(Int32 lRuleNumber)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Description([In] int lRuleNumber);

		// Boolean Valid(Int32 lRuleNumber, [out, optional] int% lInvalidField)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

		// Void QuickView([in, optional] Boolean bNonModal)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QuickView([In] bool bNonModal = false);

		// Void Validate()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Validate();

		// void put_Fields(Int32 lFieldConstant, VARIANT __MIDL_0329)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		// VARIANT get_Fields(Int32 lFieldConstant)
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual object get_Fields([In] int lFieldConstant);

		// Void CloseDown()
		[TypeLibFunc((short)0x41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CloseDown();

		// Void ValidateField(Int32 lFieldConstant)
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ValidateField([In] int lFieldConstant);

		// Void BeginFieldsTransaction()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BeginFieldsTransaction();

		// Void CommitFieldsTransaction()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CommitFieldsTransaction();

		// Void RollbackFieldsTransaction()
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RollbackFieldsTransaction();
	}
}
