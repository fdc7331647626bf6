/*
 * Declares the managed view of a COM dual interface so .NET code can drive a template-page object
 * held on the COM side: loading, saving, unloading, deleting and copying it, and reading or
 * writing its properties and its named, typed settings. Calls go through the runtime-callable
 * wrapper, which binds each member to a vtable slot by declaration order, while DispId values
 * serve late-bound IDispatch callers. Each property appears as a get_/set_ pair sharing one
 * DispId. No state lives here; all of it belongs to the COM object.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ZenviVia
{
	/// <summary>
	/// ComImport makes the runtime look up this GUID as the interface ID when casting a COM object
	/// to this type, so changing it makes those casts fail; the flags mark the interface hidden,
	/// dual, non-extensible and dispatchable.
	/// </summary>
	[ComImport,
	Guid("3B4FC5B7-836D-4F5D-9192-54C900E62211"),
	TypeLibType((short) (TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
	public interface _KFI_TemplatePage_Class
	{
		/// <summary>
		/// Keep this order and count: the Nth declared member maps to the Nth vtable slot after
		/// IDispatch, so inserting, removing or reordering entries would call the wrong native
		/// method.
		/// </summary>
		[DispId(0x60030022)]
		void Delete();

		/// <summary>
		/// The bool result is whatever the COM object returns; a failing HRESULT instead surfaces
		/// as an exception, since signatures are not preserved.
		/// </summary>
		[DispId(0x60030023)]
		bool Load();

		[DispId(0x60030024)]
		bool Save();

		[DispId(0x68030020)]
		bool get_isLoaded();
		/// <summary>
		/// Setters reuse the getter's DispId, so late-bound callers see a single property, and
		/// receive the value by reference.
		/// </summary>
		[DispId(0x68030020)]
		void set_isLoaded(ref bool p0);

		[DispId(0x6803001F)]
		bool get_AutoLoad();
		[DispId(0x6803001F)]
		void set_AutoLoad(ref bool p0);

		[DispId(0x6803001E)]
		bool get_AutoSave();
		[DispId(0x6803001E)]
		void set_AutoSave(ref bool p0);

		[DispId(0x6803001D)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SettingsStore_Class get_SettingsStore();
		/// <summary>
		/// Object-valued properties marshal as interface pointers; with In/Out by reference, the
		/// callee may hand back a different object.
		/// </summary>
		[DispId(0x6803001D)]
		void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

		[DispId(0x6803001C)]
		int get_Index();
		[DispId(0x6803001C)]
		void set_Index(ref int p0);

		[DispId(0x6803001B)]
		[return: MarshalAs(UnmanagedType.Interface)]
		KFI_TempPage_Collection get_Parent();
		[DispId(0x6803001B)]
		void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TempPage_Collection p0);

		[DispId(0x68030019)]
		[return: MarshalAs(UnmanagedType.Interface)]
		KFI_Point_Collection get_points();
		[DispId(0x68030019)]
		void set_points([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Point_Collection p0);

		[DispId(0x68030018)]
		[return: MarshalAs(UnmanagedType.Interface)]
		OmitZone_Collection get_OmitZones();
		[DispId(0x68030018)]
		void set_OmitZones([In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Collection p0);

		/// <summary>
		/// Both parameters pass by reference, so the COM side can replace either object and the
		/// caller then sees the replacement; the second may be omitted.
		/// </summary>
		[DispId(0x60030025)]
		bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class target_template_page, [Optional, IDispatchConstant, In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TempPage_Collection target_template_page_collection);

		[DispId(0x68030017)]
		string get_Name();
		[DispId(0x68030017)]
		void set_Name(ref string p0);

		[DispId(0x68030016)]
		TemplateAlignmentTypes get_TemplateAlignmentType();
		[DispId(0x68030016)]
		void set_TemplateAlignmentType(ref TemplateAlignmentTypes p0);

		[DispId(0x68030015)]
		int get_HorizontalResolution();
		[DispId(0x68030015)]
		void set_HorizontalResolution(ref int p0);

		[DispId(0x68030014)]
		int get_VerticalResolution();
		[DispId(0x68030014)]
		void set_VerticalResolution(ref int p0);

		[DispId(0x68030013)]
		int get_LeftMargin();
		[DispId(0x68030013)]
		void set_LeftMargin(ref int p0);

		[DispId(0x68030012)]
		int get_TopMargin();
		[DispId(0x68030012)]
		void set_TopMargin(ref int p0);

		[DispId(0x68030011)]
		bool get_UsePageMargins();
		[DispId(0x68030011)]
		void set_UsePageMargins(ref bool p0);

		[DispId(0x6803000F)]
		int get_MinimumPoints();
		[DispId(0x6803000F)]
		void set_MinimumPoints(ref int p0);

		[DispId(0x6803000E)]
		int get_MinimumFormRecognitionPoints();
		[DispId(0x6803000E)]
		void set_MinimumFormRecognitionPoints(ref int p0);

		[DispId(0x60030028)]
		void Unload();

		/// <summary>
		/// The array passes in and out by reference, so the callee may replace it.
		/// </summary>
		[DispId(0x60030029)]
		void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

		/// <summary>
		/// Each named-setting accessor takes setting_name as an index, so one DispId serves every
		/// name of that type.
		/// </summary>
		[DispId(0x68030009)]
		bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030009)]
		void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, ref bool p1);

		/// <summary>
		/// decimal is marshaled as OLE CURRENCY, a 64-bit integer scaled by 10,000, so 12.34567
		/// arrives rounded to 12.3457 and values beyond about ±922 trillion cannot be represented.
		/// </summary>
		[DispId(0x68030008)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030008)]
		void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);

		/// <summary>
		/// DateTime crosses as an OLE DATE, a double counting days from 30 December 1899.
		/// </summary>
		[DispId(0x68030007)]
		DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030007)]
		void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, ref DateTime p1);

		[DispId(0x68030006)]
		double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030006)]
		void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, ref double p1);

		[DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
		string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		/// <summary>
		/// Strings here are BSTRs in both directions.
		/// </summary>
		[DispId(0x68030005)]
		void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

		[DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
		int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030004)]
		void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, ref int p1);

		[DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
		string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030003)]
		void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

		[DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
		string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030002)]
		void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

		[DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
		string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
		[DispId(0x68030001)]
		void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
	}
}
