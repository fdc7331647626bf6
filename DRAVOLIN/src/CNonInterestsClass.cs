/*
 * Exposes a native COM collection class to managed code. Every member is an extern InternalCall,
 * so the runtime forwards each call to the native object created from the class GUID and marshals
 * the arguments and results. Items come back as CPhilanthropy interfaces, read through Item,
 * checked by ID through IsMember, or walked by enumeration. Add, Remove and the three transaction
 * methods change the collection on the native side. The class declares no fields, so no state is
 * held in managed code.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DRAVOLIN
{
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so members are reached only
  /// through the listed interfaces; the GUID is the CLSID used to create the native object.
  /// </summary>
  [Guid("C57DCA45-76C6-11D3-BE3C-00E0290E133D")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CNonInterestsClass : _CNonInterests, CNonInterests, IBBUICollection, IBBUIConfirmed, IEnumerable
  {
    /// <summary>
    /// Missing7 through Missing15 carry TypeLibFunc flag 1 (restricted) and PreserveSig, so an
    /// HRESULT they return is not turned into an exception; they take no arguments and return
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(1610743808)]
    public virtual extern void Missing7();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    public virtual extern void Missing8();

    [TypeLibFunc(1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing9();

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    public virtual extern void Missing10();

    [TypeLibFunc(1)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing11();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(1610743813)]
    public virtual extern void Missing12();

    [TypeLibFunc(1)]
    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing13();

    [DispId(1610743815)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing14();

    [TypeLibFunc(1)]
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing15();

    /// <summary>
    /// Add returns the new item as a COM interface pointer; because PreserveSig is absent, a
    /// failing HRESULT surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809355)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CPhilanthropy Add();

    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Count();

    /// <summary>
    /// IsMember takes a plain numeric ID, while Item and Remove take a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809359)]
    public virtual extern bool IsMember([In] int lPhilanthropyID);

    /// <summary>
    /// DispId 0 makes Item the default member, so late-bound callers can index the collection
    /// directly; vIndex is marshaled as a VARIANT, and the native side interprets whatever it
    /// holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CPhilanthropy Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// The result is a VARIANT boxed into object; its contents are decided by the native side.
    /// </summary>
    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Keys();

    /// <summary>
    /// DispId -4 is the standard new-enum ID and flag 64 hides the member; the custom marshaler
    /// wraps the native IEnumVARIANT as an IEnumerator, which lets foreach run over this class.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    [DispId(-4)]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// Remove accepts the same VARIANT form as Item.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809364)]
    public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vPhilanthropyOrKey);

    /// <summary>
    /// The three transaction calls take no arguments; any required pairing between begin, commit
    /// and rollback is enforced by the native object, not here.
    /// </summary>
    [DispId(1610809370)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginCollectionTransaction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809371)]
    public virtual extern void CommitCollectionTransaction();

    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RollbackCollectionTransaction();

    /// <summary>
    /// The explicit IBBUICollection implementation uses the same marshaler as the public
    /// GetEnumerator, so both paths yield a managed IEnumerator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeLibFunc(64)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern IEnumerator IBBUICollection.GetEnumerator();
  }
}
