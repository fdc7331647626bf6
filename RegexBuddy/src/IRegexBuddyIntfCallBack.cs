/*
 * Declares a dual callback interface with FinishRegex and FinishAction under DispIds 201 and 202.
 * It carries the same signatures and DispIds as the event dispinterface IRegexBuddyIntfEvents.
 */
namespace RegexBuddy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("51C49F15-1BD0-4932-B24C-11F575421968")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRegexBuddyIntfCallBack
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void FinishRegex([In(), MarshalAs(UnmanagedType.BStr)] string Regex, [In()] uint StringType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void FinishAction([In(), MarshalAs(UnmanagedType.Struct)] object Action);
    }
}
