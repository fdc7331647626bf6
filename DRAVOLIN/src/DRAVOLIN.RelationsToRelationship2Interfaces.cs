/*
 * Declares three COM interfaces that let managed code call an external COM library: a relations
 * collection and two relationship objects. Each interface is marked ComImport with a fixed Guid,
 * so the runtime matches it to the COM interface with that IID and calls through its vtable. The
 * order of declaration sets each method's vtable slot. Each interface therefore begins with a run
 * of void, PreserveSig methods named Missing7 onward, which fill the leading slots before the real
 * members. Calls on non-PreserveSig members turn a failing HRESULT into a COMException; the
 * PreserveSig members return no HRESULT to managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
    /// <summary>
    /// Relations collection, read per relationship type. Besides members of its own, it implements
    /// IEnumerable through the DispId -4 enumerator, so a caller can use foreach over it. Most
    /// members take an ERelationshipTypes value to pick which group of relations they act on.
    /// </summary>
    [ComImport, Guid("9D8694D2-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _CRelations : IEnumerable
    {
        /// <summary>
        /// These six members hold vtable slots 7 to 12 in declaration order. Deleting, adding or
        /// reordering any of them shifts every later method onto the wrong native slot, and calls
        /// would then reach the wrong function.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc(1)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc(1)]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// Callers may leave out the argument, in which case the compiler passes rtyp_All. With no
        /// relations of the chosen type, the count comes from the COM side and no managed check
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        int Count([In] ERelationshipTypes lRelationshipType = ERelationshipTypes.rtyp_All);
        /// <summary>
        /// Maps an old key, for the given relationship type, to the int the COM object returns. The
        /// mapping is computed entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        int NewIDValues([In] ERelationshipTypes lRelationshipType, [In] int lOldKey);
        /// <summary>
        /// Membership test by relation ID within one relationship type; the bool is marshaled from
        /// the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        bool IsMember([In] ERelationshipTypes lRelationshipType, [In] int lRelationID);
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. vIndex is passed as a
        /// VARIANT, so either a number or a string can be supplied; the COM object decides how it
        /// is interpreted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBRelationships Item([In] ERelationshipTypes lRelationshipType, [MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// The result comes back as a VARIANT and surfaces as object, so callers must cast it
        /// themselves. Like Count, it defaults to rtyp_All.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys([In] ERelationshipTypes lRelationshipType = ERelationshipTypes.rtyp_All);
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the native
        /// IEnumVARIANT in a managed IEnumerator, which is what lets foreach iterate the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Like Item, it takes a VARIANT, so either the relationship object itself or its key may
        /// be passed for the given type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        void Remove([In] ERelationshipTypes lRelationshipType, [MarshalAs(UnmanagedType.Struct), In] object vObjectOrKey);
        /// <summary>
        /// SpecialName marks this as the getter of an indexed MetaField property keyed by
        /// relationship type, not an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030005), SpecialName]
        IBBMetaField get_MetaField([In] ERelationshipTypes lRelationshipType);
        /// <summary>
        /// The name is returned as a BSTR and marshaled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildRelationshipTypeName([In] ERelationshipTypes lRelationshipType);
        /// <summary>
        /// This and the next four members return typed sub-collections as COM interfaces, each
        /// wrapped in a runtime callable wrapper that holds a reference to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001c)]
        CIndividuals Individuals();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001d)]
        COrganizations Organizations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancials Financial();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030021)]
        CEducations Education();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030022)]
        CAssignedSolicitors AssignedSolicitors();
        /// <summary>
        /// These three return plain ints from the COM object; the value for "no primary" is defined
        /// there, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        int PrimaryOrganizationID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        int PrimaryEducationID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030035)]
        int PrimaryFinancialID();
    }

    /// <summary>
    /// Relationship interface that exposes no callable members of its own in managed code. Its
    /// eighteen placeholder methods occupy vtable slots 7 to 24 and keep the layout in step with
    /// the native interface.
    /// </summary>
    [Guid("9D869507-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304), ComImport]
    public interface _CRelationship
    {
        /// <summary>
        /// Each entry is PreserveSig and returns void, so invoking one gives no error information
        /// back to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [TypeLibFunc(1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing18();
        [TypeLibFunc(1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing20();
        [TypeLibFunc(1), DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000f)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc(1)]
        void Missing23();
        [TypeLibFunc(1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
    }

    /// <summary>
    /// Second relationship interface with its own Guid. It repeats the placeholder layout up to
    /// Missing33 and only then declares CloseDown and Init, so those two land on the slots after
    /// the twenty-seven placeholders.
    /// </summary>
    [Guid("F0B6B0A0-C388-47E8-BEA9-E06769D75874"), ComImport, TypeLibType(4304)]
    public interface _CRelationship2
    {
        /// <summary>
        /// The order of these twenty-seven entries fixes the slot of CloseDown and Init below;
        /// inserting or removing one moves both.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc(1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void Missing18();
        [DispId(0x6002000c), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000d)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000e)]
        void Missing21();
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing22();
        [TypeLibFunc(1), DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing24();
        [TypeLibFunc(1), DispId(0x60020012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing26();
        [TypeLibFunc(1), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing28();
        [DispId(0x60020016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing29();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017)]
        void Missing30();
        [DispId(0x60020018), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020019), TypeLibFunc(1)]
        void Missing32();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002001a)]
        void Missing33();
        /// <summary>
        /// Takes no arguments. Any failure reported by the COM side surfaces as a COMException,
        /// because this member is not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002c)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference with In and Out, so the COM side receives the
        /// caller's interface and may write a different reference back into the same variable. The
        /// caller must pass an assignable variable, not a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        void Init([Out, MarshalAs(UnmanagedType.Interface), In] ref IBBSessionContext oSessionContext);
    }
}
