/*
 * Declares, for COM interop, the managed view of a hidden dual interface whose every member is
 * carried out by an unmanaged object, so no logic runs on the managed side. Each setting is a
 * get_/set_ method pair that shares one DispId, which lets late-bound clients see the pair as a
 * single property while early-bound calls go through vtable slots. The accessors and methods such
 * as Load, Save, Unload, CopyTo and the resize helpers all reach the same unmanaged instance, so
 * any state they share lives there. The runtime converts each argument according to its MarshalAs
 * attribute, for example strings to BSTRs and decimals to OLE currency.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface identifier the unmanaged component answers to, because
    /// casting a COM object to this type calls QueryInterface with it; a different value makes
    /// every such cast fail. A ComImport interface with no InterfaceType attribute is treated as
    /// dual, and the declaration order fixes the vtable slots, so members must not be reordered,
    /// inserted or removed.
    /// </summary>
    [ComImport()]
    [Guid("1F797A81-D4ED-4271-9B0D-9A724654D185")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _EnhanceProfile_Class {
        /// <summary>
        /// InternalCall with no body forwards the call to the COM object through the runtime.
        /// Delete returns nothing, so a failure can only show up as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809406)]
        void Delete();

        /// <summary>
        /// The Boolean result crosses as a VARIANT_BOOL and is converted to bool. A failing HRESULT
        /// is thrown as an exception rather than returned as false, so the two outcomes are
        /// separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809407)]
        bool Load();

        /// <summary>
        /// As with Load, a false result and a thrown COMException are distinct outcomes, and a
        /// caller that wants to react to both must handle each one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        bool Save();

        /// <summary>
        /// These are declared as methods rather than as a C# property, so callers invoke
        /// get_isLoaded and set_isLoaded directly; SpecialName and the shared DispId are what mark
        /// them as one property to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027132)]
        [SpecialName()]
        bool get_isLoaded();

        /// <summary>
        /// Every setter takes its value by ref with In and Out, so the argument must be a variable
        /// rather than a literal, and the unmanaged side can write a different value back into that
        /// variable before the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027132)]
        [SpecialName()]
        void set_isLoaded([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027131)]
        [SpecialName()]
        bool get_AutoLoad();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027131)]
        [SpecialName()]
        void set_AutoLoad([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027130)]
        [SpecialName()]
        bool get_AutoSave();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027130)]
        [SpecialName()]
        void set_AutoSave([In()] [Out()] ref bool p0);

        /// <summary>
        /// An Interface return arrives as a COM interface pointer, which the runtime wraps in a
        /// callable wrapper that keeps a reference on the object until the wrapper is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027129)]
        [SpecialName()]
        SettingsStore_Class get_SettingsStore();

        /// <summary>
        /// The store is passed by ref, so after the call the caller's variable may point at a
        /// different object from the one passed in. A null reference crosses as a null interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027129)]
        [SpecialName()]
        void set_SettingsStore([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// Index is a 32-bit signed integer on both sides, so the managed type allows negative
        /// values and the signature sets no range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027128)]
        [SpecialName()]
        int get_Index();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027128)]
        [SpecialName()]
        void set_Index([In()] [Out()] ref int p0);

        /// <summary>
        /// The name crosses as a BSTR, and the runtime builds a new managed string from it, so
        /// later changes on the unmanaged side do not show up in a string already returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027127)]
        [SpecialName()]
        string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027127)]
        [SpecialName()]
        void set_Name([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// RotatePagesAdvanced and RotateFirstPageCount are plain 32-bit integers; any limits on
        /// them are enforced, if at all, by the unmanaged implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027124)]
        [SpecialName()]
        int get_RotatePagesAdvanced();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027124)]
        [SpecialName()]
        void set_RotatePagesAdvanced([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027123)]
        [SpecialName()]
        int get_RotateFirstPageCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027123)]
        [SpecialName()]
        void set_RotateFirstPageCount([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        [SpecialName()]
        bool get_CropBorder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        [SpecialName()]
        void set_CropBorder([In()] [Out()] ref bool p0);

        /// <summary>
        /// The pixel counts are signed int, so the signature does not stop a caller passing zero or
        /// a negative number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027121)]
        [SpecialName()]
        int get_CropBorderPixels();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027121)]
        [SpecialName()]
        void set_CropBorderPixels([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        [SpecialName()]
        bool get_EraseBorder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        [SpecialName()]
        void set_EraseBorder([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027119)]
        [SpecialName()]
        int get_EraseBorderPixels();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027119)]
        [SpecialName()]
        void set_EraseBorderPixels([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027118)]
        [SpecialName()]
        bool get_Deskew();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027118)]
        [SpecialName()]
        void set_Deskew([In()] [Out()] ref bool p0);

        /// <summary>
        /// DeskewType is a string rather than an enum, so the accepted values are not visible in
        /// this signature and are checked, if at all, on the unmanaged side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027117)]
        [SpecialName()]
        string get_DeskewType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        [SpecialName()]
        void set_DeskewType([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027115)]
        [SpecialName()]
        bool get_Despeckle1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027115)]
        [SpecialName()]
        void set_Despeckle1([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027114)]
        [SpecialName()]
        bool get_Despeckle3();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027114)]
        [SpecialName()]
        void set_Despeckle3([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027113)]
        [SpecialName()]
        bool get_DespeckleBitonalImagesOnly();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027113)]
        [SpecialName()]
        void set_DespeckleBitonalImagesOnly([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027112)]
        [SpecialName()]
        bool get_DeleteBlankPages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027112)]
        [SpecialName()]
        void set_DeleteBlankPages([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027111)]
        [SpecialName()]
        bool get_Mirror();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027111)]
        [SpecialName()]
        void set_Mirror([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027110)]
        [SpecialName()]
        bool get_Negate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027110)]
        [SpecialName()]
        void set_Negate([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027109)]
        [SpecialName()]
        bool get_AutoNegate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027109)]
        [SpecialName()]
        void set_AutoNegate([In()] [Out()] ref bool p0);

        /// <summary>
        /// This percentage is exchanged as a string, not a number, so any parsing and range check
        /// happens in the unmanaged implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027108)]
        [SpecialName()]
        string get_AutoNegateBlackThresholdPercentage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027108)]
        [SpecialName()]
        void set_AutoNegateBlackThresholdPercentage([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Enum-typed accessors pass the enum as its underlying integer, so a value outside the
        /// declared members still crosses unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027107)]
        [SpecialName()]
        RotationMethods get_RotationMethod();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027107)]
        [SpecialName()]
        void set_RotationMethod([In()] [Out()] ref RotationMethods p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027106)]
        [SpecialName()]
        bool get_Resize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027106)]
        [SpecialName()]
        void set_Resize([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027105)]
        [SpecialName()]
        ResizeUnits get_ResizeImageMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027105)]
        [SpecialName()]
        void set_ResizeImageMode([In()] [Out()] ref ResizeUnits p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027104)]
        [SpecialName()]
        bool get_ResizeImageLockRatio();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027104)]
        [SpecialName()]
        void set_ResizeImageLockRatio([In()] [Out()] ref bool p0);

        /// <summary>
        /// Currency marshaling turns the decimal into an OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000. For example, 12.5 travels as 125000, and only four decimal places can be
        /// represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027103)]
        [SpecialName()]
        decimal get_ResizeImageWidth();

        /// <summary>
        /// The width goes out as CURRENCY too, so 210.12345 cannot be represented exactly because
        /// its fifth decimal place has no slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027103)]
        [SpecialName()]
        void set_ResizeImageWidth([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027102)]
        [SpecialName()]
        decimal get_ResizeImageHeight();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        [SpecialName()]
        void set_ResizeImageHeight([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027101)]
        [SpecialName()]
        PaperSizes get_ResizeImagePaperSize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027101)]
        [SpecialName()]
        void set_ResizeImagePaperSize([In()] [Out()] ref PaperSizes p0);

        /// <summary>
        /// RescaleDPI is a flag, and the horizontal and vertical values below are separate
        /// integers, so each axis is set with its own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027100)]
        [SpecialName()]
        bool get_RescaleDPI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027100)]
        [SpecialName()]
        void set_RescaleDPI([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027099)]
        [SpecialName()]
        int get_RescaleDPIHorizontal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027099)]
        [SpecialName()]
        void set_RescaleDPIHorizontal([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027098)]
        [SpecialName()]
        int get_RescaleDPIVertical();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027098)]
        [SpecialName()]
        void set_RescaleDPIVertical([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027097)]
        [SpecialName()]
        bool get_RemoveExtraSeparators();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027097)]
        [SpecialName()]
        void set_RemoveExtraSeparators([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        [SpecialName()]
        int get_AutoBinariseThreshold();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        [SpecialName()]
        void set_AutoBinariseThreshold([In()] [Out()] ref int p0);

        /// <summary>
        /// This and the two area percentages below use CURRENCY as well, so 99.99 travels as
        /// 999900.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027095)]
        [SpecialName()]
        decimal get_BlankPageWhitePercent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027095)]
        [SpecialName()]
        void set_BlankPageWhitePercent([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027094)]
        [SpecialName()]
        decimal get_BlankPageHorizontalAreaPercent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027094)]
        [SpecialName()]
        void set_BlankPageHorizontalAreaPercent([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027093)]
        [SpecialName()]
        decimal get_BlankPageVerticalAreaPercent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027093)]
        [SpecialName()]
        void set_BlankPageVerticalAreaPercent([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        /// <summary>
        /// BinariseImage returns an enum instead of a bool; the numeric threshold is a separate
        /// integer accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027092)]
        [SpecialName()]
        BinariseOption get_BinariseImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027092)]
        [SpecialName()]
        void set_BinariseImage([In()] [Out()] ref BinariseOption p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027091)]
        [SpecialName()]
        bool get_ImproveBlankColouredPageDeletion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027091)]
        [SpecialName()]
        void set_ImproveBlankColouredPageDeletion([In()] [Out()] ref bool p0);

        /// <summary>
        /// The setter is declared before the getter here. Because declaration order decides the
        /// vtable slots, this order has to stay as it is to match the unmanaged layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027090)]
        [SpecialName()]
        void set_AdjustBrightness([In()] [Out()] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027090)]
        [SpecialName()]
        int get_AdjustBrightness();

        /// <summary>
        /// PageOrder is another enum pair; it follows the same rule of passing the underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027089)]
        [SpecialName()]
        PageOrderTypes get_PageOrder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027089)]
        [SpecialName()]
        void set_PageOrder([In()] [Out()] ref PageOrderTypes p0);

        /// <summary>
        /// The signature does not fix the element type, rank or bounds of the returned array, so
        /// callers should check Rank and GetLowerBound instead of assuming a zero-based
        /// one-dimensional array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        [SpecialName()]
        System.Array get_RowSplits();

        /// <summary>
        /// The array is passed by ref, so the caller's variable may come back holding a different
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        [SpecialName()]
        void set_RowSplits([In()] [Out()] ref System.Array p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027087)]
        [SpecialName()]
        System.Array get_ColumnSplits();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027087)]
        [SpecialName()]
        void set_ColumnSplits([In()] [Out()] ref System.Array p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        [SpecialName()]
        bool get_SplitImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        [SpecialName()]
        void set_SplitImage([In()] [Out()] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        [SpecialName()]
        bool get_UseAutoRotateEnhanced();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        [SpecialName()]
        void set_UseAutoRotateEnhanced([In()] [Out()] ref bool p0);

        /// <summary>
        /// The minimum fill percent is also CURRENCY, keeping four decimal places, so 0.5 travels
        /// as 5000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027084)]
        [SpecialName()]
        decimal get_AutoCropBorderMinimumFillPercent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027084)]
        [SpecialName()]
        void set_AutoCropBorderMinimumFillPercent([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        /// <summary>
        /// The target profile reference is passed by ref with In and Out, so the call may replace
        /// the caller's reference. The bool result comes back as a VARIANT_BOOL, and a failing
        /// HRESULT is thrown instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        bool CopyTo([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Class target_profile);

        /// <summary>
        /// Parent is exchanged as an interface pointer in both directions, and set_Parent takes it
        /// by ref like the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027083)]
        [SpecialName()]
        EnhanceProfile_Collection get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027083)]
        [SpecialName()]
        void set_Parent([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Collection p0);

        /// <summary>
        /// Unload takes nothing and returns nothing, so, as with Delete, only an exception reports
        /// a failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809413)]
        void Unload();

        /// <summary>
        /// The setting name is In only and is never written back, while the array is In and Out, so
        /// the unmanaged side may replace the caller's array variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809414)]
        void IGalvelorSettings_SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.Array setting_value);

        /// <summary>
        /// The IGalvelorSettings_ members take the setting name as an extra leading argument, making
        /// each one an indexed property keyed by name; the name is passed In only and is never
        /// written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [SpecialName()]
        bool get_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// The setter takes the name first and the value second, and only the value is by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [SpecialName()]
        void set_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref bool p1);

        /// <summary>
        /// The currency setting uses the same scaling by 10,000 as the profile's own currency
        /// accessors, so more than four decimal places cannot be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1745027080)]
        [SpecialName()]
        decimal get_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        [SpecialName()]
        void set_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, which is a double, so the DateTimeKind is
        /// lost and very fine tick values may not round-trip exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [SpecialName()]
        System.DateTime get_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [SpecialName()]
        void set_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.DateTime p1);

        /// <summary>
        /// The double setting crosses as an 8-byte floating value with no conversion, so the usual
        /// floating-point rounding applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        [SpecialName()]
        double get_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        [SpecialName()]
        void set_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref double p1);

        /// <summary>
        /// The encrypted, multi-line, path and plain string accessors all share the same signature,
        /// so only their DispIds tell the unmanaged side which accessor is being called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027077)]
        [SpecialName()]
        string get_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [SpecialName()]
        void set_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// LongSetting maps to int because an Automation LONG is 32 bits, so values above
        /// 2,147,483,647 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [SpecialName()]
        int get_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [SpecialName()]
        void set_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref int p1);

        /// <summary>
        /// Multi-line text crosses as one BSTR, so any line breaks travel inside the single string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027075)]
        [SpecialName()]
        string get_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [SpecialName()]
        void set_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027074)]
        [SpecialName()]
        string get_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [SpecialName()]
        void set_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027073)]
        [SpecialName()]
        string get_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [SpecialName()]
        void set_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// DefaultResizeSettings and CurrentResizeSettings both return a ResizeSettings value built
        /// by the unmanaged side and take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        ResizeSettings DefaultResizeSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        ResizeSettings CurrentResizeSettings();

        /// <summary>
        /// rs is passed by ref with In and Out even though a string is returned, so the argument
        /// must be a variable and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809419)]
        string ResizeSettingsToString([In()] [Out()] ref ResizeSettings rs);

        /// <summary>
        /// The short-string form has the same parameter rules as ResizeSettingsToString; only its
        /// DispId differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809420)]
        string ResizeSettingsToShortString([In()] [Out()] ref ResizeSettings rs);

        /// <summary>
        /// Both the factor string and the settings are In and Out, so either one may be rewritten
        /// by the call; pass copies if the originals must be kept. The bool result crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        bool TransformResizeFactorSetting([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string resize_factor, [In()] [Out()] ref ResizeSettings resize_settings);
    }
}
