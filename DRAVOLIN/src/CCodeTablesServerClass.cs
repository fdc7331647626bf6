/*
 * Wraps a COM code-table server for managed code. The class holds no fields and no logic: every
 * method is an extern stub, and the runtime forwards each call to the underlying COM object. Each
 * stub's attributes set how its arguments cross that boundary. Strings go as BSTR, controls such
 * as combos, lists, menus and grids go as IDispatch, and object results come back as VARIANT. A
 * ref parameter marked Out is copied back into the caller's variable when the call returns.
 * Casting an instance to any of its implemented interfaces queries the same COM object for that
 * interface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that constructing the class activates the registered COM
    /// coclass with that CLSID, not a managed object. ClassInterfaceType.None generates no class
    /// interface, so callers reach members through the class or the six listed interfaces.
    /// FCanCreate marks the coclass as creatable in its type library.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EBBC3F03-33AF-11D2-BCA2-00E0290E1347"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CCodeTablesServerClass : _CCodeTablesServer, CCodeTablesServer, IObjectSafety, IBBProspectDataHelper, IBBTableEntryMerge, IBBCodeTablesServer2
    {
        /// <summary>
        /// PreserveSig leaves the native return value untouched, so a failing result from this call
        /// is not raised as an exception. FRestricted marks the member as hidden from macro and
        /// scripting callers.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        /// <summary>
        /// Carries the same PreserveSig and FRestricted pair as the stub above, so the same error
        /// behaviour holds. Only the DispId differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// This stub has no PreserveSig, so the interop layer turns a failing HRESULT into an
        /// exception for the caller. The same holds for every later stub in the class.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by reference in both directions, so the server may replace
        /// the caller's variable with a different interface pointer on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// sEntry is read on input and written back on return, alongside the bool result. A call
        /// that omits both trailing flags sends bUseShort=false and bActiveOnly=false.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AutoComplete([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [MarshalAs(UnmanagedType.BStr), In, Out] ref string sEntry, [In] bool bUseShort = false, [In] bool bActiveOnly = false);
        /// <summary>
        /// The BSTR result is converted to a managed string. Omitting the flag requests the long
        /// form, because bUseShortDescription defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableEntryDescription([In] int lTableEntryID, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShortDescription = false);
        /// <summary>
        /// Unlike the short and general description lookups, this one takes no table number, only
        /// the entry ID and the bMultiTier flag.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableEntryLongDescription([In] int lTableEntryID, [In] bool bMultiTier = false);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTableEntryParentID([In] int lTableEntryID);
        /// <summary>
        /// lTableNumber is Optional with no DefaultParameterValue. A caller that omits it therefore
        /// sends the enum's default value, not a particular table.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableEntryShortDescription([In] int lTableEntryID, [In, Optional] ECodeTableNumbers lTableNumber, [In] bool bMultiTier = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern int CategoryCount();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EntryIDValidForTableNum([In] int lTableEntryID, [In] ECodeTableNumbers lTableNumber);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FirstUserDefinedTable();
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTableEntryID([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShort = false);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetTableEntryActiveStatus([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShort = false);
        /// <summary>
        /// The menu object and bActiveOnly are both passed by reference. Both may therefore come
        /// back changed, even though bActiveOnly defaults to true when omitted.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBBToolPopup([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oBBToolMenu, [In] int lObjectType, [MarshalAs(UnmanagedType.BStr), In] string sMenuName, [In] ECodeTableNumbers lTableNumber, [In, DefaultParameterValue(false), Optional] bool bUseShort, [Out, Optional, DefaultParameterValue(true), In] ref bool bActiveOnly);
        /// <summary>
        /// The combo goes by reference as IDispatch. bClearCombo defaults to true, so omitting it
        /// lets the call clear the control's existing items.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadCombo([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oCombo, [In] ECodeTableNumbers lTableNumber, [Optional, DefaultParameterValue(false), In] bool bUseShort, [Out, Optional, DefaultParameterValue(true), In] ref bool bActiveOnly, [In] bool bClearCombo = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void StaticLoadBBList([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oList, [In] EStaticTableNumbers lStaticTableNumber, [In] bool bClearCombo = true);
        /// <summary>
        /// IncludeActiveFieldInFilterMask defaults to false here but to true in LoadBBoxWithColumns
        /// below. A caller moving between the two should pass the flag explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void LoadBBList([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oList, [In] ECodeTableNumbers lTableNumber, [Optional, In, DefaultParameterValue(false)] bool bUseShort, [Out, Optional, DefaultParameterValue(true), In] ref bool bActiveOnly, [In, Optional, DefaultParameterValue(true)] bool bClearCombo, [Optional, DefaultParameterValue(false), Out, In] ref bool IncludeActiveFieldInFilterMask);
        /// <summary>
        /// Both column field selectors are ref parameters marked In and Out, so the caller's
        /// ETableEntryFields values may differ after the call.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBBoxWithColumns([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oBBBox, [In] ECodeTableNumbers lTableNumber, [Out, In] ref ETableEntryFields FieldForFirstColumn, [Out, In] ref ETableEntryFields FieldForSecondColumn, [Out, DefaultParameterValue(true), In, Optional] ref bool bActiveOnly, [In, Optional, DefaultParameterValue(true)] bool bClearControl, [In, Out, Optional, DefaultParameterValue(true)] ref bool IncludeActiveFieldInFilterMask);
        /// <summary>
        /// The result is a VARIANT surfaced as object, so callers must check its runtime type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CodeTableGetDataArray([In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [Out, In, Optional, DefaultParameterValue(true)] ref bool bActiveOnly);
        /// <summary>
        /// Omitting both flags sends false for system types and false for all countries.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CodeTableGetGiftTypeArray([In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);
        /// <summary>
        /// This fills a whole grid column. LoadSuperGridComboCell below targets a single cell,
        /// taking a row in addition to the column.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSuperGridCombo([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oSuperGrid, [In] int lColumn, [In] ECodeTableNumbers lTableNumber, [In, DefaultParameterValue(false), Optional] bool bUseShort, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly, [In] bool bClearCombo = true);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSuperGridComboCell([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oSuperGrid, [In] int lRow, [In] int lColumn, [In] ECodeTableNumbers lTableNumber, [DefaultParameterValue(false), Optional, In] bool bUseShort, [Out, DefaultParameterValue(true), In, Optional] ref bool bActiveOnly);
        /// <summary>
        /// Combo is passed by value rather than by ref, so the server cannot replace the caller's
        /// reference, only act on the object it receives.
        /// </summary>
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StaticLoadCombo([In] EStaticTableNumbers StaticTableNum, [In, MarshalAs(UnmanagedType.IDispatch)] object Combo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        public virtual extern void StaticLoadSuperGridCombo([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oSuperGrid, [In] int lColumn, [In] EStaticTableNumbers StaticTableNum);
        /// <summary>
        /// Here lRow is marshaled as a VARIANT object, while LoadSuperGridComboCell takes its row
        /// as int. Any value that converts to a VARIANT can therefore be sent.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StaticLoadSuperGridComboCell([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oSuperGrid, [MarshalAs(UnmanagedType.Struct), In] object lRow, [In] int lColumn, [In] EStaticTableNumbers StaticTableNum);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StaticGetItemDataArray([In] EStaticTableNumbers StaticTableNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001d)]
        public virtual extern int StaticGetItemID([In] EStaticTableNumbers StaticTableNum, [MarshalAs(UnmanagedType.BStr), In] string sDescription);
        /// <summary>
        /// The StaticLocal variants take the table number as a plain int and use a caller-supplied
        /// IBBStaticDataServer. The Static variants take an EStaticTableNumbers value and no server
        /// argument.
        /// </summary>
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int StaticLocalGetItemID([In] int StaticTableNum, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer StaticDataServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StaticTableTranslation([In] EStaticTableNumbers StaticTableNum, [In] int TableEntry);
        /// <summary>
        /// TableHasShortDescription, ShortDescriptionLength and TableIsMultitiered each take the
        /// table as ECodeTableNumbers and return a single scalar.
        /// </summary>
        [DispId(0x60030020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TableHasShortDescription([In] ECodeTableNumbers TableNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030021)]
        public virtual extern int ShortDescriptionLength([In] ECodeTableNumbers TableNumber);
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TableIsMultitiered([In] ECodeTableNumbers TableNumber);
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TABLENAME([In] ECodeTableNumbers TableNumber);
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTableEntryCount([In] ECodeTableNumbers lTableNumber);
        /// <summary>
        /// bUseLongDescription defaults to true. lParentID is Optional with no
        /// DefaultParameterValue, so omitting it sends the int default.
        /// </summary>
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DescriptionIsUnique([MarshalAs(UnmanagedType.BStr), In] string sDescription, [In] ECodeTableNumbers lCodeTableID, [In] int lTableEntryID, [In, DefaultParameterValue(true), Optional] bool bUseLongDescription, [Optional, In] int lParentID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030026)]
        public virtual extern int GetTableEntryLastSequenceNumber([In] ECodeTableNumbers lTableNumber);
        /// <summary>
        /// Both results come back through the ref enums rather than a return value.
        /// GetPhoneTypeFormatAndShareable below adds a third ref output.
        /// </summary>
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPhoneTypeAndFormat([In, MarshalAs(UnmanagedType.BStr)] string sPhoneTypeTrans, [In, Out] ref EST_PhoneType lSysPhoneType, [Out, In] ref EST_PhoneFormat lPhoneFormat);
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StaticLocalLoadCombo([In] int StaticTableNum, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer StaticDataServer, [MarshalAs(UnmanagedType.IDispatch), In] object Combo);
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StaticLocalTableTranslation([In] int StaticTableNum, [In] int TableEntry, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer StaticDataServer);
        /// <summary>
        /// This takes the table ID as int, unlike most lookups here, which take ECodeTableNumbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002e)]
        public virtual extern bool IsDonorCategoryTable([In] int lCodeTableID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002f)]
        public virtual extern int GetNextCodeTablesID([In] bool bUserDefined);
        /// <summary>
        /// bClearCombo is a ref parameter here with a default of true, whereas LoadGiftTypeCombo
        /// takes it by value. The caller's flag may therefore change after this call.
        /// </summary>
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSuperGridGiftTypeComboCell([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid, [In] int lRow, [In] int lCol, [In, Optional, DefaultParameterValue(true), Out] ref bool bClearCombo, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030031)]
        public virtual extern void LoadSuperGridGiftTypeCombo([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object oSuperGrid, [In] int lCol, [Out, In, Optional, DefaultParameterValue(true)] ref bool bClearCombo, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);
        [DispId(0x60030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadGiftTypeCombo([Out, MarshalAs(UnmanagedType.IDispatch), In] ref object oCombo, [In] bool bClearCombo = true, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030033)]
        public virtual extern bool TableIsUnique([MarshalAs(UnmanagedType.BStr), In] string sText, [In] int lID);
        /// <summary>
        /// Stubs from here on declare no DispId in this class.
        /// </summary>
        [DispId(0x6003003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EStaticTableNumbers RatingCategoryEnumFromTableID([In] int lTableID);
        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions are the two members of
        /// IObjectSafety, the standard COM interface for reporting and setting safety options per
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// sCodeVlu is passed by reference but marked only In, so the signature declares no
        /// copy-back of the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPRCodesTranslationFromCode([In] EStaticTableNumbers lTableNum, [MarshalAs(UnmanagedType.BStr), In] ref string sCodeVlu);
        /// <summary>
        /// colTableEntries goes by reference as an interface. sFailedEntries is an Array marked In
        /// and Out, so the server may replace or fill it, and it should be read together with the
        /// bool result. bDelete defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ReplaceTableEntry([In] EStaticTableNumbers lTableNum, [In, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection colTableEntries, [In] int lNewTableEntry, [In, Out] ref Array sFailedEntries, [In] bool bDelete = false);
        /// <summary>
        /// The only output of this call is the ref array. Nothing is returned, so callers read the
        /// array after the call completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCodeTableDisplayText([In] int lTableNumber, [In, Out] ref Array sDisplayText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ERatingDataType2 GetSystemRatingType([In] int lCategory);
        /// <summary>
        /// The table number is a plain int, and omitting bActiveOnly sends true. The result is a
        /// VARIANT surfaced as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadArrayWithTable([In] int lTableNumber, [In] bool bActiveOnly = true);
        /// <summary>
        /// Unlike LoadSuperGridCombo, every flag here is passed by value and none is written back.
        /// Omitting them sends bUseShort=false, bActiveOnly=true, bClearCombo=true and
        /// bIncludeSystemEntries=true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSuperGridComboEx([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object oSuperGrid, [In] int lColumn, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShort = false, [In] bool bActiveOnly = true, [In] bool bClearCombo = true, [In] bool bIncludeSystemEntries = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPhoneTypeFormatAndShareable([MarshalAs(UnmanagedType.BStr), In] string sPhoneType, [In, Out] ref EST_PhoneType lPhoneType, [In, Out] ref EST_PhoneFormat lPhoneFormat, [In, Out] ref bool bNotShareable);
        /// <summary>
        /// A call such as CodeTableGetDataArrayBothShortAndLong(table) sends "-" as
        /// sSeparationCharacter, true for bActiveOnly and false for bAddBlank. The two flags are
        /// passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CodeTableGetDataArrayBothShortAndLong([In] ECodeTableNumbers lTableNumber, [Optional, DefaultParameterValue("-"), MarshalAs(UnmanagedType.BStr), In] string sSeparationCharacter, [Optional, DefaultParameterValue(true), In] ref bool bActiveOnly, [Optional, DefaultParameterValue(false), In] ref bool bAddBlank);
        /// <summary>
        /// This maps a description to a string ID through the supplied static data server.
        /// GetStaticLocalEntryAlphaDescription below maps in the opposite direction. Both default
        /// bUseShortDescription to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStaticLocalEntryAlphaID([In] int lStaticTableNumber, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer oStaticDataServer, [In] bool bUseShortDescription = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStaticLocalEntryAlphaDescription([In] int lStaticTableNumber, [MarshalAs(UnmanagedType.BStr), In] string sID, [MarshalAs(UnmanagedType.Interface), In] IBBStaticDataServer oStaticDataServer, [In] bool bUseShortDescription = true);
        /// <summary>
        /// The combo is passed by value as IDispatch, so the caller keeps its own reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadComboForStaticLocalEntryAlpha([In] int lStaticTableNumber, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer oStaticDataServer, [In, MarshalAs(UnmanagedType.IDispatch)] object oCombo, [In] bool bUseShortDescription = true);
        /// <summary>
        /// This takes the same table enum as GetTableEntryCount but is a separate COM member. The
        /// two counts can differ depending on how the server treats inactive entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetActiveTableEntryCount([In] ECodeTableNumbers lTableNumber);
    }
}
