/*
 * Exposes a COM search column object to managed code: every member is an extern InternalCall with
 * no managed body, so the runtime forwards each call to the underlying COM object. The column's
 * values (names, data type, case, search and output flags, last search text and operator, search
 * position, state, index, parent collection and settings store) live in that object and are read
 * and written through get_/set_ method pairs that share a DispId. Load, Save, Unload and Delete
 * act on the column as a whole, while Clone, CopyTo and CopySettings move the column or its
 * settings to other column objects. A second group reads and writes named, typed settings,
 * declared once with IGalvelorSettings_ prefixes and DispIds and once under plain names without.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// With ComImport and this Guid, constructing the class with new asks COM to create the object
    /// registered under that CLSID, and creation fails with a COMException if no such class is
    /// registered. ClassInterfaceType.None means no class interface is generated, so late-bound
    /// callers reach the object only through the interfaces listed here.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0CCC7A4F-B8A5-4DED-930B-D9E4C6AAF5E6")]
    public class DbSearchColumn_ClassClass : _DbSearchColumn_Class, DbSearchColumn_Class, _IGalvelorSettings
    {
        #region Methods

        /// <summary>
        /// Returns nothing. If the COM side reports a failing HRESULT, it surfaces here as an
        /// exception rather than as a result value.
        /// </summary>
        [DispId(1610809375)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The result crosses COM as a VARIANT_BOOL, where 0 becomes false and any other value,
        /// normally -1, becomes true. A false result is returned rather than thrown, so callers
        /// have to test it.
        /// </summary>
        [DispId(1610809376)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        /// <summary>
        /// Reports its outcome as a bool, the same way as Load. An unchecked false leaves the
        /// caller unaware that the values were not stored.
        /// </summary>
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The COM object
        /// behind it is released only when that wrapper is collected or passed to
        /// Marshal.ReleaseComObject, so callers that create many clones may want to release them
        /// explicitly.
        /// </summary>
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DbSearchColumn_Class Clone();
        /// <summary>
        /// Both arguments are [In, Out] refs, so callers must pass variables, and the marshaler
        /// writes back whatever interface the COM side leaves in each. The collection argument is
        /// marked Optional with an IDispatch default, so late-bound callers may leave it out.
        /// </summary>
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class target_column, [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] [IDispatchConstant] ref DbSearchColumns_Collection target_columns_collection);
        /// <summary>
        /// Source and target are both passed explicitly as ref interface arguments. After the call,
        /// either variable may refer to a different object if the COM side replaced it.
        /// </summary>
        [DispId(1610809381)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopySettings([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class source_item, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class target);
        /// <summary>
        /// Declared void like Delete, so a failure is visible only as an exception translated from
        /// a failing HRESULT.
        /// </summary>
        [DispId(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// The setting name is [In] only and goes one way. The Array is an [In, Out] ref, so the
        /// caller's variable may hold a different array after the call.
        /// </summary>
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);
        /// <summary>
        /// The setters for isLoaded, AutoLoad and AutoSave are declared here, and their getters
        /// further down. Each pair shares one DispId, which is how COM treats them as a single
        /// property. The class declares no C# properties, so callers use the methods directly and
        /// pass a variable, as in set_isLoaded(ref flag).
        /// </summary>
        [SpecialName]
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In] [Out] ref bool p0);
        [SpecialName]
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In] [Out] ref bool p0);
        [SpecialName]
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In] [Out] ref bool p0);
        /// <summary>
        /// Getter and setter share DispId 1745027098. The setter takes the store as a ref interface
        /// argument, so the caller's variable can be rewritten on return.
        /// </summary>
        [SpecialName]
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [SpecialName]
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Index crosses COM as a 32-bit int. Values outside -2,147,483,648 to 2,147,483,647 cannot
        /// be represented on either side.
        /// </summary>
        [SpecialName]
        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Index();
        [SpecialName]
        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Index([In] [Out] ref int p0);
        /// <summary>
        /// Parent is an interface reference of type DbSearchColumns_Collection, which is the same
        /// type CopyTo accepts as its optional target collection.
        /// </summary>
        [SpecialName]
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DbSearchColumns_Collection get_Parent();
        [SpecialName]
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DbSearchColumns_Collection p0);
        /// <summary>
        /// Name and DisplayName are separate properties with their own DispIds. Both cross COM as
        /// BSTRs, and a null managed string is passed as a null BSTR.
        /// </summary>
        [SpecialName]
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [SpecialName]
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName]
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayName();
        [SpecialName]
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The enum crosses COM as its underlying integer. A value that DbDataTypes does not define
        /// can still come back from the COM side, so switch statements over it need a default
        /// branch.
        /// </summary>
        [SpecialName]
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DbDataTypes get_ColumnType();
        [SpecialName]
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ColumnType([In] [Out] ref DbDataTypes p0);
        /// <summary>
        /// Marshaled as an integer in the same way as ColumnType. The same handling applies to
        /// values that DbCaseTypes does not define.
        /// </summary>
        [SpecialName]
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DbCaseTypes get_ColumnCase();
        [SpecialName]
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ColumnCase([In] [Out] ref DbCaseTypes p0);
        /// <summary>
        /// AllowSearching, ShowInResults and IncludeInOutput each have their own DispId and are
        /// independent flags. Setting one through its setter does not touch the other two from this
        /// side.
        /// </summary>
        [SpecialName]
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AllowSearching();
        [SpecialName]
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AllowSearching([In] [Out] ref bool p0);
        [SpecialName]
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ShowInResults();
        [SpecialName]
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShowInResults([In] [Out] ref bool p0);
        [SpecialName]
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IncludeInOutput();
        [SpecialName]
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IncludeInOutput([In] [Out] ref bool p0);
        /// <summary>
        /// PreviousSearch and PreviousOperator are stored as two separate BSTR properties, so
        /// writing one leaves the other as it was.
        /// </summary>
        [SpecialName]
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PreviousSearch();
        [SpecialName]
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PreviousSearch([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName]
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PreviousOperator();
        [SpecialName]
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PreviousOperator([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// A 32-bit int property whose getter and setter share DispId 1745027084, marshaled in the
        /// same way as Index.
        /// </summary>
        [SpecialName]
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SearchPosition();
        [SpecialName]
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SearchPosition([In] [Out] ref int p0);
        /// <summary>
        /// Marshaled as the integer underlying DbColumnStates, with the same caution about
        /// undefined values as ColumnType.
        /// </summary>
        [SpecialName]
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DbColumnStates get_State();
        [SpecialName]
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_State([In] [Out] ref DbColumnStates p0);
        /// <summary>
        /// These getters complete the isLoaded, AutoLoad and AutoSave pairs whose setters appear
        /// above. Each uses its setter's DispId, so a change to one DispId has to be repeated on
        /// the other.
        /// </summary>
        [SpecialName]
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        [SpecialName]
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        [SpecialName]
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        /// <summary>
        /// Each typed setting acts as a property indexed by name. The getter takes only the name,
        /// while the setter takes the name first and the value as the last ref argument, and both
        /// share a DispId.
        /// </summary>
        [SpecialName]
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);
        /// <summary>
        /// Marshaled as an OLE CURRENCY, a 64-bit integer scaled by 10,000 that keeps four decimal
        /// places. For example, 12.5m crosses as 125000 and returns as 12.5.
        /// </summary>
        [SpecialName]
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// A DateTime crosses COM as an OLE DATE, which is a double counting whole days plus a
        /// fraction of a day. For example, a fractional part of .25 is 06:00.
        /// </summary>
        [SpecialName]
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);
        /// <summary>
        /// Passed as a 64-bit double in both directions without scaling, unlike CurrencySetting.
        /// </summary>
        [SpecialName]
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);
        /// <summary>
        /// Takes and returns plain BSTR strings, declared the same way as StringSetting. No managed
        /// code here changes the text passed in either direction.
        /// </summary>
        [SpecialName]
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Despite the name, the value is a 32-bit int. A setting above 2,147,483,647 cannot be
        /// written or read through this member.
        /// </summary>
        [SpecialName]
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);
        /// <summary>
        /// A BSTR carries its length with it, so line breaks and embedded null characters in the
        /// value are passed through intact.
        /// </summary>
        [SpecialName]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Declared with the same BSTR marshaling as the other string settings. Nothing on the
        /// managed side checks or normalizes the path.
        /// </summary>
        [SpecialName]
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Read by name and returned as a BSTR. A name the COM side does not recognize produces
        /// whatever that side returns or throws.
        /// </summary>
        [SpecialName]
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// These unprefixed members carry no DispId. They implement _IGalvelorSettings, while the
        /// IGalvelorSettings_-prefixed members above are this class's own dispatch entries. Both sets
        /// go through the same COM object, so keep their signatures and marshaling identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);
        /// <summary>
        /// The _IGalvelorSettings set mirrors the prefixed members type for type. Any setter change
        /// there has to be repeated here.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The value arrives as an [In, Out] ref, so callers pass a variable, exactly as they do
        /// for set_IGalvelorSettings_BooleanSetting.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);
        /// <summary>
        /// If the Currency attribute were dropped here or on the prefixed twin, decimal would fall
        /// back to its default marshaling as a 16-byte DECIMAL. The two members would then no
        /// longer pass the same value layout.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// Crosses COM as an OLE DATE in the same way as get_IGalvelorSettings_DateSetting.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);
        /// <summary>
        /// A plain double setting, read by name and marshaled without conversion.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);
        /// <summary>
        /// Carries a BSTR in the same way as get_IGalvelorSettings_EncryptedSetting. No
        /// transformation happens on this side.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Limited to a 32-bit int, the same range as the prefixed LongSetting.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);
        /// <summary>
        /// Multi-line text passes as a length-prefixed BSTR, so line breaks come back unchanged.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Read by name and returned as a BSTR path string, with the same marshaling as the
        /// prefixed twin.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The name goes in only, and the path value is an [In, Out] ref that the COM side may
        /// rewrite.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Writes the named string setting through a ref BSTR argument. This is the last member of
        /// the plain _IGalvelorSettings group.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        #endregion
    }
}
