/*
 * Declares a COM interface for a collection of appeal records, which .NET sees as an IEnumerable
 * whose default member is Item. Each call is dispatched to the COM object by its DispId, so the
 * GUID and DispId values must match the registered type library.
 */
namespace DRAVOLIN
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// TypeIdentifier with ComImport marks an embedded interop type, which the runtime matches to
  /// other copies by this GUID rather than by assembly.
  /// </summary>
  [Guid("D60E9678-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  [DefaultMember("Item")]
  public interface _CAppeals : System.Collections.IEnumerable
  {
    [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    [DispId(1745027073)]
    bbSortOrders SortOrder { [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(1745027072)]
    EAPPEALFields SortField { [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// DispId 0 is the COM default member, so a late-bound index on the collection calls Item, and
    /// vIndex travels as a VARIANT.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CAppeal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// The session context and the custom where clause are both in/out, so the COM side may write
    /// back to either. An omitted filter, read-only flag or clause takes the default shown.
    /// </summary>
    [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [DefaultParameterValue(TopViewFilter_Appeal.tvf_Appeal_All), In, Optional] TopViewFilter_Appeal lFilter, [DefaultParameterValue(false), In, Optional] bool bReadOnly, [DefaultParameterValue(""), In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sCustomWhereClause);
  }
}
