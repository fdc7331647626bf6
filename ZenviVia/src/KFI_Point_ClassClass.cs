/*
 * Wraps a COM class so managed code can create and drive it. Constructing the class asks COM for
 * the object registered under the GUID below. Each member is an extern stub that the runtime
 * forwards to that object, so no state lives on the managed side. Besides Load, Save, Delete and
 * Unload, the members are get_/set_ pairs for many per-point options, four Calculate helpers,
 * Clone and copy operations, and two parallel sets of name-keyed settings accessors. Setters and
 * several methods take arguments by reference, so callers must pass variables that the COM side
 * may rewrite.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid makes that GUID the CLSID used when new is called, and construction
    /// fails with a COMException if no COM class is registered under it. ClassInterfaceType.None
    /// means no class interface is generated, so COM clients reach the object only through the
    /// three interfaces listed here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9c9253b8-f26f-480e-9de9-a8d1c1c7bb90")]
    [ComImport]
    public class KFI_Point_ClassClass : _KFI_Point_Class, KFI_Point_Class, _IGalvelorSettings
    {
        #region Interface members
        /// <summary>
        /// Every member below is extern with MethodImplOptions.InternalCall, so the runtime
        /// supplies the body by calling into the COM object. None uses PreserveSig, so a failing
        /// HRESULT from the server arrives as an exception rather than a return code. Delete has no
        /// return value, so an exception is its only way to report failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        public extern virtual void Delete();
        /// <summary>
        /// Load returns a bool on top of any HRESULT, so callers must handle two outcomes
        /// separately: a false result from a call that succeeded at the COM level, and an exception
        /// from one that failed. The bool crosses as a COM VARIANT_BOOL and is converted back to
        /// true or false.
        /// </summary>
        [DispId(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Load();
        /// <summary>
        /// Save reports through the same two channels as Load: a false return or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        public extern virtual bool Save();
        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 1745027149, and IDispatch tells them apart by
        /// the property-get or property-put flag of the call. Changing the DispId of only one half
        /// of a pair breaks late-bound access to that property. The same pairing holds for every
        /// get_/set_ couple in this class.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027149)]
        public extern virtual bool get_isLoaded();
        /// <summary>
        /// The new value goes by reference marked In and Out, so it is copied to the COM object and
        /// copied back after the call. The argument therefore has to be a variable rather than a
        /// literal. If the server alters the value, the caller's variable changes too: a local flag
        /// holding true ends up holding whatever the server wrote back.
        /// </summary>
        [DispId(1745027149)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_isLoaded([In][Out]ref bool p0);
        [SpecialName, DispId(1745027148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027148), SpecialName]
        public extern virtual void set_AutoLoad([In][Out]ref bool p0);
        [DispId(1745027147)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_AutoSave();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027147)]
        public extern virtual void set_AutoSave([In][Out]ref bool p0);
        /// <summary>
        /// The store comes back as a COM interface pointer wrapped in a runtime-callable wrapper. A
        /// null pointer from the server becomes null here, so callers should check before use.
        /// </summary>
        [SpecialName]
        [DispId(1745027146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Because the argument is a ref interface reference, the caller's variable may point to a
        /// different wrapper after the call if the server replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027146), SpecialName]
        public extern virtual void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)]ref SettingsStore_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027145)]
        public extern virtual int get_Index();
        [DispId(1745027145), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Index([In][Out]ref int p0);
        /// <summary>
        /// Parent is typed as the collection interface and marshaled as an interface pointer, with
        /// the same null and wrapper rules as get_SettingsStore.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027144)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual KFI_Point_Collection get_Parent();
        [DispId(1745027144)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Parent([MarshalAs(UnmanagedType.Interface), In][Out]ref KFI_Point_Collection p0);
        /// <summary>
        /// image_width is passed by reference with In and Out, so the COM side can rewrite the
        /// caller's variable while the computed width comes back as the return value. Pass a copy
        /// if the original dimension must stay unchanged. CalculateMaxHeight, CalculateSearchRight
        /// and CalculateSearchBottom follow the same pattern with the image width or height.
        /// </summary>
        [DispId(1610809426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int CalculateMaxWidth([In][Out]ref int image_width);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809427)]
        public extern virtual int CalculateMaxHeight([In][Out]ref int image_height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809428)]
        public extern virtual int CalculateSearchRight([In][Out]ref int image_width);
        [DispId(1610809429)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int CalculateSearchBottom([In][Out]ref int image_height);
        /// <summary>
        /// Clone returns its result typed as the KFI_Point_Class interface, so only members of that
        /// interface are reachable from the result without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809430)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual KFI_Point_Class Clone();
        /// <summary>
        /// CopyTo takes target_point by reference, so the caller's variable may be replaced after
        /// the call. target_point_collection is marked Optional with IDispatchConstant, which
        /// describes a null IDispatch default for late-bound callers. A C# caller must still pass a
        /// variable because the parameter is ref, and a variable holding null gives that same null
        /// interface. The bool result and any exception are separate outcomes, as with Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809431)]
        public extern virtual bool CopyTo([MarshalAs(UnmanagedType.Interface), In][Out]ref KFI_Point_Class target_point, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)][IDispatchConstant]ref KFI_Point_Collection target_point_collection);
        /// <summary>
        /// The source and the target are both passed explicitly and both by reference, so either
        /// caller variable may refer to a different object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809433)]
        public extern virtual bool CopySettings([MarshalAs(UnmanagedType.Interface), In][Out]ref KFI_Point_Class source_item, [MarshalAs(UnmanagedType.Interface), In][Out]ref KFI_Point_Class target);
        [DispId(1745027136)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_PointEnabled();
        [SpecialName, DispId(1745027136), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_PointEnabled([In][Out]ref bool p0);
        /// <summary>
        /// rect comes back by value, so changing fields of the returned copy does not touch the COM
        /// object. Write the altered copy back with set_Rectangle for the change to take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027135), SpecialName]
        public extern virtual rect get_Rectangle();
        [SpecialName, DispId(1745027135), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Rectangle([In][Out]ref rect p0);
        /// <summary>
        /// Left, Top, Right and Bottom are each a separate COM call, so reading all four edges
        /// costs four round trips.
        /// </summary>
        [DispId(1745027134)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Left();
        [DispId(1745027134), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Left([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027133), SpecialName]
        public extern virtual int get_Top();
        [SpecialName, DispId(1745027133), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Top([In][Out]ref int p0);
        [SpecialName]
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Right();
        [DispId(1745027132), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Right([In][Out]ref int p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027131)]
        public extern virtual int get_Bottom();
        [SpecialName]
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Bottom([In][Out]ref int p0);
        /// <summary>
        /// SearchAreaPercent and MatchPercentageRequired are plain ints with no range check on the
        /// managed side. Any limit on their values can only be enforced by the COM object.
        /// </summary>
        [SpecialName]
        [DispId(1745027130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_SearchAreaPercent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027130), SpecialName]
        public extern virtual void set_SearchAreaPercent([In][Out]ref int p0);
        /// <summary>
        /// Strings cross as BSTRs. The marshaler converts the returned BSTR into a new managed
        /// string and releases the BSTR, so the result can be kept without extra cleanup.
        /// </summary>
        [DispId(1745027129)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_SearchText();
        /// <summary>
        /// As a ref string, the argument may come back as a different string. The caller's variable
        /// then holds what the server wrote, not necessarily the text passed in.
        /// </summary>
        [SpecialName, DispId(1745027129), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_SearchText([In][MarshalAs(UnmanagedType.BStr)][Out]ref string p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027128)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_FoundText();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027128)]
        public extern virtual void set_FoundText([In][Out][MarshalAs(UnmanagedType.BStr)]ref string p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027127)]
        public extern virtual int get_MatchPercentageRequired();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027127)]
        public extern virtual void set_MatchPercentageRequired([In][Out]ref int p0);
        [DispId(1745027126)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_OcrLanguage();
        [SpecialName, DispId(1745027126), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_OcrLanguage([Out][MarshalAs(UnmanagedType.BStr)][In]ref string p0);
        /// <summary>
        /// posX and posY are int accessors separate from Left and Top. Each is its own COM call,
        /// and nothing on the managed side links them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027125), SpecialName]
        public extern virtual int get_posX();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027125)]
        public extern virtual void set_posX([In][Out]ref int p0);
        [DispId(1745027124)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_posY();
        [SpecialName, DispId(1745027124), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_posY([In][Out]ref int p0);
        /// <summary>
        /// The options from Despeckle to ResizeVertically are each one get_/set_ pair over a bool
        /// or an int, all with ref setters. None of them is checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027123)]
        public extern virtual bool get_Despeckle();
        [DispId(1745027123), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_Despeckle([In][Out]ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027122)]
        public extern virtual int get_DespecklePixels();
        [DispId(1745027122), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_DespecklePixels([In][Out]ref int p0);
        [DispId(1745027121)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_Negate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027121), SpecialName]
        public extern virtual void set_Negate([In][Out]ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)]
        public extern virtual bool get_ThickenLines();
        [DispId(1745027120), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ThickenLines([In][Out]ref bool p0);
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_ThinLines();
        [DispId(1745027119), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ThinLines([In][Out]ref bool p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027118)]
        public extern virtual bool get_Deskew();
        [SpecialName, DispId(1745027118), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Deskew([In][Out]ref bool p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        public extern virtual int get_ResizeHorizontally();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027117)]
        public extern virtual void set_ResizeHorizontally([In][Out]ref int p0);
        [SpecialName]
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_ResizeVertically();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        public extern virtual void set_ResizeVertically([In][Out]ref int p0);
        /// <summary>
        /// The nine colour accessors form Start, End and Replace triples for red, green and blue.
        /// Each is an int read or written with its own COM call, so setting one channel's triple
        /// takes three calls. No check that Start does not exceed End is made on the managed side.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027115)]
        public extern virtual int get_ColourRedStart();
        [DispId(1745027115), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_ColourRedStart([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027114)]
        public extern virtual int get_ColourRedEnd();
        [SpecialName, DispId(1745027114), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ColourRedEnd([In][Out]ref int p0);
        [DispId(1745027113)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_ColourRedReplace();
        [SpecialName]
        [DispId(1745027113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ColourRedReplace([In][Out]ref int p0);
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual int get_ColourGreenStart();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027112)]
        public extern virtual void set_ColourGreenStart([In][Out]ref int p0);
        [DispId(1745027111)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_ColourGreenEnd();
        [DispId(1745027111)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ColourGreenEnd([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027110), SpecialName]
        public extern virtual int get_ColourGreenReplace();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027110)]
        public extern virtual void set_ColourGreenReplace([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(1745027109)]
        public extern virtual int get_ColourBlueStart();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027109)]
        public extern virtual void set_ColourBlueStart([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027108), SpecialName]
        public extern virtual int get_ColourBlueEnd();
        [DispId(1745027108), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_ColourBlueEnd([In][Out]ref int p0);
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_ColourBlueReplace();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027107), SpecialName]
        public extern virtual void set_ColourBlueReplace([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027106)]
        public extern virtual bool get_UseForRecognition();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027106), SpecialName]
        public extern virtual void set_UseForRecognition([In][Out]ref bool p0);
        /// <summary>
        /// Enum values cross as their underlying integer. An integer cast to the enum still reaches
        /// the COM object unchanged, even if the enum does not define that value.
        /// </summary>
        [DispId(1745027105)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual RecognitionPerformanceModes get_OcrPerformance();
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_OcrPerformance([In][Out]ref RecognitionPerformanceModes p0);
        [DispId(1745027104), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_RemoveLines();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027104)]
        public extern virtual void set_RemoveLines([In][Out]ref bool p0);
        [SpecialName]
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_RemoveLinesLongerThan();
        [SpecialName, DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_RemoveLinesLongerThan([In][Out]ref int p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        public extern virtual int get_RemoveLinesThinnerThan();
        [SpecialName]
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_RemoveLinesThinnerThan([In][Out]ref int p0);
        [SpecialName]
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual RecognitionTypes get_RecognitionType();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027101)]
        public extern virtual void set_RecognitionType([In][Out]ref RecognitionTypes p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027100)]
        public extern virtual BarcodeTypeFlags get_BarcodeTypes();
        [DispId(1745027100)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_BarcodeTypes([In][Out]ref BarcodeTypeFlags p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027099)]
        public extern virtual bool get_UseBarcodeMask();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027099)]
        public extern virtual void set_UseBarcodeMask([In][Out]ref bool p0);
        [DispId(1745027098)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_BarcodeMaskStartingColumn();
        [DispId(1745027098)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_BarcodeMaskStartingColumn([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027097)]
        public extern virtual int get_BarcodeMaskEndingColumn();
        [SpecialName, DispId(1745027097), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_BarcodeMaskEndingColumn([In][Out]ref int p0);
        /// <summary>
        /// BarcodeStartsWith, BarcodeModuloValue and BarcodeModuloWeightingMask are typed as
        /// strings, not numbers, so they cross as BSTRs under the same rules as SearchText.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_BarcodeStartsWith();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        public extern virtual void set_BarcodeStartsWith([In][MarshalAs(UnmanagedType.BStr)][Out]ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027095)]
        public extern virtual int get_BarcodeMinimumLength();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027095)]
        public extern virtual void set_BarcodeMinimumLength([In][Out]ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027094)]
        public extern virtual int get_BarcodeMaximumLength();
        [DispId(1745027094), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_BarcodeMaximumLength([In][Out]ref int p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027093)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual string get_BarcodeModuloValue();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027093)]
        public extern virtual void set_BarcodeModuloValue([In][MarshalAs(UnmanagedType.BStr)][Out]ref string p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027092)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_BarcodeModuloWeightingMask();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027092), SpecialName]
        public extern virtual void set_BarcodeModuloWeightingMask([Out][MarshalAs(UnmanagedType.BStr)][In]ref string p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027091)]
        public extern virtual int get_BarcodeScanDistance();
        [DispId(1745027091), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_BarcodeScanDistance([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027090), SpecialName]
        public extern virtual int get_MinimumShapeConfidence();
        [DispId(1745027090), SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_MinimumShapeConfidence([In][Out]ref int p0);
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual int get_RegisteredShapeWidth();
        [DispId(1745027089), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_RegisteredShapeWidth([In][Out]ref int p0);
        [DispId(1745027088), SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_RegisteredShapeHeight();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        public extern virtual void set_RegisteredShapeHeight([In][Out]ref int p0);
        /// <summary>
        /// A System.Array crosses as a COM SAFEARRAY whose element type and rank are chosen by the
        /// COM object. Check both before casting the result to a typed array.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027087)]
        public extern virtual Array get_TemplateShapeArray();
        /// <summary>
        /// With ref Array, the caller's variable may hold a different array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087), SpecialName]
        public extern virtual void set_TemplateShapeArray([Out][In]ref Array p0);
        [DispId(1745027086), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_ZoneRemoveLineMaxPixelGapWidth();
        [SpecialName]
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ZoneRemoveLineMaxPixelGapWidth([In][Out]ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(1745027085)]
        public extern virtual PointRotation_Enum get_Rotation();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085), SpecialName]
        public extern virtual void set_Rotation([In][Out]ref PointRotation_Enum p0);
        [SpecialName]
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_UseSearchTextAsRegex();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027084)]
        public extern virtual void set_UseSearchTextAsRegex([In][Out]ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083), SpecialName]
        public extern virtual bool get_SmoothObjects();
        [DispId(1745027083), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_SmoothObjects([In][Out]ref bool p0);
        /// <summary>
        /// Unload has no return value, so an exception from a failing HRESULT is its only failure
        /// signal, as with Delete.
        /// </summary>
        [DispId(1610809435), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Unload();
        /// <summary>
        /// The IGalvelorSettings_ members are the _IGalvelorSettings interface entries and carry DispIds.
        /// Each takes the setting name as a BStr key, and the key must match exactly what was used
        /// when the value was written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809436)]
        public extern virtual void IGalvelorSettings_SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref Array setting_value);
        /// <summary>
        /// Each keyed getter takes the name as an In-only BSTR. The matching setter takes the name
        /// first and the value last by reference. Late-bound callers reach both through the shared
        /// DispId, passing the name as the property argument.
        /// </summary>
        [SpecialName]
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref bool p1);
        /// <summary>
        /// decimal crosses as an OLE CURRENCY, a 64-bit integer scaled by 10,000: 12.3456 is held
        /// as 123456, and extra decimal places are rounded to four. A magnitude beyond about 922
        /// trillion cannot be represented and raises an OverflowException during marshaling. The
        /// setter follows the same rules.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027080)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual decimal get_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [DispId(1745027080)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [MarshalAs(UnmanagedType.Currency)]
                                                               [In][Out]ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE DATE, a double counting days. DateTimeKind is not carried,
        /// and precision finer than a millisecond is not kept, so a value read back may differ from
        /// the one stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079), SpecialName]
        public extern virtual DateTime get_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079), SpecialName]
        public extern virtual void set_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref DateTime p1);
        [SpecialName, DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual double get_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [SpecialName, DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref double p1);
        /// <summary>
        /// The encrypted, multi-line, path and string accessors all share one signature, a name
        /// plus a BSTR value, so the compiler cannot tell them apart. Using the wrong kind still
        /// type-checks but calls a different COM member.
        /// </summary>
        [DispId(1745027077)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [DispId(1745027077), SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [Out][MarshalAs(UnmanagedType.BStr)][In]ref string p1);
        /// <summary>
        /// LongSetting maps to a 32-bit int. A managed long must be narrowed before it is stored,
        /// and values beyond int's range cannot be kept through this accessor.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual int get_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027076)]
        public extern virtual void set_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref int p1);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [SpecialName]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [Out][In][MarshalAs(UnmanagedType.BStr)]ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [DispId(1745027074)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [Out][MarshalAs(UnmanagedType.BStr)][In]ref string p1);
        [SpecialName, DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        public extern virtual void set_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [Out][In][MarshalAs(UnmanagedType.BStr)]ref string p1);
        /// <summary>
        /// This unprefixed group repeats the IGalvelorSettings_ members with the same signatures but
        /// carries no DispId attributes. Calls through it rely on the vtable slot order, so it must
        /// stay in the same order as the interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref Array setting_value);
        /// <summary>
        /// get_BooleanSetting and get_IGalvelorSettings_BooleanSetting are separate declarations
        /// with identical parameters. A change to one, such as its MarshalAs, must be copied to the
        /// other, or the two paths will hand the COM object different data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual bool get_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref bool p1);
        /// <summary>
        /// Same CURRENCY rules as get_IGalvelorSettings_CurrencySetting: values are rounded to four
        /// decimal places, and magnitudes outside the range overflow during marshaling.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public extern virtual decimal get_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [MarshalAs(UnmanagedType.Currency)]
                                        [In][Out]ref decimal p1);
        /// <summary>
        /// Same OLE DATE limits as get_IGalvelorSettings_DateSetting: no DateTimeKind, and no
        /// precision below a millisecond.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual DateTime get_DateSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_DateSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual double get_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref double p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [MarshalAs(UnmanagedType.BStr), In][Out]ref string p1);
        /// <summary>
        /// Same 32-bit limit as get_IGalvelorSettings_LongSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual int get_LongSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_LongSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [In][Out]ref int p1);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [MarshalAs(UnmanagedType.BStr), In][Out]ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual string get_PathSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_PathSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [Out][MarshalAs(UnmanagedType.BStr)][In]ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_StringSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name);
        /// <summary>
        /// Like every keyed setter, set_StringSetting takes the value by reference, so the caller's
        /// string variable may be replaced with what the server writes back.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_StringSetting([In][MarshalAs(UnmanagedType.BStr)]string setting_name, [MarshalAs(UnmanagedType.BStr), Out][In]ref string p1);
        #endregion
    }
}
