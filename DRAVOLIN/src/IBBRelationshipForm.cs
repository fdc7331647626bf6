/*
 * Binds a COM interface whose single bool property, GoToSupported, is exposed as explicit accessor
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Interface definition for the IBBRelationshipForm interface.
    /// </summary>
    [ComImport,
    Guid("16D8BB36-174E-48CF-A6A6-4AE69EEECFF1"),
    TypeLibType((short)4288)]
    public interface IBBRelationshipForm
    {
//
// Properties
//

        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_GoToSupported([In] ref bool __MIDL_1400);

        /// <summary>
        /// Both accessors share one DispId. The setter is declared first and takes its bool by ref,
        /// and that order fixes their vtable slots.
        /// </summary>
        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_GoToSupported();
    }
}
