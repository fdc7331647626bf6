/*
 * Declares the COM interface for one constituent address. Alongside the Fields indexer and
 * Validate, it gives access to the address's attributes and its phone collection.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9D8694AE-4B9B-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [TypeIdentifier]
  public interface _CConstitAddress
  {
    /// <summary>
    /// Attributes and Phones are get-only properties, and each returns a child COM interface.
    /// </summary>
    [DispId(1745027118)]
    IBBAttributesAPI Attributes { [DispId(1745027118), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(1745027116)]
    CConstitAddressPhones Phones { [DispId(1745027116), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Field values are keyed by ECONSTIT_ADDRESSFields and cross as VARIANTs.
    /// </summary>
    [IndexerName("Fields")]
    [DispId(1745027109)]
    object this[[In] ECONSTIT_ADDRESSFields lFieldConstant] { [DispId(1745027109), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [DispId(1745027109), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

    [DispId(1610809415), MethodImpl(MethodImplOptions.InternalCall)]
    void Validate();
  }
}
