namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Class CEFTSOGenerateStatsFormClass
  /// </summary>
  [Guid("2A48658C-E67F-41CC-BD82-A17E593EF50B")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class CEFTSOGenerateStatsFormClass : CEFTSOGenerateStatsForm, _CEFTSOGenerateStatsForm, IObjectSafety
  {
    // Methods

    /// <summary>
    /// The missing7
    /// </summary>
    [TypeLibFunc(1), DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing7();

    /// <summary>
    /// The missing8
    /// </summary>
    [TypeLibFunc(1), DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing8();

    /// <summary>
    /// The missing9
    /// </summary>
    [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040002)]
    public extern virtual void Missing9();

    /// <summary>
    /// Gets the ef t generate stats.
    /// </summary>
    /// <returns>IBBDataObject.</returns>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
    public extern virtual IBBDataObject get_EFTGenerateStats();

    /// <summary>
    /// Sets the ef t generate stats.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
    public extern virtual void set_EFTGenerateStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4512);

    /// <summary>
    /// Gets the so params.
    /// </summary>
    /// <returns>IBBDataObject.</returns>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
    public extern virtual IBBDataObject get_SOParams();

    /// <summary>
    /// Sets the so params.
    /// </summary>
    [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual void set_SOParams([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBDataObject __MIDL_4514);

    /// <summary>
    /// Initializes the specified os c.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
    public extern virtual void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

    /// <summary>
    /// Closes down.
    /// </summary>
    [DispId(0x60050004), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CloseDown();

    /// <summary>
    /// Shows the form.
    /// </summary>
    /// <param name="bModal">if set to <c>true</c> [b modal].</param>
    /// <param name="oFormToCenterOn">The o form to center on.</param>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050005)]
    public extern virtual void ShowForm([DefaultParameterValue(false), In, Optional] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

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
  }
}
