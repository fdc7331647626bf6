/*
 * Declares the managed face of a COM coclass. Creating an EnhanceProfile_ClassClass makes the
 * runtime create the COM object registered under the Guid below, and each extern member is
 * forwarded by the runtime to that object, so no method here has a managed body and the class
 * holds no fields. Properties appear as get_/set_ method pairs that share one DispId, and setters
 * take their value by ref. The members cover the profile's named treatments (rotation, borders,
 * deskew, despeckle, blank pages, resizing, binarising, splitting), the calls Delete, Load, Save,
 * CopyTo and Unload, and two sets of accessors for settings looked up by name. Decimals cross as
 * COM CURRENCY, strings as BSTR and Array values as SAFEARRAY.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
	/// <summary>
	/// The Guid is the COM class id that `new` uses to create the object, and FCanCreate marks the
	/// class as creatable. If no class is registered under that id, construction throws a
	/// COMException rather than returning an object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("522D2A9A-B2DC-4702-B5A6-50616A4330ED")]
	[ComImport]
	public class EnhanceProfile_ClassClass : _EnhanceProfile_Class, EnhanceProfile_Class, _IGalvelorSettings
	{
		/// <summary>
		/// No PreserveSig is set on any member, so a failing HRESULT from the COM call is thrown as
		/// an exception. A void method like Delete can report failure in no other way.
		/// </summary>
		[DispId(1610809406), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();

		/// <summary>
		/// The bool is the COM method's own result, separate from its HRESULT. Here false comes
		/// back as a normal return while a failing HRESULT is thrown, so callers need to check the
		/// flag and also be ready to catch.
		/// </summary>
		[DispId(1610809407), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Load();

		/// <summary>
		/// Same contract as Load: check the returned flag as well as handling exceptions.
		/// </summary>
		[DispId(1610809408), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Save();

		/// <summary>
		/// The getter and setter share a DispId. A late-bound IDispatch caller picks between them
		/// by the property-get or property-put invoke flag, not by a different id.
		/// </summary>
		[DispId(1745027132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_isLoaded();

		/// <summary>
		/// The ref parameter is marshalled in and copied back, so it needs a variable rather than a
		/// literal. For example, `bool v = true; set_isLoaded(ref v);` may leave v holding whatever
		/// the COM side wrote.
		/// </summary>
		[DispId(1745027132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_isLoaded([In] [Out] ref bool p0);

		[DispId(1745027131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_AutoLoad();

		[DispId(1745027131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoLoad([In] [Out] ref bool p0);

		/// <summary>
		/// AutoLoad and AutoSave are plain flags on the object. This class never reads them itself,
		/// so any effect they have on Load or Save comes from the COM side.
		/// </summary>
		[DispId(1745027130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_AutoSave();

		[DispId(1745027130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoSave([In] [Out] ref bool p0);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper. Asking twice
		/// for the same underlying COM object yields the same wrapper, and a null pointer comes
		/// back as null.
		/// </summary>
		[DispId(1745027129), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SettingsStore_Class get_SettingsStore();

		/// <summary>
		/// Passing null sends a null interface pointer. Because the argument is in/out, the
		/// caller's variable may refer to a different object after the call.
		/// </summary>
		[DispId(1745027129), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SettingsStore([In] [MarshalAs(UnmanagedType.Interface)] [Out] ref SettingsStore_Class p0);

		/// <summary>
		/// COM's 32-bit Long maps to C# int here, so values outside int range cannot be passed.
		/// </summary>
		[DispId(1745027128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_Index();

		[DispId(1745027128), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Index([In] [Out] ref int p0);

		/// <summary>
		/// A BSTR property: a null BSTR from the COM side arrives as a null string, so check for
		/// null before using the result.
		/// </summary>
		[DispId(1745027127), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		/// <summary>
		/// The string goes in as a BSTR and is converted back afterwards, so the caller's variable
		/// may be replaced by a new string instance.
		/// </summary>
		[DispId(1745027127), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string p0);

		[DispId(1745027124), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RotatePagesAdvanced();

		[DispId(1745027124), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RotatePagesAdvanced([In] [Out] ref int p0);

		[DispId(1745027123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RotateFirstPageCount();

		[DispId(1745027123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RotateFirstPageCount([In] [Out] ref int p0);

		/// <summary>
		/// Border cropping comes as a flag plus an amount (CropBorder with CropBorderPixels, and
		/// likewise EraseBorder with EraseBorderPixels). They are separate COM properties, and
		/// setting one from here does nothing to the other.
		/// </summary>
		[DispId(1745027122), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_CropBorder();

		[DispId(1745027122), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_CropBorder([In] [Out] ref bool p0);

		[DispId(1745027121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_CropBorderPixels();

		[DispId(1745027121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_CropBorderPixels([In] [Out] ref int p0);

		[DispId(1745027120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_EraseBorder();

		[DispId(1745027120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_EraseBorder([In] [Out] ref bool p0);

		[DispId(1745027119), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_EraseBorderPixels();

		[DispId(1745027119), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_EraseBorderPixels([In] [Out] ref int p0);

		[DispId(1745027118), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Deskew();

		[DispId(1745027118), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Deskew([In] [Out] ref bool p0);

		/// <summary>
		/// Typed as a BSTR rather than an enum, so the compiler places no limit on the text passed.
		/// Which strings are accepted is left entirely to the COM object.
		/// </summary>
		[DispId(1745027117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DeskewType();

		[DispId(1745027117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DeskewType([In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string p0);

		[DispId(1745027115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Despeckle1();

		[DispId(1745027115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Despeckle1([In] [Out] ref bool p0);

		[DispId(1745027114), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Despeckle3();

		[DispId(1745027114), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Despeckle3([In] [Out] ref bool p0);

		[DispId(1745027113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_DespeckleBitonalImagesOnly();

		[DispId(1745027113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DespeckleBitonalImagesOnly([In] [Out] ref bool p0);

		/// <summary>
		/// DeleteBlankPages is a single flag. The three BlankPage percentages and
		/// ImproveBlankColouredPageDeletion further down are set independently of it.
		/// </summary>
		[DispId(1745027112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_DeleteBlankPages();

		[DispId(1745027112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DeleteBlankPages([In] [Out] ref bool p0);

		[DispId(1745027111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Mirror();

		[DispId(1745027111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Mirror([In] [Out] ref bool p0);

		[DispId(1745027110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Negate();

		[DispId(1745027110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Negate([In] [Out] ref bool p0);

		[DispId(1745027109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_AutoNegate();

		[DispId(1745027109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoNegate([In] [Out] ref bool p0);

		/// <summary>
		/// A percentage carried as text, so the caller decides the number format. For example, 12.5
		/// formatted under a culture whose decimal separator is a comma becomes "12,5" rather than
		/// "12.5".
		/// </summary>
		[DispId(1745027108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_AutoNegateBlackThresholdPercentage();

		[DispId(1745027108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoNegateBlackThresholdPercentage([In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string p0);

		/// <summary>
		/// An enum crosses as its underlying integer. A value that names no RotationMethods member
		/// still passes through unchanged, and only the COM side can reject it.
		/// </summary>
		[DispId(1745027107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern RotationMethods get_RotationMethod();

		[DispId(1745027107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RotationMethod([In] [Out] ref RotationMethods p0);

		[DispId(1745027106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Resize();

		[DispId(1745027106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Resize([In] [Out] ref bool p0);

		[DispId(1745027105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ResizeUnits get_ResizeImageMode();

		[DispId(1745027105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ResizeImageMode([In] [Out] ref ResizeUnits p0);

		[DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ResizeImageLockRatio();

		[DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ResizeImageLockRatio([In] [Out] ref bool p0);

		/// <summary>
		/// Currency marshalling sends the decimal as a 64-bit integer scaled by 10,000. For
		/// example, 210.5 crosses as 2,105,000. Digits past the fourth decimal place cannot be
		/// carried, and magnitudes beyond about 922 trillion do not fit.
		/// </summary>
		[DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_ResizeImageWidth();

		/// <summary>
		/// The same CURRENCY scaling applies on the way in, and the in/out ref means the caller's
		/// decimal may come back altered.
		/// </summary>
		[DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ResizeImageWidth([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		[DispId(1745027102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_ResizeImageHeight();

		[DispId(1745027102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ResizeImageHeight([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		/// <summary>
		/// Like the other enum-typed properties, PaperSizes is passed as its integer value with no
		/// range check on the managed side.
		/// </summary>
		[DispId(1745027101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PaperSizes get_ResizeImagePaperSize();

		[DispId(1745027101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ResizeImagePaperSize([In] [Out] ref PaperSizes p0);

		[DispId(1745027100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_RescaleDPI();

		[DispId(1745027100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RescaleDPI([In] [Out] ref bool p0);

		/// <summary>
		/// Horizontal and vertical DPI are separate properties. Setting one leaves the other as it
		/// was, and RescaleDPI is a third, independent flag.
		/// </summary>
		[DispId(1745027099), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RescaleDPIHorizontal();

		[DispId(1745027099), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RescaleDPIHorizontal([In] [Out] ref int p0);

		[DispId(1745027098), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RescaleDPIVertical();

		[DispId(1745027098), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RescaleDPIVertical([In] [Out] ref int p0);

		[DispId(1745027097), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_RemoveExtraSeparators();

		[DispId(1745027097), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RemoveExtraSeparators([In] [Out] ref bool p0);

		[DispId(1745027096), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_AutoBinariseThreshold();

		[DispId(1745027096), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoBinariseThreshold([In] [Out] ref int p0);

		/// <summary>
		/// A CURRENCY percentage: 99.5 crosses as 995,000 and 0.25 as 2,500. The horizontal and
		/// vertical area percentages below use the same encoding.
		/// </summary>
		[DispId(1745027095), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_BlankPageWhitePercent();

		[DispId(1745027095), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_BlankPageWhitePercent([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		[DispId(1745027094), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_BlankPageHorizontalAreaPercent();

		[DispId(1745027094), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_BlankPageHorizontalAreaPercent([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		[DispId(1745027093), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_BlankPageVerticalAreaPercent();

		[DispId(1745027093), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_BlankPageVerticalAreaPercent([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		/// <summary>
		/// Unlike most switches in this class, binarising is selected through a BinariseOption enum
		/// rather than a bool, so it can hold more than two states.
		/// </summary>
		[DispId(1745027092), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern BinariseOption get_BinariseImage();

		[DispId(1745027092), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_BinariseImage([In] [Out] ref BinariseOption p0);

		[DispId(1745027091), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ImproveBlankColouredPageDeletion();

		[DispId(1745027091), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ImproveBlankColouredPageDeletion([In] [Out] ref bool p0);

		/// <summary>
		/// The setter is declared before its getter here. Calls through an interface are matched by
		/// name and signature, so member order in this class does not change which COM method runs.
		/// </summary>
		[DispId(1745027090), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AdjustBrightness([In] [Out] ref int p0);

		[DispId(1745027090), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_AdjustBrightness();

		[DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern PageOrderTypes get_PageOrder();

		[DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PageOrder([In] [Out] ref PageOrderTypes p0);

		/// <summary>
		/// Array maps to a SAFEARRAY, whose element type and rank are set by the COM side. A
		/// SAFEARRAY may have a lower bound other than zero, so loop from GetLowerBound to
		/// GetUpperBound rather than from 0 to Length.
		/// </summary>
		[DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern Array get_RowSplits();

		/// <summary>
		/// Whatever array the caller passes is sent as a SAFEARRAY. Because the parameter is ref,
		/// the variable may afterwards refer to a different array returned by the COM object.
		/// </summary>
		[DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RowSplits([In] [Out] ref Array p0);

		[DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern Array get_ColumnSplits();

		/// <summary>
		/// Column splits follow the same SAFEARRAY rules as RowSplits; read their bounds the same
		/// way.
		/// </summary>
		[DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ColumnSplits([In] [Out] ref Array p0);

		[DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_SplitImage();

		[DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SplitImage([In] [Out] ref bool p0);

		[DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UseAutoRotateEnhanced();

		[DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UseAutoRotateEnhanced([In] [Out] ref bool p0);

		/// <summary>
		/// Another CURRENCY percentage, so at most four decimal places survive the call.
		/// </summary>
		[DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_AutoCropBorderMinimumFillPercent();

		[DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoCropBorderMinimumFillPercent([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);

		/// <summary>
		/// The target profile is passed as an in/out interface reference. The bool is the COM
		/// method's result, and the caller's target variable may point to another object
		/// afterwards.
		/// </summary>
		[DispId(1610809410), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool CopyTo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Class target_profile);

		/// <summary>
		/// The parent is returned as a COM collection interface. Holding it keeps that collection's
		/// COM object alive until the wrapper is released.
		/// </summary>
		[DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EnhanceProfile_Collection get_Parent();

		[DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Parent([In] [MarshalAs(UnmanagedType.Interface)] [Out] ref EnhanceProfile_Collection p0);

		/// <summary>
		/// Unload returns nothing, so, as with Delete, failure surfaces only as a thrown exception.
		/// </summary>
		[DispId(1610809413), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Unload();

		/// <summary>
		/// Members with the IGalvelorSettings_ prefix carry explicit DispIds and map to the
		/// _IGalvelorSettings implementation seen through the profile's own dispatch ids. The
		/// unprefixed members further down are a second entry point to the same named settings.
		/// </summary>
		[DispId(1610809414), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref Array setting_value);

		/// <summary>
		/// A COM property that takes a parameter, the setting name. C# cannot declare such a
		/// property with a name and accessor pair, so it appears as plain get_/set_ methods taking
		/// setting_name.
		/// </summary>
		[DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		/// <summary>
		/// Setters for named settings take the name first and the value by ref second. The value
		/// variable may be rewritten by the call.
		/// </summary>
		[DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref bool p1);

		/// <summary>
		/// Named currency settings use the same 10,000 scaling as the other CURRENCY members. For
		/// example, 3.14159 cannot cross with all five decimals.
		/// </summary>
		[DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

		/// <summary>
		/// DateTime maps to an OLE Automation DATE, a double counting days. The DateTime's Kind is
		/// not carried, and precision finer than a millisecond does not survive the round trip.
		/// </summary>
		[DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern DateTime get_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref DateTime p1);

		[DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		/// <summary>
		/// The double crosses unchanged as an 8-byte floating value, with no scaling, unlike the
		/// currency setting above.
		/// </summary>
		[DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref double p1);

		[DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// The COM Long type is 32 bits, so this is a C# int, not a C# long.
		/// </summary>
		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref int p1);

		[DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		[DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		[DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// DefaultResizeSettings and CurrentResizeSettings return the same type, so either result
		/// can be passed to the string conversions or to TransformResizeFactorSetting below.
		/// </summary>
		[DispId(1610809417), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ResizeSettings DefaultResizeSettings();

		[DispId(1610809418), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ResizeSettings CurrentResizeSettings();

		/// <summary>
		/// The ResizeSettings argument is passed by ref, so it must be a variable, and the COM side
		/// may write back into it while building the text.
		/// </summary>
		[DispId(1610809419), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ResizeSettingsToString([In] [Out] ref ResizeSettings rs);

		/// <summary>
		/// Takes its argument the same way as ResizeSettingsToString; only the returned text
		/// differs.
		/// </summary>
		[DispId(1610809420), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ResizeSettingsToShortString([In] [Out] ref ResizeSettings rs);

		/// <summary>
		/// Both arguments are in/out, so after the call either the factor text or the settings may
		/// hold new values. Read them together with the returned flag.
		/// </summary>
		[DispId(1610809422), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool TransformResizeFactorSetting([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string resize_factor, [In] [Out] ref ResizeSettings resize_settings);

		/// <summary>
		/// These members have no DispId, so they are reached only through the vtable of the
		/// _IGalvelorSettings interface. Late-bound callers use the prefixed members above instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref Array setting_value);

		/// <summary>
		/// get_BooleanSetting has the same parameters and result as
		/// get_IGalvelorSettings_BooleanSetting, so switching a call between the two needs no
		/// change to arguments or result handling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref bool p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal get_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		/// <summary>
		/// [Out] [In] in this order means the same as [In] [Out]. Attribute order has no effect on
		/// marshalling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out] [In] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern DateTime get_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		/// <summary>
		/// Dates set here lose Kind and sub-millisecond precision exactly as in
		/// set_IGalvelorSettings_DateSetting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out] [In] ref DateTime p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out] [In] ref double p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		/// <summary>
		/// As with the prefixed version, the value is a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] ref int p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);

		/// <summary>
		/// The last of the unprefixed accessors. Like every setter in the class, it sends the value
		/// as in/out, so the caller's string may be replaced on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
	}
}
