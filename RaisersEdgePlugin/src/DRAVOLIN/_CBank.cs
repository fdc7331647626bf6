/*
 * Declares the COM interface for a single bank record. Its field values are read and written
 * through the Fields indexer keyed by EBANKFields, and Init, Validate, Save and CloseDown are
 * dispatched to the COM object.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694B9-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CBank
  {
    [DispId(1610809403), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    /// <summary>
    /// IndexerName gives the indexer the COM name Fields. Values cross as VARIANTs, so the getter
    /// returns an object the caller must cast.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027092)]
    object this[[In] EBANKFields lFieldConstant] { [DispId(1745027092), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027092), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

    [DispId(1610809424), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
    [DispId(1610809427), MethodImpl(MethodImplOptions.InternalCall)]
    void Save();
    [DispId(1610809428), MethodImpl(MethodImplOptions.InternalCall)]
    void Validate();
  }
}
