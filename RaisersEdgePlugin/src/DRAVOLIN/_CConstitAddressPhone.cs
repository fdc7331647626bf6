/*
 * Declares the COM interface for one phone entry of a constituent address, exposing only a Fields
 * indexer.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694AB-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CConstitAddressPhone
  {
    /// <summary>
    /// Values are keyed by ECONSTIT_ADDRESS_PHONEFields and marshalled as VARIANTs in both
    /// directions.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027104)]
    object this[[In] ECONSTIT_ADDRESS_PHONEFields lFieldConstant] { [DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
