/*
 * Declares the managed view of a COM interface for a gift object, so .NET code can call an
 * unmanaged component through a runtime-callable wrapper that converts each call and its
 * arguments. The first sixty members take no arguments and return nothing; they hold vtable
 * positions so the named members after them line up with the slots the component exposes. The
 * named members cover loading by id or by field, saving, validating and deleting, stock sale and
 * reversal, transaction dates and numbers, schedule generation, totals by campaign, fund and
 * appeal, and general ledger distribution. Arguments cross the boundary as COM types such as BSTR,
 * CURRENCY, DATE, VARIANT and interface pointers, and `ref` parameters are copied back to the
 * caller after the call.
 */
using System;

namespace DRAVOLIN {
    /// <summary>
    /// The runtime never implements this interface itself. Casting a COM object to it makes the
    /// wrapper QueryInterface for the IID in the Guid attribute, and if the object does not answer
    /// to that IID the cast throws InvalidCastException. Because calls go through the vtable by
    /// position, the order of every member declared below is part of the contract. Reordering,
    /// inserting or removing any member silently sends calls to the wrong slot. The TypeLibType
    /// flags are metadata about the COM type and are kept as written.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EFE452FA-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibType(4304)]
    public interface _CGift {
        
        /// <summary>
        /// Each of the sixty members from here through Missing66 follows the same pattern: no
        /// parameters, a void result, and PreserveSig. With PreserveSig on a void member, whatever
        /// HRESULT the slot returns is dropped instead of being turned into an exception, so a call
        /// here reports nothing back. Their DispIds rise by one per member, from 1610743808 for
        /// this one to 1610743865 for Missing66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing7();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing8();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing9();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing10();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing11();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing12();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing13();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing14();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing15();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing16();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing17();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing18();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing19();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing20();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing21();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing22();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing23();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing24();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing25();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing26();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing27();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing28();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing29();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing30();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing31();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing32();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing33();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing34();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing35();
        
        /// <summary>
        /// This block exists so the members after it land on the right slot numbers. Deleting a few
        /// of these entries shifts every later member onto the wrong vtable position.
        /// PreviousSplits would then call whatever function sits in an earlier slot, with
        /// mismatched arguments and results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743837)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing36();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743838)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing37();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743839)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing38();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743840)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing39();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing40();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing41();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743843)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing42();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743844)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing43();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743845)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing44();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743846)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing45();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743847)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing46();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743848)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing47();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743849)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing48();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743850)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing49();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743851)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing50();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743852)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing51();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743853)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing52();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743854)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing53();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743855)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing54();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743856)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing55();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743857)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing56();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743858)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing57();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743859)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing58();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743860)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing59();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743861)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing60();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743862)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing61();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743863)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing62();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743864)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing63();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743865)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing64();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743866)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing65();
        
        /// <summary>
        /// This is the last of the sixty slot-holding members, and the named members start in the
        /// slot right after it. The count and order from Missing7 to here must therefore stay
        /// exactly as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743867)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        void Missing66();
        
        /// <summary>
        /// PreviousSplits has no PreserveSig, unlike the members above. A failing HRESULT becomes a
        /// managed exception, usually COMException, and the trailing [out, retval] value becomes
        /// the C# return value. The returned interface pointer is wrapped in a runtime-callable
        /// wrapper typed as CGiftSplits, and a null pointer comes back as null. The DispIds jump to
        /// a new range here, and each must keep the number the COM type assigns, because IDispatch
        /// lookups use the id rather than the slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1610809473)]
        CGiftSplits PreviousSplits();
        
        /// <summary>
        /// The session context is passed by reference in both directions. The component receives
        /// the caller's interface pointer and may write a different one back, so after the call the
        /// caller's variable can hold a new wrapper. The argument must be a variable or field, not
        /// a property. Passing null sends a null pointer in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809475)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// CloseDown takes no arguments and returns nothing, so failure shows up only as an
        /// exception thrown from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809476)]
        void CloseDown();
        
        /// <summary>
        /// The id crosses as a 32-bit integer. The default of false for bReadOnly is compiled into
        /// each calling site, so a caller that omits it always sends false. Changing the default
        /// here only affects callers that are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809477)]
        void Load([System.Runtime.InteropServices.In()] int lID, [System.Runtime.InteropServices.In()] bool bReadOnly = false);
        
        /// <summary>
        /// Save, Validate and Delete return nothing, so their only way to report a problem is a
        /// failing HRESULT that surfaces as an exception. CanBeSaved and CanBeDeleted below return
        /// a bool and a reason instead of throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809478)]
        void Save();
        
        /// <summary>
        /// Validate has the same shape as Save. Any rejection arrives as an exception, not as a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809479)]
        void Validate();
        
        /// <summary>
        /// Delete's outcome is reported the same way as Save's. CanBeDeleted, declared further
        /// down, is the non-throwing query for the same case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809480)]
        void Delete();
        
        /// <summary>
        /// SellStock and UnSellStock are declared as a pair with no parameters. Whatever stock data
        /// they act on has to be held by the object already, for example after a load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809481)]
        void SellStock();
        
        /// <summary>
        /// This member mirrors SellStock in shape. No argument says which sale is reversed, so the
        /// choice rests on the object's current state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809482)]
        void UnSellStock();
        
