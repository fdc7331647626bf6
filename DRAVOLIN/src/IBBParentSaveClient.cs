/*
 * Declares a COM interface that holds an IBBParentSaveCallback. The property is written as a pair
 * of accessor methods.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("99C48424-E97C-413C-A33A-6BE8D5759986")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBParentSaveClient
    {
        /// <summary>
        /// Marked SpecialName and sharing dispatch ID 0x60030000 with the getter, so COM treats
        /// both methods as one property. They are declared as methods because the setter passes the
        /// callback by reference, which a C# property setter cannot do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60030000)]
        void set_ParentSaveCallback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBParentSaveCallback __MIDL_1276);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)]
        IBBParentSaveCallback get_ParentSaveCallback();
    }
}
