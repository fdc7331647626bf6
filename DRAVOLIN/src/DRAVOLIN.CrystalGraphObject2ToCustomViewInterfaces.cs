/*
 * Declares three COM interfaces imported from an external component so managed code can call into
 * objects that the component creates; nothing here has a body. Each interface is dual, so a call
 * can go early-bound through the vtable slot given by declaration order or late-bound through
 * IDispatch by DispId. The first interface reads and writes chart settings. The second reads and
 * writes the settings of a drawn line. The third starts and stops a custom view inside an HTML
 * element from the mshtml library, with a host object passed in.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using mshtml;

    /// <summary>
    /// Early-bound calls use vtable slots taken from declaration order after the IDispatch methods,
    /// so reordering, adding or removing members sends calls to the wrong native method. The Guid
    /// must equal the native interface ID, or the cast that queries for it fails.
    /// </summary>
    [ComImport, Guid("5BB0FAA3-0ADE-4CBC-9A4D-68A1ED142FCA"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBCrystalGraphObject2
    {
        /// <summary>
        /// IndexerName makes this indexer a parameterized COM property named Text. The enum
        /// argument picks which text is read or written, and strings cross as BSTR. Both accessors
        /// share one DispId, as every property in these interfaces does.
        /// </summary>
        [IndexerName("Text"), DispId(0x68050000)]
        string this[[In] CrystalGraphTextTypes lTextType] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// FontFace takes an argument, which C# cannot express as a named property, so its
        /// accessors are declared as SpecialName methods. The setter comes before the getter, and
        /// the vtable follows that order; __MIDL_0096 is the new value.
        /// </summary>
        [DispId(0x68050001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_FontFace([In] CrystalGraphFontTypes lFontType, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0096);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050001), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FontFace([In] CrystalGraphFontTypes lFontType);
        /// <summary>
        /// Same accessor pattern as FontFace, but for the font size in whole points as an int;
        /// __MIDL_0097 is the new size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68050002)]
        void set_FontSizeInPoints([In] CrystalGraphFontTypes lFontType, [In] int __MIDL_0097);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68050002)]
        int get_FontSizeInPoints([In] CrystalGraphFontTypes lFontType);
        /// <summary>
        /// Both arguments are ref and marshaled in and out, so the caller must pass initialized
        /// variables. On return they hold whatever type and subtype the native object writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void GetChartType([In, Out] ref CrystalGraphTypes2 lGraphType, [Out, In] ref CrystalGraphSubTypes lGraphSubType);
        /// <summary>
        /// Type and subtype travel together in one call rather than as two separate properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void SetChartType([In] CrystalGraphTypes2 lGraphType, [In] CrystalGraphSubTypes lGraphSubType);

        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so these flags cross as 16-bit values
        /// where true is -1; the same holds for every bool property below.
        /// </summary>
        [DispId(0x68050003)]
        bool ShowGraphInColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050003)] [param: In] set; }

        [DispId(0x68050004)]
        bool ShowLegend { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050004)] [param: In] set; }

        /// <summary>
        /// Enum-typed properties cross as their underlying integer, so the enum values must match
        /// the numbers the native object expects.
        /// </summary>
        [DispId(0x68050005)]
        CrystalGraphLegendPosition LegendPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050005)] [param: In] set; }

        [DispId(0x68050006)]
        CrystalGraphPieSize PieSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050006)] [param: In] set; }

        [DispId(0x68050007)]
        CrystalGraphBarSize BarSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050007)] [param: In] set; }

        [DispId(0x68050008)]
        bool VerticalBars { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050008)] [param: In] set; }

        [DispId(0x68050009)]
        CrystalGraphDetachedPieSlice DetachedPieSlice { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050009)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050009)] [param: In] set; }

        [DispId(0x68050010)]
        CrystalGraphViewingAngle ViewingAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050010)] [param: In] set; }

        [DispId(0x68050011)]
        CrystalGraphMarkerSize MarkerSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050011)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050011)] [param: In] set; }

        [DispId(0x68050012)]
        CrystalGraphMarkerShape MarkerShape { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050012)] [param: In] set; }

        [DispId(0x68050013)]
        CrystalGraphDataPoints DataPoints { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050013)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050013)] [param: In] set; }

        [DispId(0x68050014)]
        CrystalGraphNumberFormat NumberFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050014)] [param: In] set; }

        /// <summary>
        /// Four grid line settings share one enum type, one property for each axis: group, data Y,
        /// data Y2 and series.
        /// </summary>
        [DispId(0x68050015)]
        CrystalGraphGridLine GroupAxisGridLine { [DispId(0x68050015), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050015)] [param: In] set; }

        [DispId(0x68050016)]
        CrystalGraphGridLine DataAxisYGridLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050016)] [param: In] set; }

        [DispId(0x68050017)]
        CrystalGraphGridLine DataAxisY2GridLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050017)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050017)] [param: In] set; }

        [DispId(0x68050018)]
        CrystalGraphGridLine SeriesAxisGridLine { [DispId(0x68050018), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050018)] [param: In] set; }

        /// <summary>
        /// Axis limits are doubles. For Y2 the maximum is declared before the minimum, unlike the Y
        /// and series axes, and that order fixes the vtable slots, so it must stay as written.
        /// </summary>
        [DispId(0x68050019)]
        double DataAxisYMinValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050019)] [param: In] set; }

        [DispId(0x68050020)]
        double DataAxisYMaxValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050020)] get; [DispId(0x68050020), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68050021)]
        double DataAxisY2MaxValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050021)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050021)] [param: In] set; }

        [DispId(0x68050022)]
        double DataAxisY2MinValue { [DispId(0x68050022), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050022)] [param: In] set; }

        [DispId(0x68050023)]
        double SeriesAxisMinValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050023)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050023)] [param: In] set; }

        [DispId(0x68050024)]
        double SeriesAxisMaxValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050024)] get; [DispId(0x68050024), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Each axis has its own number format, separate from the chart-wide NumberFormat above.
        /// </summary>
        [DispId(0x68050025)]
        CrystalGraphNumberFormat DataAxisYNumberFormat { [DispId(0x68050025), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050025)] [param: In] set; }

        [DispId(0x68050026)]
        CrystalGraphNumberFormat DataAxisY2NumberFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050026)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050026)] [param: In] set; }

        [DispId(0x68050027)]
        CrystalGraphNumberFormat SeriesAxisNumberFormat { [DispId(0x68050027), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050027)] [param: In] set; }

        /// <summary>
        /// One auto-range flag for each axis. The interface does not link these flags to the min
        /// and max properties, so how the two interact is decided inside the native object.
        /// </summary>
        [DispId(0x68050028)]
        bool DataAxisYAutoRange { [DispId(0x68050028), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050028)] [param: In] set; }

        [DispId(0x68050029)]
        bool DataAxisY2AutoRange { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050029)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050029)] [param: In] set; }

        [DispId(0x68050030)]
        bool SeriesAxisAutoRange { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050030)] get; [DispId(0x68050030), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Automatic and manual division are separate flags for each axis, and the interface does
        /// not enforce any consistency between them; the series axis lists automatic first here,
        /// but its manual flag comes last.
        /// </summary>
        [DispId(0x68050031)]
        bool SeriesAxisAutomaticDivision { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050031)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050031)] [param: In] set; }

        [DispId(0x68050032)]
        bool DataAxisYAutomaticDivision { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050032)] get; [DispId(0x68050032), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68050033)]
        bool DataAxisY2AutomaticDivision { [DispId(0x68050033), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050033)] [param: In] set; }

        [DispId(0x68050034)]
        bool DataAxisYManualDivision { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050034)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050034)] [param: In] set; }

        [DispId(0x68050035)]
        bool DataAxisY2ManualDivision { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050035)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050035)] [param: In] set; }

        [DispId(0x68050036)]
        bool SeriesAxisManualDivision { [DispId(0x68050036), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68050036), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Dual interface for a line object, with the same vtable rules as the graph interface: keep
    /// member order, and keep the Guid equal to the native interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("780278AB-0946-40E5-B0A6-D6B89CC7250C")]
    public interface IBBCrystalLineObject
    {
        [DispId(0x68050000)]
        CrystalLineOrientation LineOrientation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050000)] [param: In] set; }

        /// <summary>
        /// A plain flag passed straight to the native object; the interface places no rules on it.
        /// </summary>
        [DispId(0x68050001)]
        bool MoveExtendToBottomWhenPrinting { [DispId(0x68050001), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050001)] [param: In] set; }

        [DispId(0x68050002)]
        CrystalLineStyle LineStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050002)] [param: In] set; }

        /// <summary>
        /// A twip is 1/1440 inch, so 20 twips make one point and 1440 make one inch; a one-point
        /// line is set by passing 20.
        /// </summary>
        [DispId(0x68050003)]
        int LineWidthInTwips { [DispId(0x68050003), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050003)] [param: In] set; }

        [DispId(0x68050004)]
        bool SpanSection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050004)] get; [DispId(0x68050004), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// A double with no unit given in the interface.
        /// </summary>
        [DispId(0x68050005)]
        double Length { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050005)] [param: In] set; }

        /// <summary>
        /// Color crosses as a raw int, so its bit layout is set by the native object.
        /// </summary>
        [DispId(0x68050006)]
        int Color { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050006)] [param: In] set; }

        /// <summary>
        /// Declared as short, so the value crosses as a 16-bit integer, and values outside -32768
        /// to 32767 cannot be passed.
        /// </summary>
        [DispId(0x68050007)]
        short ExtendVerticalLineToSection { [DispId(0x68050007), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68050007), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// X and Y offsets are doubles with no unit given in the interface.
        /// </summary>
        [DispId(0x68050008)]
        double XOffset { [DispId(0x68050008), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68050008), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68050009)]
        double YOffset { [DispId(0x68050009), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68050009)] [param: In] set; }
    }

    /// <summary>
    /// Unlike the other two interfaces, this one lacks FHidden, so type-library browsers list it.
    /// It is still dual and dispatchable, and member order still fixes the vtable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("77FF62FC-A956-4C20-AC34-4A622AC8AB62")]
    public interface IBBCustomView
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It sits in the slot before Init because of
        /// declaration order.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Both object arguments cross as raw interface pointers: the container is an mshtml
        /// IHTMLElement and the host is an IBBCustomViewHost. The parameter string crosses as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IHTMLElement oHTMLContainerElement, [In, MarshalAs(UnmanagedType.Interface)] IBBCustomViewHost oHost, [In, MarshalAs(UnmanagedType.BStr)] string sParameterString);
    }
}
