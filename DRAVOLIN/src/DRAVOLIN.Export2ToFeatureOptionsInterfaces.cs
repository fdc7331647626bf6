/*
 * Declares COM interop interfaces through which managed code calls an export, export-list and
 * feature-options component, and through which that component can call back into managed code.
 * Each interface is bound to its COM type by its GUID. Every member is InternalCall with a DispId,
 * so calls go through the runtime's COM interop rather than through managed bodies. Strings cross
 * as BSTRs, and object parameters cross as VARIANT, IDispatch or interface pointers according to
 * their MarshalAs attributes. IBBExports and IBBExportsFilter each receive a session context by
 * reference in Init and expose CloseDown. IBBExportPushCallBack passes a tag from group entry on
 * to field writes and group exit.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// IBBExport2
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("19809044-E429-4E79-B1A4-F6EC7AC70310")]
    [ComImport]
    public interface IBBExport2
    {
        /// <summary>
        /// The result comes back as a BSTR. The callback is marked Optional, so C# callers may omit
        /// it. If lPreviewSize is omitted, C# supplies 10 at the call site; the value is not taken
        /// from the COM type's own default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPreviewWordMergeFile(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] IBBProcessCallback oCallback,
            [In] int lPreviewSize = 10
        );

        /// <summary>
        /// The return value is marshaled as IDispatch, so callers get a late-bound object and must
        /// cast or use dynamic to reach its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809421)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ConditionalMergeDocs();

        /// <summary>
        /// Takes an integer offset into the flat-file layout and returns the matching export field
        /// as an IDispatch object. Nothing here fixes whether offsets are zero- or one-based, so a
        /// caller must use offsets obtained from this same interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetExportFieldByFlatFileOffset(
            [In] int lOffset
        );

        /// <summary>
        /// Offset-to-name lookup through this interface. GetFlatFileOffsetFromFieldName takes a
        /// name and returns an offset, but nothing declared here guarantees that the two calls are
        /// exact inverses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFlatFileFieldNameFromOffset(
            [In] int lOffset
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        int GetFlatFileOffsetFromFieldName(
            [In, MarshalAs(UnmanagedType.BStr)] string sFieldname
        );

        /// <summary>
        /// The getter and setter share DispId 1610809425, which is how COM pairs a property's get
        /// and put. Giving either accessor a different DispId would break late-bound callers.
        /// </summary>
        [DispId(1610809425)]
        string RecordsToInclude
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809425)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809425)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809426)]
        int OneRecordID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809426)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809426)]
            [param: In]
            set;
        }

        [DispId(1610809427)]
        string FileName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809427)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809427)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809428)]
        bbSearchTypes OneRecSearchType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809428)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same Optional callback pattern as GetPreviewWordMergeFile. The method returns nothing,
        /// so the outcome can only be seen through the callback, the component's state or a COM
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        void ExportData(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] IBBProcessCallback oCallback
        );

        [DispId(1610809430)]
        string ExportType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809430)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809430)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only here. No setter is declared, so the format can't be assigned through this
        /// interface, although ExportType can.
        /// </summary>
        [DispId(1610809431)]
        int ExportFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809431)]
            get;
        }

        /// <summary>
        /// The bool is marshaled by the runtime's default for COM members; no MarshalAs attribute
        /// overrides it.
        /// </summary>
        [DispId(1610809432)]
        bool FromQueue
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809432)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809432)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// IBBExportFormController
    /// </summary>
    [TypeLibType((System.Int16)4304)]
    [Guid("28DAB4F5-4AC7-4710-A20D-644C414C0F98")]
    [ComImport]
    public interface IBBExportFormController
    {
        /// <summary>
        /// Each member takes an enum or an IDispatch object and answers with a bool or a string.
        /// The component calls into whoever implements this interface to decide what its export
        /// form shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        bool AllowUIItem(
            [In] xFormControluiItem uiItem
        );

        /// <summary>
        /// vParamData is marshaled as a VARIANT, so its runtime type depends on which command is
        /// sent. An implementation has to check the type before it casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        bool UICommandEvent(
            [In] xFormControlUICommand command,
            [In, MarshalAs(UnmanagedType.Struct)] object vParamData
        );

        /// <summary>
        /// oGroupField arrives as a plain IDispatch object. An implementation has to cast it or
        /// call it late-bound to read anything from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldName(
            [In, MarshalAs(UnmanagedType.IDispatch)] object oGroupField
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFormCaption(
            [In, MarshalAs(UnmanagedType.IDispatch)] object oExport
        );

        /// <summary>
        /// LeafIsVisible and NodeIsVisible take a tree leaf and a tree node as untyped IDispatch
        /// objects and return one bool per item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool LeafIsVisible(
            [In, MarshalAs(UnmanagedType.IDispatch)] object oExportTreeLeaf
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        bool NodeIsVisible(
            [In, MarshalAs(UnmanagedType.IDispatch)] object oExportTreeNode
        );
    }

    /// <summary>
    /// IBBExportFormatOptions2
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("BEDD7438-0063-4F77-8E91-68522C426F43")]
    [ComImport]
    public interface IBBExportFormatOptions2
    {
        /// <summary>
        /// The only member of this interface. The get and put accessors share one DispId, so COM
        /// sees them as a single property.
        /// </summary>
        [DispId(1745092609)]
        bool Masked
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745092609)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745092609)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// IBBExportGroup2
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("2322EA17-ECB9-4775-B311-38D90BD24613")]
    [ComImport]
    public interface IBBExportGroup2
    {
        /// <summary>
        /// The three properties use DispIds counting down from this one, with SortOrder at the base
        /// value. Member order in a ComImport interface sets the vtable slots, so these
        /// declarations must stay in this order even though the numbering runs backwards.
        /// </summary>
        [DispId(1745027074)]
        int SortSpecialFieldNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
            [param: In]
            set;
        }

        [DispId(1745027073)]
        int SortFieldNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
            [param: In]
            set;
        }

        [DispId(1745027072)]
        bbSortOrders SortOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// IBBExportPushCallBack
    /// </summary>
    [TypeLibType((System.Int16)4304)]
    [Guid("731BFA69-9124-4CC0-89D4-D920317FB2E8")]
    [ComImport]
    public interface IBBExportPushCallBack
    {
        /// <summary>
        /// enterGroupTag is in/out only here, so EnterGroupRow is the only call in which an
        /// implementation can replace the tag. ExitGroupRow and WriteField then receive the tag
        /// read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void EnterGroupRow(
            [In, MarshalAs(UnmanagedType.IDispatch)] object exportGroup,
            [In, MarshalAs(UnmanagedType.IDispatch)] object unKnownObject,
            [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object enterGroupTag
        );

        /// <summary>
        /// The same three leading parameters as EnterGroupRow, with the tag passed by value.
        /// Anything assigned to the tag inside this method does not flow back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void ExitGroupRow(
            [In, MarshalAs(UnmanagedType.IDispatch)] object exportGroup,
            [In, MarshalAs(UnmanagedType.IDispatch)] object unKnownObject,
            [In, MarshalAs(UnmanagedType.IDispatch)] object enterGroupTag
        );

        /// <summary>
        /// fieldValue is a VARIANT, so its managed type follows the field's data. groupField is an
        /// IDispatch object that says which field the value belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void WriteField(
            [In, MarshalAs(UnmanagedType.IDispatch)] object exportGroup,
            [In, MarshalAs(UnmanagedType.IDispatch)] object unKnownObject,
            [In, MarshalAs(UnmanagedType.IDispatch)] object enterGroupTag,
            [In, MarshalAs(UnmanagedType.Struct)] object fieldValue,
            [In, MarshalAs(UnmanagedType.IDispatch)] object groupField
        );
    }

    /// <summary>
    /// IBBExportRow
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("3DCB5021-CACE-11D3-BDE6-00C04F20D2DD")]
    [ComImport]
    public interface IBBExportRow
    {
        /// <summary>
        /// EOF, BOF and FieldCount are get-only. Their DispIds count down from this one, and their
        /// declaration order must match the COM vtable.
        /// </summary>
        [DispId(1745027077)]
        bool EOF
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
            get;
        }

        [DispId(1745027076)]
        bool BOF
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
            get;
        }

        [DispId(1745027075)]
        int FieldCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
            get;
        }

        /// <summary>
        /// IndexerName makes C# row[index] compile to a property named FieldName, so this indexer
        /// returns a field's name as a string, not its value. Index is a VARIANT, so it may be a
        /// number or a name.
        /// </summary>
        [IndexerName("FieldName")]
        [DispId(1745027074)]
        string this[
            [In, MarshalAs(UnmanagedType.Struct)] object Index
        ]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SpecialName methods stand in for a parameterized COM property, which C# can't declare
        /// except as an indexer. set_Field and get_Field share DispId 1745027073, so COM treats
        /// them as the put and get of one Field property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_Field(
            [In, MarshalAs(UnmanagedType.Struct)] object Index,
            [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0427
        );

        /// <summary>
        /// Reads a field value as a VARIANT, using the same Index form as the FieldName indexer.
        /// The value comes back as object, and its runtime type depends on the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Field(
            [In, MarshalAs(UnmanagedType.Struct)] object Index
        );

        [DispId(1745027072)]
        int InstanceHandle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing. It is a plain method among the get-only
        /// properties, and its DispId follows EOF in the sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        void StopCallingMacro();

        [DispId(1745027079)]
        int RowNum
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
            get;
        }

        [DispId(1745027080)]
        string ExportName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027081)]
        int ExportID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)]
            get;
        }

        [DispId(1745027082)]
        bbExportTypes ExportType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)]
            get;
        }
    }

    /// <summary>
    /// IBBExportTreeLeaf
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("F06E943A-F1BF-4BAC-B14E-6C8DA5CEC2EF")]
    [ComImport]
    public interface IBBExportTreeLeaf
    {
        /// <summary>
        /// The put accessor takes its value by reference. A caller must therefore pass a variable,
        /// not a literal, even though the parameter is marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809345)]
        void set_TableNumber(
            [In] ref int __MIDL_1278
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809345)]
        int get_TableNumber();

        /// <summary>
        /// Like set_TableNumber, the header string is passed by reference as a BSTR.
        /// get_CustomHeader returns it through the shared DispId 1610809346.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809346)]
        void set_CustomHeader(
            [In, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1280
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CustomHeader();
    }

    /// <summary>
    /// IBBExports
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("F8DDEA8D-7583-46A8-B43F-EA4C1346E84D")]
    [ComImport]
    public interface IBBExports : System.Collections.IEnumerable
    {
        /// <summary>
        /// oSC is passed by reference, so the caller must hold it in a variable. The C# defaults
        /// fill in read-only false, the all-exports filter and an empty where clause when the
        /// caller omits them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        void Init(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC,
            [In] bool bReadOnly = false,
            [In] TopViewFilter_Exports lTopViewFilter = DRAVOLIN.TopViewFilter_Exports.tvf_Exports_All,
            [In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause = ""
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        void CloseDown();

        /// <summary>
        /// Declared as a method, not a property, so callers must write Count() with parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        int Count();

        /// <summary>
        /// vIndex is a VARIANT, so a number or a key can be passed. The result is typed as
        /// IBBTopObject, so anything more specific needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBTopObject Item(
            [In, MarshalAs(UnmanagedType.Struct)] object vIndex
        );

        [DispId(1745027076)]
        int SortField
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
            [param: In]
            set;
        }

        [DispId(1745027077)]
        bbSortOrders SortOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only. Callers change the filter through the returned IBBExportsFilter object rather
        /// than by assigning a new one.
        /// </summary>
        [DispId(1745027078)]
        IBBExportsFilter FilterObject
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the COM standard identifier for a collection's enumerator. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, and that wrapping is what
        /// lets foreach work on this collection. The new keyword redeclares
        /// IEnumerable.GetEnumerator so that this version takes its slot in the interface.
        /// </summary>
        [MethodImpl(
            MethodImplOptions.InternalCall),
        TypeLibFunc((System.Int16)64),
        DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// IBBExportsFilter
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("D1AAEDF4-FB0F-41C1-8074-BF5EA0775200")]
    [ComImport]
    public interface IBBExportsFilter
    {
        /// <summary>
        /// Both arguments are passed by reference as interface pointers. The TypeLibFunc flags come
        /// from the type library and don't change how the call is made from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        [TypeLibFunc((System.Int16)65)]
        void Init(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC,
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMetaField oMeta
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [TypeLibFunc((System.Int16)65)]
        void CloseDown();

        /// <summary>
        /// ExportTypeFilter and ExportFormatFilter are get-only collections. Callers add to or
        /// remove from the returned collections rather than assigning new ones.
        /// </summary>
        [DispId(1745027074)]
        IBBStandardCollection ExportTypeFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027075)]
        IBBStandardCollection ExportFormatFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IBBFavoritesHelper
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("1244B315-0A66-4423-954C-C599076E1225")]
    [ComImport]
    public interface IBBFavoritesHelper
    {
        /// <summary>
        /// oSessionContext is passed by reference. The bool result is the only outcome reported to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        bool RemoveConstituentLink(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext,
            [In] int lConstitID,
            [In] int lKeyIndicator
        );

        /// <summary>
        /// The defaults shown are C# call-site defaults: zero for lDataObj and lAlt, and an empty
        /// string for sLinkAction. The image is returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImageForSystemFavorite(
            [In] ELinkActions lAction,
            [In] bbDataObjConstants lDataObj = 0,
            [In] int lAlt = 0,
            [In, MarshalAs(UnmanagedType.BStr)] string sLinkAction = ""
        );
    }

    /// <summary>
    /// IBBFeatureOptions
    /// </summary>
    [TypeLibType((System.Int16)4288)]
    [Guid("753E716D-EC5B-4EAA-8E01-1CD96348CA56")]
    [ComImport()]
    public interface IBBFeatureOptions
    {
        /// <summary>
        /// Two boolean properties, each with its get and put under one DispId.
        /// Enable750ObjectEvents is declared first although it has the higher DispId, and that
        /// declaration order must match the COM vtable.
        /// </summary>
        [DispId(1745027073)]
        bool Enable750ObjectEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
            [param: In]
            set;
        }

        [DispId(1745027072)]
        bool EnableObjectSaveLog
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
            [param: In]
            set;
        }
    }
}
