/*
 * Wraps a COM licensing component for .NET code: an interface paired with a ComImport class whose
 * members are all extern, so every call is carried out by the COM object that the shared Guid
 * identifies. Most members are property accessors, a get_ and a set_ with the same DispId, that
 * read and write values of one license: name and path strings, level, type and flag enums, many
 * per-feature booleans, integer limits and an expiry date. A smaller set of plain methods act on
 * the license as a whole: loading it from a path or a string, saving, clearing, creating new ones,
 * and asking whether a named plugin or upload target is allowed. The class declares no fields, so
 * every value read or written lives in the COM object, and nothing in this class enforces an order
 * of calls.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no members of its own and inherits all of them from _License_Class, under the same
    /// Guid as the class below. The CoClass attribute names License_ClassClass as the class that
    /// implements it, so code can hold the COM object through this interface type while the calls
    /// land in the extern members of that class.
    /// </summary>
    [CoClass(typeof(License_ClassClass))]
    [Guid("A2C80D35-C9B3-4E38-87F7-1AD78BBE2EAF")]
    public interface License_Class : _License_Class
    {
    }

    /// <summary>
    /// ComImport makes the runtime create instances through COM, using the Guid as the class
    /// identifier, rather than running managed construction code. ClassInterfaceType.None means no
    /// extra class interface is generated, so COM clients reach the members only through the
    /// implemented interfaces. Because the class implements both _License_Class and License_Class,
    /// a reference of either interface type dispatches into the same extern members below.
    /// </summary>
    [ComImport]
    [ComConversionLoss]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A2C80D35-C9B3-4E38-87F7-1AD78BBE2EAF")]
    public class License_ClassClass : _License_Class, License_Class
    {
        /// <summary>
        /// InternalCall together with extern means there is no managed body: the runtime forwards
        /// the call to the COM object. The BSTR it returns is converted into a new managed string,
        /// and a null BSTR arrives as null, so callers should allow for a null path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027205)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FilePath();
        /// <summary>
        /// Shares DispId 1745027205 with get_FilePath, which makes the pair one property on the COM
        /// side. Because the value goes by ref with In and Out, the caller must pass a variable
        /// rather than a literal, and whatever the COM object leaves in the BSTR is copied back
        /// into that variable when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027205)]
        public virtual extern void set_FilePath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Same BSTR getter pattern as FilePath but under its own DispId, so the licensed name and
        /// the file path are separate values and reading one never yields the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LicensedName();
        /// <summary>
        /// As with set_FilePath, the argument must be a writable variable and may hold different
        /// text after the call, so a caller that needs the text it sent should keep a separate copy
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027204)]
        public virtual extern void set_LicensedName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Returns a LicenseLevels value exactly as the COM object reports it; an enum is marshaled
        /// as its underlying integer, so a value with no named member can still arrive and a switch
        /// on the result needs a default branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027203)]
        public virtual extern LicenseLevels get_LicenseLevel();
        /// <summary>
        /// The enum is passed by ref, so the caller's variable ends up holding whatever value the
        /// COM object writes back, which need not be the value that was sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027203)]
        public virtual extern void set_LicenseLevel([In, Out] ref LicenseLevels value);

        /// <summary>
        /// Separate property from LicenseLevel, with its own enum type and DispId, so the level and
        /// the type are read and written independently and a change to one does not show up in the
        /// other through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027200)]
        public virtual extern LicenseTypes get_LicenseType();
        /// <summary>
        /// Like the other setters, takes a variable by ref; a constant enum member has to be copied
        /// into a local before it can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027200)]
        public virtual extern void set_LicenseType([In, Out] ref LicenseTypes value);

        /// <summary>
        /// Both integers go by ref with In and Out, so both are sent to the COM object and both
        /// caller variables receive whatever values it writes back; a caller that needs the values
        /// it passed in must keep copies before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809478)]
        public virtual extern void UnlockCreate([In, Out] ref int unlock_code1, [In, Out] ref int unlock_code2);

        /// <summary>
        /// load_path is marked Optional with a declared default value and is passed by ref, so a
        /// caller that supplies it must pass a variable, which may come back altered. The bool
        /// result is the COM object's answer; this method itself does no checking of the path
        /// before sending it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809479)]
        public virtual extern bool Load([In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string load_path);

        /// <summary>
        /// Takes the license content as a string instead of a location. The string still goes by
        /// ref, so a value held in a readonly field or a property cannot be passed directly and
        /// must first be copied into a local variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809480)]
        public virtual extern bool LoadFromString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string encrypted_license);

        /// <summary>
        /// Takes no arguments and returns nothing, so a caller can learn its effect only by reading
        /// the properties afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809486)]
        public virtual extern void Clear();

        /// <summary>
        /// First of the per-feature boolean properties; each get_ and set_ pair has its own DispId,
        /// distinct from every other pair in the class, so each flag is read and written on its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027197)]
        public virtual extern bool get_LicensedForMFD();
        /// <summary>
        /// The bool goes by ref, so a literal true or false cannot be passed directly: assign it to
        /// a local, pass that, and the local holds the COM object's value after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027197)]
        public virtual extern void set_LicensedForMFD([In, Out] ref bool value);

        /// <summary>
        /// Read independently of the MFD flag above; nothing in this class ties the two together,
        /// so each must be queried on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027196)]
        public virtual extern bool get_LicensedForEDRMS();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027196)]
        public virtual extern void set_LicensedForEDRMS([In, Out] ref bool value);

        /// <summary>
        /// Separate from the ICR_KFI, OCR_KFI, DiscoverKFI and KfiRouting flags further down; this
        /// class computes none of them from the others, so a caller checking several must read each
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027195)]
        public virtual extern bool get_LicensedForKFI();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027195)]
        public virtual extern void set_LicensedForKFI([In, Out] ref bool value);

        /// <summary>
        /// Like every getter here, returns the COM object's current value on each call; nothing is
        /// cached in this class, so repeated reads cross into COM every time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027194)]
        public virtual extern bool get_LicensedForAdvancedOCR();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027194)]
        public virtual extern void set_LicensedForAdvancedOCR([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027193)]
        public virtual extern bool get_LicensedForBCR();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027193)]
        public virtual extern void set_LicensedForBCR([In, Out] ref bool value);

        /// <summary>
        /// A single general upload flag, with its own DispId apart from every per-target …Upload
        /// flag below; reading this one tells nothing about any per-target flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027192)]
        public virtual extern bool get_LicensedForUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027192)]
        public virtual extern void set_LicensedForUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027191)]
        public virtual extern bool get_LicensedForCostRecovery();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027191)]
        public virtual extern void set_LicensedForCostRecovery([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027190)]
        public virtual extern bool get_LicensedForIsis();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027190)]
        public virtual extern void set_LicensedForIsis([In, Out] ref bool value);

        /// <summary>
        /// Follows the same get/set shape as the flags before it; callers setting it must pass a
        /// bool variable that may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027189)]
        public virtual extern bool get_LicensedForTwain();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027189)]
        public virtual extern void set_LicensedForTwain([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027187)]
        public virtual extern bool get_LicensedForBarcodePrinting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027187)]
        public virtual extern void set_LicensedForBarcodePrinting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027186)]
        public virtual extern bool get_LicensedForEmailCapture();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027186)]
        public virtual extern void set_LicensedForEmailCapture([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027185)]
        public virtual extern bool get_LicensedForOfficeCapture();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027185)]
        public virtual extern void set_LicensedForOfficeCapture([In, Out] ref bool value);

        /// <summary>
        /// LicensedForRouting and LicensedOnlyForRouting below are two properties with separate
        /// DispIds; nothing in this class derives one from the other, so each must be set and read
        /// on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027184)]
        public virtual extern bool get_LicensedForRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027184)]
        public virtual extern void set_LicensedForRouting([In, Out] ref bool value);

        /// <summary>
        /// Has its own DispId, separate from LicensedForRouting above; setting it through this
        /// class does not change that flag, and any link between them is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027183)]
        public virtual extern bool get_LicensedOnlyForRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027183)]
        public virtual extern void set_LicensedOnlyForRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027181)]
        public virtual extern bool get_LicensedForAudit();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027181)]
        public virtual extern void set_LicensedForAudit([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027180)]
        public virtual extern bool get_LicensedForPublishing();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027180)]
        public virtual extern void set_LicensedForPublishing([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027179)]
        public virtual extern bool get_LicensedForKonicaMFD();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027179)]
        public virtual extern void set_LicensedForKonicaMFD([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027178)]
        public virtual extern bool get_LicensedForRicohMFD();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027178)]
        public virtual extern void set_LicensedForRicohMFD([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027177)]
        public virtual extern bool get_LicensedForXeroxMFD();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027177)]
        public virtual extern void set_LicensedForXeroxMFD([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027176)]
        public virtual extern bool get_LicensedForDocsOpen();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027176)]
        public virtual extern void set_LicensedForDocsOpen([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027175)]
        public virtual extern bool get_LicensedForCyleDex();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027175)]
        public virtual extern void set_LicensedForCyleDex([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027174)]
        public virtual extern bool get_LicensedForPowerDocs();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027174)]
        public virtual extern void set_LicensedForPowerDocs([In, Out] ref bool value);

        /// <summary>
        /// Trim43, Trim5 and TrimUpload further down are three separate properties with their own
        /// DispIds; setting one does not set the others through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027173)]
        public virtual extern bool get_LicensedForTrim43();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027173)]
        public virtual extern void set_LicensedForTrim43([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027172)]
        public virtual extern bool get_LicensedForTrim5();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027172)]
        public virtual extern void set_LicensedForTrim5([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027171)]
        public virtual extern bool get_LicensedForACT_BySage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027171)]
        public virtual extern void set_LicensedForACT_BySage([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027170)]
        public virtual extern bool get_LicensedForAlfresco();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027170)]
        public virtual extern void set_LicensedForAlfresco([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027169)]
        public virtual extern bool get_LicensedForAuthority6();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027169)]
        public virtual extern void set_LicensedForAuthority6([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027168)]
        public virtual extern bool get_LicensedForSftp();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027168)]
        public virtual extern void set_LicensedForSftp([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027167)]
        public virtual extern bool get_LicensedForMitanor();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027167)]
        public virtual extern void set_LicensedForMitanor([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027166)]
        public virtual extern bool get_LicensedForInforPathway();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027166)]
        public virtual extern void set_LicensedForInforPathway([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027165)]
        public virtual extern bool get_LicensedForDorsaRix();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027165)]
        public virtual extern void set_LicensedForDorsaRix([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027164)]
        public virtual extern bool get_LicensedForLaserfiche();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027164)]
        public virtual extern void set_LicensedForLaserfiche([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027163)]
        public virtual extern bool get_LicensedForLiveLink();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027163)]
        public virtual extern void set_LicensedForLiveLink([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027162)]
        public virtual extern bool get_LicensedForObjective();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027162)]
        public virtual extern void set_LicensedForObjective([In, Out] ref bool value);

        /// <summary>
        /// Same pattern again: a getter and a setter sharing one DispId, with the setter taking the
        /// bool by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027160)]
        public virtual extern bool get_LicensedForSharePoint();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027160)]
        public virtual extern void set_LicensedForSharePoint([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027159)]
        public virtual extern bool get_LicensedForVelviNixEcm();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027159)]
        public virtual extern void set_LicensedForVelviNixEcm([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027158)]
        public virtual extern bool get_LicensedForThirdPartyPlugins();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027158)]
        public virtual extern void set_LicensedForThirdPartyPlugins([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        public virtual extern bool get_LicensedForWebDav();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        public virtual extern void set_LicensedForWebDav([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        public virtual extern bool get_LicensedForWorksite();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        public virtual extern void set_LicensedForWorksite([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        public virtual extern bool get_LicensedForDocuShare();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        public virtual extern void set_LicensedForDocuShare([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        public virtual extern bool get_LicensedForODMA();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        public virtual extern void set_LicensedForODMA([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        public virtual extern bool get_LicensedForICR_KFI();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        public virtual extern void set_LicensedForICR_KFI([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027152)]
        public virtual extern bool get_LicensedForOCR_KFI();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027152)]
        public virtual extern void set_LicensedForOCR_KFI([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027151)]
        public virtual extern bool get_LicensedForDiscoverKFI();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027151)]
        public virtual extern void set_LicensedForDiscoverKFI([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        public virtual extern bool get_LicensedForLineMarkRecognition();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        public virtual extern void set_LicensedForLineMarkRecognition([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        public virtual extern bool get_LicensedForFormsRecognition();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        public virtual extern void set_LicensedForFormsRecognition([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        public virtual extern bool get_LicensedForOMR();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        public virtual extern void set_LicensedForOMR([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        public virtual extern bool get_LicensedForMICR();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        public virtual extern void set_LicensedForMICR([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        public virtual extern bool get_LicensedForGrids();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        public virtual extern void set_LicensedForGrids([In, Out] ref bool value);

        /// <summary>
        /// Last of the feature flags before the …Upload group; like the rest, it is a separate
        /// value in the COM object with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027145)]
        public virtual extern bool get_LicensedForIndexOnly();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027145)]
        public virtual extern void set_LicensedForIndexOnly([In, Out] ref bool value);

        /// <summary>
        /// The …Upload flags have their own DispIds, separate from the like-named flags without the
        /// suffix (for example CyleDex and CyleDexUpload). Each pair is read and written
        /// independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027144)]
        public virtual extern bool get_LicensedForDocushareUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027144)]
        public virtual extern void set_LicensedForDocushareUpload([In, Out] ref bool value);

        /// <summary>
        /// Paired with LicensedForCyleDex above but under a different DispId; granting or removing
        /// one leaves the other as it was, as far as this class is concerned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern bool get_LicensedForCyleDexUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern void set_LicensedForCyleDexUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        public virtual extern bool get_LicensedForOdbcUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        public virtual extern void set_LicensedForOdbcUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern bool get_LicensedForDocuWareUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern void set_LicensedForDocuWareUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern bool get_LicensedForTrimUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern void set_LicensedForTrimUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027139)]
        public virtual extern bool get_LicensedForPowerDocsUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027139)]
        public virtual extern void set_LicensedForPowerDocsUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern bool get_LicensedForObjectiveUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern void set_LicensedForObjectiveUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern bool get_LicensedForWorksiteUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern void set_LicensedForWorksiteUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        public virtual extern bool get_LicensedForPriraTorArchiverUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        public virtual extern void set_LicensedForPriraTorArchiverUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027135)]
        public virtual extern bool get_LicensedForMitanorUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027135)]
        public virtual extern void set_LicensedForMitanorUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern bool get_LicensedForMyobAccountRightUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern void set_LicensedForMyobAccountRightUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        public virtual extern bool get_LicensedForWebDavUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        public virtual extern void set_LicensedForWebDavUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        public virtual extern bool get_LicensedForSMTP_Upload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        public virtual extern void set_LicensedForSMTP_Upload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        public virtual extern bool get_LicensedForAconexUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        public virtual extern void set_LicensedForAconexUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027130)]
        public virtual extern bool get_LicensedForACT_BySageUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027130)]
        public virtual extern void set_LicensedForACT_BySageUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027129)]
        public virtual extern bool get_LicensedForAlfrescoUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027129)]
        public virtual extern void set_LicensedForAlfrescoUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027128)]
        public virtual extern bool get_LicensedForAuthority6Upload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027128)]
        public virtual extern void set_LicensedForAuthority6Upload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027127)]
        public virtual extern bool get_LicensedForCsvCreatorUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027127)]
        public virtual extern void set_LicensedForCsvCreatorUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027126)]
        public virtual extern bool get_LicensedForRaisersEdgeUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027126)]
        public virtual extern void set_LicensedForRaisersEdgeUpload([In, Out] ref bool value);

        /// <summary>
        /// The Sftp flag above and this SftpUpload flag are read separately, so a caller that needs
        /// both must make two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027125)]
        public virtual extern bool get_LicensedForSftpUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027125)]
        public virtual extern void set_LicensedForSftpUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        public virtual extern bool get_LicensedForSharePointUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        public virtual extern void set_LicensedForSharePointUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027123)]
        public virtual extern bool get_LicensedForInforPathwayUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027123)]
        public virtual extern void set_LicensedForInforPathwayUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027122)]
        public virtual extern bool get_LicensedForDorsaRixUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027122)]
        public virtual extern void set_LicensedForDorsaRixUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027121)]
        public virtual extern bool get_LicensedForLaserficheUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027121)]
        public virtual extern void set_LicensedForLaserficheUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027120)]
        public virtual extern bool get_LicensedForLiveLinkUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027120)]
        public virtual extern void set_LicensedForLiveLinkUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027119)]
        public virtual extern bool get_LicensedForVelviNixEcmUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027119)]
        public virtual extern void set_LicensedForVelviNixEcmUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027118)]
        public virtual extern bool get_LicensedForThirdPartyPluginsUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027118)]
        public virtual extern void set_LicensedForThirdPartyPluginsUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027117)]
        public virtual extern bool get_LicensedForXeroUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027117)]
        public virtual extern void set_LicensedForXeroUpload([In, Out] ref bool value);

        /// <summary>
        /// This plain flag and ThereforeUpload below follow the same split: two DispIds, two
        /// independent values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027116)]
        public virtual extern bool get_LicensedForTherefore();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027116)]
        public virtual extern void set_LicensedForTherefore([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027115)]
        public virtual extern bool get_LicensedForThereforeUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027115)]
        public virtual extern void set_LicensedForThereforeUpload([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027114)]
        public virtual extern bool get_LicensedForTelmeVelUpload();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027114)]
        public virtual extern void set_LicensedForTelmeVelUpload([In, Out] ref bool value);

        /// <summary>
        /// Returns a 32-bit signed int, so any value from -2147483648 to 2147483647 can arrive;
        /// this class applies no range check, and a caller that treats the value as a count should
        /// be ready for zero or negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027113)]
        public virtual extern int get_InboundRoutingLimit();
        /// <summary>
        /// The setter takes the int by ref, so the caller's variable holds the COM object's value
        /// afterwards, which may differ from the one sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027113)]
        public virtual extern void set_InboundRoutingLimit([In, Out] ref int value);

        /// <summary>
        /// First of the routing-kind flags; each has its own DispId and is kept apart from
        /// LicensedForRouting and LicensedOnlyForRouting above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027112)]
        public virtual extern bool get_LicensedForOutboundRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027112)]
        public virtual extern void set_LicensedForOutboundRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027111)]
        public virtual extern bool get_LicensedForFolderRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027111)]
        public virtual extern void set_LicensedForFolderRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027110)]
        public virtual extern bool get_LicensedForBcrRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027110)]
        public virtual extern void set_LicensedForBcrRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027109)]
        public virtual extern bool get_LicensedForOcrRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027109)]
        public virtual extern void set_LicensedForOcrRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027108)]
        public virtual extern bool get_LicensedForKfiRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027108)]
        public virtual extern void set_LicensedForKfiRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027107)]
        public virtual extern bool get_LicensedForUploadRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027107)]
        public virtual extern void set_LicensedForUploadRouting([In, Out] ref bool value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027106)]
        public virtual extern bool get_LicensedForFaxRouting();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027106)]
        public virtual extern void set_LicensedForFaxRouting([In, Out] ref bool value);

        /// <summary>
        /// ConcurrentLimit, ViewProfileUsers, ScanAdminUsers, ExeInstances and MFD_Count are all
        /// plain int properties with separate DispIds; as with InboundRoutingLimit, no bounds are
        /// enforced in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027105)]
        public virtual extern int get_ConcurrentLimit();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027105)]
        public virtual extern void set_ConcurrentLimit([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        public virtual extern int get_ViewProfileUsers();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        public virtual extern void set_ViewProfileUsers([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027103)]
        public virtual extern int get_ScanAdminUsers();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027103)]
        public virtual extern void set_ScanAdminUsers([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027102)]
        public virtual extern int get_ExeInstances();
        /// <summary>
        /// Passing the int by ref lets the COM object replace the caller's value, so reading the
        /// variable after the call shows what was actually stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027102)]
        public virtual extern void set_ExeInstances([In, Out] ref int value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern int get_MFD_Count();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern void set_MFD_Count([In, Out] ref int value);

        /// <summary>
        /// DateTime is marshaled by default as a COM DATE, an OLE Automation date stored as a
        /// double count of days, so the value loses some precision and the DateTime Kind is not
        /// carried across. The setter appears before the getter here, but the order does not matter
        /// because binding goes by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        public virtual extern void set_ExpiryDate([In, Out] ref DateTime value);
        /// <summary>
        /// The DateTime returned is rebuilt from the COM DATE, so its Kind is Unspecified and any
        /// time zone meaning has to be settled by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        public virtual extern DateTime get_ExpiryDate();

        /// <summary>
        /// license_name_new is In only and passed by value, so the caller's string is never
        /// changed, while save_path is In and Out by ref and may be rewritten by the COM object.
        /// The bool result is the only success signal this method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809498)]
        public virtual extern bool Save([In, MarshalAs(UnmanagedType.BStr)] string license_name_new, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string save_path);

        /// <summary>
        /// A string form of the license, kept as its own property under its own DispId, apart from
        /// FilePath and LicensedName; a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LicenseString();
        /// <summary>
        /// Takes the string by ref like the other string setters, so it needs a writable variable
        /// and may hand back different text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        public virtual extern void set_LicenseString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Unlike the per-target …Upload properties, takes the target name as a string, so the name
        /// can be chosen at run time; the name goes by ref and may come back changed, and the bool
        /// result is the COM object's answer for that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809501)]
        public virtual extern bool IsLicensedForEDRMSUpload([In, Out, MarshalAs(UnmanagedType.BStr)] ref string edrms_name);

        /// <summary>
        /// application_path goes by ref with In and Out, so it must be a variable and may be
        /// rewritten; the bool result is the COM object's answer and the only signal of success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809502)]
        public virtual extern bool CreateEvaluationLiteLicense([In, Out, MarshalAs(UnmanagedType.BStr)] ref string application_path);

        /// <summary>
        /// Takes no arguments, so everything it uses comes from the state already held by the COM
        /// object; the bool result is the only success signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809503)]
        public virtual extern bool CreateEmptyConcurrentLicense();

        /// <summary>
        /// AllowedExeName and ExeName below are two separate string properties with their own
        /// DispIds; setting one does not change the other through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027086)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AllowedExeName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027086)]
        public virtual extern void set_AllowedExeName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Same BSTR getter pattern; a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027085)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExeName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027085)]
        public virtual extern void set_ExeName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Returns a LicenseFlagOptions enum, passed through as its underlying integer, so values
        /// outside the named members can arrive; a caller testing single options should check them
        /// against the value rather than compare for equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
        public virtual extern LicenseFlagOptions get_Flags();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
        public virtual extern void set_Flags([In, Out] ref LicenseFlagOptions value);

        /// <summary>
        /// ScannerManufacturers and ScannerManufacturerFlags below are separate properties with
        /// different enum types and DispIds; each is read and written on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        public virtual extern ScannerManufacturerDrivers get_ScannerManufacturers();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        public virtual extern void set_ScannerManufacturers([In, Out] ref ScannerManufacturerDrivers value);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027072)]
        public virtual extern ManufacturerDriverFlags get_ScannerManufacturerFlags();
        /// <summary>
        /// As with the other enum setters, the variable passed by ref receives whatever value the
        /// COM object writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027072)]
        public virtual extern void set_ScannerManufacturerFlags([In, Out] ref ManufacturerDriverFlags value);

        /// <summary>
        /// The path goes by ref with In and Out, so a variable is required and may be rewritten;
        /// this method takes only a path, unlike the three isLicensedToRun… checks below, which
        /// also take a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809504)]
        public virtual extern bool IsPriraTorPlugin([In, Out, MarshalAs(UnmanagedType.BStr)] ref string plugin_path);

        /// <summary>
        /// Path and name are both In only and passed by value, so the caller's strings are never
        /// changed and literals are allowed, unlike the ref parameters elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809505)]
        public virtual extern bool isLicensedToRunOutputPlugin([In, MarshalAs(UnmanagedType.BStr)] string external_plugin_path, [In, MarshalAs(UnmanagedType.BStr)] string external_plugin_name);

        /// <summary>
        /// Same signature as the output check above but a different DispId, so passing identical
        /// arguments here asks the COM object a different question; choosing the wrong one of the
        /// three gives a different answer without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809506)]
        public virtual extern bool isLicensedToRunKFIPlugin([In, MarshalAs(UnmanagedType.BStr)] string external_plugin_path, [In, MarshalAs(UnmanagedType.BStr)] string external_plugin_name);

        /// <summary>
        /// Third check with the same path and name parameters, again In only by value; the bool
        /// result is the COM object's verdict for that plugin, and nothing in this class checks
        /// either argument before sending it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809507)]
        public virtual extern bool isLicensedToRunUploadPlugin([In, MarshalAs(UnmanagedType.BStr)] string external_plugin_path, [In, MarshalAs(UnmanagedType.BStr)] string external_plugin_name);
    }
}
