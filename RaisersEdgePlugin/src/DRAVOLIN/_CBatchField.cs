/*
 * Declares the COM interface for one batch field, which exposes only a Fields indexer keyed by
 * EBatchFieldFields.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("1CED85FC-4D14-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CBatchField
  {
    /// <summary>
    /// The getter and setter both carry VARIANT values, so any value written is boxed as object.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027106)]
    object this[[In] EBatchFieldFields lFieldConstant] { [DispId(1745027106), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027106), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
