/*
 * Lets COM clients ask whether a route is scheduled; the route is passed by ref and the answer
 * comes back as a VARIANT_BOOL.
 */
using ZenviVia;
using GalmeVik.Common;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Routing
{
	[Guid("56E0E1AA-32E1-4B14-9C73-CBAA3B45B221")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface RouteSchedulerInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
		bool IsRouteScheduled(ref Route_Class route);
	}
}
