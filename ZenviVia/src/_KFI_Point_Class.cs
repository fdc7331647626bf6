/*
 * Declares the managed COM interop view of a dual interface for a point object, so .NET code can
 * call an unmanaged implementation through a runtime callable wrapper. Every member is
 * InternalCall with Runtime code type, so none has a managed body. Each call goes either through
 * the vtable slot given by its declaration order or through IDispatch by its DispId. Properties
 * appear as get_/set_ method pairs that share one DispId, and each setter takes its value by
 * reference. Beyond geometry, recognition and barcode settings, it exposes lifecycle calls and a
 * family of name-keyed typed setting accessors.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native IID, so the Guid must match the
    /// registered one exactly. Otherwise QueryInterface fails and casting a wrapper to this type
    /// throws InvalidCastException. InterfaceIsDual places the custom slots after IUnknown's three
    /// methods and IDispatch's four, so the first declared member lands in vtable slot 7.
    /// </summary>
    [ComImport, Guid("B270A0A6-B3D6-4FB0-A896-1F1EBDE57D5A"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(4304)]
    public interface _KFI_Point_Class
    {
        /// <summary>
        /// Declaration order is vtable order: Delete is slot 7, Load slot 8, Save slot 9, and so on
        /// down the interface. Inserting, removing or reordering any member, including a single
        /// get_ or set_ half, shifts every later slot, and early-bound calls then reach the wrong
        /// native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003004f)]
        void Delete();
        /// <summary>
        /// The bool result crosses as a COM VARIANT_BOOL, where true is -1 and false is 0. Because
        /// PreserveSig is not set, a failing HRESULT from the callee is raised as an exception by
        /// the runtime instead of showing up as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030050)]
        bool Load();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030051)]
        bool Save();

        /// <summary>
        /// isLoaded is a pair of plain methods rather than a C# property, so callers write
        /// get_isLoaded() and set_isLoaded(ref x). Both halves share DispId 0x6803004d, which
        /// late-bound callers see as one property with get and put forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004d)]
        bool get_isLoaded();
        /// <summary>
        /// Every setter takes [In, Out] ref, so the caller must pass an assignable variable, not a
        /// literal. Whatever the callee leaves in the argument is copied back into that variable
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004d)]
        void set_isLoaded([In, Out] ref bool value);

        /// <summary>
        /// AutoLoad is only stored and read here, and the interface does not link it to Load or
        /// Unload, so any effect it has is decided inside the implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004c)]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004c)]
        void set_AutoLoad([In, Out] ref bool value);

        /// <summary>
        /// AutoSave is likewise a stored flag, with no visible tie to Save at this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004b)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004b)]
        void set_AutoSave([In, Out] ref bool value);

        /// <summary>
        /// Interface marshalling hands back a COM interface pointer wrapped in a runtime callable
        /// wrapper, not a copy of the store. A null pointer from the callee arrives as a null
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZenviVia.SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Because the value is passed by ref with Interface marshalling, the callee may replace
        /// the pointer, and the caller's variable can then hold a different wrapper after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803004a)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenviVia.SettingsStore_Class value);

        /// <summary>
        /// Index is read and written through its own slot, separately from Parent, so changing one
        /// through this interface does not change the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030049)]
        int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030049)]
        void set_Index([In, Out] ref int value);

        /// <summary>
        /// Parent comes back as an interface pointer to the collection type. A null pointer maps to
        /// null, so check it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030048)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZenviVia.KFI_Point_Collection get_Parent();
        /// <summary>
        /// The collection reference is passed by ref, so the caller's variable may be overwritten
        /// by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030048)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenviVia.KFI_Point_Collection value);

        /// <summary>
        /// The image width goes in by reference, so a variable is required and may be rewritten.
        /// The int return value is separate from that argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030052)]
        int CalculateMaxWidth([In, Out] ref int image_width);
        /// <summary>
        /// Same shape as the width method, but it takes the image height instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030053)]
        int CalculateMaxHeight([In, Out] ref int image_height);
        /// <summary>
        /// CalculateSearchRight takes the width and CalculateSearchBottom takes the height,
        /// matching the pairing of the two methods above. Each returns its own int while leaving
        /// the by-ref dimension open to change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030054)]
        int CalculateSearchRight([In, Out] ref int image_width);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030055)]
        int CalculateSearchBottom([In, Out] ref int image_height);
        /// <summary>
        /// Clone's result is declared as KFI_Point_Class rather than _KFI_Point_Class, so the
        /// returned pointer is wrapped for that type. A null pointer from the callee arrives as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030056)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZenviVia.KFI_Point_Class Clone();
        /// <summary>
        /// target_point is by ref, so the callee may swap the caller's reference.
        /// target_point_collection is marked Optional with IDispatchConstant, which lets late-bound
        /// callers omit it with a null-dispatch default. The result is a VARIANT_BOOL-backed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030057)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenviVia.KFI_Point_Class target_point, [In, Out, Optional, MarshalAs(UnmanagedType.Interface), IDispatchConstant] ref ZenviVia.KFI_Point_Collection target_point_collection);
        /// <summary>
        /// CopySettings takes both a source and a target as arguments in addition to the instance
        /// it is called on. Both are by-ref interface pointers that the callee is free to replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030059)]
        bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenviVia.KFI_Point_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenviVia.KFI_Point_Class target);

        /// <summary>
        /// PointEnabled is a plain bool pair and follows the same VARIANT_BOOL and by-ref rules as
        /// the other flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030040)]
        bool get_PointEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030040)]
        void set_PointEnabled([In, Out] ref bool value);

        /// <summary>
        /// rect crosses with default marshalling in both directions: returned by value from the
        /// getter and passed by ref to the setter. Its managed declaration must therefore keep the
        /// field layout the native side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003f)]
        ZenviVia.rect get_Rectangle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003f)]
        void set_Rectangle([In, Out] ref ZenviVia.rect value);

        /// <summary>
        /// Left, Top, Right and Bottom are four separate int slots beside Rectangle. Nothing at
        /// this boundary relates them, so whether setting Left also moves Rectangle depends on the
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003e)]
        int get_Left();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003e)]
        void set_Left([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003d)]
        int get_Top();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003d)]
        void set_Top([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003c)]
        int get_Right();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003c)]
        void set_Right([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003b)]
        int get_Bottom();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003b)]
        void set_Bottom([In, Out] ref int value);

        /// <summary>
        /// Percent-style values here are plain ints, and the signature enforces no range. For
        /// example, 150 or -5 reach the callee unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003a)]
        int get_SearchAreaPercent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803003a)]
        void set_SearchAreaPercent([In, Out] ref int value);

        /// <summary>
        /// With BStr marshalling, the returned BSTR is converted to a managed string and freed by
        /// the marshaller, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030039)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SearchText();
        /// <summary>
        /// The setter sends a fresh BSTR and copies back whatever string the callee leaves in it,
        /// so the caller's variable may change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030039)]
        void set_SearchText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// FoundText has a setter as well as a getter, so managed code can overwrite it as well as
        /// read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FoundText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030038)]
        void set_FoundText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The required match percentage is a plain int like SearchAreaPercent, with no bounds in
        /// the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030037)]
        int get_MatchPercentageRequired();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030037)]
        void set_MatchPercentageRequired([In, Out] ref int value);

        /// <summary>
        /// OcrLanguage uses the same BStr rules as SearchText, both for null and for the copy-back
        /// on set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030036)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OcrLanguage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030036)]
        void set_OcrLanguage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// posX and posY are independent ints, and nothing here keeps them inside the Left..Right
        /// or Top..Bottom bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030035)]
        int get_posX();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030035)]
        void set_posX([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030034)]
        int get_posY();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030034)]
        void set_posY([In, Out] ref int value);

        /// <summary>
        /// Despeckle is a bool switch and DespecklePixels is an int in a separate slot, so setting
        /// one does not set the other through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030033)]
        bool get_Despeckle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030033)]
        void set_Despeckle([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030032)]
        int get_DespecklePixels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030032)]
        void set_DespecklePixels([In, Out] ref int value);

        /// <summary>
        /// Negate, ThickenLines, ThinLines and Deskew are independent bool pairs. The interface
        /// allows ThickenLines and ThinLines to both be true at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)]
        bool get_Negate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030031)]
        void set_Negate([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)]
        bool get_ThickenLines();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030030)]
        void set_ThickenLines([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)]
        bool get_ThinLines();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002f)]
        void set_ThinLines([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)]
        bool get_Deskew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002e)]
        void set_Deskew([In, Out] ref bool value);

        /// <summary>
        /// ResizeHorizontally and ResizeVertically are separate ints. The signature does not
        /// restrict their sign or size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002d)]
        int get_ResizeHorizontally();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002d)]
        void set_ResizeHorizontally([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)]
        int get_ResizeVertically();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002c)]
        void set_ResizeVertically([In, Out] ref int value);

        /// <summary>
        /// Each colour channel has Start, End and Replace ints, nine values across red, green and
        /// blue, each with its own get/set pair. The signature neither limits them to 0..255 nor
        /// requires Start to be at most End.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)]
        int get_ColourRedStart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002b)]
        void set_ColourRedStart([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)]
        int get_ColourRedEnd();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803002a)]
        void set_ColourRedEnd([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)]
        int get_ColourRedReplace();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030029)]
        void set_ColourRedReplace([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)]
        int get_ColourGreenStart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030028)]
        void set_ColourGreenStart([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)]
        int get_ColourGreenEnd();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030027)]
        void set_ColourGreenEnd([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)]
        int get_ColourGreenReplace();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030026)]
        void set_ColourGreenReplace([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)]
        int get_ColourBlueStart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030025)]
        void set_ColourBlueStart([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)]
        int get_ColourBlueEnd();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030024)]
        void set_ColourBlueEnd([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)]
        int get_ColourBlueReplace();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030023)]
        void set_ColourBlueReplace([In, Out] ref int value);

        /// <summary>
        /// UseForRecognition is an independent flag with the same by-ref setter pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)]
        bool get_UseForRecognition();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030022)]
        void set_UseForRecognition([In, Out] ref bool value);

        /// <summary>
        /// Enums such as RecognitionPerformanceModes cross as their underlying integer. A value
        /// cast from an int that the enum does not define still reaches the callee unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)]
        ZenviVia.RecognitionPerformanceModes get_OcrPerformance();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030021)]
        void set_OcrPerformance([In, Out] ref ZenviVia.RecognitionPerformanceModes value);

        /// <summary>
        /// RemoveLines is the bool switch, and the two int thresholds below are separate slots that
        /// keep their values whether or not the switch is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)]
        bool get_RemoveLines();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)]
        void set_RemoveLines([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)]
        int get_RemoveLinesLongerThan();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)]
        void set_RemoveLinesLongerThan([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)]
        int get_RemoveLinesThinnerThan();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e)]
        void set_RemoveLinesThinnerThan([In, Out] ref int value);

        /// <summary>
        /// RecognitionType follows the same enum-as-integer marshalling as OcrPerformance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)]
        ZenviVia.RecognitionTypes get_RecognitionType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)]
        void set_RecognitionType([In, Out] ref ZenviVia.RecognitionTypes value);

        /// <summary>
        /// BarcodeTypeFlags is marshalled as its underlying integer too, so a combined value set by
        /// OR-ing members passes through as a single number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)]
        BarcodeTypeFlags get_BarcodeTypes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c)]
        void set_BarcodeTypes([In, Out] ref BarcodeTypeFlags value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)]
        bool get_UseBarcodeMask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)]
        void set_UseBarcodeMask([In, Out] ref bool value);

        /// <summary>
        /// The starting and ending columns are separate ints. The signature does not require the
        /// start to be less than the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)]
        int get_BarcodeMaskStartingColumn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001a)]
        void set_BarcodeMaskStartingColumn([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)]
        int get_BarcodeMaskEndingColumn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)]
        void set_BarcodeMaskEndingColumn([In, Out] ref int value);

        /// <summary>
        /// BarcodeStartsWith uses BStr marshalling, so null and empty are distinct values on the
        /// way in and out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeStartsWith();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)]
        void set_BarcodeStartsWith([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Minimum and maximum length sit in separate slots, so the signature accepts a minimum of
        /// 12 with a maximum of 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)]
        int get_BarcodeMinimumLength();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)]
        void set_BarcodeMinimumLength([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)]
        int get_BarcodeMaximumLength();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)]
        void set_BarcodeMaximumLength([In, Out] ref int value);

        /// <summary>
        /// BarcodeModuloValue is carried as a string rather than a number, so any digits or
        /// characters it holds are passed without numeric conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeModuloValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)]
        void set_BarcodeModuloValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The weighting mask is also a BStr string, independent of the modulo value slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeModuloWeightingMask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)]
        void set_BarcodeModuloWeightingMask([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// BarcodeScanDistance is a plain int pair with no range in the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)]
        int get_BarcodeScanDistance();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)]
        void set_BarcodeScanDistance([In, Out] ref int value);

        /// <summary>
        /// MinimumShapeConfidence is an int like the percentage settings, with no bounds enforced
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)]
        int get_MinimumShapeConfidence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)]
        void set_MinimumShapeConfidence([In, Out] ref int value);

        /// <summary>
        /// RegisteredShapeWidth and RegisteredShapeHeight are separate int slots beside the
        /// template array below, and the interface does not tie them to the array's dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)]
        int get_RegisteredShapeWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)]
        void set_RegisteredShapeWidth([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)]
        int get_RegisteredShapeHeight();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)]
        void set_RegisteredShapeHeight([In, Out] ref int value);

        /// <summary>
        /// Array with default marshalling arrives as a SAFEARRAY converted to a managed Array. Its
        /// element type and rank are set by the callee, not by this signature, so check both before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)]
        Array get_TemplateShapeArray();
        /// <summary>
        /// The array is passed by ref, so after the call the caller's variable may hold a different
        /// array supplied by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)]
        void set_TemplateShapeArray([In, Out] ref Array value);

        /// <summary>
        /// ZoneRemoveLineMaxPixelGapWidth is a plain int with the usual by-ref setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)]
        int get_ZoneRemoveLineMaxPixelGapWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)]
        void set_ZoneRemoveLineMaxPixelGapWidth([In, Out] ref int value);

        /// <summary>
        /// Rotation crosses as the underlying integer of PointRotation_Enum, so undefined values
        /// are not rejected at this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)]
        ZenviVia.PointRotation_Enum get_Rotation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)]
        void set_Rotation([In, Out] ref ZenviVia.PointRotation_Enum value);

        /// <summary>
        /// UseSearchTextAsRegex is stored separately from SearchText, so changing one leaves the
        /// other as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)]
        bool get_UseSearchTextAsRegex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)]
        void set_UseSearchTextAsRegex([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)]
        bool get_SmoothObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)]
        void set_SmoothObjects([In, Out] ref bool value);

        /// <summary>
        /// DispIds do not follow declaration order: compare 0x6003005b here with 0x6003004f on
        /// Delete. Use declaration order, not DispId, to reason about vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003005b)]
        void Unload();
        /// <summary>
        /// This member is flattened from the IGalvelorSettings interface, which is why it carries that
        /// prefix. setting_name goes in only. The array is by ref and is sent as a SAFEARRAY, which
        /// the callee may replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003005c)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        /// <summary>
        /// The typed accessors from here down take the setting name as their first argument. Each
        /// getter therefore needs an argument, and each setter takes two. Each typed get/set pair
        /// shares one DispId, which makes it a parameterised property for late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool value);

        /// <summary>
        /// Currency marshalling converts decimal to COM CURRENCY, a 64-bit integer scaled by
        /// 10,000. So 12.5m travels as 125000, and at most four decimal places fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);

        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, which is a double, so DateTime.Kind is not
        /// carried across the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime value);

        /// <summary>
        /// DoubleSetting passes a plain 8-byte double in both directions, without the scaling that
        /// CurrencySetting applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double value);

        /// <summary>
        /// EncryptedSetting has the same BStr shape as the string, path and multi-line accessors
        /// below. At this boundary they differ only in name and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The value is a 32-bit int. Changing the managed type to long would change the marshalled
        /// argument size and stop matching the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int value);

        /// <summary>
        /// MultiLineSetting returns a single BStr, so any line breaks stay inside that one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// PathSetting is another BStr accessor keyed by name. No path handling happens in the
        /// marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// As with every setter here, the value comes after the name and is by ref, so a caller
        /// writes set_IGalvelorSettings_StringSetting(name, ref value) and reads any change made by
        /// the callee from value afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
    }
}
