/*
 * Declares the managed view of a native COM license object, so .NET code can call it through the
 * runtime's COM interop. Each license property appears as a pair of get_ and set_ methods, next to
 * operations that load, save, create, clear and query the license. No logic lives here: every call
 * crosses into the object that implements the interface, and all state the getters and setters
 * share lives in that object. The signatures impose no call order, so any order that loading,
 * editing and saving need comes from the implementing object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// ComImport with this Guid makes the runtime ask the native object for this interface ID when
    /// a COM object is cast to this type, so changing the Guid makes that cast fail with an
    /// InvalidCastException. The native side calls members by slot, and with no InterfaceType
    /// attribute those slots follow this declaration order. Members must therefore not be
    /// reordered, inserted or removed.
    /// </summary>
    [ComImport]
    [ComConversionLoss]
    [Guid("395314B4-FA07-4D0C-B043-CE7E31625621")]
    [TypeLibType((short)4304)]
    public interface _License_Class
    {
        /// <summary>
        /// Properties are written as explicit get_/set_ methods, not C# properties, so callers
        /// invoke them as methods. The BStr return is turned into a .NET string by the interop
        /// marshaller, so callers never handle the native string buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027205)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FilePath();

        /// <summary>
        /// Every setter takes its value by ref with In and Out, so callers must pass an assignable
        /// variable, not a literal or a property. The value is marshalled in and copied back on
        /// return, so the variable may come back changed. The getter and setter share one DispId,
        /// which is how late-bound IDispatch callers see the pair as a single property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027205)]
        void set_FilePath([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Same get/set shape and shared DispId as FilePath; the two properties are independent at
        /// this layer, and setting one does nothing to the other here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LicensedName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027204)]
        void set_LicensedName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// An enum return is marshalled as its underlying integer, so a value with no named member
        /// still comes back as that number cast to the enum. Callers that switch on it need a
        /// default branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027203)]
        LicenseLevels get_LicenseLevel();

        /// <summary>
        /// Because the enum travels by ref, a caller writes, for example, var level = someValue;
        /// set_LicenseLevel(ref level); and then reads level again in case the object changed it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027203)]
        void set_LicenseLevel([In][Out] ref LicenseLevels p0);

        /// <summary>
        /// Same get/set pattern as LicenseLevel, with its own DispId and enum type, so the two
        /// values are stored and read separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027200)]
        LicenseTypes get_LicenseType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027200)]
        void set_LicenseType([In][Out] ref LicenseTypes p0);

        /// <summary>
        /// Both codes are 32-bit ints passed by ref in and out, so the method reports through these
        /// two arguments and returns nothing. After int a = x, b = y; UnlockCreate(ref a, ref b);
        /// the caller should read a and b again instead of reusing x and y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809478)]
        void UnlockCreate(
            [In][Out] ref int unlock_code1,
            [In][Out] ref int unlock_code2);

        /// <summary>
        /// Optional with DefaultParameterValue lets the argument be omitted, and then the declared
        /// default is passed. Because the parameter is ref, the path may come back changed. A false
        /// result is a normal answer, while a failing HRESULT from the native side is raised as an
        /// exception, so callers need to handle both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809479)]
        bool Load([In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string load_path);

        /// <summary>
        /// Same bool result and exception rules as Load, but the license comes from the string
        /// argument instead of a path. The string is passed by ref, so it may be rewritten on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809480)]
        bool LoadFromString([In][Out][MarshalAs(UnmanagedType.BStr)] ref string encrypted_license);

        /// <summary>
        /// Takes and returns nothing, so the only way a failure can show is as an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809486)]
        void Clear();

        /// <summary>
        /// First of a run of boolean feature flags, each a getter and setter sharing one DispId. In
        /// COM interfaces a bool is marshalled by default as a VARIANT_BOOL, and the interop layer
        /// turns that into a .NET bool both ways. Nothing in these declarations links one flag to
        /// another, so any dependency between them can only come from the implementing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027197)]
        bool get_LicensedForMFD();

        /// <summary>
        /// As with every bool setter here, the flag goes by ref, so code like bool on = true;
        /// set_LicensedForMFD(ref on); needs the local variable, and on may differ after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027197)]
        void set_LicensedForMFD([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027196)]
        bool get_LicensedForEDRMS();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027196)]
        void set_LicensedForEDRMS([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027195)]
        bool get_LicensedForKFI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027195)]
        void set_LicensedForKFI([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027194)]
        bool get_LicensedForAdvancedOCR();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027194)]
        void set_LicensedForAdvancedOCR([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027193)]
        bool get_LicensedForBCR();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027193)]
        void set_LicensedForBCR([In][Out] ref bool p0);

        /// <summary>
        /// The general Upload flag has its own DispId, separate from the per-target Upload flags
        /// further down. Setting it through this interface does not touch them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027192)]
        bool get_LicensedForUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027192)]
        void set_LicensedForUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027191)]
        bool get_LicensedForCostRecovery();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027191)]
        void set_LicensedForCostRecovery([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027190)]
        bool get_LicensedForIsis();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027190)]
        void set_LicensedForIsis([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027189)]
        bool get_LicensedForTwain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027189)]
        void set_LicensedForTwain([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027187)]
        bool get_LicensedForBarcodePrinting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027187)]
        void set_LicensedForBarcodePrinting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027186)]
        bool get_LicensedForEmailCapture();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027186)]
        void set_LicensedForEmailCapture([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027185)]
        bool get_LicensedForOfficeCapture();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027185)]
        void set_LicensedForOfficeCapture([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027184)]
        bool get_LicensedForRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027184)]
        void set_LicensedForRouting([In][Out] ref bool p0);

        /// <summary>
        /// Declared as a flag separate from LicensedForRouting, with its own DispId, so both can be
        /// set to any combination through this interface. Callers must not expect this declaration
        /// to keep them consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027183)]
        bool get_LicensedOnlyForRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027183)]
        void set_LicensedOnlyForRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027181)]
        bool get_LicensedForAudit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027181)]
        void set_LicensedForAudit([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027180)]
        bool get_LicensedForPublishing();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027180)]
        void set_LicensedForPublishing([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027179)]
        bool get_LicensedForKonicaMFD();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027179)]
        void set_LicensedForKonicaMFD([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027178)]
        bool get_LicensedForRicohMFD();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027178)]
        void set_LicensedForRicohMFD([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027177)]
        bool get_LicensedForXeroxMFD();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027177)]
        void set_LicensedForXeroxMFD([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027176)]
        bool get_LicensedForDocsOpen();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027176)]
        void set_LicensedForDocsOpen([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027175)]
        bool get_LicensedForCyleDex();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027175)]
        void set_LicensedForCyleDex([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027174)]
        bool get_LicensedForPowerDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027174)]
        void set_LicensedForPowerDocs([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027173)]
        bool get_LicensedForTrim43();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027173)]
        void set_LicensedForTrim43([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027172)]
        bool get_LicensedForTrim5();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027172)]
        void set_LicensedForTrim5([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027171)]
        bool get_LicensedForACT_BySage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027171)]
        void set_LicensedForACT_BySage([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027170)]
        bool get_LicensedForAlfresco();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027170)]
        void set_LicensedForAlfresco([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027169)]
        bool get_LicensedForAuthority6();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027169)]
        void set_LicensedForAuthority6([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027168)]
        bool get_LicensedForSftp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027168)]
        void set_LicensedForSftp([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027167)]
        bool get_LicensedForMitanor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027167)]
        void set_LicensedForMitanor([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027166)]
        bool get_LicensedForInforPathway();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027166)]
        void set_LicensedForInforPathway([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027165)]
        bool get_LicensedForDorsaRix();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027165)]
        void set_LicensedForDorsaRix([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027164)]
        bool get_LicensedForLaserfiche();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027164)]
        void set_LicensedForLaserfiche([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027163)]
        bool get_LicensedForLiveLink();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027163)]
        void set_LicensedForLiveLink([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027162)]
        bool get_LicensedForObjective();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027162)]
        void set_LicensedForObjective([In][Out] ref bool p0);

        /// <summary>
        /// DispIds in this run are not strictly consecutive, and each value must match the one the
        /// native dispatch table uses. A renumbered or reused DispId would send late-bound calls to
        /// the wrong property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027160)]
        bool get_LicensedForSharePoint();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027160)]
        void set_LicensedForSharePoint([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027159)]
        bool get_LicensedForVelviNixEcm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027159)]
        void set_LicensedForVelviNixEcm([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027158)]
        bool get_LicensedForThirdPartyPlugins();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027158)]
        void set_LicensedForThirdPartyPlugins([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027157)]
        bool get_LicensedForWebDav();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027157)]
        void set_LicensedForWebDav([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027156)]
        bool get_LicensedForWorksite();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027156)]
        void set_LicensedForWorksite([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027155)]
        bool get_LicensedForDocuShare();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027155)]
        void set_LicensedForDocuShare([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027154)]
        bool get_LicensedForODMA();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027154)]
        void set_LicensedForODMA([In][Out] ref bool p0);

        /// <summary>
        /// The flags with a _KFI suffix each have their own DispId, distinct from the plain
        /// LicensedForKFI flag above. Reading one says nothing about another at this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027153)]
        bool get_LicensedForICR_KFI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027153)]
        void set_LicensedForICR_KFI([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027152)]
        bool get_LicensedForOCR_KFI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027152)]
        void set_LicensedForOCR_KFI([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027151)]
        bool get_LicensedForDiscoverKFI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027151)]
        void set_LicensedForDiscoverKFI([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027150)]
        bool get_LicensedForLineMarkRecognition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027150)]
        void set_LicensedForLineMarkRecognition([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027149)]
        bool get_LicensedForFormsRecognition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027149)]
        void set_LicensedForFormsRecognition([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027148)]
        bool get_LicensedForOMR();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027148)]
        void set_LicensedForOMR([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027147)]
        bool get_LicensedForMICR();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027147)]
        void set_LicensedForMICR([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027146)]
        bool get_LicensedForGrids();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027146)]
        void set_LicensedForGrids([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027145)]
        bool get_LicensedForIndexOnly();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027145)]
        void set_LicensedForIndexOnly([In][Out] ref bool p0);

        /// <summary>
        /// From here many flags carry an Upload suffix and pair with a non-suffixed flag of the
        /// same stem declared earlier. Each pair uses two separate DispIds and slots, so setting
        /// the base flag does not set its Upload counterpart through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027144)]
        bool get_LicensedForDocushareUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027144)]
        void set_LicensedForDocushareUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027143)]
        bool get_LicensedForCyleDexUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027143)]
        void set_LicensedForCyleDexUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027142)]
        bool get_LicensedForOdbcUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027142)]
        void set_LicensedForOdbcUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027141)]
        bool get_LicensedForDocuWareUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027141)]
        void set_LicensedForDocuWareUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027140)]
        bool get_LicensedForTrimUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027140)]
        void set_LicensedForTrimUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027139)]
        bool get_LicensedForPowerDocsUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027139)]
        void set_LicensedForPowerDocsUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027138)]
        bool get_LicensedForObjectiveUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027138)]
        void set_LicensedForObjectiveUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027137)]
        bool get_LicensedForWorksiteUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027137)]
        void set_LicensedForWorksiteUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027136)]
        bool get_LicensedForPriraTorArchiverUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027136)]
        void set_LicensedForPriraTorArchiverUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027135)]
        bool get_LicensedForMitanorUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027135)]
        void set_LicensedForMitanorUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027134)]
        bool get_LicensedForMyobAccountRightUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027134)]
        void set_LicensedForMyobAccountRightUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027133)]
        bool get_LicensedForWebDavUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027133)]
        void set_LicensedForWebDavUpload([In][Out] ref bool p0);

        /// <summary>
        /// Underscore spellings such as SMTP_Upload are part of the member name. Renaming a member
        /// here changes only the C# name, not the slot, but callers must use the declared spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027132)]
        bool get_LicensedForSMTP_Upload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027132)]
        void set_LicensedForSMTP_Upload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027131)]
        bool get_LicensedForAconexUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027131)]
        void set_LicensedForAconexUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027130)]
        bool get_LicensedForACT_BySageUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027130)]
        void set_LicensedForACT_BySageUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027129)]
        bool get_LicensedForAlfrescoUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027129)]
        void set_LicensedForAlfrescoUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027128)]
        bool get_LicensedForAuthority6Upload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027128)]
        void set_LicensedForAuthority6Upload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027127)]
        bool get_LicensedForCsvCreatorUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027127)]
        void set_LicensedForCsvCreatorUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027126)]
        bool get_LicensedForRaisersEdgeUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027126)]
        void set_LicensedForRaisersEdgeUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027125)]
        bool get_LicensedForSftpUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027125)]
        void set_LicensedForSftpUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027124)]
        bool get_LicensedForSharePointUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027124)]
        void set_LicensedForSharePointUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027123)]
        bool get_LicensedForInforPathwayUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027123)]
        void set_LicensedForInforPathwayUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        bool get_LicensedForDorsaRixUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        void set_LicensedForDorsaRixUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027121)]
        bool get_LicensedForLaserficheUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027121)]
        void set_LicensedForLaserficheUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        bool get_LicensedForLiveLinkUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        void set_LicensedForLiveLinkUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027119)]
        bool get_LicensedForVelviNixEcmUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027119)]
        void set_LicensedForVelviNixEcmUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027118)]
        bool get_LicensedForThirdPartyPluginsUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027118)]
        void set_LicensedForThirdPartyPluginsUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        bool get_LicensedForXeroUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        void set_LicensedForXeroUpload([In][Out] ref bool p0);

        /// <summary>
        /// This flag and ThereforeUpload below follow the same base-and-Upload pairing as the
        /// earlier run, with adjacent but different DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        bool get_LicensedForTherefore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        void set_LicensedForTherefore([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027115)]
        bool get_LicensedForThereforeUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027115)]
        void set_LicensedForThereforeUpload([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027114)]
        bool get_LicensedForTelmeVelUpload();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027114)]
        void set_LicensedForTelmeVelUpload([In][Out] ref bool p0);

        /// <summary>
        /// The first integer property is a 32-bit int with no range check at this layer, so zero,
        /// negative values and int.MaxValue all pass through unchanged. What counts as no limit is
        /// decided by the implementing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027113)]
        int get_InboundRoutingLimit();

        /// <summary>
        /// As with the other setters the int goes by ref, so int limit = n;
        /// set_InboundRoutingLimit(ref limit); may leave limit holding a different number
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027113)]
        void set_InboundRoutingLimit([In][Out] ref int p0);

        /// <summary>
        /// The routing flags below sit beside the int limit but are separate properties. Setting
        /// one of them does not change InboundRoutingLimit here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027112)]
        bool get_LicensedForOutboundRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027112)]
        void set_LicensedForOutboundRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027111)]
        bool get_LicensedForFolderRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027111)]
        void set_LicensedForFolderRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027110)]
        bool get_LicensedForBcrRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027110)]
        void set_LicensedForBcrRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027109)]
        bool get_LicensedForOcrRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027109)]
        void set_LicensedForOcrRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027108)]
        bool get_LicensedForKfiRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027108)]
        void set_LicensedForKfiRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027107)]
        bool get_LicensedForUploadRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027107)]
        void set_LicensedForUploadRouting([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027106)]
        bool get_LicensedForFaxRouting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027106)]
        void set_LicensedForFaxRouting([In][Out] ref bool p0);

        /// <summary>
        /// The count-style properties from here to MFD_Count are plain 32-bit ints with the same
        /// unchecked get/set pattern. Adding one to int.MaxValue in caller code wraps to
        /// int.MinValue unless it is done in a checked context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027105)]
        int get_ConcurrentLimit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027105)]
        void set_ConcurrentLimit([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027104)]
        int get_ViewProfileUsers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027104)]
        void set_ViewProfileUsers([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027103)]
        int get_ScanAdminUsers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027103)]
        void set_ScanAdminUsers([In][Out] ref int p0);

        /// <summary>
        /// ExeInstances is stored separately from the ExeName and AllowedExeName strings declared
        /// further down, and nothing here ties the count to either name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        int get_ExeInstances();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        void set_ExeInstances([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027101)]
        int get_MFD_Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027101)]
        void set_MFD_Count([In][Out] ref int p0);

        /// <summary>
        /// Unlike the other pairs, the setter is declared before the getter. Since declaration
        /// order fixes the slot each call uses, swapping the two would make a get call the native
        /// setter. DateTime is marshalled by default as an OLE Automation DATE, a floating-point
        /// day count, so values before that type's supported range cannot be carried.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027098)]
        void set_ExpiryDate([In][Out] ref DateTime p0);

        /// <summary>
        /// The getter shares the setter's DispId, so IDispatch callers see one ExpiryDate property
        /// even though the two methods are declared in reverse order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027098)]
        DateTime get_ExpiryDate();

        /// <summary>
        /// The first argument is In only, so the callee receives a copy and no change comes back to
        /// the caller. The save path is ref in and out and may be rewritten. As with Load, false is
        /// an ordinary result and a failing HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809498)]
        bool Save([In][MarshalAs(UnmanagedType.BStr)] string license_name_new,
                  [In][Out][MarshalAs(UnmanagedType.BStr)] ref string save_path);

        /// <summary>
        /// LicenseString is a get/set string pair like FilePath, with its own DispId and the same
        /// BStr marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LicenseString();

        /// <summary>
        /// Setting this string does not by itself call LoadFromString through this interface; the
        /// two are separate members with separate DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        void set_LicenseString([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// A query that takes the target name by ref, so callers need a string variable even though
        /// the name is only asked about. The variable may come back changed, and the bool result
        /// follows the same false-versus-exception rules as Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809501)]
        bool IsLicensedForEDRMSUpload([In][Out][MarshalAs(UnmanagedType.BStr)] ref string edrms_name);

        /// <summary>
        /// The path goes by ref in and out, so the caller's variable may be replaced. Creation
        /// failure shows as false or as an exception, depending on how the implementing object
        /// reports it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809502)]
        bool CreateEvaluationLiteLicense([In][Out][MarshalAs(UnmanagedType.BStr)] ref string application_path);

        /// <summary>
        /// Takes no arguments, so its result depends only on the implementing object's current
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809503)]
        bool CreateEmptyConcurrentLicense();

        /// <summary>
        /// AllowedExeName and ExeName are separate string properties with separate DispIds. Any
        /// comparison between them happens in the implementing object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AllowedExeName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        void set_AllowedExeName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExeName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        void set_ExeName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Flags, ScannerManufacturers and ScannerManufacturerFlags all travel as their enums'
        /// underlying integers. A value with no named member therefore survives a get/set round
        /// trip unchanged, and it is not rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        LicenseFlagOptions get_Flags();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        void set_Flags([In][Out] ref LicenseFlagOptions p0);

        /// <summary>
        /// The enum is passed by ref on set, so callers write var drivers = value;
        /// set_ScannerManufacturers(ref drivers); and should read drivers back afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        ScannerManufacturerDrivers get_ScannerManufacturers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        void set_ScannerManufacturers([In][Out] ref ScannerManufacturerDrivers p0);

        /// <summary>
        /// ManufacturerDriverFlags is a different enum type from ScannerManufacturerDrivers, so the
        /// compiler rejects passing one where the other is expected, even though both cross the COM
        /// boundary as integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        ManufacturerDriverFlags get_ScannerManufacturerFlags();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        void set_ScannerManufacturerFlags([In][Out] ref ManufacturerDriverFlags p0);

        /// <summary>
        /// The plugin path goes by ref, unlike the In-only paths of the three checks below, so this
        /// call may rewrite the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809504)]
        bool IsPriraTorPlugin([In][Out][MarshalAs(UnmanagedType.BStr)] ref string plugin_path);

        /// <summary>
        /// The three isLicensedToRun checks share one signature: two In-only strings and a bool
        /// result. The strings are copied to the callee and nothing comes back through them. A call
        /// to the wrong one of the three still compiles, so callers must pick the method by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809505)]
        bool isLicensedToRunOutputPlugin(
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_path,
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_name);

        /// <summary>
        /// This check has its own DispId and slot next to the output-plugin check. The answer from
        /// one says nothing about the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809506)]
        bool isLicensedToRunKFIPlugin(
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_path,
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_name);

        /// <summary>
        /// Last member, and so the last slot. New members can only be added after it, and only if
        /// the implementing object has matching slots, because anything inserted earlier would
        /// shift the slots of every member after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809507)]
        bool isLicensedToRunUploadPlugin(
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_path,
            [In][MarshalAs(UnmanagedType.BStr)] string external_plugin_name);
    }
}
