/*
 * Declares the COM interface for a collection of bank records. It can be enumerated from .NET and
 * indexed through Item, its default member.
 */
namespace DRAVOLIN
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D869519-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  [DefaultMember("Item")]
  public interface _CBanks : System.Collections.IEnumerable
  {
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CBank Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// The where clause here is an input-only optional string with no declared default, unlike the
    /// in/out clause in the appeals collection.
    /// </summary>
    [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [DefaultParameterValue(TopViewFilter_Bank.tvf_Bank_All), In, Optional] TopViewFilter_Bank lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause);
    [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
    /// <summary>
    /// DispId -4 is the standard COM new-enumerator slot. The custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator, so foreach works on the collection.
    /// </summary>
    [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();
  }
}
