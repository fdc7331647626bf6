/*
 * Gives .NET access to a COM relationship filter whose ExcludeIDs property is indexed by
 * relationship type and holds an IBBStandardCollection, read and written through extern calls into
 * the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("F1CC8D79-DD3A-41E0-B890-5C1E044349B0")]
    public class CSolRelFilterClass : _CSolRelFilter, CSolRelFilter, IBBRelationship2Filter
    {
        /// <summary>
        /// SpecialName marks get_ExcludeIDs and set_ExcludeIDs as the accessors of one indexed
        /// property, and the relationship-type index may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType);
        /// <summary>
        /// The collection argument is passed by reference in both directions, so the COM side may
        /// swap the caller's reference during the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1351);
    }
}
