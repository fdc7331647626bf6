/*
 * Declares three COM interfaces imported into .NET. The first serves code tables: it looks up
 * entries by ID, description or table number, reports table properties, and fills combo, list,
 * popup and grid controls that are passed in as IDispatch. The other two are form interfaces that
 * each expose only CloseDown, Init and ShowForm. None of the methods has a managed body, because
 * ComImport and InternalCall send every call through COM interop to the object behind the
 * interface. DispId fixes each automation member ID, and declaration order fixes the vtable slots.
 * Strings cross as BSTRs, controls as IDispatch pointers and arrays or variants as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the interface IID that a cast to this type asks the COM object for. TypeLibType
    /// 4304 is the flag sum FDispatchable, FNonExtensible, FDual and FHidden. There is no
    /// InterfaceType attribute, so the ComImport default of dual applies, and the slots declared
    /// below follow the seven IUnknown and IDispatch slots.
    /// </summary>
    [Guid("E5437709-4B9A-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    [TypeLibType(4304)]
    public interface _CCodeTablesServer
    {
        /// <summary>
        /// These three members carry TypeLibFunc 1 (FRestricted) and PreserveSig, so a failing
        /// HRESULT from them is not turned into an exception. They hold the first three custom
        /// vtable slots, with DispIds in the 0x6002 range. Deleting or reordering them would shift
        /// CloseDown and every later method onto the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        void Missing7();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020001)]
        void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        void Missing9();

        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// The session context goes in and out by ref, so the server can replace the caller's
        /// reference. The two form interfaces below take it by value instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        void Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Returns a bool and writes the completed entry back through the BSTR ref sEntry.
        /// bUseShort and bActiveOnly compile to optional parameters defaulting to false, so callers
        /// may leave them out.
        /// </summary>
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AutoComplete([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [In, MarshalAs(UnmanagedType.BStr), Out] ref string sEntry, [In] bool bUseShort = false, [In] bool bActiveOnly = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTableEntryDescription([In] int lTableEntryID, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShortDescription = false);

        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTableEntryLongDescription([In] int lTableEntryID, [In] bool bMultiTier = false);

        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTableEntryParentID([In] int lTableEntryID);

        /// <summary>
        /// lTableNumber is marked Optional with no DefaultParameterValue. Its sibling lookups give
        /// their optional flags explicit defaults.
        /// </summary>
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTableEntryShortDescription([In] int lTableEntryID, [Optional, In] ECodeTableNumbers lTableNumber, [In] bool bMultiTier = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        int CategoryCount();

        [DispId(0x6003000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EntryIDValidForTableNum([In] int lTableEntryID, [In] ECodeTableNumbers lTableNumber);

        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FirstUserDefinedTable();

        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTableEntryID([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShort = false);

        [DispId(0x6003000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetTableEntryActiveStatus([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lTableNumber, [In] bool bUseShort = false);

        /// <summary>
        /// bActiveOnly is an in/out ref that defaults to true. The callee may write back into the
        /// caller's variable, so pass a local whose later value does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        void LoadBBToolPopup([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oBBToolMenu, [In] int lObjectType, [In, MarshalAs(UnmanagedType.BStr)] string sMenuName, [In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly);

        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCombo([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oCombo, [In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly, [In] bool bClearCombo = true);
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StaticLoadBBList([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oList, [In] EStaticTableNumbers lStaticTableNumber, [In] bool bClearCombo = true);

        /// <summary>
        /// IncludeActiveFieldInFilterMask defaults to false here but to true in
        /// LoadBBoxWithColumns. Pass it explicitly when both loaders must behave alike.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadBBList([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oList, [In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Optional, DefaultParameterValue(true), Out] ref bool bActiveOnly, [In, Optional, DefaultParameterValue(true)] bool bClearCombo, [Optional, DefaultParameterValue(false), In, Out] ref bool IncludeActiveFieldInFilterMask);

        /// <summary>
        /// Both column-field selectors are in/out refs of ETableEntryFields, so the caller's
        /// variables may hold different values after the call.
        /// </summary>
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadBBoxWithColumns([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oBBBox, [In] ECodeTableNumbers lTableNumber, [In, Out] ref ETableEntryFields FieldForFirstColumn, [In, Out] ref ETableEntryFields FieldForSecondColumn, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly, [In, Optional, DefaultParameterValue(true)] bool bClearControl, [Out, In, Optional, DefaultParameterValue(true)] ref bool IncludeActiveFieldInFilterMask);

        /// <summary>
        /// The return is marshalled from a VARIANT into a plain object. Callers must cast it to
        /// whatever the server places in it.
        /// </summary>
        [DispId(0x60030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CodeTableGetDataArray([In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Optional, DefaultParameterValue(true), Out] ref bool bActiveOnly);

        /// <summary>
        /// Both inclusion flags default to false. They match the trailing flags of the gift-type
        /// combo loaders further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CodeTableGetGiftTypeArray([In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);

        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSuperGridCombo([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid, [In] int lColumn, [In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly, [In] bool bClearCombo = true);

        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSuperGridComboCell([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oSuperGrid, [In] int lRow, [In] int lColumn, [In] ECodeTableNumbers lTableNumber, [In, Optional, DefaultParameterValue(false)] bool bUseShort, [In, Out, Optional, DefaultParameterValue(true)] ref bool bActiveOnly);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        void StaticLoadCombo([In] EStaticTableNumbers StaticTableNum, [MarshalAs(UnmanagedType.IDispatch), In] object Combo);

        [DispId(0x6003001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StaticLoadSuperGridCombo([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oSuperGrid, [In] int lColumn, [In] EStaticTableNumbers StaticTableNum);

        /// <summary>
        /// lRow is an object marshalled as a VARIANT, unlike the int row in LoadSuperGridComboCell.
        /// A boxed int or another variant type can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        void StaticLoadSuperGridComboCell([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oSuperGrid, [MarshalAs(UnmanagedType.Struct), In] object lRow, [In] int lColumn, [In] EStaticTableNumbers StaticTableNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001c)]
        object StaticGetItemDataArray([In] EStaticTableNumbers StaticTableNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        int StaticGetItemID([In] EStaticTableNumbers StaticTableNum, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);

        /// <summary>
        /// The StaticLocal methods take the table number as a plain int plus an explicit
        /// IBBStaticDataServer. The Static methods take an EStaticTableNumbers value and no server
        /// argument.
        /// </summary>
        [DispId(0x6003001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StaticLocalGetItemID([In] int StaticTableNum, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer StaticDataServer);

        [DispId(0x6003001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StaticTableTranslation([In] EStaticTableNumbers StaticTableNum, [In] int TableEntry);

        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool TableHasShortDescription([In] ECodeTableNumbers TableNumber);

        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ShortDescriptionLength([In] ECodeTableNumbers TableNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        bool TableIsMultitiered([In] ECodeTableNumbers TableNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030023)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TABLENAME([In] ECodeTableNumbers TableNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030024)]
        int GetTableEntryCount([In] ECodeTableNumbers lTableNumber);

        /// <summary>
        /// bUseLongDescription defaults to true. lParentID is marked Optional with no
        /// DefaultParameterValue, and lTableEntryID is always required.
        /// </summary>
        [DispId(0x60030025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DescriptionIsUnique([In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] ECodeTableNumbers lCodeTableID, [In] int lTableEntryID, [In, Optional, DefaultParameterValue(true)] bool bUseLongDescription, [In, Optional] int lParentID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030026)]
        int GetTableEntryLastSequenceNumber([In] ECodeTableNumbers lTableNumber);

        /// <summary>
        /// The phone-type text goes in by value. Both enum results are in/out refs, so their
        /// incoming values are passed to the server as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        void GetPhoneTypeAndFormat([In, MarshalAs(UnmanagedType.BStr)] string sPhoneTypeTrans, [In, Out] ref EST_PhoneType lSysPhoneType, [In, Out] ref EST_PhoneFormat lPhoneFormat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        void StaticLocalLoadCombo([In] int StaticTableNum, [MarshalAs(UnmanagedType.Interface), In] IBBStaticDataServer StaticDataServer, [MarshalAs(UnmanagedType.IDispatch), In] object Combo);

        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StaticLocalTableTranslation([In] int StaticTableNum, [In] int TableEntry, [In, MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer StaticDataServer);

        /// <summary>
        /// The DispIds jump from 0x60030029 to 0x6003002e here. That gap affects only automation
        /// IDs, because vtable order comes from declaration order alone.
        /// </summary>
        [DispId(0x6003002e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsDonorCategoryTable([In] int lCodeTableID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002f)]
        int GetNextCodeTablesID([In] bool bUserDefined);

        /// <summary>
        /// bClearCombo is an in/out ref defaulting to true in both grid gift-type loaders.
        /// LoadGiftTypeCombo takes it by value.
        /// </summary>
        [DispId(0x60030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSuperGridGiftTypeComboCell([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oSuperGrid, [In] int lRow, [In] int lCol, [In, Optional, DefaultParameterValue(true), Out] ref bool bClearCombo, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        void LoadSuperGridGiftTypeCombo([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid, [In] int lCol, [In, Out, Optional, DefaultParameterValue(true)] ref bool bClearCombo, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        void LoadGiftTypeCombo([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oCombo, [In] bool bClearCombo = true, [In] bool bIncludeSystemTypes = false, [In] bool bIncludeAllCountries = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        bool TableIsUnique([In, MarshalAs(UnmanagedType.BStr)] string sText, [In] int lID);

        /// <summary>
        /// The enum result crosses as its underlying integer and is read back as
        /// EStaticTableNumbers.
        /// </summary>
        [DispId(0x6003003d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EStaticTableNumbers RatingCategoryEnumFromTableID([In] int lTableID);
    }
    /// <summary>
    /// Uses the same TypeLibType flags as the code-table interface but has no restricted leading
    /// members. CloseDown therefore takes the first custom vtable slot.
    /// </summary>
    [TypeLibType(4304)]
    [Guid("CBD677CA-8B1F-41DF-A0D2-1FB088470C39")]
    [ComImport]
    public interface _CCommitFinishForm
    {
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// oFormToCenterOn is an in/out IDispatch ref marked Optional with no default value, so the
        /// callee may replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    /// <summary>
    /// Has the same three members as _CCommitFinishForm but a different IID and DispIds starting at
    /// 0x60030007. A COM object implementing one is not reachable through the other, because a cast
    /// queries by Guid.
    /// </summary>
    [ComImport]
    [TypeLibType(4304)]
    [Guid("5C34AAFB-2319-4FFA-9F1F-593AA2E17F5C")]
    public interface _CCommitOptionsForm
    {
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
