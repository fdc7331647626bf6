namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Class CEFTGenerateStatsFormClass
  /// </summary>
  [Guid("6D0B49BE-4D16-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CEFTGenerateStatsFormClass : CEFTGenerateStatsForm, _CEFTGenerateStatsForm, IObjectSafety, IBBEFTGenerateStatsForm
  {
    // Methods

    /// <summary>
    /// The missing7
    /// </summary>
    [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1)]
    public extern virtual void Missing7();

    /// <summary>
    /// The missing8
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040001), TypeLibFunc(1)]
    public extern virtual void Missing8();

    /// <summary>
    /// The missing9
    /// </summary>
    [DispId(0x60040002), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing9();

    /// <summary>
    /// Gets the ef t generate stats.
    /// </summary>
    /// <returns>IBBDataObject.</returns>
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual IBBDataObject get_EFTGenerateStats();

    /// <summary>
    /// Sets the ef t generate stats.
    /// </summary>
    [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual void set_EFTGenerateStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4505);

    /// <summary>
    /// Initializes the specified os c.
    /// </summary>
    [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    /// <summary>
    /// Closes down.
    /// </summary>
    [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CloseDown();

    /// <summary>
    /// Shows the form.
    /// </summary>
    /// <param name="bModal">if set to <c>true</c> [b modal].</param>
    /// <param name="oFormToCenterOn">The o form to center on.</param>
    [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void ShowForm([In, DefaultParameterValue(false), Optional] bool bModal, [Out, In, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);

    /// <summary>
    /// Gets the interface safety options.
    /// </summary>
    /// <param name="pdwSupportedOptions">The PDW supported options.</param>
    /// <param name="pdwEnabledOptions">The PDW enabled options.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

    /// <summary>
    /// Sets the interface safety options.
    /// </summary>
    /// <param name="dwOptionsSetMask">The dw options set mask.</param>
    /// <param name="dwEnabledOptions">The dw enabled options.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

    /// <summary>
    /// Gets the ef t generate params.
    /// </summary>
    /// <returns>IBBDataObject.</returns>
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual IBBDataObject get_EFTGenerateParams();

    /// <summary>
    /// Sets the ef t generate params.
    /// </summary>
    /// <param name="__MIDL_0954">The __ midl_0954.</param>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void set_EFTGenerateParams([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject __MIDL_0954);

    /// <summary>
    /// Gets a value indicating whether [previewed exception report].
    /// </summary>
    /// <returns><c>true</c> if [previewed exception report]; otherwise, <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_PreviewedExceptionReport();

    /// <summary>
    /// Sets the previewed exception report.
    /// </summary>
    /// <param name="__MIDL_0956">if set to <c>true</c> [ midl 0956].</param>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void set_PreviewedExceptionReport([In, Out] ref bool __MIDL_0956);
  }
}
