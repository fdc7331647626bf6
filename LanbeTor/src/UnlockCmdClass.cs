/*
 * Wraps a creatable COM class that offers only Initialize, Update and Execute, all forwarded to
 * the COM object. Unlike most of the command wrappers, it does not implement ICommandCPSink and
 * has no dialog callbacks.
 */
namespace LanbeTor
{
    /// <summary>
    /// ComImport with the Guid makes `new` activate the COM class, ClassInterfaceType.None routes
    /// calls through the interfaces, and _ICommandEvents is named as its event source.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ICommandEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("CB019562-4D9C-11D2-A6E0-0060083A942D")]
    public class UnlockCmdClass : ICommand, UnlockCmd, _ICommandEvents_Event, ICommand2
    {
        /// <summary>
        /// Context is marshaled one way as a COM interface pointer. The dispatch IDs 15 to 17 that
        /// follow must match the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Initialize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ContextItems Context);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Update();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void Execute();
    }
}
