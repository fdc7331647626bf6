/*
 * Wraps a native COM filter object whose only exposed state is a set of excluded IDs held in an
 * IBBStandardCollection. Two accessor pairs exist: one with a dispatch ID and no argument, and one
 * without a DispId that takes an optional ERelationshipTypes, so the exclusions can be read or set
 * for a given relationship type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace DRAVOLIN
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("110C630A-03A4-41DB-BC16-44C55C2A948A")]
  [ComImport]
  public class COrgRelFilterClass : _COrgRelFilter, COrgRelFilter, IBBRelationship2Filter
  {
    /// <summary>
    /// The setter and getter share DispId 1745027074, forming one dispatch property; the collection
    /// is passed by ref as In/Out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027074)]
    public virtual extern void set_ExcludeIDs([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_2422);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1745027074)]
    public virtual extern IBBStandardCollection get_ExcludeIDs();

    /// <summary>
    /// Because the relationship type is optional, a caller may omit it and let the native side
    /// apply its default.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern IBBStandardCollection get_ExcludeIDs([In][Optional] ERelationshipTypes eRelationshipType);

    /// <summary>
    /// In this setter the relationship type comes before the value, the COM order for parameterized
    /// properties where index arguments precede the assigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_ExcludeIDs([In][Optional] ERelationshipTypes eRelationshipType, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1351);
  }
}
