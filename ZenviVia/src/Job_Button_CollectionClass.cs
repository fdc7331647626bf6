/*
 * Declares a managed class bound to a COM class by its GUID, so that every member call is
 * forwarded to the external COM object. No member has a managed body: each one is an extern
 * InternalCall, and all state lives in the COM object. The members fall into three groups. The
 * first manages a collection of Job_Button_Class items: adding, removing, loading, saving, copying
 * between collections and enumerating. The second covers page-layout properties such as columns,
 * fonts, colours and logo paths. The third is a name-keyed, typed settings API offered twice, once
 * with DispIds under an IGalvelorSettings_ prefix and once without. Many parameters are in/out
 * references, so the COM side can overwrite the caller's variables.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia;

/// <summary>
/// ComImport with this Guid makes "new Job_Button_CollectionClass()" ask COM to create the object
/// registered under that class ID, so it fails unless that COM class is registered.
/// ClassInterfaceType.None means no class interface is produced for it; clients reach it only
/// through the interfaces listed. Implementing IEnumerable lets foreach run over it through
/// GetEnumerator.
/// </summary>
[ComImport]
[Guid("ECE574D5-73EC-4AC8-97DB-0BB764824371")]
[ClassInterface(ClassInterfaceType.None)]
public class Job_Button_CollectionClass : _Job_Button_Collection, Job_Button_Collection, _IGalvelorSettings, IEnumerable
{
	/// <summary>
	/// The button travels as a COM interface pointer by reference. Because it is in/out, the callee
	/// may replace the object held in the caller's variable, so re-read that variable after the
	/// call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809380)]
	public virtual extern void Add([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class job_button_new);

	/// <summary>
	/// When a caller omits arguments, each index is passed as -1. The managed side gives no meaning
	/// to -1 or to the returned bool; both are decided by the COM object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809381)]
	public virtual extern bool AddNew([In] int new_item_index = -1, [In] int copy_from_item_index = -1);

	/// <summary>
	/// Unlike Remove, this takes its index by value, so the caller's variable can never be changed
	/// by the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809383)]
	public virtual extern void Delete([In] int delete_at_index);

	/// <summary>
	/// Load and CompleteLoad are separate COM calls, each returning a bool. Nothing on the managed
	/// side links them or checks their order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809384)]
	public virtual extern bool Load();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809385)]
	public virtual extern bool CompleteLoad();

	/// <summary>
	/// save_buttons is a ref bool that defaults to true when omitted, so an explicit argument must
	/// be a variable rather than a literal, and the callee may change it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809387)]
	public virtual extern bool Save([In][Out][Optional][DefaultParameterValue(true)] ref bool save_buttons);

	/// <summary>
	/// Both collections are passed as in/out interface references, so either of the caller's
	/// variables may point to a different object after the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809390)]
	public virtual extern bool ConvertToNewJobButtons([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection source_item, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection target);

	/// <summary>
	/// The result is an untyped System.Array, so callers must cast its elements themselves. Check
	/// its rank and bounds rather than assuming they start at zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809391)]
	public virtual extern Array GetOldJobButtonColumnNames([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection source_item);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809392)]
	public virtual extern bool RemoveOldJobButtonSettings([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection source_item);

	/// <summary>
	/// This has the same shape as ConvertToNewJobButtons, with a source and a target collection,
	/// both passed by reference and both open to replacement by the callee.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809393)]
	public virtual extern bool CopySettings([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection source_item, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection target);

	/// <summary>
	/// The index and purge are both in/out references, and purge defaults to false. Pass a copy of
	/// the index if its original value is still needed after the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809395)]
	public virtual extern void Remove([In][Out] ref int button_index, [In][Out][Optional][DefaultParameterValue(false)] ref bool purge);

	/// <summary>
	/// purge defaults to false when omitted and, being a reference, may be written back by the
	/// callee.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809396)]
	public virtual extern void RemoveAll([In][Out][Optional][DefaultParameterValue(false)] ref bool purge);

	/// <summary>
	/// button_numbers is an in/out Array that the callee may replace. overwrite_existing goes by
	/// value, so only that argument is certain to be unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809397)]
	public virtual extern bool CopyItemsTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection target_job_buttons, [In][Out] ref Array button_numbers, [In] bool overwrite_existing);

	/// <summary>
	/// All three arguments go by value. The two names are sent as BSTRs, and button_type as the
	/// enum's underlying integer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809398)]
	public virtual extern void RenameButtonsOfType([In] JobButtonType_Enum button_type, [In][MarshalAs(UnmanagedType.BStr)] string from_name, [In][MarshalAs(UnmanagedType.BStr)] string to_name);

	/// <summary>
	/// Each get_/set_ pair shares one DispId, which is how IDispatch exposes a single property with
	/// a get and a put. Late-bound callers see AutoLoad as one property.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027105)]
	public virtual extern bool get_AutoLoad();

	/// <summary>
	/// This property setter, like every other one in the class, takes its value by ref. Callers
	/// must therefore pass a variable, and the COM side could write a different value back into it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027105)]
	public virtual extern void set_AutoLoad([In][Out] ref bool p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027104)]
	public virtual extern bool get_AutoSave();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027104)]
	public virtual extern void set_AutoSave([In][Out] ref bool p0);

	/// <summary>
	/// Returns a COM interface pointer to the settings store, wrapped as a managed object. The
	/// setter takes that interface by reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027101)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern SettingsStore_Class get_SettingsStore();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027101)]
	public virtual extern void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

	/// <summary>
	/// DispId 0 marks the default member, so a late-bound client that indexes the collection
	/// directly, such as coll(3), reaches this getter. The index is in/out, so the caller's
	/// variable may change.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern Job_Button_Class get_Item([In][Out] ref int button_index);

	/// <summary>
	/// This is the put side of the default member. Both the index and the new button are references
	/// the callee may overwrite.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(0)]
	public virtual extern void set_Item([In][Out] ref int button_index, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class p1);

	/// <summary>
	/// The index is passed by reference, as it is in get_Item, so checking existence can in
	/// principle alter the caller's variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809399)]
	public virtual extern bool Exists([In][Out] ref int button_index);

	/// <summary>
	/// DispId -4 is the standard COM enumerator member. EnumeratorToEnumVariantMarshaler wraps the
	/// returned IEnumVARIANT as a .NET IEnumerator, which makes foreach work, and FHidden keeps the
	/// member out of type-library browsers.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public virtual extern IEnumerator GetEnumerator();

	/// <summary>
	/// Unlike get_Item and Exists, which take an int index, this looks items up by a string key
	/// passed as an in/out BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809400)]
	public virtual extern bool Contains([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Index);

	/// <summary>
	/// new_size is an in/out int, so the callee may return an adjusted size in the caller's
	/// variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809401)]
	public virtual extern void Resize([In][Out] ref int new_size);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809402)]
	public virtual extern void Unload();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027097)]
	public virtual extern bool get_UseJobButtonMenuPage();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027097)]
	public virtual extern void set_UseJobButtonMenuPage([In][Out] ref bool p0);

	/// <summary>
	/// JobButtonIndex is a 32-bit int, and its setter, like the others, needs a variable rather
	/// than a constant.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027096)]
	public virtual extern int get_JobButtonIndex();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027096)]
	public virtual extern void set_JobButtonIndex([In][Out] ref int p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027095)]
	public virtual extern bool get_MoveToNextJobButton();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027095)]
	public virtual extern void set_MoveToNextJobButton([In][Out] ref bool p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027094)]
	public virtual extern bool get_ShowInitialScanForm();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027094)]
	public virtual extern void set_ShowInitialScanForm([In][Out] ref bool p0);

	/// <summary>
	/// The path is returned as a BSTR converted to a managed string. Nothing here checks that the
	/// path exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027093)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_CommonHeaderLogoPath();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027093)]
	public virtual extern void set_CommonHeaderLogoPath([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

	/// <summary>
	/// ButtonsPerPage, ColumnsPerPage and ButtonFontSize are plain 32-bit ints. The managed side
	/// applies no range checks, so any limits are enforced, if at all, by the COM object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027092)]
	public virtual extern int get_ButtonsPerPage();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027092)]
	public virtual extern void set_ButtonsPerPage([In][Out] ref int p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027091)]
	public virtual extern int get_ColumnsPerPage();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027091)]
	public virtual extern void set_ColumnsPerPage([In][Out] ref int p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027089)]
	public virtual extern int get_ButtonFontSize();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027089)]
	public virtual extern void set_ButtonFontSize([In][Out] ref int p0);

	/// <summary>
	/// Returned as an untyped Array. The setter takes the array by reference, so the callee may
	/// swap in a different array.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027088)]
	public virtual extern Array get_ColumnNames();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027088)]
	public virtual extern void set_ColumnNames([In][Out] ref Array p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027087)]
	public virtual extern Array get_ColumnLogoPaths();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027087)]
	public virtual extern void set_ColumnLogoPaths([In][Out] ref Array p0);

	/// <summary>
	/// PageColours and ColourPickerColours are untyped Arrays. The element type and how colours are
	/// encoded are not visible here.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027086)]
	public virtual extern Array get_PageColours();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027086)]
	public virtual extern void set_PageColours([In][Out] ref Array p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027085)]
	public virtual extern Array get_ColourPickerColours();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027085)]
	public virtual extern void set_ColourPickerColours([In][Out] ref Array p0);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027084)]
	public virtual extern bool get_ShowJobButtonsToAppendOrInsert();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027084)]
	public virtual extern void set_ShowJobButtonsToAppendOrInsert([In][Out] ref bool p0);

	/// <summary>
	/// ButtonUpdateSeconds is a plain int count of seconds. Nothing on the managed side rejects
	/// zero or negative values.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027083)]
	public virtual extern int get_ButtonUpdateSeconds();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027083)]
	public virtual extern void set_ButtonUpdateSeconds([In][Out] ref int p0);

	/// <summary>
	/// The IGalvelorSettings_-prefixed members carry explicit DispIds and expose the _IGalvelorSettings
	/// interface through this class. The unprefixed versions further down have no DispId but take
	/// the same arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809403)]
	public virtual extern void IGalvelorSettings_SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref Array setting_value);

	/// <summary>
	/// Each typed setting is a parameterised property keyed by setting_name. The getter takes only
	/// the name, while the setter takes the name by value and the new value by reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027081)]
	public virtual extern bool get_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027081)]
	public virtual extern void set_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref bool p1);

	/// <summary>
	/// The Currency marshaling converts between the managed decimal and the COM CURRENCY type in
	/// both directions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027080)]
	[return: MarshalAs(UnmanagedType.Currency)]
	public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027080)]
	public virtual extern void set_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal p1);

	/// <summary>
	/// The DateTime is marshaled as a COM DATE in both directions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027079)]
	public virtual extern DateTime get_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027079)]
	public virtual extern void set_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref DateTime p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027078)]
	public virtual extern double get_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027078)]
	public virtual extern void set_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref double p1);

	/// <summary>
	/// The value returns as a plain BSTR. No processing of it happens in managed code.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027077)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027077)]
	public virtual extern void set_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	/// <summary>
	/// A COM long is 32 bits wide, so it maps to the managed int, not the managed long.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027076)]
	public virtual extern int get_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027076)]
	public virtual extern void set_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref int p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027075)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027075)]
	public virtual extern void set_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027074)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027074)]
	public virtual extern void set_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027073)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1745027073)]
	public virtual extern void set_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	/// <summary>
	/// This is the unprefixed counterpart of IGalvelorSettings_SaveArraySetting. setting_value is
	/// in/out and may be replaced by the callee.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref Array setting_value);

	/// <summary>
	/// These unprefixed members carry no DispId attribute and are paired get_/set_ methods marked
	/// SpecialName.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern bool get_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref bool p1);

	/// <summary>
	/// Same CURRENCY limits as get_IGalvelorSettings_CurrencySetting: four decimal places and a
	/// bounded range.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Currency)]
	public virtual extern decimal get_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal p1);

	/// <summary>
	/// Same OLE DATE conversion as get_IGalvelorSettings_DateSetting.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern DateTime get_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref DateTime p1);

	/// <summary>
	/// A double marshals unchanged as a COM 8-byte floating-point value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern double get_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref double p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	/// <summary>
	/// 32-bit like get_IGalvelorSettings_LongSetting.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern int get_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref int p1);

	/// <summary>
	/// The getter returns a BSTR. The setter passes the new text by reference, so the caller's
	/// string variable may be replaced.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

	/// <summary>
	/// As with every other getter in this group, a null or unknown setting_name has no managed
	/// handling. The outcome depends entirely on the COM object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string get_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

	/// <summary>
	/// StringSetting shares its signature with PathSetting and MultiLineSetting. Only the property
	/// name tells them apart.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public virtual extern void set_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
}
