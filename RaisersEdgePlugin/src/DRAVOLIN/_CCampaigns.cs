/*
 * Declares the COM interface for a collection of campaigns. It has the same shape as the appeals
 * collection: a sort order, a sort field, an Item default member and an Init that takes a filter.
 */
namespace DRAVOLIN
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("D60E9676-4B9B-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [DefaultMember("Item")]
  [TypeIdentifier]
  public interface _CCampaigns : System.Collections.IEnumerable
  {
    [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    /// <summary>
    /// SortOrder and SortField are read-write COM properties, and each setter takes its enum value
    /// as an input parameter.
    /// </summary>
    [DispId(1745027073)]
    bbSortOrders SortOrder { [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(1745027072)]
    ECAMPAIGNFields SortField { [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CCampaign Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// These defaults are plain C# optional parameters: the all-campaigns filter, writable, and an
    /// empty where clause passed by value.
    /// </summary>
    [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] TopViewFilter_Campaign lFilter = TopViewFilter_Campaign.tvf_Campaign_All, [In] bool bReadOnly = false, [In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause = "");
  }
}
