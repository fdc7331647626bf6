/*
 * Declares the dual COM interface through which managed code drives a RegexBuddy instance. Its
 * methods are bound by vtable order and can also be reached through IDispatch by DispIds 201 to
 * 205.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This is a ComImport dual interface, so the order in which the methods are declared fixes
    /// their vtable slots, and that order must not change.
    /// </summary>
    [ComImport]
    [Guid("ED209426-5EB6-4A27-ADED-01CBCB981A41")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRegexBuddyIntf
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void IndicateApp([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [In()] uint Wnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void InitRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void InitAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        bool CheckActionVersion([In()] uint Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        uint GetWindowHandle();
    }
}
