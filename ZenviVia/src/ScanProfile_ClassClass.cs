/*
 * Exposes a scan-profile object that lives in a COM server as a managed class, so callers can read
 * and change its settings and call its actions. Every member is an extern stub, and the runtime
 * forwards each call to the underlying COM object. Most of the class is get_/set_ accessor pairs
 * for stored values such as paper size, density, duplex and ADF flags, driver type and imprinter
 * options. The plain methods Delete, Load, Save, Unload and CopyTo act on the profile as a whole.
 * The IGalvelorSettings_-prefixed members and the unprefixed setting members give typed access to
 * values looked up by a setting name string.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ZenviVia {
    
    
    /// <summary>
    /// Creating an instance with new makes the runtime create the COM class whose CLSID is the Guid
    /// below, and method calls are then routed through the interfaces the class lists. TypeLibType
    /// value 2 is TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable. ClassInterface
    /// value 0 is ClassInterfaceType.None, so no extra class interface is exposed and the members
    /// are reached only through the three implemented interfaces. The class has no fields and keeps
    /// no managed state. Every value read or written is held by the COM object, so two wrappers
    /// over the same object see each other's changes.
    /// </summary>
    [ComImport()]
    [Guid("493BE518-BA9A-428D-A244-643624F6943C")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class ScanProfile_ClassClass : _ScanProfile_Class, ScanProfile_Class, _IGalvelorSettings {
        
        /// <summary>
        /// Delete, Load, Save, CopyTo, Unload and IGalvelorSettings_SaveArraySetting use DispIds in
        /// the 16108094xx range, apart from the 17450271xx range used by the property accessors.
        /// What Delete removes and what state the object is in afterwards are decided by the COM
        /// object, not by anything in this class.
        /// </summary>
        [DispId(1610809450)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The return value comes back from COM as a VARIANT_BOOL, the default for bool in COM
        /// interop, and is converted to true or false. The COM object decides which outcome maps to
        /// which value. Callers that branch on the result should treat false as the object's own
        /// report, because this wrapper adds no checking of its own.
        /// </summary>
        [DispId(1610809451)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        /// <summary>
        /// Save mirrors Load: no arguments and a bool result produced by the COM object. Setters on
        /// this class change the object's in-memory values, and nothing here writes them anywhere
        /// by itself. Whether they are kept beyond the object's lifetime depends on what Save and
        /// the AutoSave flag do inside the COM object.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// A getter and its setter share one DispId, here 1745027176 for both get_isLoaded and
        /// set_isLoaded. A late-bound IDispatch caller picks between them with the property-get or
        /// property-put flag of the invoke call, not with a different ID. The same pairing rule
        /// holds for every get_/set_ pair below.
        /// </summary>
        [DispId(1745027176)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// Like every setter in this class, the value goes by ref with In and Out. It is marshaled
        /// to the COM object, and whatever the callee leaves in it is copied back into the caller's
        /// variable. For example, a local set to true before the call holds the callee's final
        /// value afterwards. Pass a variable you do not mind being overwritten.
        /// </summary>
        [DispId(1745027176)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In(), Out()] ref bool p0);
        /// <summary>
        /// AutoLoad and AutoSave are plain stored flags as far as this class goes. Setting them
        /// does not call Load or Save from here.
        /// </summary>
        [DispId(1745027175)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        [DispId(1745027175)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In(), Out()] ref bool p0);
        [DispId(1745027174)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        [DispId(1745027174)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In(), Out()] ref bool p0);
        /// <summary>
        /// The returned SettingsStore_Class is marshaled as a COM interface pointer and wrapped in
        /// a runtime callable wrapper, so the caller gets a live reference to an object owned by
        /// the COM side, not a copy.
        /// </summary>
        [DispId(1745027173)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Passing the store by ref with In and Out means the COM object can hand back a different
        /// interface pointer. After the call, the caller's variable refers to whatever the callee
        /// left there.
        /// </summary>
        [DispId(1745027173)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In(), Out()][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Index is a 32-bit int marshaled unchanged. Its valid range and its relation to the
        /// profile's position in Parent are enforced, if at all, by the COM object.
        /// </summary>
        [DispId(1745027172)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Index();
        [DispId(1745027172)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Index([In(), Out()] ref int p0);
        /// <summary>
        /// Strings in this class travel as BSTRs. The marshaler builds a managed string from the
        /// returned BSTR and frees the native one, so the caller owns an independent string.
        /// </summary>
        [DispId(1745027171)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// The name is marshaled in as a BSTR and, because of ref with In and Out, copied back into
        /// the caller's string after the call. Any change the COM object makes to the passed value
        /// shows up in the caller's variable.
        /// </summary>
        [DispId(1745027171)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027169)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Scanner();
        [DispId(1745027169)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Scanner([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// ScannerHasBeenInitialised is a writable flag, so a caller can set it directly. This
        /// class does not derive it from any scanner state.
        /// </summary>
        [DispId(1745027168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasBeenInitialised();
        [DispId(1745027168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasBeenInitialised([In(), Out()] ref bool p0);
        /// <summary>
        /// ScanColourMode_Enum values are passed as their underlying integer. A number that is not
        /// a named member of the enum can still come back from COM and be cast to the enum without
        /// error.
        /// </summary>
        [DispId(1745027167)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ScanColourMode_Enum get_UseColour();
        /// <summary>
        /// The UseEnhancementProfile getter sits between UseColour's getter and setter. Pairing is
        /// set by the shared DispId and matching names, not by position in this class.
        /// </summary>
        [DispId(1745027166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UseEnhancementProfile();
        [DispId(1745027166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseEnhancementProfile([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// set_UseColour carries DispId 1745027167, the same as get_UseColour earlier, so the two
        /// form one property even though they are not adjacent.
        /// </summary>
        [DispId(1745027167)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseColour([In(), Out()] ref ScanColourMode_Enum p0);
        /// <summary>
        /// Booleans here marshal as VARIANT_BOOL, two bytes with all bits set for true and zero for
        /// false. The marshaler converts both ways, so callers only ever see true or false.
        /// </summary>
        [DispId(1745027165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseTWAINMemoryTransferMode();
        [DispId(1745027165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseTWAINMemoryTransferMode([In(), Out()] ref bool p0);
        /// <summary>
        /// UseADF and UseDuplex are separate stored values from the ScannerHasADF and
        /// ScannerHasDuplex flags further down. Setting one does not change the other through this
        /// class.
        /// </summary>
        [DispId(1745027164)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseADF();
        [DispId(1745027164)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseADF([In(), Out()] ref bool p0);
        [DispId(1745027163)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseDuplex();
        [DispId(1745027163)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseDuplex([In(), Out()] ref bool p0);
        /// <summary>
        /// ScannerHasManualDuplex and UseManualDuplex are independent accessor pairs with their own
        /// DispIds, 1745027162 and 1745027161. Writing one leaves the other as it was on the
        /// wrapper side.
        /// </summary>
        [DispId(1745027162)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasManualDuplex();
        [DispId(1745027162)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasManualDuplex([In(), Out()] ref bool p0);
        [DispId(1745027161)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseManualDuplex();
        [DispId(1745027161)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseManualDuplex([In(), Out()] ref bool p0);
        /// <summary>
        /// The ScannerHas* flags from here to ScannerHasContrast are ordinary writable booleans,
        /// not read-only queries. A caller can set them to any value, and this class does not
        /// compare them against a connected device.
        /// </summary>
        [DispId(1745027160)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasADF();
        [DispId(1745027160)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasADF([In(), Out()] ref bool p0);
        [DispId(1745027159)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasColour();
        [DispId(1745027159)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasColour([In(), Out()] ref bool p0);
        [DispId(1745027158)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasAutoColour();
        [DispId(1745027158)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasAutoColour([In(), Out()] ref bool p0);
        [DispId(1745027157)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasDuplex();
        [DispId(1745027157)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasDuplex([In(), Out()] ref bool p0);
        [DispId(1745027156)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasBrightness();
        [DispId(1745027156)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasBrightness([In(), Out()] ref bool p0);
        [DispId(1745027155)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasThreshold();
        [DispId(1745027155)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasThreshold([In(), Out()] ref bool p0);
        [DispId(1745027154)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasContrast();
        [DispId(1745027154)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasContrast([In(), Out()] ref bool p0);
        /// <summary>
        /// DuplexFlipRearPage is a stored flag only. Any flipping of rear-page images happens
        /// elsewhere, not in this wrapper.
        /// </summary>
        [DispId(1745027153)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DuplexFlipRearPage();
        [DispId(1745027153)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DuplexFlipRearPage([In(), Out()] ref bool p0);
        [DispId(1745027152)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseLandscape();
        [DispId(1745027152)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseLandscape([In(), Out()] ref bool p0);
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseNMFD();
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseNMFD([In(), Out()] ref bool p0);
        /// <summary>
        /// PaperSize is a free-form string. This class does not check it against a list of known
        /// sizes, so any text, including an empty string, is passed through to the COM object.
        /// </summary>
        [DispId(1745027150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PaperSize();
        [DispId(1745027150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PaperSize([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// LastPapersize has a lower-case s where PaperSize has an upper-case S. Managed code must
        /// use the exact spelling shown, because C# member names are case-sensitive.
        /// </summary>
        [DispId(1745027149)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastPapersize();
        [DispId(1745027149)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LastPapersize([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// CustomHeight, CustomWidth, CustomX and CustomY are 8-byte doubles passed unchanged. This
        /// class applies no range check, so negative or zero sizes reach the COM object as given.
        /// </summary>
        [DispId(1745027148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CustomHeight();
        [DispId(1745027148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomHeight([In(), Out()] ref double p0);
        [DispId(1745027147)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CustomWidth();
        [DispId(1745027147)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomWidth([In(), Out()] ref double p0);
        [DispId(1745027146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CustomX();
        [DispId(1745027146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomX([In(), Out()] ref double p0);
        [DispId(1745027145)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CustomY();
        [DispId(1745027145)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomY([In(), Out()] ref double p0);
        /// <summary>
        /// Density and LastDensity are separate 32-bit values. Setting Density does not update
        /// LastDensity through this class.
        /// </summary>
        [DispId(1745027144)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Density();
        [DispId(1745027144)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Density([In(), Out()] ref int p0);
        [DispId(1745027143)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LastDensity();
        [DispId(1745027143)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LastDensity([In(), Out()] ref int p0);
        /// <summary>
        /// Brightness is an int and AutoBrightness a separate bool. This class does not tie the two
        /// together or clamp Brightness to any range.
        /// </summary>
        [DispId(1745027142)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Brightness();
        [DispId(1745027142)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Brightness([In(), Out()] ref int p0);
        [DispId(1745027141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoBrightness();
        [DispId(1745027141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoBrightness([In(), Out()] ref bool p0);
        /// <summary>
        /// Contrast is an int passed through unchanged, with any range checking left to the COM
        /// object.
        /// </summary>
        [DispId(1745027140)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Contrast();
        [DispId(1745027140)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Contrast([In(), Out()] ref int p0);
        [DispId(1745027139)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_CloseTwainAfterScan();
        [DispId(1745027139)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CloseTwainAfterScan([In(), Out()] ref bool p0);
        /// <summary>
        /// ScanDelaySeconds is a 32-bit int. A negative value is not rejected here and is handed to
        /// the COM object as is.
        /// </summary>
        [DispId(1745027138)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ScanDelaySeconds();
        [DispId(1745027138)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScanDelaySeconds([In(), Out()] ref int p0);
        [DispId(1745027137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseTwainSettings();
        [DispId(1745027137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseTwainSettings([In(), Out()] ref bool p0);
        /// <summary>
        /// UseScannerNegateImage, UseScannerDeskew and UseScannerScanAhead are independent flags,
        /// each with its own DispId and accessor pair.
        /// </summary>
        [DispId(1745027136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseScannerNegateImage();
        [DispId(1745027136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseScannerNegateImage([In(), Out()] ref bool p0);
        [DispId(1745027135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseScannerDeskew();
        [DispId(1745027135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseScannerDeskew([In(), Out()] ref bool p0);
        [DispId(1745027134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseScannerScanAhead();
        [DispId(1745027134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseScannerScanAhead([In(), Out()] ref bool p0);
        /// <summary>
        /// Dropout and HalfTones are strings, not enums, so the set of accepted values is not
        /// checked on the managed side.
        /// </summary>
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Dropout();
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Dropout([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HalfTones();
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HalfTones([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Threshold is a plain int. Whether it is honoured may depend on other values such as
        /// ScannerHasThreshold, but nothing in this class links them.
        /// </summary>
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Threshold();
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Threshold([In(), Out()] ref int p0);
        /// <summary>
        /// The Display* flags and AutoAppend are stored booleans with their own DispIds. They hold
        /// values only and drive no behaviour from this class.
        /// </summary>
        [DispId(1745027130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DisplayScanFormIfUsingJobButtons();
        [DispId(1745027130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayScanFormIfUsingJobButtons([In(), Out()] ref bool p0);
        [DispId(1745027129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DisplayScanCount();
        [DispId(1745027129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayScanCount([In(), Out()] ref bool p0);
        [DispId(1745027128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DisplayImagesForHighSpeedQA();
        [DispId(1745027128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayImagesForHighSpeedQA([In(), Out()] ref bool p0);
        [DispId(1745027127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoAppend();
        [DispId(1745027127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoAppend([In(), Out()] ref bool p0);
        /// <summary>
        /// For QAEveryNthImage the setter is declared before the getter. They still form one
        /// property through the shared DispId 1745027126, and the value is a 32-bit int with no
        /// range check here.
        /// </summary>
        [DispId(1745027126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_QAEveryNthImage([In(), Out()] ref int p0);
        [DispId(1745027126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_QAEveryNthImage();
        /// <summary>
        /// ScannerJpegQualityFactor has the same setter-before-getter layout as QAEveryNthImage and
        /// shares DispId 1745027125. Values go through unchecked, so any bounds live in the COM
        /// object.
        /// </summary>
        [DispId(1745027125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerJpegQualityFactor([In(), Out()] ref int p0);
        [DispId(1745027125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ScannerJpegQualityFactor();
        [DispId(1745027124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseFastQARendering();
        [DispId(1745027124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseFastQARendering([In(), Out()] ref bool p0);
        [DispId(1745027123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseCustomScannerSettings();
        [DispId(1745027123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseCustomScannerSettings([In(), Out()] ref bool p0);
        /// <summary>
        /// The value comes back as an untyped System.Array, so the element type and rank are known
        /// only at run time. The lower bound need not be 0. For example, with bounds 1 to 3, Length
        /// is 3 and the valid indices are 1, 2 and 3, so loops should use GetLowerBound and
        /// GetUpperBound rather than assuming 0 to Length minus 1.
        /// </summary>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_TwainCustomCapabilities();
        /// <summary>
        /// The array goes by ref with In and Out, so the COM object may replace it. After the call,
        /// the caller's variable can refer to a different array with different bounds.
        /// </summary>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainCustomCapabilities([In(), Out()] ref System.Array p0);
        /// <summary>
        /// Each array-valued setting here is paired with a separate comments string under its own
        /// DispId. Setting one does not change the other.
        /// </summary>
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TwainCustomCapsComments();
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainCustomCapsComments([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// TwainIniSettings, TwainCustomDataSettings, IsisCustomTags and IsisIniSettings follow the
        /// same System.Array pattern as TwainCustomCapabilities, with the same care needed over
        /// element type and lower bound.
        /// </summary>
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_TwainIniSettings();
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainIniSettings([In(), Out()] ref System.Array p0);
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TwainIniSettingsComments();
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainIniSettingsComments([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// TwainIniPath and IsisIniPath are strings that are not checked as paths here. An empty or
        /// malformed path is passed through to the COM object.
        /// </summary>
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TwainIniPath();
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainIniPath([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_TwainCustomDataSettings();
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainCustomDataSettings([In(), Out()] ref System.Array p0);
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TwainCustomDataComments();
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TwainCustomDataComments([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_IsisCustomTags();
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisCustomTags([In(), Out()] ref System.Array p0);
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IsisCustomTagsComments();
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisCustomTagsComments([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_IsisIniSettings();
        [DispId(1745027113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisIniSettings([In(), Out()] ref System.Array p0);
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IsisIniSettingsComments();
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisIniSettingsComments([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IsisIniPath();
        [DispId(1745027111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisIniPath([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// IsisConnectionName is a plain BSTR value, stored and returned without interpretation by
        /// this class.
        /// </summary>
        [DispId(1745027110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IsisConnectionName();
        [DispId(1745027110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisConnectionName([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseScannerDynamicThreshold();
        [DispId(1745027109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseScannerDynamicThreshold([In(), Out()] ref bool p0);
        /// <summary>
        /// ScannerDriverTypes is marshaled as its underlying integer. A value read back that
        /// matches no named member still casts to the enum, so switch statements on it need a
        /// default branch.
        /// </summary>
        [DispId(1745027108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ScannerDriverTypes get_ScannerDriverType();
        [DispId(1745027108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerDriverType([In(), Out()] ref ScannerDriverTypes p0);
        /// <summary>
        /// AdfHasBeenInitialised is writable like ScannerHasBeenInitialised. The class keeps no
        /// link between the two.
        /// </summary>
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AdfHasBeenInitialised();
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AdfHasBeenInitialised([In(), Out()] ref bool p0);
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_EnableJpegTransferScanMode();
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EnableJpegTransferScanMode([In(), Out()] ref bool p0);
        /// <summary>
        /// DoubleFeedDetectionType is an enum and DoubleFeedDetectionLength a double, with separate
        /// DispIds. Setting the type does not change or check the length here.
        /// </summary>
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DoubleFeedDetectionTypes get_DoubleFeedDetectionType();
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleFeedDetectionType([In(), Out()] ref DoubleFeedDetectionTypes p0);
        [DispId(1745027104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleFeedDetectionLength();
        [DispId(1745027104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleFeedDetectionLength([In(), Out()] ref double p0);
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ScannerHasHalfTones();
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerHasHalfTones([In(), Out()] ref bool p0);
        /// <summary>
        /// IsisScannerSpeed is a 32-bit int passed through with no check on the managed side.
        /// </summary>
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IsisScannerSpeed();
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsisScannerSpeed([In(), Out()] ref int p0);
        /// <summary>
        /// UseScannerTransportTimeout and ScannerTransportTimeoutSeconds are separate values. A
        /// seconds value can be stored whether the flag is on or off, and zero or negative values
        /// are not rejected here.
        /// </summary>
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseScannerTransportTimeout();
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseScannerTransportTimeout([In(), Out()] ref bool p0);
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ScannerTransportTimeoutSeconds();
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ScannerTransportTimeoutSeconds([In(), Out()] ref int p0);
        /// <summary>
        /// VendorProfileId is a free-form string with no format checking in this class.
        /// </summary>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_VendorProfileId();
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VendorProfileId([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// PunchHoleRemovalModes, like the other enum-typed accessors, travels as its underlying
        /// integer, and an unnamed value is not rejected when cast back.
        /// </summary>
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PunchHoleRemovalModes get_PunchHoleRemovalMode();
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PunchHoleRemovalMode([In(), Out()] ref PunchHoleRemovalModes p0);
        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseISISNetworkServer();
        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseISISNetworkServer([In(), Out()] ref bool p0);
        /// <summary>
        /// The Velneto group mixes enum accessors for content, ultrasonic sensitivity and
        /// background smoothing mode with int accessors for amount, threshold and aggressiveness.
        /// Each has its own DispId, and no cross-checks are made here.
        /// </summary>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VelnetoAutoColourSensitivities get_VelnetoAutoColourContent();
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoAutoColourContent([In(), Out()] ref VelnetoAutoColourSensitivities p0);
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_VelnetoAutoColourAmount();
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoAutoColourAmount([In(), Out()] ref int p0);
        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_VelnetoAutoColourThreshold();
        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoAutoColourThreshold([In(), Out()] ref int p0);
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VelnetoUltrasonicSensitivities get_VelnetoUltrasonicSensitivity();
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoUltrasonicSensitivity([In(), Out()] ref VelnetoUltrasonicSensitivities p0);
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VelnetoBkgdSmoothingModes get_VelnetoBkgdSmoothingMode();
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoBkgdSmoothingMode([In(), Out()] ref VelnetoBkgdSmoothingModes p0);
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_VelnetoBkgdSmoothingAggressiveness();
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelnetoBkgdSmoothingAggressiveness([In(), Out()] ref int p0);
        /// <summary>
        /// UseImprinter, ImprinterVerticalOffset and ImprinterString are independent. A string or
        /// offset can be stored while UseImprinter is false.
        /// </summary>
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseImprinter();
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseImprinter([In(), Out()] ref bool p0);
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_ImprinterVerticalOffset();
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ImprinterVerticalOffset([In(), Out()] ref double p0);
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImprinterString();
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ImprinterString([In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// NoiseFilterModes is passed as its underlying integer, so unknown values pass through
        /// unchecked like the other enums.
        /// </summary>
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern NoiseFilterModes get_NoiseFilter();
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_NoiseFilter([In(), Out()] ref NoiseFilterModes p0);
        /// <summary>
        /// AutomaticRotate, AutoDiscardBlankPages and AutoSenseMedium are the last stored flags,
        /// each a separate get/put pair with its own DispId.
        /// </summary>
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutomaticRotate();
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutomaticRotate([In(), Out()] ref bool p0);
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoDiscardBlankPages();
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoDiscardBlankPages([In(), Out()] ref bool p0);
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSenseMedium();
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSenseMedium([In(), Out()] ref bool p0);
        /// <summary>
        /// The target profile goes by ref with In and Out as an interface pointer, so the COM
        /// object can replace the caller's reference as well as change the object it points to. The
        /// bool result is the COM object's own report of the outcome.
        /// </summary>
        [DispId(1610809454)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In(), Out()][MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Class target_profile);
        /// <summary>
        /// Parent returns the owning collection as a wrapped COM interface, a live reference and
        /// not a snapshot.
        /// </summary>
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ScanProfile_Collection get_Parent();
        /// <summary>
        /// Because the setter takes the collection by ref, the caller's variable can be replaced by
        /// the COM object during the call.
        /// </summary>
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In(), Out()][MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Collection p0);
        /// <summary>
        /// Unload takes no arguments and returns nothing, so any change it makes can only be seen
        /// by reading properties such as isLoaded afterwards.
        /// </summary>
        [DispId(1610809457)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// The setting name is passed In only as a BSTR and is never copied back, while the array
        /// value goes by ref with In and Out. This means the COM object may hand back a replaced
        /// array in the caller's variable.
        /// </summary>
        [DispId(1610809458)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.Array setting_value);
        /// <summary>
        /// The IGalvelorSettings_-prefixed getters take the setting name as an argument, making
        /// them parameterized properties in COM terms. Each getter shares its DispId with the
        /// matching setter, which takes the same name plus the value by ref.
        /// </summary>
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref bool p1);
        /// <summary>
        /// Currency values marshal as an OLE CURRENCY, a 64-bit integer scaled by 10,000. This
        /// keeps four decimal places, so 12.5 travels as 125000, and a decimal with more fractional
        /// digits cannot be carried exactly.
        /// </summary>
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime marshals as an OLE DATE, a double that counts whole days with the time of day
        /// as the fractional part.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.DateTime get_IGalvelorSettings_DateSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.DateTime p1);
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref double p1);
        /// <summary>
        /// Despite the name, the value crosses the boundary as a plain BSTR in both directions.
        /// Nothing in this class transforms it.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The value is a 32-bit int, so numbers outside the int range cannot be passed or returned
        /// through this accessor.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref int p1);
        /// <summary>
        /// The MultiLine, Path and String accessors share one shape: BSTR name in, BSTR value out
        /// or in and out. Nothing in this class tells their contents apart.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The unprefixed setting members carry no DispId attribute. Otherwise their signatures
        /// match the IGalvelorSettings_-prefixed members above one for one, with the name passed In
        /// only and the array value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.Array setting_value);
        /// <summary>
        /// The unprefixed Boolean getter takes the setting name and returns a VARIANT_BOOL
        /// converted to bool, the same shape as get_IGalvelorSettings_BooleanSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref bool p1);
        /// <summary>
        /// This uses the same CURRENCY marshaling as the prefixed version, so the
        /// four-decimal-place scale applies here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE DATE day count, as in the prefixed DateSetting accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.DateTime get_DateSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.DateTime p1);
        /// <summary>
        /// The value is an 8-byte double in both directions, passed without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref double p1);
        /// <summary>
        /// The value is carried as a plain BSTR, and this class does no transformation of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The value is a 32-bit int, so anything beyond the int range cannot be represented
        /// through this accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref int p1);
        /// <summary>
        /// The MultiLine, Path and String accessors below return and take BSTRs, with the value
        /// copied back into the caller's variable after each setter call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In()][MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()][MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
