/*
 * Declares the COM interface for one constituent appeal entry, which exposes only a Fields
 * indexer.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694E6-4B9B-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [TypeIdentifier]
  public interface _CConstitAppeal
  {
    /// <summary>
    /// Values are keyed by ECONSTITUENT_APPEALSFields and marshalled as VARIANTs in both
    /// directions.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027107)]
    object this[[In] ECONSTITUENT_APPEALSFields lFieldConstant] { [DispId(1745027107), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027107), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
