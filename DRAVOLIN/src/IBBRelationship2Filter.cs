/*
 * Binds a COM interface with one indexed property, ExcludeIDs, which holds an
 * IBBStandardCollection and is keyed by an optional ERelationshipTypes value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Interface definition for the IBBRelationship2Filter interface.
    /// </summary>    
    [ComImport,
    Guid("B729E341-E3FE-449F-8C7C-9B93CD10E13C"),
    TypeLibType((short)4288)]
    public interface IBBRelationship2Filter
    {
//
// Properties
//
        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection get_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType);
        /// <summary>
        /// C# cannot declare indexed properties, so the getter and setter appear as SpecialName
        /// methods that share one DispId. The setter passes the collection by ref with In and Out
        /// marshaling.
        /// </summary>
        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType, 
        [MarshalAs(UnmanagedType.Interface), In, Out] 
        ref IBBStandardCollection __MIDL_1351);
    }
}
