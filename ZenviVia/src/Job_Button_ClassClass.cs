/*
 * Declares a managed wrapper for a COM class: every member is an extern InternalCall with no
 * managed body, so the runtime forwards each call to the COM object and turns a failing HRESULT
 * into an exception. Properties appear as get_/set_ method pairs that share one DispId, so a
 * late-bound caller sees each pair as a single property. Setters pass their value by ref with In
 * and Out, so the COM side may write back to the caller's variable. The named-settings members
 * come twice: with an IGalvelorSettings_ prefix and DispIds, and bare to implement
 * _IGalvelorSettings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
	/// <summary>
	/// With ComImport, this Guid is the class id that COM uses when managed code writes new
	/// Job_Button_ClassClass(), and creation throws a COMException if no class is registered under
	/// it. ClassInterfaceType.None means no class interface is generated, so COM reaches the
	/// members only through the three listed interfaces.
	/// </summary>
	[Guid("D1122220-B2A7-45C6-95FD-ECF20942A55B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class Job_Button_ClassClass : _Job_Button_Class, Job_Button_Class, _IGalvelorSettings
	{
		/// <summary>
		/// Returns nothing, so a failure can only reach the caller as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		public virtual extern void Delete();

		/// <summary>
		/// The bool result is whatever the COM object reports; nothing on the managed side checks
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		public virtual extern bool Load();

		/// <summary>
		/// Because postpone_save is Optional with a default of false, a C# caller may leave it out
		/// and false is passed; when a variable is supplied, the COM object may change it before
		/// the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809374)]
		public virtual extern bool Save([In][Out][Optional][DefaultParameterValue(false)] ref bool postpone_save);

		/// <summary>
		/// Shares its DispId with set_isLoaded, so the two form one dispatch property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027098)]
		public virtual extern bool get_isLoaded();

		/// <summary>
		/// The value goes by ref, so a literal cannot be passed; store it in a local first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027098)]
		public virtual extern void set_isLoaded([In][Out] ref bool p0);

		/// <summary>
		/// Paired with set_AutoLoad through the same DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027097)]
		public virtual extern bool get_AutoLoad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027097)]
		public virtual extern void set_AutoLoad([In][Out] ref bool p0);

		/// <summary>
		/// Paired with set_AutoSave through the same DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027096)]
		public virtual extern bool get_AutoSave();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027096)]
		public virtual extern void set_AutoSave([In][Out] ref bool p0);

		/// <summary>
		/// The store comes back as a COM interface pointer rather than a copied value, so later
		/// changes made through it act on the object the COM side holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027095)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SettingsStore_Class get_SettingsStore();

		/// <summary>
		/// Passing the store by ref lets the COM side replace the caller's reference before the
		/// call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027095)]
		public virtual extern void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

		/// <summary>
		/// A 32-bit int on both sides, read and written as one dispatch property with set_Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027094)]
		public virtual extern int get_Index();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027094)]
		public virtual extern void set_Index([In][Out] ref int p0);

		/// <summary>
		/// The copy comes back typed as the Job_Button_Class interface, not as this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809375)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Job_Button_Class Clone();

		/// <summary>
		/// target_button goes by ref, so after the call the caller's variable may point at a
		/// different object than the one passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809376)]
		public virtual extern bool CopyTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class target_button);

		/// <summary>
		/// Both buttons are passed explicitly and both by ref, so the caller must hold each in a
		/// variable, and either reference may be replaced on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809378)]
		public virtual extern bool CopySettings([In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class source_item, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class target);

		/// <summary>
		/// Returns nothing; compare Delete, which also returns nothing and takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809380)]
		public virtual extern void Unload();

		/// <summary>
		/// Strings cross as BSTR, so a null managed string and an empty one may reach the COM side
		/// as different values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027092)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		/// <summary>
		/// The name is passed by ref, so the caller's string variable may hold a different value
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027092)]
		public virtual extern void set_Name([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027091)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ButtonAlias();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027091)]
		public virtual extern void set_ButtonAlias([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// The button type is an enum passed as its underlying value; a number outside the enum's
		/// members still crosses without a managed check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027090)]
		public virtual extern JobButtonType_Enum get_ButtonType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027090)]
		public virtual extern void set_ButtonType([In][Out] ref JobButtonType_Enum p0);

		/// <summary>
		/// Typed as DocumentSources, so the getter and setter exchange that type rather than a
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027089)]
		public virtual extern DocumentSources get_JobAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027089)]
		public virtual extern void set_JobAction([In][Out] ref DocumentSources p0);

		/// <summary>
		/// Getter and setter share one DispId, like the other string properties here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ScanProfileName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027088)]
		public virtual extern void set_ScanProfileName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// Returned as a BSTR and converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027087)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CommandAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027087)]
		public virtual extern void set_CommandAction([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// Typed as a plain System.Array with no element type, so a caller must check or cast each
		/// element before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027086)]
		public virtual extern Array get_Keystrokes();

		/// <summary>
		/// The array goes by ref, so after the call the caller's variable may refer to a different
		/// array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027086)]
		public virtual extern void set_Keystrokes([In][Out] ref Array p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027085)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027085)]
		public virtual extern void set_Description([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// The colour crosses as a string, not as a number, so any parsing happens in the caller or
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027084)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Colour();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027084)]
		public virtual extern void set_Colour([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// Shares its DispId with set_ShowFileCount below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027083)]
		public virtual extern bool get_ShowFileCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027083)]
		public virtual extern void set_ShowFileCount([In][Out] ref bool p0);

		/// <summary>
		/// Members prefixed with IGalvelorSettings_ are the dispatch-visible forms of the ad hoc
		/// settings, each with a DispId. Every setting is addressed by setting_name, so two names
		/// that differ only in spelling are separate settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809381)]
		public virtual extern void IGalvelorSettings_SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref Array setting_value);

		/// <summary>
		/// Reads one setting by setting_name; the name is In only and is never written back, unlike
		/// the value in the paired setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027081)]
		public virtual extern bool get_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		/// <summary>
		/// setting_name is passed by value while p1 goes by ref, so only the value can be changed
		/// by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027081)]
		public virtual extern void set_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref bool p1);

		/// <summary>
		/// The value crosses as COM CURRENCY, a fixed four-decimal type, so a decimal such as
		/// 1.23456 cannot keep its fifth place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027080)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027080)]
		public virtual extern void set_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal p1);

		/// <summary>
		/// DateTime crosses as an OLE Automation DATE, a double counting days, so precision finer
		/// than that format holds is not kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027079)]
		public virtual extern DateTime get_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027079)]
		public virtual extern void set_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref DateTime p1);

		/// <summary>
		/// A double crosses unchanged in size, unlike the Currency and Date forms above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		public virtual extern double get_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		public virtual extern void set_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref double p1);

		/// <summary>
		/// On the managed side this is a plain BSTR, the same as the string setting; the managed
		/// code does no encryption of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027077)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027077)]
		public virtual extern void set_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// Long here is a 32-bit int, so a value such as 3,000,000,000 cannot be passed; the
		/// largest is 2,147,483,647.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		public virtual extern int get_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		public virtual extern void set_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref int p1);

		/// <summary>
		/// Same BSTR shape as the string setting; the managed side does nothing with line breaks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		public virtual extern void set_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// Same BSTR shape as the string setting; the managed side does not check the text as a
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027074)]
		public virtual extern void set_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// Returns the text for setting_name as a managed string converted from a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027073)]
		public virtual extern void set_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// The unprefixed members from here down implement _IGalvelorSettings and carry no DispId in
		/// this class. They take the same setting_name and by-ref value as the prefixed forms
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref Array setting_value);

		/// <summary>
		/// Bare form of get_IGalvelorSettings_BooleanSetting, with the same marshalling but no
		/// DispId of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref bool p1);

		/// <summary>
		/// Same CURRENCY marshalling as the prefixed form, so the four-decimal limit holds here
		/// too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal p1);

		/// <summary>
		/// Carries the same OLE Automation date conversion as the prefixed form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime get_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref DateTime p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref double p1);

		/// <summary>
		/// Returns a BSTR exactly as the prefixed encrypted form does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// Still a 32-bit int, so the same 2,147,483,647 ceiling applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref int p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

		/// <summary>
		/// The last bare setter; as with the others, p1 goes by ref and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
	}
}
