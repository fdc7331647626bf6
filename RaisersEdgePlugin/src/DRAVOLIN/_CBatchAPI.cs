/*
 * Declares the COM interface for a batch. A batch is initialised with a session context, loaded by
 * its batch number string and saved back. TempRecords and BatchFields return late-bound IDispatch
 * objects, and the Fields indexer reads or writes values keyed by EBatchAPIFields.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeIdentifier]
  [Guid("082167A6-19F5-4225-A7AB-8E04CD331D78")]
  [ComImport]
  public interface _CBatchAPI
  {
    /// <summary>
    /// Here the session context is passed by value, not by reference as in the record interfaces.
    /// </summary>
    [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
    [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
    [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
    void LoadByNumber([In, MarshalAs(UnmanagedType.BStr)] string sBatchNumber);
    [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
    void Save();

    /// <summary>
    /// Both TempRecords and BatchFields are get-only and marshalled as IDispatch, so their members
    /// can only be reached late-bound, for example through dynamic.
    /// </summary>
    [DispId(1745027077)]
    object TempRecords { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    [DispId(1745027076)]
    object BatchFields { [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

    [IndexerName("Fields")]
    [DispId(1745027075)]
    object this[[In] EBatchAPIFields lFieldConstant] { [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
