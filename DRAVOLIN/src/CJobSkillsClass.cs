/*
 * Declares a COM-imported collection of job skill objects, and the runtime forwards every member
 * to the COM object created from the class GUID. Add, Item and Remove create, fetch and drop
 * CJobSkill entries, while Count and IsMember query the contents. GetEnumerator exposes the COM
 * enumerator so foreach can walk the entries.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7F6448D4-8AF5-11D2-BC74-00E0290E1343")]
    [ComImport]
    public class CJobSkillsClass : CJobSkills, _CJobSkills, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted, take no arguments and use PreserveSig, so any
        /// status they report is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        /// <summary>
        /// Returns a CJobSkill interface reference. Without PreserveSig, a failure in the COM
        /// object surfaces as an exception instead of a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobSkill Add();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        public virtual extern bool IsMember([In] int JobSkillID);

        /// <summary>
        /// DispId 0 makes Item the default member for late-bound COM callers. vIndex is a VARIANT,
        /// so an int position or another value can be passed, and the COM object decides how to
        /// match it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobSkill Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 marks the standard COM enumerator entry. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach iterate the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Like Item, Remove takes a VARIANT, so the argument type is checked only by the COM
        /// object.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vJobSkillOrKey);

        /// <summary>
        /// Uses the same marshaling as the public GetEnumerator but is reached only through an
        /// IBBUICollection reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
