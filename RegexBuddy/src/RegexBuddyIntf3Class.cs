/*
 * Declares the creatable COM class that implements the extended interface, with its CLSID given in
 * the Guid attribute. Every method is extern with InternalCall, so the runtime sends each call to
 * the underlying COM object and no managed body runs. ComSourceInterfaces names the event
 * dispinterface as the class's event source, and the doubled null character ends that list of
 * interface names.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("168E048B-D601-4A7C-ADEF-727CBCF07ACD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RegexBuddy.IRegexBuddyIntfEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class RegexBuddyIntf3Class : IRegexBuddyIntf3, RegexBuddyIntf3, IRegexBuddyIntfEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void IndicateApp([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [In()] uint Wnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void InitRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public virtual extern void InitAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
        
        /// <summary>
        /// The bool result has no MarshalAs, so COM interop reads it as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern bool CheckActionVersion([In()] uint Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern uint GetWindowHandle();
        
        /// <summary>
        /// The methods from SetTestString onward exist only on the extended interface, and
        /// RegexBuddyIntfClass has no counterpart for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        public virtual extern void SetTestString([In(), MarshalAs(UnmanagedType.BStr)] string Subject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern void SetTestFile([In(), MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        public virtual extern void DebugAtPos([In()] uint CharPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        public virtual extern void DebugAfterPos([In()] uint CharPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern void DebugAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        public virtual extern void AllowOptions([In(), MarshalAs(UnmanagedType.Struct)] object Options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        public virtual extern void RegisterCallback([In(), MarshalAs(UnmanagedType.IDispatch)] object Callback);
    }
}
