/*
 * Wraps an external COM collection of a constituent's gifts, exposing a count, indexed access
 * returning CGift, enumeration, and a cursor with open, move-next and close. Each member is an
 * extern InternalCall stub forwarding to the COM object, so any paging or position is held by the
 * component, not by managed fields. The class also carries IObjectSafety hooks and a second
 * enumerator for IBBUICollection.
 */
namespace DRAVOLIN;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

/// <summary>
/// No class interface is generated. ComImport with this Guid lets new create the component by its
/// class ID, and members are reached through the implemented interfaces.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Guid("EFE4530C-4B9B-11D4-80B5-00B0D0119B1C")]
[ComImport]
public class CConstituentGiftsClass : _CConstituentGifts, CConstituentGifts, IBBDataObjectCursor, IObjectSafety, IBBUICollection, IEnumerable
{
  /// <summary>
  /// Missing7 through Missing21 are fifteen restricted PreserveSig slots with DispIds 1610743808 to
  /// 1610743822 in order. A failing HRESULT from them is not raised as an exception.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743808)]
  public virtual extern void Missing7();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743809)]
  public virtual extern void Missing8();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743810)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing9();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743811)]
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

  [DispId(1610743814)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing13();

  [DispId(1610743815)]
  [TypeLibFunc((short)1)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  public virtual extern void Missing14();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743816)]
  public virtual extern void Missing15();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743817)]
  public virtual extern void Missing16();

  [TypeLibFunc((short)1)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743818)]
  public virtual extern void Missing17();

  [TypeLibFunc((short)1)]
  [DispId(1610743819)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  public virtual extern void Missing18();

  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  [DispId(1610743820)]
  public virtual extern void Missing19();

  [DispId(1610743821)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)1)]
  public virtual extern void Missing20();

  [TypeLibFunc((short)1)]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  [DispId(1610743822)]
  public virtual extern void Missing21();

  [DispId(1610809353)]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern int Count();

  /// <summary>
  /// Default member (DispId 0). vIndex is marshaled as a VARIANT and interpreted by the component,
  /// which returns a CGift interface.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [DispId(0)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern CGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

  /// <summary>
  /// DispId -4 identifies the COM new-enum member. The marshaler wraps the returned IEnumVARIANT as
  /// an IEnumerator for foreach.
  /// </summary>
  [TypeLibFunc((short)64)]
  [DispId(-4)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern IEnumerator GetEnumerator();

  /// <summary>
  /// OpenCursor, MoveNext and CloseCursor take no arguments and return nothing, so the current
  /// position lives inside the component. The wrapper does not check that MoveNext follows
  /// OpenCursor or that CloseCursor is called.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void OpenCursor();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void CloseCursor();

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void MoveNext();

  /// <summary>
  /// Both option values are declared [In] ref, so they are passed to the component by reference.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

  /// <summary>
  /// Explicit IBBUICollection enumerator with the same hidden flag and marshaler as the public one,
  /// but without DispId -4.
  /// </summary>
  [MethodImplAttribute(MethodImplOptions.InternalCall)]
  [TypeLibFunc((short)64)]
  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
  extern IEnumerator IBBUICollection.GetEnumerator();
}
