/*
 * Declares a COM interface through which managed code reads and writes an image tag's name,
 * description, EXIF tag id, tag type, level and raw data; each property is a get_/set_ method pair
 * that shares one DispId, so COM sees each pair as a single property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
  [TypeLibType(4304)]
  [Guid("2258ED9A-B1E3-4355-BF6E-9F8A9AEC7B5D")]
  [ComImport]
  public interface _IImageTag
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027078)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    string get_Name();

    /// <summary>
    /// Setters take the value by ref with In/Out marshalling, so the COM side may hand back a
    /// changed value in the same variable.
    /// </summary>
    [DispId(1745027078)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_Name([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027077)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    string get_Description();

    [DispId(1745027077)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void set_Description([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

    [DispId(1745027076)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    ExifTags get_TagId();

    [DispId(1745027076)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_TagId([In][Out] ref ExifTags p0);

    [DispId(1745027075)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    ImageTagTypes get_TagType();

    [SpecialName]
    [DispId(1745027075)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void set_TagType([In][Out] ref ImageTagTypes p0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1745027074)]
    int get_Level();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027074)]
    [SpecialName]
    void set_Level([In][Out] ref int p0);

    /// <summary>
    /// RawData travels as an untyped Array (a SAFEARRAY on the COM side), so callers must cast
    /// elements to the expected type themselves.
    /// </summary>
    [SpecialName]
    [DispId(1745027072)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    Array get_RawData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027072)]
    [SpecialName]
    void set_RawData([In][Out] ref Array p0);
  }
}
