/*
 * Gives managed code a COM collection that can be counted, indexed, enumerated, validated,
 * refreshed and trimmed; each call forwards to the COM object, and no managed state is kept here.
 * Item carries DispId 0, the default member, and GetEnumerator carries DispId -4, the standard
 * new-enum ID. Late-bound callers can therefore index the object directly and loop over it, while
 * C# foreach works through IEnumerable.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new CMemCatsClass() creates the COM object
    /// registered under this GUID.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("2E64971A-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMemCatsClass : _CMemCats, CMemCats, IBBUICollection, IBBFieldDefer, IEnumerable
    {
        /// <summary>
        /// PreserveSig means no HRESULT from these three restricted members is turned into an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// Count is a method here, not a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern bool IsMember([In] int lMemCatID);
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so the boxed type the caller passes is what the COM
        /// object receives. The element comes back typed as CMemCat.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMemCat Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT in an IEnumerator,
        /// which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern void Validate();
        /// <summary>
        /// As with Item, the argument travels as a VARIANT of whatever type the caller boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMemCatOrKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern void CloseDown();

        /// <summary>
        /// This explicit IBBUICollection version is marshaled the same way, so enumeration works
        /// whether the object is held as the class or as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeferFields();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RequestException([In] int lFieldConstant);
    }
}
