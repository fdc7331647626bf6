/*
 * Declares the COM interface for one constituent code entry, which exposes only a Fields indexer.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694DF-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CConstituentCode
  {
    /// <summary>
    /// Values are keyed by ECONSTITUENT_CODEFields and marshalled as VARIANTs in both directions.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027103)]
    object this[[In] ECONSTITUENT_CODEFields lFieldConstant] { [DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
