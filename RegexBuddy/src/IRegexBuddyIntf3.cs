/*
 * Extends the base interface with calls for test subjects, debugging, options and callbacks under
 * DispIds 301 to 307. The five base methods are declared again with new, in the same order and
 * with the same DispIds. A COM interop interface does not inherit its base's vtable slots, so the
 * first five slots must match the base, and the new calls follow them.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("BB39FBB8-2AA4-4994-98A8-28AECDE869F5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRegexBuddyIntf3 : IRegexBuddyIntf
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        new void IndicateApp([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [In()] uint Wnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        new void InitRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        new void InitAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        new bool CheckActionVersion([In()] uint Version);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        new uint GetWindowHandle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void SetTestString([In(), MarshalAs(UnmanagedType.BStr)] string Subject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void SetTestFile([In(), MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void DebugAtPos([In()] uint CharPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        void DebugAfterPos([In()] uint CharPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        void DebugAll();
        
        /// <summary>
        /// Options is marshaled as a VARIANT (UnmanagedType.Struct), so the COM side, not this
        /// declaration, decides which contents it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        void AllowOptions([In(), MarshalAs(UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// The callback object is marshaled as an IDispatch pointer, so the COM side reaches it by
        /// DispId rather than by vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        void RegisterCallback([In(), MarshalAs(UnmanagedType.IDispatch)] object Callback);
    }
}
