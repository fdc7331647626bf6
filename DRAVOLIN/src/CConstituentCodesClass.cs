/*
 * Wraps an external COM collection of constituent codes so managed code can add, look up, count,
 * enumerate and remove entries, and group changes in a collection transaction. Every member is an
 * extern InternalCall stub, so each call goes straight to the COM object and no state is kept on
 * the managed side. Both foreach and the IBBUICollection interface enumerate through the
 * component's IEnumVARIANT.
 */
namespace DRAVOLIN;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

/// <summary>
/// ComImport with this Guid makes new create the COM object by that class ID.
/// ClassInterfaceType.None means no class interface is generated, so callers reach members through
/// the listed interfaces.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Guid("C9197B01-5EFC-11D2-BCEB-00E0290E133D")]
[ComImport]
public class CConstituentCodesClass : _CConstituentCodes, CConstituentCodes, IBBUIConfirmed, IBBUICollection, IEnumerable
{
  /// <summary>
  /// Restricted PreserveSig slot, as are Missing8 to Missing12. A failing HRESULT from any of them
  /// is not raised as an exception.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743808)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing7();
  [DispId(1610743809)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing8();
  [DispId(1610743810)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing9();
  [DispId(1610743811)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing10();
  [DispId(1610743812)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing11();
  [TypeLibFunc((short)1)]
  [DispId(1610743813)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  public virtual extern void Missing12();
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809353)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern CConstituentCode Add();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809354)]
  public virtual extern int Count();

  [DispId(1610809357)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern bool IsMember([In] int lConstituentCodeID);

  /// <summary>
  /// DispId 0 makes this the default member. vIndex travels as a VARIANT, so the component decides
  /// which index or key types it accepts.
  /// </summary>
  [DispId(0)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern CConstituentCode Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809358)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object Keys();

  /// <summary>
  /// DispId -4 marks the COM enumerator. The custom marshaler turns the returned IEnumVARIANT into
  /// the IEnumerator that foreach over this class consumes.
  /// </summary>
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
  [DispId(-4)]
  [TypeLibFunc((short)64)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern IEnumerator GetEnumerator();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809362)]
  public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstituencyOrKey);

  /// <summary>
  /// Begin, Commit and Rollback are separate calls, and the wrapper does nothing to pair them, so
  /// the caller must keep their order.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809368)]
  public virtual extern void BeginCollectionTransaction();

  [DispId(1610809369)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void CommitCollectionTransaction();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(1610809370)]
  public virtual extern void RollbackCollectionTransaction();

  /// <summary>
  /// Explicit IBBUICollection enumerator with the same hidden flag and marshaler as the public one,
  /// but without DispId -4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
  [TypeLibFunc((short)64)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  extern IEnumerator IBBUICollection.GetEnumerator();
}
