/*
 * Declares, for COM interop, the dual interface of a grid output column object so that .NET code
 * can call it through its vtable or through IDispatch. It covers load, save, unload, delete, clone
 * and copy operations, and links to a parent document and a settings store. It also carries many
 * column options for value sources, ODBC lookups, regex replacement, formatting, validation and
 * plugin properties, plus typed setting accessors looked up by name. Property pairs appear as
 * explicit get_ and set_ methods. Nothing here holds state; every call goes to the COM object
 * behind the interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia;

/// <summary>
/// ComImport means the runtime lays out the vtable from the order of the declarations below.
/// Reordering, inserting or removing a member shifts every later slot and breaks early-bound calls,
/// even though DispId-based late binding would still resolve. FNonExtensible marks the dispatch
/// surface as fixed to these members.
/// </summary>
[ComImport()]
[Guid("54652D2C-9B93-41A0-BF07-D0D7AE992F49")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
public interface _GridOutputColumn_Class {
  [DispId(0x6003_0041)]
  void Delete();

  /// <summary>
  /// In COM interface signatures a bool return is marshaled as VARIANT_BOOL by default, so the
  /// native side returns 0 or -1 rather than a 4-byte Win32 BOOL.
  /// </summary>
  [DispId(0x6003_0042)]
  bool Load();

  [DispId(0x6003_0043)]
  bool Save();

  /// <summary>
  /// Each getter and setter pair shares one DispId, so late-bound callers see the two as a single
  /// property with get and put forms.
  /// </summary>
  [DispId(0x6803_003F)]
  bool get_isLoaded();

  /// <summary>
  /// Setters take the value by ref with In and Out, so the marshaler copies it back after the call
  /// and the caller's variable may change. Callers cannot pass a property or a literal directly and
  /// must use a local.
  /// </summary>
  [DispId(0x6803_003F)]
  void set_isLoaded([In()][Out()] ref bool value);

  [DispId(0x6803_003E)]
  bool get_AutoLoad();

  [DispId(0x6803_003E)]
  void set_AutoLoad([In()][Out()] ref bool value);

  [DispId(0x6803_003D)]
  bool get_AutoSave();

  [DispId(0x6803_003D)]
  void set_AutoSave([In()][Out()] ref bool value);

  /// <summary>
  /// The nullable annotation allows for no store being attached. Callers must check for null before
  /// use.
  /// </summary>
  [DispId(0x6803_003C)]
  [return: MarshalAs(UnmanagedType.Interface)]
  SettingsStore_Class? get_SettingsStore();

  [DispId(0x6803_003C)]
  void set_SettingsStore([In()][Out()][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class? value);

  [DispId(0x6803_003B)]
  int get_Index();

  [DispId(0x6803_003B)]
  void set_Index([In()][Out()] ref int value);

  /// <summary>
  /// The parent document can likewise come back null, for example when a column is not attached to
  /// a document.
  /// </summary>
  [DispId(0x6803_003A)]
  [return: MarshalAs(UnmanagedType.Interface)]
  GridOutputDocument_Class? get_Parent();

  [DispId(0x6803_003A)]
  void set_Parent([In()][Out()][MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class? value);

  /// <summary>
  /// Unlike the other interface returns, the result is declared non-nullable.
  /// </summary>
  [DispId(0x6003_0044)]
  [return: MarshalAs(UnmanagedType.Interface)]
  GridOutputColumn_Class Clone();

  /// <summary>
  /// Only the target document is optional. Late-bound callers may omit it, and IDispatchConstant
  /// then supplies a null dispatch pointer as its default. Both arguments are by ref, so the callee
  /// may replace either object.
  /// </summary>
  [DispId(0x6003_0045)]
  bool CopyTo(
    [In()][Out()][MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class? target_column,
    [In()][Out()][Optional()][MarshalAs(UnmanagedType.Interface)][IDispatchConstant()] ref GridOutputDocument_Class? target_output_document);

  /// <summary>
  /// Source and target are both passed by ref and declared nullable, so the call can carry null in
  /// either slot.
  /// </summary>
  [DispId(0x6003_0047)]
  bool CopySettings(
    [In()][Out()][MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class? source_item,
    [In()][Out()][MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class? target);

  /// <summary>
  /// Strings cross the boundary as BSTRs. The marshaler allocates and frees them on each call, and
  /// the string cannot be a null reference on the return path without a null BSTR coming back from
  /// native code.
  /// </summary>
  [DispId(0x6803_0037)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_Name();

  [DispId(0x6803_0037)]
  void set_Name([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0036)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ProcessingName();

  [DispId(0x6803_0036)]
  void set_ProcessingName([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0035)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_Description();

  [DispId(0x6803_0035)]
  void set_Description([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0034)]
  CellValueSources get_AlternateSource();

  [DispId(0x6803_0034)]
  void set_AlternateSource([In()][Out()] ref CellValueSources value);

  [DispId(0x6803_0033)]
  bool get_AllowMapping();

  [DispId(0x6803_0033)]
  void set_AllowMapping([In()][Out()] ref bool value);

  [DispId(0x6803_0032)]
  bool get_ReadOnly();

  [DispId(0x6803_0032)]
  void set_ReadOnly([In()][Out()] ref bool value);

  [DispId(0x6803_0031)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_StaticValue();

  [DispId(0x6803_0031)]
  void set_StaticValue([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0030)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_OdbcDSN();

  [DispId(0x6803_0030)]
  void set_OdbcDSN([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_002F)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_OdbcUser();

  [DispId(0x6803_002F)]
  void set_OdbcUser([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_002E)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_OdbcPassword();

  [DispId(0x6803_002E)]
  void set_OdbcPassword([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_002D)]
  bool get_UseLookups();

  [DispId(0x6803_002D)]
  void set_UseLookups([In()][Out()] ref bool value);

  [DispId(0x6803_002C)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_SqlQuery();

  [DispId(0x6803_002C)]
  void set_SqlQuery([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_002B)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_DefaultValue();

  [DispId(0x6803_002B)]
  void set_DefaultValue([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_002A)]
  bool get_UseReplaceRegexes();

  [DispId(0x6803_002A)]
  void set_UseReplaceRegexes([In()][Out()] ref bool value);

  /// <summary>
  /// The array type is untyped, so nothing in the declaration fixes its element type or rank. Code
  /// reading it has to check each element.
  /// </summary>
  [DispId(0x6803_0029)]
  Array get_ReplaceRegexes();

  [DispId(0x6803_0029)]
  void set_ReplaceRegexes([In()][Out()] ref Array value);

  [DispId(0x6803_0028)]
  CellFormatTypes get_FormatType();

  [DispId(0x6803_0028)]
  void set_FormatType([In()][Out()] ref CellFormatTypes value);

  [DispId(0x6803_0027)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_FormatRegex();

  [DispId(0x6803_0027)]
  void set_FormatRegex([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0026)]
  ColumnValidationTypes get_TotalValidationType();

  [DispId(0x6803_0026)]
  void set_TotalValidationType([In()][Out()] ref ColumnValidationTypes value);

  [DispId(0x6803_0025)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_TotalValidationText();

  [DispId(0x6803_0025)]
  void set_TotalValidationText([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0024)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_TotalValidationQuery();

  [DispId(0x6803_0024)]
  void set_TotalValidationQuery([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0023)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ValidationDSN();

  [DispId(0x6803_0023)]
  void set_ValidationDSN([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0022)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ValidationUser();

  [DispId(0x6803_0022)]
  void set_ValidationUser([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0021)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ValidationPassword();

  [DispId(0x6803_0021)]
  void set_ValidationPassword([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_0020)]
  ColumnValidationTypes get_ValueValidationType();

  [DispId(0x6803_0020)]
  void set_ValueValidationType([In()][Out()] ref ColumnValidationTypes value);

  [DispId(0x6803_001F)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ValueValidationText();

  [DispId(0x6803_001F)]
  void set_ValueValidationText([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_001E)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_ValueValidationQuery();

  [DispId(0x6803_001E)]
  void set_ValueValidationQuery([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_001D)]
  bool get_Hide();

  [DispId(0x6803_001D)]
  void set_Hide([In()][Out()] ref bool value);

  [DispId(0x6803_001C)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_AlternativeEdrms();

  [DispId(0x6803_001C)]
  void set_AlternativeEdrms([In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  /// <summary>
  /// Plugin property names and values are exposed as separate arrays, and this declaration does not
  /// tie their lengths or order together.
  /// </summary>
  [DispId(0x6803_001B)]
  Array get_PluginPropertyNames();

  [DispId(0x6803_001B)]
  void set_PluginPropertyNames([In()][Out()] ref Array value);

  [DispId(0x6803_001A)]
  Array get_PluginPropertyValues();

  [DispId(0x6803_001A)]
  void set_PluginPropertyValues([In()][Out()] ref Array value);

  [DispId(0x6803_0018)]
  Array get_PluginSystemPropertyNames();

  [DispId(0x6803_0018)]
  void set_PluginSystemPropertyNames([In()][Out()] ref Array value);

  [DispId(0x6803_0017)]
  Array get_PluginSystemPropertyValues();

  [DispId(0x6803_0017)]
  void set_PluginSystemPropertyValues([In()][Out()] ref Array value);

  /// <summary>
  /// A parameterized property: the getter takes the name, a fallback, and two flags that say how
  /// the stored value is to be treated.
  /// </summary>
  [DispId(0x6803_0016)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_PluginSystemPropertyValue(
    [In()][MarshalAs(UnmanagedType.BStr)] string property_name,
    [In()][MarshalAs(UnmanagedType.BStr)] string default_value,
    [In()] bool encrypted_value,
    [In()] bool path_value);

  /// <summary>
  /// Following the COM put convention, the setter repeats all four getter arguments and takes the
  /// new value last. Keeping that order is needed for it to share the getter's DispId.
  /// </summary>
  [DispId(0x6803_0016)]
  void set_PluginSystemPropertyValue(
    [In()][MarshalAs(UnmanagedType.BStr)] string property_name,
    [In()][MarshalAs(UnmanagedType.BStr)] string default_value,
    [In()] bool encrypted_value,
    [In()] bool path_value,
    [In()][MarshalAs(UnmanagedType.BStr)] string value);

  [DispId(0x6003_0049)]
  void Unload();

  /// <summary>
  /// Typed accessors keyed by setting_name, one pair per value kind. The kind used to read a name
  /// should match the kind used to write it, since each pair is a separate entry point.
  /// </summary>
  [DispId(0x6803_0014)]
  Array get_IGalvelorSettings_ArraySetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  /// <summary>
  /// Array settings are written through a separate method with its own DispId rather than a setter.
  /// The value is still passed by ref and may be written back.
  /// </summary>
  [DispId(0x6003_004A)]
  void IGalvelorSettings_SaveArraySetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()] ref Array setting_value);

  [DispId(0x6803_0013)]
  bool get_IGalvelorSettings_BooleanSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_0013)]
  void set_IGalvelorSettings_BooleanSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()] ref bool value);

  /// <summary>
  /// Currency marshaling converts decimal to the OLE CURRENCY format, which keeps four decimal
  /// places and has a far smaller range than decimal. For example, 1.23456 is stored as 1.2346.
  /// </summary>
  [DispId(0x6803_0012)]
  [return: MarshalAs(UnmanagedType.Currency)]
  decimal get_IGalvelorSettings_CurrencySetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_0012)]
  void set_IGalvelorSettings_CurrencySetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()][MarshalAs(UnmanagedType.Currency)] ref decimal value);

  /// <summary>
  /// DateTime crosses as an OLE Automation DATE, a double counting days, so sub-millisecond
  /// precision and DateTimeKind are not kept.
  /// </summary>
  [DispId(0x6803_0011)]
  DateTime get_IGalvelorSettings_DateSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_0011)]
  void set_IGalvelorSettings_DateSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()] ref DateTime value);

  [DispId(0x6803_0010)]
  double get_IGalvelorSettings_DoubleSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_0010)]
  void set_IGalvelorSettings_DoubleSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()] ref double value);

  [DispId(0x6803_000F)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_IGalvelorSettings_EncryptedSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_000F)]
  void set_IGalvelorSettings_EncryptedSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  /// <summary>
  /// The Long setting is declared as int because a COM long is 32 bits. Values beyond the Int32
  /// range cannot be represented.
  /// </summary>
  [DispId(0x6803_000E)]
  int get_IGalvelorSettings_LongSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_000E)]
  void set_IGalvelorSettings_LongSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()] ref int value);

  /// <summary>
  /// Multi-line, path and plain string settings all share the BSTR shape and differ only in which
  /// entry point is called.
  /// </summary>
  [DispId(0x6803_000D)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_IGalvelorSettings_MultiLineSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_000D)]
  void set_IGalvelorSettings_MultiLineSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_000C)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_IGalvelorSettings_PathSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_000C)]
  void set_IGalvelorSettings_PathSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);

  [DispId(0x6803_000B)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_IGalvelorSettings_StringSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name);

  [DispId(0x6803_000B)]
  void set_IGalvelorSettings_StringSetting(
    [In()][MarshalAs(UnmanagedType.BStr)] string setting_name,
    [In()][Out()][MarshalAs(UnmanagedType.BStr)] ref string value);
}
