/*
 * Lets .NET code work with a COM collection of CJobSkill entries through the _CJobSkills
 * interface. New entries come from Add, membership by ID from IsMember, a single entry from Item,
 * removal from Remove, and iteration from foreach through GetEnumerator. Each call is forwarded to
 * the native object by vtable slot, so the declaration order must match it.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("196DC9B4-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), DefaultMember("Item")]
    public interface _CJobSkills : IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted and PreserveSig, and they keep Add at its native
        /// slot; dropping them shifts all later calls.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// Add returns an interface pointer that is wrapped as a CJobSkill.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        CJobSkill Add();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// IsMember takes the ID as a 32-bit int. Its bool result is read as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int JobSkillID);
        /// <summary>
        /// DispId 0 plus DefaultMember makes Item the default member for late-bound callers. vIndex
        /// is passed as a VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CJobSkill Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is marshaled as a VARIANT. How the object matches it to an entry is decided
        /// on the native side.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vJobSkillOrKey);
    }
}
