/*
 * Declares the COM interface for a code tables server. Its main member returns the entries of one
 * code table as a single VARIANT.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("E5437709-4B9A-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CCodeTablesServer
  {
    [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
    [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
    /// <summary>
    /// The result is a VARIANT returned as object. bActiveOnly defaults to true and is passed by
    /// reference, so the COM side can change the caller's variable.
    /// </summary>
    [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object CodeTableGetDataArray([In] ECodeTableNumbers lTableNumber, [DefaultParameterValue(false), In, Optional] bool bUseShort, [DefaultParameterValue(true), In, Out, Optional] ref bool bActiveOnly);
  }
}
