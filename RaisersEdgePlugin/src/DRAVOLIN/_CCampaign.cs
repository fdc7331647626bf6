/*
 * Declares the COM interface for a single campaign record. It can be loaded by numeric ID or by a
 * unique field and value, then read and written through the Fields indexer.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("D60E9670-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeIdentifier]
  [ComImport]
  public interface _CCampaign
  {
    /// <summary>
    /// vFieldValue is marshalled as a VARIANT, so the .NET side does not check its type against the
    /// field chosen by lUniqueField.
    /// </summary>
    [DispId(1610809400), MethodImpl(MethodImplOptions.InternalCall)]
    void LoadByField([In] bbCampaignUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
    [DispId(1610809403), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();

    [IndexerName("Fields")]
    [DispId(1745027104)]
    object this[[In] ECAMPAIGNFields lFieldConstant] { [DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027104), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

    /// <summary>
    /// The session context is passed by reference, so the COM side may replace the caller's
    /// variable.
    /// </summary>
    [DispId(1610809423), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
    /// <summary>
    /// When bReadOnly is omitted it is false.
    /// </summary>
    [DispId(1610809424), MethodImpl(MethodImplOptions.InternalCall)]
    void Load([In] int lID, [In] bool bReadOnly = false);
  }
}
