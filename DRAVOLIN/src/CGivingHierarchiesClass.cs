/*
 * Declares a COM-imported collection class whose members have no managed body; the CLR forwards
 * each call to the COM object created from the class GUID, which holds all items and state since
 * this class declares no fields. Elements are created with Add, reached through Item or the
 * enumerator, checked with IsMember and dropped with Remove, alongside Validate and begin, commit
 * and rollback transaction calls. Enumeration passes through a custom marshaler that turns the COM
 * enumerator into an IEnumerator, which lets foreach run over the collection.
 */
namespace DRAVOLIN
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ClassInterface(ClassInterfaceType.None), Guid("EE65964B-0035-4B5C-8974-21C8BA2DA37F")]
  [ComImport]
  public class CGivingHierarchiesClass : _CGivingHierarchies, CGivingHierarchies, IBBUICollection, IBBUIConfirmed, IEnumerable
  {
    /// <summary>
    /// TypeLibFunc 1 marks this member and the next five as restricted, hiding them from scripting
    /// callers; PreserveSig stops the runtime from turning a returned HRESULT into an exception.
    /// </summary>
    [DispId(0x60020000)]
    [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing7();
    [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
    public virtual extern void Missing8();
    [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020003)]
    public virtual extern void Missing10();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(1)]
    public virtual extern void Missing11();
    [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing12();
    /// <summary>
    /// The new element comes back as a CGivingHierarchy interface pointer that the runtime wraps
    /// for managed use.
    /// </summary>
    [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CGivingHierarchy Add();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
    public virtual extern int Count();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000D)]
    public virtual extern bool IsMember([In] int lGivingHierarchyID);
    /// <summary>
    /// DispId 0 makes Item the default member, so late-bound callers can index the collection
    /// directly; vIndex travels as a VARIANT, so one parameter can carry values of differing types.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CGivingHierarchy Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// DispId -4 is the standard new-enumerator id; the EnumeratorToEnumVariantMarshaler wraps the
    /// returned IEnumVARIANT so managed code receives an IEnumerator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
    public virtual extern IEnumerator GetEnumerator();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
    public virtual extern void Validate();
    /// <summary>
    /// vObjectOrKey is marshalled as a VARIANT, the same way as vIndex in Item.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
    /// <summary>
    /// The managed class keeps no transaction state; these three calls take no arguments and only
    /// forward to the COM object.
    /// </summary>
    [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void BeginCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
    public virtual extern void CommitCollectionTransaction();
    [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RollbackCollectionTransaction();
    /// <summary>
    /// This explicit IBBUICollection implementation uses the same marshaler, so a caller typed as
    /// that interface gets the same kind of IEnumerator as the public GetEnumerator returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeLibFunc(0x40)]
    extern IEnumerator IBBUICollection.GetEnumerator();
  }
}
