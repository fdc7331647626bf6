/*
 * Declares a runtime-callable wrapper for a COM relationship filter holding collections of
 * excluded IDs: one under IndOrgExcludeIDs and others read through ExcludeIDs, indexed by an
 * optional ERelationshipTypes value.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7A254B0B-642F-4322-9A95-B68021540512")]
    public class CAllRelFilterClass : _CAllRelFilter, CAllRelFilter, IBBRelationship2Filter
    {
        /// <summary>
        /// Setter and getter share DispId 0x68030003, forming one COM property; the setter takes
        /// the collection by reference.
        /// </summary>
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IndOrgExcludeIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_2519);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_IndOrgExcludeIDs();
        /// <summary>
        /// Indexed property accessors in which eRelationshipType is optional. In the setter it
        /// comes before the collection, and the collection is the value assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1351);
    }
}
