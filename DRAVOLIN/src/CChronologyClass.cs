/*
 * Exposes a COM chronology collection to managed code as a runtime-callable wrapper. Creating the
 * class asks COM for the object registered under the GUID below, and every member is an extern
 * stub whose call the runtime forwards to that object. Callers can read the collection by Count
 * and Item, by foreach through GetEnumerator, or through the OpenCursor, MoveNext and CloseCursor
 * calls. No state lives on the managed side.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// ComImport with this GUID makes new CChronologyClass() create the COM object. ClassInterface 0 is
/// ClassInterfaceType.None, so no class interface is generated and members are reached through the
/// listed interfaces or the public methods here.
/// </summary>
[
    Guid("4E45A865-4B9C-11D4-80B5-00B0D0119B1C"),
    ClassInterface((short)0),
    ComImport
]
public class CChronologyClass : _CChronology, CChronology, IBBUICollection, IBBDataObjectCursor, IEnumerable
{
    /// <summary>
    /// TypeLibFunc 1 flags these members as restricted in the type library. Because they combine
    /// PreserveSig with a void return, no failure code from them is raised as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(1610743808),
     PreserveSig]
    public virtual extern void Missing7();
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(1610743809), TypeLibFunc((short)1)]
    public virtual extern void Missing8();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), PreserveSig, DispId(1610743810)]
    public virtual extern void Missing9();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(1610743811),
     PreserveSig]
    public virtual extern void Missing10();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, TypeLibFunc((short)1), DispId(1610743812)]
    public virtual extern void Missing11();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), PreserveSig, DispId(1610743813)]
    public virtual extern void Missing12();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(1610743814), PreserveSig]
    public virtual extern void Missing13();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743815), TypeLibFunc((short)1), PreserveSig]
    public virtual extern void Missing14();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(1610743816), TypeLibFunc((short)1)]
    public virtual extern void Missing15();
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809354)]
    public virtual extern int Count();

    /// <summary>
    /// DispId 0 makes Item the default member for late-bound callers. The index crosses as a
    /// VARIANT, so the COM object alone decides how to interpret it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CChronologyItem Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// DispId -4 and the enumerator custom marshaler wrap the object's IEnumVARIANT as a managed
    /// IEnumerator, which is what foreach uses. TypeLibFunc 64 hides the member from type-library
    /// browsers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc((short)64), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBUICollection.GetEnumerator();

    /// <summary>
    /// The cursor calls take and return nothing, so the cursor position is held entirely inside the
    /// COM object, and the wrapper checks nothing before forwarding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void OpenCursor();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CloseCursor();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void MoveNext();
}
