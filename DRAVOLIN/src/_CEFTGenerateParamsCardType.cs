using System;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	// Interface: _CEFTGenerateParamsCardType
	[ComImport, Guid("54627B51-81A5-11D3-9070-00C04F648884")]
	[TypeLibType((short)4288)]
	public interface _CEFTGenerateParamsCardType
	{
		// Methods:
		// Specially marked methods:

		// Void Missing7()
		[DispId(0x60020000)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing7();

		
		// Void Missing8()
		[DispId(0x60020001)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing8();

		
		// Void Missing9()
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020002)]
		void Missing9();

		
		// Void Missing10()
		[DispId(0x60020003)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing10();

		
		// Void Missing11()
		[DispId(0x60020004)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing11();

		
		// Void Missing12()
		[DispId(0x60020005)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing12();

		
		// Void Missing13()
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020006)]
		void Missing13();

		
		// Void Missing14()
		[DispId(0x60020007)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing14();

		
		// Void Missing15()
		[DispId(0x60020008)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Missing15();

		
		// VARIANT get_DefaultValue(Int32 lFieldConstant)
		[DispId(0x60020009)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		object get_DefaultValue([In] int lFieldConstant);

		
		// Boolean get_FieldIsForeignKey(Int32 lFieldConstant)
		[DispId(0x6002000A)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_FieldIsForeignKey([In] int lFieldConstant);

		
		// EFormatDescriptors get_FormatDescriptor(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x6002000B)]
		EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		
		// Int32 get_MaxFieldLength(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x6002000C)]
		int get_MaxFieldLength([In] int lFieldConstant);

		
		// Int32 get_SpecialFieldNumber(EBBSpecialFields SpecialField)
		[DispId(0x6002000D)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		
		// Int32 get_TableNumber(Int32 lFieldConstant)
		[DispId(0x6002000E)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		int get_TableNumber([In] int lFieldConstant);

		
		// BSTR get_Name(Int32 lFieldConstant)
		[DispId(0x6002000F)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Name([In] int lFieldConstant);

		
		// Boolean get_Required(Int32 lFieldConstant)
		[DispId(0x60020010)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_Required([In] int lFieldConstant);

		
		// Boolean get_UpdateIfNotDirty(Int32 lFieldConstant)
		[DispId(0x60020011)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_UpdateIfNotDirty([In] int lFieldConstant);

		
		// Int32 FieldNumberFromName(BSTR sName)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020012)]
		int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		
		// Int32 get_StaticTableNumber(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020013)]
		int get_StaticTableNumber([In] int lFieldConstant);

		
		// Boolean get_UserRequired(Int32 lFieldConstant)
		[DispId(0x60020014)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_UserRequired([In] int lFieldConstant);

		
		// void put_UserRequired(Int32 lFieldConstant, Boolean __MIDL_0363)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020014)]
		void set_UserRequired([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.VariantBool)] bool __MIDL_0363);

		
		// Boolean get_UserHidden(Int32 lFieldConstant)
		[DispId(0x60020016)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_UserHidden([In] int lFieldConstant);

		
		// void put_UserHidden(Int32 lFieldConstant, Boolean __MIDL_0365)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020016)]
		void set_UserHidden([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.VariantBool)] bool __MIDL_0365);

		
		// Boolean get_UserLookup(Int32 lFieldConstant)
		[DispId(0x60020018)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_UserLookup([In] int lFieldConstant);

		
		// void put_UserLookup(Int32 lFieldConstant, Boolean __MIDL_0367)
		[DispId(0x60020018)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void set_UserLookup([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.VariantBool)] bool __MIDL_0367);

		
		// BSTR get_DisplayText(Int32 lFieldConstant)
		[DispId(0x6002001A)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DisplayText([In] int lFieldConstant);

		
		// void put_DisplayText(Int32 lFieldConstant, BSTR __MIDL_0369)
		[DispId(0x6002001A)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		
		// Void Save()
		[DispId(0x6002001C)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Save();

		
		// Int32 get_UserTableNumber(Int32 lFieldConstant)
		[DispId(0x6002001D)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		int get_UserTableNumber([In] int lFieldConstant);

		
		// Boolean get_UserCanEdit(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x6002001E)]
		bool get_UserCanEdit([In] int lFieldConstant);

		
		// Boolean get_ReadOnly(Int32 lFieldConstant)
		[DispId(0x6002001F)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_ReadOnly([In] int lFieldConstant);

		
		// Int32 get_MinNumericValue(Int32 lFieldConstant)
		[DispId(0x60020020)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		int get_MinNumericValue([In] int lFieldConstant);

		
		// Int32 get_MaxNumericValue(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020021)]
		int get_MaxNumericValue([In] int lFieldConstant);

		
		// Boolean get_UserCanEditProperty(Int32 lFieldConstant, EBBFieldProperties eFieldProperty)
		[DispId(0x60020022)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		
		// Boolean get_ValidForSystem(Int32 lFieldConstant)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020023)]
		bool get_ValidForSystem([In] int lFieldConstant);

		
		// Boolean get_ValidForObjectState(Int32 lFieldConstant)
		[DispId(0x60020024)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		bool get_ValidForObjectState([In] int lFieldConstant);

		
		// Int32 Count()
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020026)]
		int Count();

		
		// BSTR Description(Int32 lRuleNumber)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020027)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Description([In] int lRuleNumber);

		
		// Boolean Valid(Int32 lRuleNumber, [out, optional] int% lInvalidField)
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x60020028)]
		bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

		
		// Void QuickView([in, optional] Boolean bNonModal)
		[DispId(0x6002002A)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void QuickView([In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool bNonModal);

		
		// Void Validate()
		[DispId(0x6002002B)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void Validate();

		
		// void put_Fields(Int32 lFieldConstant, VARIANT __MIDL_0329)
		[DispId(unchecked((int)0xFFFF0000))]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		
		// VARIANT get_Fields(Int32 lFieldConstant)
		[DispId(unchecked((int)0xFFFF0001))]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Fields([In] int lFieldConstant);

		
		// Void CloseDown()
		[DispId(0x6002002D)]
		[TypeLibFunc((short)0x41)] /*FUnknown & FFuncDynamicBind*/
		void CloseDown();

		
		// Void ValidateField(Int32 lFieldConstant)
		[DispId(0x6002002E)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void ValidateField([In] int lFieldConstant);

		
		// Void BeginFieldsTransaction()
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		[DispId(0x6002002F)]
		void BeginFieldsTransaction();

		
		// Void CommitFieldsTransaction()
		[DispId(0x60020030)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void CommitFieldsTransaction();

		
		// Void RollbackFieldsTransaction()
		[DispId(0x60020031)]
		[TypeLibFunc((short)0x40) /*FFuncDynamicBind*/]
		void RollbackFieldsTransaction();
	}
}
