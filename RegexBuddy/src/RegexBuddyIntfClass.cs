/*
 * Declares the creatable COM class for the base interface. It offers only the five calls under
 * DispIds 201 to 205 and has the same event source as RegexBuddyIntf3Class. Every method is an
 * extern InternalCall that the runtime forwards to the COM object.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("15732743-D77B-4301-A10F-AA000859388A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RegexBuddy.IRegexBuddyIntfEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class RegexBuddyIntfClass : IRegexBuddyIntf, RegexBuddyIntf, IRegexBuddyIntfEvents_Event
    {
        /// <summary>
        /// Code that holds this class cannot reach the test-string, debugging, option or callback
        /// calls, and must use RegexBuddyIntf3Class for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void IndicateApp([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [In()] uint Wnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void InitRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public virtual extern void InitAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern bool CheckActionVersion([In()] uint Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern uint GetWindowHandle();
    }
}
