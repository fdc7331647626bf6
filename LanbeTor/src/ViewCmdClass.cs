/*
 * Wraps a creatable COM class that has only Initialize, Update and Execute, each forwarded to the
 * COM object. It does not implement ICommandCPSink and has no dialog callbacks.
 */
namespace LanbeTor
{
    /// <summary>
    /// _ICommandEvents is its event source. ClassInterfaceType.None routes calls through the listed
    /// interfaces, and ComImport with the Guid makes `new` activate the COM class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ICommandEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("7B41CDBA-4F1F-11D2-A6E1-0060083A942D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ViewCmdClass : ICommand, ViewCmd, _ICommandEvents_Event, ICommand2
    {
        /// <summary>
        /// Context is marshaled inbound as a COM interface pointer. Dispatch IDs 15, 16 and 17 must
        /// match the type library for late binding.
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
