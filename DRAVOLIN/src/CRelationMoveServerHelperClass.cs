/*
 * Wraps a creatable COM object that steps through records by ID. Init receives a session context,
 * an ERelationMoveServerType and a parent ID, while the four record calls get only a current ID
 * and return an int. The parent scope those calls use must therefore be held by the COM object
 * from Init onward.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D6D1DF82-2FA2-4957-96F7-22E94C658940")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CRelationMoveServerHelperClass : _CRelationMoveServerHelper, CRelationMoveServerHelper
    {
        /// <summary>
        /// oSC is passed by reference in both directions, so the COM object may replace the
        /// caller's session reference.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] ERelationMoveServerType eType, [In] int lParentID);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFirstRecord([In] int lCurrentID);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLastRecord([In] int lCurrentID);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNextRecord([In] int lCurrentID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern int GetPreviousRecord([In] int lCurrentID);
    }
}
