/*
 * Wraps a COM payout lock object created from the class GUID; every call runs in that object after
 * Init receives a session context.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("C8CFA863-8F5B-447D-86D2-132D56A09AAB")]
    public class CPayoutLockClass : _CPayoutLock, CPayoutLock
    {
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// LockPayouts reports its result as a bool and can write a message back into sDeniedMsg,
        /// which is marshalled as a BSTR in both directions. PayoutsAreLocked fills sLockInfoMsg
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        public virtual extern bool LockPayouts([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockPayouts();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PayoutsAreLocked([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLockInfoMsg);
    }
}
