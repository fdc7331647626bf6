/*
 * Wraps a COM filter object for fund relationships whose only callable members are the ExcludeIDs
 * accessors, and every member is extern and runs inside the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None), 
    Guid("32C68975-A6BA-41A8-80CB-5B637E1A87A9"), 
    ComImport]
    public class CFundRelFilterClass : _CFundRelFilter, CFundRelFilter, IBBRelationship2Filter
    {
        [PreserveSig, TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter form one indexed property keyed by relationship type, and the
        /// index is Optional, so callers may leave it out and let COM supply its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType);
        /// <summary>
        /// The collection is passed by reference in both directions, so the COM side can replace
        /// the caller's variable.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType, [MarshalAs(UnmanagedType.Interface), In, Out] ref IBBStandardCollection oExcludeIDs);
    }
}
