/*
 * Wraps a COM collection of CConstitAppeal records, identified by the Guid on the class, and every
 * member is an extern call that the runtime forwards to the COM object. Items are read through
 * Item, added through Add, removed through Remove and tested with IsMember. The three collection
 * transaction calls are separate COM calls, with no managed-side state linking them. GetEnumerator
 * adapts the COM enumerator so that foreach works from C#.
 */
namespace DRAVOLIN
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using mshtml;

  [ClassInterface(ClassInterfaceType.None)]
  [Guid("4BD13B77-D7EF-11D2-BD27-00E0290E1347")]
  [ComImport]
  public class CConstitAppealsClass : _CConstitAppeals, CConstitAppeals, IBBUIConfirmed, IBBUICollection, IEnumerable
  {
    /// <summary>
    /// Missing7 through Missing12 carry DispIds 0x60020000 to 0x60020005, one each, and
    /// TypeLibFunc(1) flags each of them as restricted.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(0x60020000)]
    public virtual extern void Missing7();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(0x60020001)]
    [TypeLibFunc(1)]
    public virtual extern void Missing8();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(0x60020002)]
    [TypeLibFunc(1)]
    public virtual extern void Missing9();
    [DispId(0x60020003)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    public virtual extern void Missing10();
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0x60020004)]
    public virtual extern void Missing11();
    [DispId(0x60020005)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    public virtual extern void Missing12();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6003000B)]
    public virtual extern int Count();
    /// <summary>
    /// Tests membership by an int package id rather than by a collection index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6003000E)]
    public virtual extern bool IsMember([In] int lConstitAppealPackageID);
    /// <summary>
    /// DispId 0 makes Item the default member, so late-bound callers can index the collection
    /// directly. vIndex is a VARIANT, so either a number or another VARIANT-compatible value can be
    /// passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CConstitAppeal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// Takes no arguments and returns a CConstitAppeal interface reference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6003000F)]
    public virtual extern CConstitAppeal Add();
    /// <summary>
    /// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM IEnumVARIANT as a
    /// .NET IEnumerator, which is what lets foreach walk the collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4), TypeLibFunc(0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// Takes a VARIANT, so either an object reference or a scalar value can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60030012)]
    public virtual extern void BeginCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60030013)]
    public virtual extern void CommitCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60030014)]
    public virtual extern void RollbackCollectionTransaction();
    /// <summary>
    /// Explicit IBBUICollection version with the same enumerator marshaling, so enumeration works
    /// through either the class or that interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBUICollection.GetEnumerator();
  }
}
