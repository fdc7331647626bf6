/*
 * Declares a runtime callable wrapper for a COM class. Creating it with new asks COM to
 * instantiate the class registered under the Guid below, and each extern member forwards to the
 * matching entry on the COM object rather than running a managed body. The members form three
 * groups: lifecycle calls (Load, Save, Delete, Unload, CopyTo); get_/set_ pairs that share a
 * DispId and so act as one COM property each; and typed setting reads and writes keyed by a name
 * string. No fields exist in managed code, so every value read or written is held by the COM
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// ComImport with this Guid makes the runtime use the Guid as the class id when the object is
    /// created. ClassInterfaceType.None means no automatically generated class interface is
    /// exposed, so the three interfaces listed are its COM surface.
    /// </summary>
    [ComImport]
    [Guid("13DD2472-A4E5-4D75-A8FA-55E3F5EEF840")]
    [ClassInterface(ClassInterfaceType.None)]
    public class KFI_OMRGroup_ClassClass : _KFI_OMRGroup_Class, KFI_OMRGroup_Class, _IGalvelorSettings
    {
        /// <summary>
        /// InternalCall with the Runtime code type marks a method as implemented by the runtime,
        /// which passes the call to the COM object. Every member below carries the same pair of
        /// attributes, so none has a managed body to step into or change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809384)]
        public virtual extern void Delete();
        /// <summary>
        /// The returned bool crosses COM as a VARIANT_BOOL. Its value is whatever the COM object
        /// reports; nothing in this class sets it.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Load();
        /// <summary>
        /// postpone_save is optional with a default of false. It is passed by reference as In and
        /// Out, so the COM side reads the caller's value and may write a different one back into
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809386)]
        public virtual extern bool Save([Optional, DefaultParameterValue(false), In, Out] ref bool postpone_save);
        /// <summary>
        /// field_map travels by reference as a SAFEARRAY. The COM side can therefore replace the
        /// whole array, not just its elements. A replacement reaches only the variable passed in,
        /// and other references still point to the old array.
        /// </summary>
        [DispId(1610809387)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemapFields([In, Out] ref Array field_map);
        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is on the COM object's own
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809388)]
        public virtual extern void CheckFieldsExist();
        /// <summary>
        /// Even an index that is only looked up goes by reference. The caller must pass a variable
        /// rather than a literal and should not assume the value is unchanged after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809389)]
        public virtual extern bool Contains([In, Out] ref int field_index);
        /// <summary>
        /// get_isLoaded and set_isLoaded share one DispId, which makes them the read and write
        /// halves of a single COM property. The same pairing holds for each get_/set_ pair with
        /// matching DispIds below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027109)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// Setters take the new value by reference, declared In and Out. In C# a variable must be
        /// supplied even to store a constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027109)]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027108)]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027108)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027107)]
        public virtual extern bool get_AutoSave();
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// MarshalAs Interface returns an interface pointer wrapped as SettingsStore_Class. Calls
        /// on the result go to a COM object rather than to managed data.
        /// </summary>
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// The store is passed as an interface reference. A managed null is sent as a null
        /// interface pointer, and what happens then is decided on the COM side.
        /// </summary>
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_SettingsStore([MarshalAs(UnmanagedType.Interface), In, Out] ref SettingsStore_Class p0);
        /// <summary>
        /// A plain 32-bit int read from the COM object. Nothing here checks its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027105)]
        public virtual extern int get_Index();
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Returns the owning collection as an interface wrapper, so the group and its collection
        /// can be reached from each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027104)]
        public virtual extern KFI_OMRGroup_Collection get_Parent();
        /// <summary>
        /// Setting Parent replaces the collection reference held by the COM object. It does not
        /// move the group between collections on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027104)]
        public virtual extern void set_Parent([MarshalAs(UnmanagedType.Interface), In, Out] ref KFI_OMRGroup_Collection p0);
        /// <summary>
        /// target_omr_group is required. target_omr_group_collection is optional and marked
        /// IDispatchConstant, so its default is an IDispatch constant rather than an ordinary
        /// value. postpone_save defaults to false. All three are In and Out by reference, so the
        /// COM side may rewrite any of them in the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809390)]
        public virtual extern bool CopyTo([MarshalAs(UnmanagedType.Interface), In, Out] ref KFI_OMRGroup_Class target_omr_group, [Optional, MarshalAs(UnmanagedType.Interface), In, Out, IDispatchConstant] ref KFI_OMRGroup_Collection target_omr_group_collection, [Optional, DefaultParameterValue(false), In, Out] ref bool postpone_save);
        /// <summary>
        /// Strings cross as BSTRs, which are length-prefixed COM strings. A managed null is sent as
        /// a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027102)]
        public virtual extern void set_Name([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        /// <summary>
        /// Read and written as a BSTR like Name. The wrapper does not parse or validate its
        /// contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValidHits();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027101)]
        public virtual extern void set_ValidHits([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        /// <summary>
        /// Same string marshaling as ValidHits, under its own DispId. Any format rules for the text
        /// are applied by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConfirmHits();
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_ConfirmHits([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        /// <summary>
        /// No MarshalAs is given, so the runtime uses its default for Array, a SAFEARRAY. Element
        /// type and bounds come from the COM side and may not start at zero. Loop from
        /// GetLowerBound(0) to GetUpperBound(0) rather than from 0 to Length - 1; for a 1-based
        /// array of three members that is 1 through 3.
        /// </summary>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Array get_Members();
        /// <summary>
        /// Replaces the whole array by reference. Changing elements of an array obtained from
        /// get_Members does not by itself call this setter.
        /// </summary>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Members([In, Out] ref Array p0);
        /// <summary>
        /// The zone edges and page number are separate int properties. This wrapper does not check
        /// that Left is below Right or Top below Bottom; each value is passed through as given.
        /// </summary>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_GroupZoneLeft();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027096)]
        public virtual extern void set_GroupZoneLeft([In, Out] ref int p0);
        /// <summary>
        /// Same int property shape as the other edges, with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027095)]
        public virtual extern int get_GroupZoneTop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027095)]
        public virtual extern void set_GroupZoneTop([In, Out] ref int p0);
        /// <summary>
        /// Right is set independently of Left. Changing one does not adjust the other here.
        /// </summary>
        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_GroupZoneRight();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027094)]
        public virtual extern void set_GroupZoneRight([In, Out] ref int p0);
        /// <summary>
        /// Bottom pairs with Top the way Right pairs with Left, again with no check in this class.
        /// </summary>
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_GroupZoneBottom();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027093)]
        public virtual extern void set_GroupZoneBottom([In, Out] ref int p0);
        /// <summary>
        /// Page number is an int like the edges. The wrapper does not say whether counting starts
        /// at zero or one.
        /// </summary>
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_GroupZonePageNumber();
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_GroupZonePageNumber([In, Out] ref int p0);
        /// <summary>
        /// Unlike the other getters, this one takes an argument, making it an indexed COM property.
        /// There is no matching set_ member in this class. Index goes by reference like every other
        /// int argument here.
        /// </summary>
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MemberName([In, Out] ref int Index);
        /// <summary>
        /// A BSTR property pair like Name. Its content is set and interpreted on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027086)]
        public virtual extern string get_ExpectedGroupAnswer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027086)]
        public virtual extern void set_ExpectedGroupAnswer([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        /// <summary>
        /// An int property. The wrapper does not check that it refers to an existing field.
        /// </summary>
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_IgnoreBasedOnField();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027085)]
        public virtual extern void set_IgnoreBasedOnField([In, Out] ref int p0);
        /// <summary>
        /// Boolean property crossing as VARIANT_BOOL, independent in this class of
        /// IgnoreBasedOnField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027084)]
        public virtual extern bool get_IgnoreWhenFieldIsBlank();
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IgnoreWhenFieldIsBlank([In, Out] ref bool p0);
        /// <summary>
        /// Another VARIANT_BOOL property. The wrapper does not link it to the ignore settings
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027083)]
        public virtual extern bool get_ReplaceGroupOutputWithNAValues();
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_ReplaceGroupOutputWithNAValues([In, Out] ref bool p0);
        /// <summary>
        /// Takes no arguments and returns nothing. Whether it changes isLoaded is up to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809393)]
        public virtual extern void Unload();
        /// <summary>
        /// Members prefixed IGalvelorSettings_ carry their own DispIds and take setting_name as a
        /// plain In string, so the name is only read while the value goes by reference. Each value
        /// type has a getter and setter sharing one DispId, except arrays, where the write is
        /// IGalvelorSettings_SaveArraySetting under a separate DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027082)]
        public virtual extern Array get_IGalvelorSettings_ArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// The array value is In and Out by reference, so after the call the caller's variable may
        /// hold a different array than the one passed.
        /// </summary>
        [DispId(1610809394)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// The name is passed by value and the result crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027081)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Setters in this group take the name first and the value second; only the value is by
        /// reference.
        /// </summary>
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// Currency marshaling sends the decimal as a COM CY, a 64-bit integer scaled by 10,000, so
        /// four decimal places survive. For example, 12.3456 travels as 123456.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// The value is converted to CY on the way in and back on the way out, because the
        /// parameter is In and Out.
        /// </summary>
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.Currency), In, Out] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting whole days with the time
        /// of day as the fraction. A fraction of 0.25 is 06:00.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Same DATE conversion as the getter, applied in both directions because the value is by
        /// reference.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// A double passes through unchanged in format, since COM and .NET both use 64-bit IEEE
        /// doubles.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// The double value is by reference like the other setters in this group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027078)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Same BSTR marshaling as the other string settings. The wrapper applies no transformation
        /// of its own, so any difference from StringSetting lies in the COM implementation.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Takes the value as a BSTR by reference. No conversion happens in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027077)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// Named Long but typed int because a COM Long is 32 bits, so values range from
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// A BSTR like the other string settings. The wrapper does not split or join lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027075)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// Also a BSTR. The wrapper does not check or normalize the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027074)]
        public virtual extern string get_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern void set_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// The plain string setting, with the same marshaling as the multi-line and path variants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// The unprefixed setting members from here on mirror the IGalvelorSettings_ ones type for
        /// type but carry no DispId attribute. Their parameter shapes are the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// The name is read-only input and the result crosses as VARIANT_BOOL, as in the prefixed
        /// version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// Same CY scaling as above. A value with more than four decimal places, such as 0.00005,
        /// cannot be held exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.Currency), In, Out] ref decimal p1);
        /// <summary>
        /// DATE conversion as in the prefixed getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern DateTime get_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// Returns the double from the COM object with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double get_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Returned as a BSTR. No decoding happens in this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string get_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// The 32-bit int range applies here as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// Multi-line text is returned as one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// The path string is returned unchanged by the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// The unprefixed counterpart of the prefixed string getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Name by value and value by reference, like every setter in this group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
    }
}
