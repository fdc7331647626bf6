/*
 * Binds a COM class, found by its Guid, whose three members have no managed body and run in native
 * code through InternalCall. Each returns void and carries PreserveSig, so the HRESULT is not
 * turned into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Security;

namespace DRAVOLIN
{
    /// <summary>
    /// ClassInterface None exposes only the listed interfaces, and FCanCreate marks the class as
    /// creatable through COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B030A1CA-31BC-483E-8B6A-046DD96FD243")]
    [CompilerGenerated()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CAttributeAnalysisFormClass : _CAttributeAnalysisForm, CAttributeAnalysisForm
    {
        /// <summary>
        /// DispIds run 1610743808 to 1610743810 in declaration order and must match the native
        /// dispatch table.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(81)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
    }
}
