/*
 * Lets .NET code hold a COM collection of CWorkInstallment objects. The dual _CWorkInstallments
 * interface and CWorkInstallments, which adds IBBUICollection and IEnumerable, are both
 * implemented by CWorkInstallmentsClass through extern members forwarded to the COM object.
 * Elements come back from Item as CWorkInstallment references. foreach works because
 * GetEnumerator's IEnumVARIANT is wrapped as an IEnumerator.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DRAVOLIN
{
    [Guid("EFE45326-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [CoClass(typeof(CWorkInstallmentsClass))]
    [ComImport]
    public interface CWorkInstallments : _CWorkInstallments, IBBUICollection, IEnumerable
    {
    }


    [Guid("EFE45326-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CWorkInstallments
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted and hold the first three vtable slots, so Count
        /// keeps its position.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [SpecialName]
        void Missing7();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743809)]
        void Missing8();

        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [SpecialName]
        void Missing9();

        [DispId(1610809351)]
        int Count();

        /// <summary>
        /// lWorkInstallmentId is passed as an int, and the result is a plain bool from the server.
        /// </summary>
        [SpecialName]
        [DispId(1610809354)]
        bool IsMember([In] int lWorkInstallmentId);

        /// <summary>
        /// DispId 0 is DISPID_VALUE and matches DefaultMember("Item"), so late-bound callers can
        /// index without naming Item. vIndex crosses as a VARIANT, so the server decides which
        /// index types it accepts.
        /// </summary>
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWorkInstallment Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc(64) hides the member.
        /// EnumeratorToEnumVariantMarshaler turns the returned IEnumVARIANT into an IEnumerator
        /// whose elements are typed object.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();

        [DispId(1610809355)]
        void Validate();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE45327-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public class CWorkInstallmentsClass : _CWorkInstallments, CWorkInstallments, IBBUICollection, IEnumerable
    {
        [PreserveSig]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();

        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        public virtual extern void Missing8();

        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();

        [DispId(1610809351)]
        public virtual extern int Count();

        [DispId(1610809354)]
        public virtual extern bool IsMember([In] int lWorkInstallmentId);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CWorkInstallment Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1610809355)]
        public virtual extern void Validate();

        /// <summary>
        /// IBBUICollection gets its own explicit GetEnumerator with the same marshaler, apart from
        /// the public one.
        /// </summary>
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
