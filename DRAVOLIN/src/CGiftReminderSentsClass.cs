/*
 * Maps a COM collection coclass of CGiftReminderSent items onto a managed type whose extern
 * members all forward to the COM object. Add creates items, Item and IsMember look them up, Remove
 * drops them, foreach walks them through GetEnumerator, and the collection transaction methods
 * bracket a batch of changes. Items are handed back as CGiftReminderSent interface references, not
 * as CGiftReminderSentClass.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("EFE4524E-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CGiftReminderSentsClass : _CGiftReminderSents, CGiftReminderSents, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007)]
        public virtual extern CGiftReminderSent Add();
        [DispId(0x60030008)]
        public virtual extern int Count();
        [DispId(0x6003000b)]
        public virtual extern bool IsMember([In] int lGiftReminderSentId);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CGiftReminderSent Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x6003000e)]
        public virtual extern void Validate();
        [DispId(0x6003000f)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vReminderSentOrKey);
        [DispId(0x60030011)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(0x60030012)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(0x60030013)]
        public virtual extern void RollbackCollectionTransaction();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
