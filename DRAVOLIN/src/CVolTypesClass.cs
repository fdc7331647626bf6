using System.Collections;
using BBControlsSrvLib;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    /// <summary>
    /// This class wraps the interface CVolTypes when used as a class. You will never instantiate this directly since it is a .NET wrapper
    /// over a COM interface. Refer to the interface for all methods and properties.
    /// </summary>
    /// <remarks>This class manages the Volunteer Types collection.<br/>
    /// Refer to the documentation for the interface for all properties and methods.</remarks>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("196DC9F8-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CVolTypesClass : _CVolTypes, CVolTypes, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Placeholder vtable slots; their order keeps Add and the members after it on the correct
        /// native positions, so none may be removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        /// <summary>
        /// Must directly follow Missing7 to keep the slot layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        /// <summary>
        /// Last placeholder; Add takes the next vtable position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        /// <summary>
        /// This method adds a new volunteer type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CVolType Add();

        /// <summary>
        /// This property returns the current number of volunteer types in this list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// This method is used to determine whether a particular volunteer type is a member of the volunteer type list.
        /// </summary>
        /// <param name="VolTypeID">The volunteer type ID.</param>
        [System.Runtime.InteropServices.DispId(1610809353)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In()] int VolTypeID);

        /// <summary>
        /// this property is the index accessor to a volunteer types list.
        /// </summary>
        /// <param name="vIndex">The index of the volunteer type in the list. This value is 1-based. This parameter can also be a
        /// GUID string or the internal DB ID of the volunteer type in the list.</param>
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CVolType Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object vIndex);

        /// <summary>
        /// Implements the ability to support iterators over the list. Not intended for direct use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// This method is used to remove a volunteer type from this list.
        /// </summary>
        /// <param name="vVolTypeOrKey">This parameter can either be another volunteer type or a volunteer type key string, or a GUID string.</param>
        [System.Runtime.InteropServices.DispId(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object vVolTypeOrKey);

        /// <summary>
        /// This method supports the "For Each" semantics in VB. It is not intended for direct use by developers.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
