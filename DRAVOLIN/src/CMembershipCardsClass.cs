/*
 * Wraps a COM membership-card collection for .NET callers. Every member is an extern runtime call
 * with no managed body, so adding, looking up, counting, removing and enumerating cards, as well
 * as the collection-transaction calls, are all handled by the COM object this class stands for.
 */
namespace DRAVOLIN
{
  using System;
  using System.Collections;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Security;

  /// <summary>
  /// ComImport with this Guid makes `new CMembershipCardsClass()` create the COM class with that
  /// CLSID. ClassInterfaceType.None means callers reach it only through the listed interfaces.
  /// </summary>
  [Guid("2E6496F0-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), ComImport]
  public class CMembershipCardsClass : _CMembershipCards, CMembershipCards, IEnumerable, IBBUICollection, IBBUIConfirmed
  {
    /// <summary>
    /// TypeLibFunc value 1 is FRestricted, which hides these slots from scripting clients.
    /// PreserveSig returns the raw HRESULT and throws no exception. The slots keep the vtable
    /// order, so they must stay in place and in sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808), TypeLibFunc((short) 1)]
    public virtual extern void Missing7();
    [DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
    public virtual extern void Missing8();
    [DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743811), TypeLibFunc((short) 1)]
    public virtual extern void Missing10();
    [TypeLibFunc((short) 1), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing11();
    [DispId(1610743813), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Missing12();
    /// <summary>
    /// The returned card arrives as a COM interface pointer, per the Interface marshaling on the
    /// return value.
    /// </summary>
    [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CMembershipCard Add();
    [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Count();
    [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsMember([In] int lCardID);
    /// <summary>
    /// DispId 0 makes Item the default member for late-bound callers. vIndex is marshaled as a
    /// VARIANT, so it can carry either a position or a key.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CMembershipCard Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Keys();
    /// <summary>
    /// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the COM
    /// IEnumVARIANT as an IEnumerator, which lets foreach work. TypeLibFunc 0x40 marks it hidden.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// Like Item, this takes a VARIANT, so either a card object or a key can be passed.
    /// </summary>
    [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vCardOrKey);
    [DispId(1610809366), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void BeginCollectionTransaction();
    [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void CommitCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809368)]
    public virtual extern void RollbackCollectionTransaction();
    /// <summary>
    /// This explicit implementation gives IBBUICollection callers the same VARIANT-enumerator
    /// marshaling as the public GetEnumerator.
    /// </summary>
    [TypeLibFunc((short) 0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern IEnumerator IBBUICollection.GetEnumerator();
  }
}