        /// <summary>
        /// SkipNextTransaction and RollbackTransaction take no dates or counts. Any change they
        /// make applies to state held inside the component object, not to anything passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809483)]
        void SkipNextTransaction();
        
        /// <summary>
        /// This member has the same shape as SkipNextTransaction. Failure arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809484)]
        void RollbackTransaction();
        
        /// <summary>
        /// Both bools cross as COM VARIANT_BOOL, where true is -1 and false is 0. Any nonzero value
        /// coming back is read as true. The input flag and the returned flag are independent
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809486)]
        bool ValidatePendingFlag([System.Runtime.InteropServices.In()] bool bRemoveIfApplicable);
        
        /// <summary>
        /// DateTime crosses as a COM DATE, a double counting days with the fraction as time of day.
        /// DateTime.Kind is not carried across. The returned value comes back with Kind
        /// Unspecified, so callers mixing UTC and local times must convert themselves. Precision is
        /// that of a double day count, not DateTime's ticks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809487)]
        System.DateTime NextRecurringTransactionDate([System.Runtime.InteropServices.In()] System.DateTime dteTransactionDate);
        
        /// <summary>
        /// The result is converted from a COM DATE in the same way as
        /// NextRecurringTransactionDate's return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809488)]
        System.DateTime PreviousTransactionDate();
        
        /// <summary>
        /// The date goes in as a COM DATE and the result comes back as a 32-bit integer. The
        /// meaning of particular result values, including any used when no transaction matches, is
        /// decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809489)]
        int GetTransactionNumberForDate([System.Runtime.InteropServices.In()] System.DateTime dteTransactionDate);
        
        /// <summary>
        /// SpecialName with a get_ prefix marks this as the getter of a parameterised property,
        /// which C# can only call as a method. The string goes in as a BSTR. The result arrives as
        /// COM CURRENCY, a 64-bit integer scaled by 10000, so 1234.5 travels as 12345000 and
        /// converts back to the decimal 1234.5000. These three getters have DispIds that fall by
        /// one in declaration order, 1745027171, 1745027170, 1745027169, and each must keep its own
        /// id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027171)]
        decimal get_TotalForCampaign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCampaign);
        
        /// <summary>
        /// The fund name goes in as a BSTR and the total comes back as CURRENCY, converted to
        /// decimal with at most four decimal places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027170)]
        decimal get_TotalForFund([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFund);
        
        /// <summary>
        /// This getter follows the same conversions as the fund and campaign getters, with the
        /// appeal name as the BSTR key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1745027169)]
        decimal get_TotalForAppeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppeal);
        
        /// <summary>
        /// The enum is marshalled as its underlying integer. A value cast from an integer that the
        /// enum does not name still crosses unchanged, and the component decides what to do with
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809490)]
        void ConvertPledgeToCovenant([System.Runtime.InteropServices.In()] EST_GiftTypes eCovenantType);
        
        /// <summary>
        /// MakeRecurring and GenerateSchedule take no parameters, so any settings they use must
        /// already be on the object when they are called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809491)]
        void MakeRecurring();
        
        /// <summary>
        /// Like MakeRecurring, this returns nothing, and failure appears only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809492)]
        void GenerateSchedule();
        
        /// <summary>
        /// The field selector crosses as its enum's integer, and the value crosses as a COM VARIANT
        /// built from the boxed object. An int becomes a 4-byte integer variant, a string becomes a
        /// BSTR variant, and null becomes an empty variant. The boxed type must match what the
        /// component expects for the chosen field, since nothing on this side checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809493)]
        void LoadByField([System.Runtime.InteropServices.In()] bbGIFTUniqueFields lUniqueField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object vFieldValue);
        
        /// <summary>
        /// bOverwrite crosses as a VARIANT_BOOL like the other bool parameters. Its effect is
        /// decided entirely by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809494)]
        void SetDefaultGiftConstituency([System.Runtime.InteropServices.In()] bool bOverwrite);
        
        /// <summary>
        /// Both outputs are optional ref parameters. When supplied, they go in with the caller's
        /// current values and the component may write a reason code and message back into them. The
        /// bool result answers the question without throwing, which lets a caller check before
        /// Delete rather than catching its exception. The message crosses as a BSTR, and the reason
        /// code as its enum's integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809495)]
        bool CanBeDeleted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons eDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// This member has the same signature and out-parameter handling as CanBeDeleted, and
        /// answers whether Save would be allowed. Check both the returned bool and, if needed, the
        /// reason outputs, since a supplied reason variable keeps its old value unless the
        /// component writes to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809496)]
        bool CanBeSaved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons eDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Two values travel in both directions here. The distributions collection goes in as an
        /// interface pointer, and the caller's variable may hold a different wrapper afterwards.
        /// The total goes in and comes back as CURRENCY, so only four decimal places survive and
        /// the value must fit CURRENCY's 64-bit range. For example, 10.12345 cannot travel exactly.
        /// The two trailing bools are input-only VARIANT_BOOLs. Because the total is written back,
        /// pass a variable whose old value you no longer need, or copy it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809613)]
        void GetGLDistribution([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CGiftGLDistributions oGiftGLDistributions, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref decimal curTotalAmount, [System.Runtime.InteropServices.In()] bool bForSoldStock, [System.Runtime.InteropServices.In()] bool bUsePrevious);
    }
}
