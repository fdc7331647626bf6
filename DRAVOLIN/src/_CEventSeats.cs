using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
  /// <summary>
  /// Defines methods to work with a collection of seats in an event.
  /// </summary>
  [ComImport]
  [Guid("BFDD179F-65B7-11D5-8044-00E0290ECC04")]
  [TypeLibType((short) 4304)]
  [DefaultMember("Item")]
  public interface _CEventSeats : System.Collections.IEnumerable
  {
    /// <summary>
    /// Placeholder that keeps a vtable slot. Calls through a ComImport interface go by declaration
    /// order, so reordering or removing these shifts Add, the transaction methods and RemoveAll
    /// onto the wrong native entries.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing7();

    /// <summary>
    /// Second reserved slot. Only its position matters.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing8();

    /// <summary>
    /// PreserveSig means a failing HRESULT from this slot would not be raised as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc((short) 1)]
    void Missing9();

    /// <summary>
    /// TypeLibFunc 1 marks the entry as restricted. It is not meant for managed callers.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing10();

    /// <summary>
    /// Placeholder. The DispIds in this run are consecutive and come from the native type library.
    /// </summary>
    [DispId(1610743812)]
    [TypeLibFunc((short) 1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing11();

    /// <summary>
    /// Reserved slot. Its native signature is not described here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 1)]
    [DispId(1610743813)]
    void Missing12();

    /// <summary>
    /// Placeholder kept only for slot counting.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743814)]
    void Missing13();

    /// <summary>
    /// Reserved slot. Keep its name unique so the interface still compiles.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing14();

    /// <summary>
    /// Last placeholder. Add must follow it directly, and new members belong only after RemoveAll.
    /// </summary>
    [TypeLibFunc((short) 1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743816)]
    void Missing15();

    /// <summary>
    /// Adds a seat to this collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809352)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventSeat Add();

    /// <summary>
    /// Gets the number of seats in this collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809353)]
    int Count();

    /// <summary>
    /// Determines whether a specified ID is in this collection.
    /// </summary>
    [DispId(1610809355)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsMember([In] int lPriceID);
    /// <summary>
    /// Gets a specified seat in this collection.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventSeat Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// Gets an enumerator for this collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    [TypeLibFunc((short) 64)]
    System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// Removes a specified seat from this collection.
    /// </summary>
    [DispId(1610809359)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
    /// <summary>
    /// Begins a collection transaction.
    /// </summary>
    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void BeginCollectionTransaction();
    /// <summary>
    /// Commits (saves) a collection transaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809363)]
    void CommitCollectionTransaction();
    /// <summary>
    /// Rolls back a collection transaction.
    /// </summary>
    [DispId(1610809364)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RollbackCollectionTransaction();
    /// <summary>
    /// Removes all objects from the collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809365)]
    void RemoveAll();
  }
}
