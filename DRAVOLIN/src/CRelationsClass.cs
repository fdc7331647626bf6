/*
 * Wraps a COM-implemented relationships collection for .NET code. The ComImport attribute makes
 * the runtime create the COM object registered under the class's Guid, and the runtime forwards
 * each extern method to that object through the listed interfaces. The class keeps no managed
 * state. Eight members take an ERelationshipTypes value that picks which kind of relationship they
 * act on. Lookups pass indexes and keys as VARIANTs, and enumeration uses a custom marshaler so
 * that foreach works over the COM enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
namespace DRAVOLIN
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach members only
    /// through the implemented interfaces. Because of ComImport, new CRelationsClass() creates the
    /// COM class whose CLSID is the Guid.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D1FF323D-B531-11D2-BD0B-00E0290E1347")]
    [ComImport]
    public class CRelationsClass : _CRelations, CRelations, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// PreserveSig on a void method discards the COM HRESULT instead of throwing it as an
        /// exception, and TypeLibFunc flag 1 marks the entry as restricted. This method and the
        /// next five carry the same attributes with consecutive DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing7();

        [DispId(1610743809)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        [TypeLibFunc((short)1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc((short)1)]
        [DispId(1610743812)]
        public virtual extern void Missing11();

        [DispId(1610743813)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT surfaces as a COMException and the count arrives
        /// as the COM retval. Calling with no argument passes rtyp_All.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count([In] ERelationshipTypes lRelationshipType = ERelationshipTypes.rtyp_All);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809355)]
        public virtual extern int NewIDValues([In] ERelationshipTypes lRelationshipType, [In] int lOldKey);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] ERelationshipTypes lRelationshipType, [In] int lRelationID);

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the object
        /// directly. vIndex is marshalled as a VARIANT, so the COM side decides which index forms
        /// it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBRelationships Item([In] ERelationshipTypes lRelationshipType, [MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// The result is a VARIANT converted to object, so callers must cast it to whatever type
        /// the COM side actually returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys([In] ERelationshipTypes lRelationshipType = ERelationshipTypes.rtyp_All);

        /// <summary>
        /// DispId -4 is the standard new-enumerator ID, and flag 64 hides this member. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which is what lets foreach
        /// iterate this collection.
        /// </summary>
        [TypeLibFunc((short)64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// vObjectOrKey travels as a VARIANT, so one signature accepts either an object or a key.
        /// Rejection by the COM side surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void Remove([In] ERelationshipTypes lRelationshipType, [MarshalAs(UnmanagedType.Struct), In] object vObjectOrKey);

        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the getter of a property indexed
        /// by relationship type.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMetaField get_MetaField([In] ERelationshipTypes lRelationshipType);

        /// <summary>
        /// The marshaller converts the BSTR returned by COM into a .NET string.
        /// </summary>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildRelationshipTypeName([In] ERelationshipTypes lRelationshipType);

        /// <summary>
        /// This method and the four after it take no relationship type and return COM interfaces
        /// wrapped in runtime callable wrappers.
        /// </summary>
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CIndividuals Individuals();

        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern COrganizations Organizations();

        [DispId(1610809376)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFinancials Financial();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809377)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEducations Education();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809378)]
        public virtual extern CAssignedSolicitors AssignedSolicitors();

        /// <summary>
        /// This method and the next two return plain int retvals from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809395)]
        public virtual extern int PrimaryOrganizationID();

        [DispId(1610809396)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int PrimaryEducationID();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809397)]
        public virtual extern int PrimaryFinancialID();

        /// <summary>
        /// Explicit implementation for callers that hold an IBBUICollection reference. It uses the
        /// same enumerator marshalling as the public GetEnumerator and is also hidden by flag 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
