/*
 * Declares the IDispatch-only event interface that the RegexBuddy coclasses name as their event
 * source. It also declares two delegate types whose signatures mirror its methods and hold the
 * managed handlers.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// As a dispinterface, its calls arrive by DispId through IDispatch::Invoke, so the DispIds
    /// matter here and the method order does not.
    /// </summary>
    [ComImport]
    [Guid("345ED6ED-199C-4647-9409-2B9A2173447C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRegexBuddyIntfEvents
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void FinishRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void FinishAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
    }
    
    [ComVisible(false)]
    public delegate void IRegexBuddyIntfEvents_FinishRegexEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
    
    [ComVisible(false)]
    public delegate void IRegexBuddyIntfEvents_FinishActionEventHandler([In(), MarshalAs(UnmanagedType.Struct)] object Action);
}
