/*
 * Declares a COM interface that builds a participant filter through calls taking a string, an int
 * or nothing, plus ClearFilters. Every member returns void, so a caller gets no result back from
 * these calls. Members keep their declared order because a ComImport interface maps declaration
 * order to vtable slots for early-bound calls. Dispatch IDs run from 0x60030001 to 0x6003000c in
 * the same order.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("086A8E71-B8AF-4DF9-844A-A2970C1924A9")]
    [ComImport]
    [TypeLibType(0x10c0)]
    public interface IBBParticipantFilter
    {
        /// <summary>
        /// The string is marshalled as a BSTR; a null C# string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void AddRegistrationFilter([In, MarshalAs(UnmanagedType.BStr)] string sRegistration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void AddParticipationFilter([In, MarshalAs(UnmanagedType.BStr)] string sParticipation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void AddStatusFilter([In, MarshalAs(UnmanagedType.BStr)] string sStatus);
        /// <summary>
        /// Takes an int, as AddSeatedFilter and AddGroupedFilter do. Which values are accepted is
        /// decided by the COM object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void AddAttendedFilter([In] int lAttended);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void AddSolicitorFilter([In, MarshalAs(UnmanagedType.BStr)] string sSolicitor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void AddConstituentCodeFilter([In, MarshalAs(UnmanagedType.BStr)] string sConstituentCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void AddSeatedFilter([In] int lSeated);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        void AddGroupedFilter([In] int lGrouped);
        /// <summary>
        /// This call and the next two take no arguments; each adds a fixed criterion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        void AddNoGroupOrSeatFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        void AddHostsAndGuestsFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void AddSponsorsAndSponsoreesFilter();
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no count or status back.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearFilters();
    }
}
