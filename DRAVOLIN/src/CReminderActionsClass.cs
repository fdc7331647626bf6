/*
 * Wraps an unmanaged COM collection of CAction items for managed callers. Every member is an
 * extern InternalCall that the CLR forwards to the COM object, so all state lives there and not in
 * managed fields. Callers reach items through Count, the default Item member or enumeration, or
 * step a cursor with OpenCursor, MoveNext and CloseCursor. The declarations enforce no order among
 * these calls.
 */
namespace DRAVOLIN;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport with this Guid has the runtime create the COM object on construction. Because there is
/// no class interface, callers use only the listed interfaces. Unlike the form classes in this
/// namespace, it carries no FCanCreate flag.
/// </summary>
[ComImport]
[Guid("F17117B9-4B9D-11D4-80B5-00B0D0119B1C")]
[ClassInterface(ClassInterfaceType.None)]
public class CReminderActionsClass : _CReminderActions, CReminderActions, IBBDataObjectCursor, IBBUICollection, IObjectSafety, IEnumerable
{
  /// <summary>
  /// Missing7 to Missing18 hold consecutive DispIds and are flagged restricted for scripting
  /// clients. PreserveSig means a failing HRESULT from them raises no exception.
  /// </summary>
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743808)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing7();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743809)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing8();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743810)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing9();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743811)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing10();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743812)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing11();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743813)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing12();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743814)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing13();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743815)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing14();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743816)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing15();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743817)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing16();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743818)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing17();

  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743819)]
  [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
  public virtual extern void Missing18();

  /// <summary>
  /// Both arguments are in-out by reference, so on return the caller's session context and UserID
  /// variables hold whatever the COM object leaves in them.
  /// </summary>
  [DispId(1610809352)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Init(
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] 
    ref IBBSessionContext oSessionContext,
    [In] [Out] 
    ref int UserID);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809353)]
  public virtual extern int Count();

  /// <summary>
  /// DispId 0 makes Item the default member, so late-bound clients can index the collection
  /// directly. vIndex travels as a VARIANT, and how it is read is left to the COM object.
  /// </summary>
  [DispId(0)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern CAction Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

  /// <summary>
  /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned IEnumVARIANT as
  /// an IEnumerator, so foreach works through IEnumerable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [DispId(-4)]
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  public virtual extern IEnumerator GetEnumerator();

  /// <summary>
  /// The cursor calls take and return nothing, so the cursor position lives only inside the COM
  /// object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void OpenCursor();

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void CloseCursor();

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void MoveNext();

  /// <summary>
  /// This is a separate IBBUICollection slot with the same marshaling but no DispId, and only an
  /// IBBUICollection reference reaches it.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  extern IEnumerator IBBUICollection.GetEnumerator();

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions(
    [In] int riid,
    [In] ref int pdwSupportedOptions,
    [In] ref int pdwEnabledOptions);

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
}
