/*
 * Declares the COM interface for a constituent's address collection. It supports adding entries,
 * indexing through Item, enumerating with foreach, and removing entries.
 */
namespace DRAVOLIN
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694B0-4B9B-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [TypeIdentifier]
  [DefaultMember("Item")]
  public interface _CConstitAddresses : System.Collections.IEnumerable
  {
    /// <summary>
    /// Add returns its entry as a CConstitAddress interface.
    /// </summary>
    [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CConstitAddress Add();
    /// <summary>
    /// DispId 0 makes Item the default member, and vIndex is passed as a VARIANT.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CConstitAddress Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// The first argument is any VARIANT. When bBreakAllLinks is not passed it is false.
    /// </summary>
    [DispId(1610809368), MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstitAddressOrKey, [In] bool bBreakAllLinks = false);
  }
}
