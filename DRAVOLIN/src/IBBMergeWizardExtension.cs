/*
 * Declares a COM extension with a Copy call that takes an old and a new report id, and a StaticQ
 * VARIANT exposed as a get_/set_ pair sharing one DispId. That pair is the C# form of a COM
 * property.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4DC9E53E-E96C-46B5-8CE7-3157EE9CE155"), TypeLibType(0x10c0)]
    public interface IBBMergeWizardExtension
    {
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([In] int lOldReportID, [In] int lNewReportID);
        [DispId(0x60030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_StaticQ();
        /// <summary>
        /// The setter takes its VARIANT by ref but is marked In only, so the value is marshaled to
        /// the callee and is not copied back.
        /// </summary>
        [DispId(0x60030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_StaticQ([In, MarshalAs(UnmanagedType.Struct)] ref object __MIDL_1318);
    }
}
