/*
 * Declares the COM dual interface through which managed code drives a scan profile object held by
 * an unmanaged component: scanner, paper, image and driver settings exposed as get_/set_ method
 * pairs, lifecycle calls to load, save, delete and unload the profile, a copy into another
 * profile, links to a parent collection and a settings store, and typed setting accessors keyed by
 * name. No member has a managed body; each call is passed by the runtime to the COM object, and
 * every value comes from there. Values cross through the interop marshaller: strings as BSTR, bool
 * as VARIANT_BOOL, enums as their underlying integers, object references as interface pointers.
 * The declarations impose no order of calls; any link between one property and another is decided
 * by the object behind the interface.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for, so it has to stay
    /// as declared. With FDual set and no InterfaceType attribute overriding the default, managed
    /// calls go through the vtable, and each method's slot follows its position in this
    /// declaration; moving, inserting or removing a member shifts every later slot and sends calls
    /// to the wrong native method. Member names play no part in vtable binding, but order and
    /// signatures do. FDispatchable marks the interface as derived from IDispatch, while FHidden
    /// and FNonExtensible are type-library flags.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("E04CD297-7A2B-4B0F-B16F-937CF4E09A63")]
    public interface _ScanProfile_Class
    {
        /// <summary>
        /// Delete takes nothing and returns nothing, and no PreserveSig is set, so a failure shows
        /// only as a failing HRESULT that the runtime turns into an exception. What Delete removes
        /// is decided by the COM object.
        /// </summary>
        [DispId(0x6003006a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// Load and Save report their outcome in two ways: a failing HRESULT raises an exception
        /// before any value is returned, and otherwise a VARIANT_BOOL comes back as a managed bool,
        /// 0 as false and VARIANT_TRUE as true. Code that checks only the bool will not see the
        /// exception case.
        /// </summary>
        [DispId(0x6003006b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Load();
        [DispId(0x6003006c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Save();
        /// <summary>
        /// A COM property appears here as a get_ method and a set_ method that share one DispId,
        /// which is why each pair below repeats the same number; IDispatch callers see a single
        /// property. The lower-case name of isLoaded has no effect on vtable calls.
        /// </summary>
        [DispId(0x68030068), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_isLoaded();
        /// <summary>
        /// Every setter in this interface takes its value by ref with [In, Out], matching a
        /// by-reference property put: a variable must be passed rather than a literal or an
        /// expression, and whatever the COM object leaves in that parameter is copied back into the
        /// caller's variable when the call returns.
        /// </summary>
        [DispId(0x68030068), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_isLoaded([In, Out] ref bool p0);
        /// <summary>
        /// AutoLoad and AutoSave are plain stored flags at this level; the interface declares no
        /// link from them to Load or Save.
        /// </summary>
        [DispId(0x68030067), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoLoad();
        [DispId(0x68030067), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030066), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoSave();
        [DispId(0x68030066), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The settings store comes back as a COM interface pointer wrapped as a
        /// SettingsStore_Class reference; a null pointer from the COM side arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030065), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Since the store is passed by ref as an interface pointer, the caller's variable can hold
        /// a different reference after the call if the COM object writes back to the parameter.
        /// </summary>
        [DispId(0x68030065), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Index is a 32-bit int on both sides; the interface declares no range and no starting
        /// value for it.
        /// </summary>
        [DispId(0x68030064), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Index();
        [DispId(0x68030064), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Name and every other string member here are marshalled as BSTR: the runtime builds a
        /// BSTR for the value going in and, for a returned BSTR, copies it into a managed string
        /// and frees it, so callers never handle that memory.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030063), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_Name();
        [DispId(0x68030063), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Scanner is a free-form string; the interface does not tie it to ScannerDriverType or to
        /// any of the ScannerHas flags.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030061), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_Scanner();
        [DispId(0x68030061), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Scanner([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// ScannerHasBeenInitialised, like AdfHasBeenInitialised further down, has a setter, so
        /// managed code can change it directly; nothing here requires another call to come first.
        /// </summary>
        [DispId(0x68030060), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasBeenInitialised();
        [DispId(0x68030060), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasBeenInitialised([In, Out] ref bool p0);
        /// <summary>
        /// get_UseColour is declared here while set_UseColour follows the UseEnhancementProfile
        /// pair. The split has to stay, because regrouping the two would move the vtable slots of
        /// the members between them.
        /// </summary>
        [DispId(0x6803005f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ScanColourMode_Enum get_UseColour();
        /// <summary>
        /// The enhancement profile is referred to by a string rather than an object reference or an
        /// index, so this interface cannot check that the name exists.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803005e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_UseEnhancementProfile();
        [DispId(0x6803005e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseEnhancementProfile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// set_UseColour passes a ScanColourMode_Enum by ref; enums cross as their underlying
        /// integer, so an integer cast to the enum with no named member still reaches the COM
        /// object unchanged.
        /// </summary>
        [DispId(0x6803005f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseColour([In, Out] ref ScanColourMode_Enum p0);
        /// <summary>
        /// This flag is a plain VARIANT_BOOL like its neighbours; the other TWAIN-related members
        /// below spell the word with different casing, which is harmless for vtable binding.
        /// </summary>
        [DispId(0x6803005d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseTWAINMemoryTransferMode();
        [DispId(0x6803005d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseTWAINMemoryTransferMode([In, Out] ref bool p0);
        /// <summary>
        /// UseADF and UseDuplex are independent flags; nothing in these declarations stops both
        /// being set, or either being set while the matching ScannerHas flag is false.
        /// </summary>
        [DispId(0x6803005c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseADF();
        [DispId(0x6803005c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseADF([In, Out] ref bool p0);
        [DispId(0x6803005b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseDuplex();
        [DispId(0x6803005b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseDuplex([In, Out] ref bool p0);
        /// <summary>
        /// Manual duplex has its own pair, ScannerHasManualDuplex and UseManualDuplex, beside
        /// ScannerHasDuplex and UseDuplex; the interface allows any mix of the four values.
        /// </summary>
        [DispId(0x6803005a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasManualDuplex();
        [DispId(0x6803005a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasManualDuplex([In, Out] ref bool p0);
        [DispId(0x68030059), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseManualDuplex();
        [DispId(0x68030059), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseManualDuplex([In, Out] ref bool p0);
        [DispId(0x68030058), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasADF();
        [DispId(0x68030058), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasADF([In, Out] ref bool p0);
        /// <summary>
        /// ScannerHasColour and ScannerHasAutoColour are writable like the other ScannerHas flags,
        /// so they can be overwritten from managed code, not just read.
        /// </summary>
        [DispId(0x68030057), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasColour();
        [DispId(0x68030057), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasColour([In, Out] ref bool p0);
        [DispId(0x68030056), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasAutoColour();
        [DispId(0x68030056), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasAutoColour([In, Out] ref bool p0);
        [DispId(0x68030055), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasDuplex();
        [DispId(0x68030055), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasDuplex([In, Out] ref bool p0);
        /// <summary>
        /// The ScannerHasBrightness, ScannerHasThreshold and ScannerHasContrast flags sit apart
        /// from the Brightness, Threshold and Contrast values they are named after; writing a value
        /// is not blocked when its flag is false.
        /// </summary>
        [DispId(0x68030054), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasBrightness();
        [DispId(0x68030054), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasBrightness([In, Out] ref bool p0);
        [DispId(0x68030053), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasThreshold();
        [DispId(0x68030053), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasThreshold([In, Out] ref bool p0);
        [DispId(0x68030052), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasContrast();
        [DispId(0x68030052), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasContrast([In, Out] ref bool p0);
        /// <summary>
        /// DuplexFlipRearPage and UseLandscape are separate bool properties; neither declaration
        /// refers to the other or to UseDuplex.
        /// </summary>
        [DispId(0x68030051), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DuplexFlipRearPage();
        [DispId(0x68030051), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DuplexFlipRearPage([In, Out] ref bool p0);
        [DispId(0x68030050), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseLandscape();
        [DispId(0x68030050), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseLandscape([In, Out] ref bool p0);
        [DispId(0x6803004f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseNMFD();
        [DispId(0x6803004f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseNMFD([In, Out] ref bool p0);
        /// <summary>
        /// PaperSize and LastPapersize are two independent string properties with their own
        /// DispIds; the different casing in LastPapersize has no effect on vtable calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803004e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_PaperSize();
        [DispId(0x6803004e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PaperSize([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803004d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_LastPapersize();
        [DispId(0x6803004d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LastPapersize([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The four Custom values are 8-byte IEEE doubles on both sides, so fractions such as 8.5
        /// pass unchanged; no unit or range is declared for them.
        /// </summary>
        [DispId(0x6803004c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_CustomHeight();
        [DispId(0x6803004c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CustomHeight([In, Out] ref double p0);
        [DispId(0x6803004b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_CustomWidth();
        [DispId(0x6803004b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CustomWidth([In, Out] ref double p0);
        [DispId(0x6803004a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_CustomX();
        [DispId(0x6803004a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CustomX([In, Out] ref double p0);
        [DispId(0x68030049), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_CustomY();
        [DispId(0x68030049), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CustomY([In, Out] ref double p0);
        /// <summary>
        /// Density and LastDensity are separate ints, following the same current-and-last pattern
        /// as PaperSize and LastPapersize; no range is declared.
        /// </summary>
        [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Density();
        [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Density([In, Out] ref int p0);
        [DispId(0x68030047), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_LastDensity();
        [DispId(0x68030047), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LastDensity([In, Out] ref int p0);
        /// <summary>
        /// Brightness is an int and AutoBrightness a separate bool; the interface does not make one
        /// ignore the other.
        /// </summary>
        [DispId(0x68030046), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Brightness();
        [DispId(0x68030046), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Brightness([In, Out] ref int p0);
        [DispId(0x68030045), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoBrightness();
        [DispId(0x68030045), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoBrightness([In, Out] ref bool p0);
        [DispId(0x68030044), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Contrast();
        [DispId(0x68030044), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Contrast([In, Out] ref int p0);
        /// <summary>
        /// CloseTwainAfterScan is stored as a flag only; no method on this interface opens or
        /// closes anything.
        /// </summary>
        [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_CloseTwainAfterScan();
        [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CloseTwainAfterScan([In, Out] ref bool p0);
        /// <summary>
        /// ScanDelaySeconds is a signed int, so the declaration accepts negative values as well as
        /// zero; any bound is up to the COM object.
        /// </summary>
        [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_ScanDelaySeconds();
        [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScanDelaySeconds([In, Out] ref int p0);
        [DispId(0x68030041), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseTwainSettings();
        [DispId(0x68030041), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseTwainSettings([In, Out] ref bool p0);
        /// <summary>
        /// The UseScanner flags here and UseScannerDynamicThreshold further down follow the same
        /// bool get/set pattern, each with its own DispId.
        /// </summary>
        [DispId(0x68030040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseScannerNegateImage();
        [DispId(0x68030040), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseScannerNegateImage([In, Out] ref bool p0);
        [DispId(0x6803003f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseScannerDeskew();
        [DispId(0x6803003f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseScannerDeskew([In, Out] ref bool p0);
        [DispId(0x6803003e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseScannerScanAhead();
        [DispId(0x6803003e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseScannerScanAhead([In, Out] ref bool p0);
        /// <summary>
        /// Dropout and HalfTones are held as strings rather than enums, so their allowed values are
        /// not visible in these declarations.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_Dropout();
        [DispId(0x6803003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Dropout([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_HalfTones();
        [DispId(0x6803003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_HalfTones([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Threshold is a signed int with no declared range.
        /// </summary>
        [DispId(0x6803003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Threshold();
        [DispId(0x6803003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Threshold([In, Out] ref int p0);
        /// <summary>
        /// The three Display flags are plain stored bools with no parameters.
        /// </summary>
        [DispId(0x6803003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DisplayScanFormIfUsingJobButtons();
        [DispId(0x6803003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DisplayScanFormIfUsingJobButtons([In, Out] ref bool p0);
        [DispId(0x68030039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DisplayScanCount();
        [DispId(0x68030039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DisplayScanCount([In, Out] ref bool p0);
        [DispId(0x68030038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DisplayImagesForHighSpeedQA();
        [DispId(0x68030038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DisplayImagesForHighSpeedQA([In, Out] ref bool p0);
        /// <summary>
        /// AutoAppend is a single bool property like its neighbours.
        /// </summary>
        [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoAppend();
        [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoAppend([In, Out] ref bool p0);
        /// <summary>
        /// For QAEveryNthImage the setter is declared before the getter, unlike most pairs here;
        /// that order matches the vtable slots and must be kept.
        /// </summary>
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_QAEveryNthImage([In, Out] ref int p0);
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_QAEveryNthImage();
        /// <summary>
        /// ScannerJpegQualityFactor is another setter-first pair, so the same rule on keeping its
        /// order applies; its int value has no declared range.
        /// </summary>
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerJpegQualityFactor([In, Out] ref int p0);
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_ScannerJpegQualityFactor();
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseFastQARendering();
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseFastQARendering([In, Out] ref bool p0);
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseCustomScannerSettings();
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseCustomScannerSettings([In, Out] ref bool p0);
        /// <summary>
        /// The array properties have no MarshalAs, so the element type and rank of the returned
        /// System.Array are whatever the COM side placed in it; callers should check both before
        /// casting elements.
        /// </summary>
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array get_TwainCustomCapabilities();
        /// <summary>
        /// Because the array is passed by ref, the caller's Array variable may refer to a different
        /// array after the call if the COM object writes back.
        /// </summary>
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainCustomCapabilities([In, Out] ref Array p0);
        /// <summary>
        /// Each array property is paired with a separate Comments string; setting one does not set
        /// the other through this interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_TwainCustomCapsComments();
        [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainCustomCapsComments([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array get_TwainIniSettings();
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainIniSettings([In, Out] ref Array p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_TwainIniSettingsComments();
        [DispId(0x6803002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainIniSettingsComments([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// TwainIniPath is a plain string, so the interface does not check that the path exists or
        /// is well formed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_TwainIniPath();
        [DispId(0x6803002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainIniPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// TwainCustomDataSettings follows the same array-plus-comments pattern as the capability
        /// and ini arrays above it.
        /// </summary>
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array get_TwainCustomDataSettings();
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainCustomDataSettings([In, Out] ref Array p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_TwainCustomDataComments();
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TwainCustomDataComments([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The Isis arrays repeat the TWAIN pattern: a System.Array of tags or ini settings, each
        /// with its own comments string, and a separate path.
        /// </summary>
        [DispId(0x6803002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array get_IsisCustomTags();
        [DispId(0x6803002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisCustomTags([In, Out] ref Array p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IsisCustomTagsComments();
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisCustomTagsComments([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array get_IsisIniSettings();
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisIniSettings([In, Out] ref Array p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IsisIniSettingsComments();
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisIniSettingsComments([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IsisIniPath();
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisIniPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// IsisConnectionName is another BSTR property with no format declared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IsisConnectionName();
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisConnectionName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseScannerDynamicThreshold();
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseScannerDynamicThreshold([In, Out] ref bool p0);
        /// <summary>
        /// ScannerDriverType crosses as the underlying integer of ScannerDriverTypes; the Scanner
        /// string and the driver type are set independently.
        /// </summary>
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ScannerDriverTypes get_ScannerDriverType();
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerDriverType([In, Out] ref ScannerDriverTypes p0);
        /// <summary>
        /// AdfHasBeenInitialised can be written from managed code like ScannerHasBeenInitialised.
        /// </summary>
        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AdfHasBeenInitialised();
        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AdfHasBeenInitialised([In, Out] ref bool p0);
        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_EnableJpegTransferScanMode();
        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EnableJpegTransferScanMode([In, Out] ref bool p0);
        /// <summary>
        /// The double-feed settings are split between an enum for the detection type and a double
        /// for the length; the length has no declared unit and can be set whatever the type.
        /// </summary>
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DoubleFeedDetectionTypes get_DoubleFeedDetectionType();
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DoubleFeedDetectionType([In, Out] ref DoubleFeedDetectionTypes p0);
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_DoubleFeedDetectionLength();
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DoubleFeedDetectionLength([In, Out] ref double p0);
        [DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScannerHasHalfTones();
        [DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerHasHalfTones([In, Out] ref bool p0);
        /// <summary>
        /// IsisScannerSpeed is a signed int with no declared range.
        /// </summary>
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_IsisScannerSpeed();
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IsisScannerSpeed([In, Out] ref int p0);
        /// <summary>
        /// The transport timeout is a bool switch plus an int count of seconds; the count keeps its
        /// value while the switch is false.
        /// </summary>
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseScannerTransportTimeout();
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseScannerTransportTimeout([In, Out] ref bool p0);
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_ScannerTransportTimeoutSeconds();
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScannerTransportTimeoutSeconds([In, Out] ref int p0);
        /// <summary>
        /// VendorProfileId is an opaque string at this level; nothing here checks its content.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_VendorProfileId();
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VendorProfileId([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// PunchHoleRemovalMode crosses as the underlying integer of PunchHoleRemovalModes, so any
        /// integer value cast to the enum is passed through.
        /// </summary>
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PunchHoleRemovalModes get_PunchHoleRemovalMode();
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PunchHoleRemovalMode([In, Out] ref PunchHoleRemovalModes p0);
        /// <summary>
        /// UseISISNetworkServer is a stored flag; IsisConnectionName is a separate property and is
        /// not cleared or checked by it here.
        /// </summary>
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseISISNetworkServer();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseISISNetworkServer([In, Out] ref bool p0);
        /// <summary>
        /// The Velneto auto colour settings combine an enum with two separate ints, amount and
        /// threshold; no range is declared for either int.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VelnetoAutoColourSensitivities get_VelnetoAutoColourContent();
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoAutoColourContent([In, Out] ref VelnetoAutoColourSensitivities p0);
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_VelnetoAutoColourAmount();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoAutoColourAmount([In, Out] ref int p0);
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_VelnetoAutoColourThreshold();
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoAutoColourThreshold([In, Out] ref int p0);
        /// <summary>
        /// The ultrasonic sensitivity crosses as the underlying integer of
        /// VelnetoUltrasonicSensitivities.
        /// </summary>
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VelnetoUltrasonicSensitivities get_VelnetoUltrasonicSensitivity();
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoUltrasonicSensitivity([In, Out] ref VelnetoUltrasonicSensitivities p0);
        /// <summary>
        /// Background smoothing pairs an enum mode with an int aggressiveness; the int can be
        /// written whatever the mode.
        /// </summary>
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VelnetoBkgdSmoothingModes get_VelnetoBkgdSmoothingMode();
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoBkgdSmoothingMode([In, Out] ref VelnetoBkgdSmoothingModes p0);
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_VelnetoBkgdSmoothingAggressiveness();
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VelnetoBkgdSmoothingAggressiveness([In, Out] ref int p0);
        /// <summary>
        /// UseImprinter, ImprinterVerticalOffset and ImprinterString are three independent
        /// properties; the offset is a double with no declared unit.
        /// </summary>
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseImprinter();
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseImprinter([In, Out] ref bool p0);
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_ImprinterVerticalOffset();
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ImprinterVerticalOffset([In, Out] ref double p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_ImprinterString();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ImprinterString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// NoiseFilter crosses as the underlying integer of NoiseFilterModes.
        /// </summary>
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NoiseFilterModes get_NoiseFilter();
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_NoiseFilter([In, Out] ref NoiseFilterModes p0);
        /// <summary>
        /// AutomaticRotate, AutoDiscardBlankPages and AutoSenseMedium are plain bool pairs with no
        /// parameters.
        /// </summary>
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutomaticRotate();
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutomaticRotate([In, Out] ref bool p0);
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoDiscardBlankPages();
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoDiscardBlankPages([In, Out] ref bool p0);
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoSenseMedium();
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoSenseMedium([In, Out] ref bool p0);
        /// <summary>
        /// CopyTo takes the target as a ScanProfile_Class interface pointer by ref and returns a
        /// bool from the COM side; a failing HRESULT raises an exception instead of returning
        /// false, and afterwards the caller's variable holds whatever reference the COM object left
        /// in the parameter.
        /// </summary>
        [DispId(0x6003006e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Class target_profile);
        /// <summary>
        /// Parent hands back the owning collection as a ScanProfile_Collection interface pointer; a
        /// null pointer arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ScanProfile_Collection get_Parent();
        /// <summary>
        /// set_Parent, like the other interface setters, passes the reference by ref, so the
        /// caller's variable can change after the call.
        /// </summary>
        [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Collection p0);
        /// <summary>
        /// Unload takes and returns nothing, so, as with Delete, a failure shows only as an
        /// exception from a failing HRESULT.
        /// </summary>
        [DispId(0x60030071), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unload();
        /// <summary>
        /// The named-setting members are exposed here with an IGalvelorSettings_ prefix, which is how
        /// members of an implemented interface appear on a flat dual interface. Only the
        /// setting_name string selects the value, so two calls that use the same name refer to the
        /// same stored entry.
        /// </summary>
        [DispId(0x60030072), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Each typed named setting is a parameterised property: the getter takes setting_name by
        /// value, the setter takes the same name and then the value by ref, and both halves share
        /// one DispId.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The decimal is converted to a COM CURRENCY, a 64-bit integer counted in ten-thousandths,
        /// so a value such as 12.34567m, which would be 123456.7 ten-thousandths, cannot be held
        /// exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting days with the time of day
        /// in the fractional part, so 0.5 past any whole day is noon.
        /// </summary>
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref System.DateTime p1);
        /// <summary>
        /// The double setting passes an 8-byte IEEE value in both directions without conversion.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The encrypted setting is marshalled exactly like the other string settings, as a BSTR;
        /// nothing in this declaration alters the text on either side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// LongSetting carries a 32-bit int, the size of a COM long, so values outside the int
        /// range cannot be passed.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// A BSTR is length-prefixed UTF-16 text, so line breaks inside the managed string reach
        /// the COM object unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The path setting is a BSTR like the others; nothing here checks that the text is a valid
        /// path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The string getter takes only the name, so reading a setting needs nothing beyond its
        /// setting_name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// As with every setter here, the new value is passed by ref, so the caller's string
        /// variable holds whatever the COM object leaves in it after the call.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
