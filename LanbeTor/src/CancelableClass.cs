/*
 * Wraps a creatable COM class with two extern methods that forward to the object registered under
 * the Guid: Start, with DispId 1, and End, with DispId 2, which takes a Succeeded flag.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("99C7044C-CE1F-11D5-8185-00C04F610E2C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CancelableClass : ICancelable, Cancelable
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void End([In] bool Succeeded);
    }
}
