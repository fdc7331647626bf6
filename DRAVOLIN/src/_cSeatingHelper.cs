/*
 * Lets managed code call a COM object's seating operations through a hidden dual interface, with
 * every method body supplied by the runtime's COM wrapper rather than by managed code. Keys travel
 * as BSTR strings, positions are passed as separate section, table and seat ints, and GetSeat and
 * AddSeat return CEventSeat interface pointers. Callers pass in values and read back results, plus
 * whatever the server writes into the by-reference array, int and string arguments.
 */
namespace DRAVOLIN
{
    #pragma warning disable CS1591, CS0108, CS0649

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;
    using Microsoft.VisualBasic;
    using VB6 = global::Microsoft.VisualBasic.CompilerServices;
    
    /// <summary>
    /// ComImport with this Guid makes the runtime query a COM object for this exact interface ID
    /// when it is cast to _cSeatingHelper, so a changed Guid makes the cast fail. FDual lets each
    /// call bind either through the vtable or through IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("BFDD179C-65B7-11D5-8044-00E0290ECC04")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cSeatingHelper 
    {
        
        /// <summary>
        /// Late-bound callers reach each member only by its DispId, so these numbers must match the
        /// server's, and the declaration order of members fixes vtable slots, so members must not
        /// be reordered.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteMeAndAllChildren([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In] int lType);
        
        /// <summary>
        /// lAddedChildren is a SAFEARRAY passed by reference in both directions, so the server can
        /// fill or replace the caller's array while the int result comes back separately.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int HasAddedChildren([In] int lSec, [In] int lTable, [In][Out] ref Array lAddedChildren);
        
        /// <summary>
        /// SpecialName with the get_ prefix exposes HasBeenAdded as an indexed property read by
        /// section, table and seat. No setter is declared for it here.
        /// </summary>
        [DispId(1745027078)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_HasBeenAdded([In] int lSection, [In] int lTable, [In] int lSeat);
        
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshSeatingSetup([In][Out] ref int lBasis);
        
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventSeat GetSeat([In][MarshalAs(UnmanagedType.BStr)] string sKey);
        
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasUnassignedSeats([In] int lSection, [In] int lTable);
        
        /// <summary>
        /// sKey is marshaled as a BSTR both in and out, so the server can write a key back into the
        /// caller's string variable.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In] int lType, [In] int lNewSection, [In] int lNewTable, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sKey);
        
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RemoveRow([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In] RowType lRowType);
        
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventSeat AddSeat([In] int lSec, [In] int lTable, [In] int lSeat, [In] int lPartID, [In] bool bReserved);
        
        /// <summary>
        /// bRecursing is optional with a default of false, so C# callers may leave it out.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnreserveMeAndAllChildren([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In] int lType, [In] int lPartID, [In][Optional][DefaultParameterValue(false)] bool bRecursing);
        
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SeatingSetupCaption();
        
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SeatValidForConfiguration([In] int lSection, [In] int lTable, [In] int lSeat);
    }
}
