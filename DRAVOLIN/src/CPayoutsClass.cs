/*
 * Declares a COM payout collection as a managed class whose extern members all run in the COM
 * object created from its class GUID. Besides its own Count, Item, Init and CloseDown, it
 * implements IEnumerable and IBBUICollection for enumeration and IBBFieldDefer for field deferral.
 * It also implements IBBDataObjectCursor, with OpenCursor, MoveNext and CloseCursor, and
 * IObjectSafety. A foreach over an instance calls GetEnumerator, whose COM enumerator is adapted
 * by EnumeratorToEnumVariantMarshaler.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// TypeLibType(2) is FCanCreate, so the collection can be created with new.
    /// ClassInterfaceType.None means only the listed interfaces are exposed.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B3AD804-AA93-43E2-A8D3-4EFE595513DE"), TypeLibType(2)]
    public class CPayoutsClass : _CPayouts, CPayouts, IBBUICollection, IBBFieldDefer, IBBDataObjectCursor, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// These fifteen restricted, PreserveSig slots take consecutive dispatch ids from
        /// 0x60020000 to 0x6002000e, keeping those ids bound to their slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        public virtual extern void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        public virtual extern void Missing15();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void Missing16();
        [DispId(0x6002000a), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(1)]
        public virtual extern void Missing19();
        [TypeLibFunc(1), DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000e)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern int Count();
        /// <summary>
        /// DispId(0) makes Item the default member, so COM clients can index the collection
        /// directly. vIndex is marshalled as a VARIANT (UnmanagedType.Struct), so any value that
        /// fits in a VARIANT can be passed.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CPayout Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// bReadOnlyMode defaults to false when omitted, and the session context is passed by
        /// reference in both directions.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] bool bReadOnlyMode = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern void CloseDown();
        /// <summary>
        /// DispId(-4) is DISPID_NEWENUM, and TypeLibFunc(0x40) marks the method hidden. The custom
        /// marshaler turns the IEnumVARIANT returned by COM into an IEnumerator, which is what
        /// makes foreach work on this class.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The explicit IBBUICollection version uses the same marshaler, so enumerating through
        /// that interface yields the same IEnumerator adaptation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        extern IEnumerator IBBUICollection.GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        /// <summary>
        /// RequestException belongs to IBBFieldDefer and passes its field constant as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);
        /// <summary>
        /// OpenCursor, MoveNext and CloseCursor implement IBBDataObjectCursor. None of them returns
        /// a value, so the cursor position lives entirely in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        /// <summary>
        /// The IObjectSafety pair lets a host query and set the safety options the COM object
        /// reports, as on the form class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
