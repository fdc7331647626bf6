/*
 * Declares the COM interface of a text stream held by the component. It can write text or whole
 * lines, read everything back as one string or as a late-bound object, save its contents to a
 * file, clear, and close.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("045CDB50-9C56-4819-B3E1-6AE3D0B8957D"), ComImport, TypeLibType((short) 4304)]
    public interface _CDBTextStream
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void CloseDown();
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The BSTR result arrives as a managed string, while ReadAllToStream returns an IDispatch
        /// reference typed only as object, so using it needs a cast or late binding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        string ReadAll();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        object ReadAllToStream();
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAllToFile([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string sText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        void WriteTextLine([MarshalAs(UnmanagedType.BStr), In] string sLine);
    }
}
