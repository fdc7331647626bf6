/*
 * Declares the COM routing contracts. A service is initialised with settings and an IRoutingCode
 * factory, then started from a route name. The factory creates route processes, which report a
 * start time and processed counts, and event handlers. An event interface reports route start,
 * stop, change, polling and user messages.
 */
using ZenviVia;
using CydaRix;
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.Printing;
using GalmeVik.ProcessingInfo;
using GalmeVik.KFI;
using GalmeVik.PDF;
using System;
using System.Net.Mail;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GalmeVik.Interop;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;

namespace GalmeVik.Routing
{
	[Guid("4CE83FB9-49D7-4754-9290-80DD14FB5634")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRouteProcess
	{
		void Start(Route_Class route);
		bool IsRunning
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}
		void Stop();
		/// <summary>
		/// DateTime crosses COM as an OLE Automation DATE, a double holding whole and fractional
		/// days.
		/// </summary>
		DateTime StartTime { get; }
		Int32 InboundProcessedCount { get; }
		Int32 OutboundProcessedCount { get; }
		Int32 MovedToExceptionsCount { get; }
		IProgressable TaskProgressHandler { get; set; }
		IRouteEvents RouteEventHandler { get; set; }
	}

	[Guid("8536E768-32C7-4072-A4B2-57A611DF9E25")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRouteService
	{
		void Initialise(PriraTorSettings_Class settings_file, IRoutingCode routing_code);
		void Start(string intial_route);
		void Stop();
	}

	/// <summary>
	/// Dispatch-based rather than IUnknown, so clients call these members by name or DISPID at run
	/// time instead of by vtable slot.
	/// </summary>
	[Guid("4702CA1D-9652-4145-B81A-E9B7C93643E7")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRouteServiceEvents
	{
		void RouteStarted(string initial_route);
		void RouteStopped();
		void RouteChanged(string new_route_name);
		void RoutePolling(Int32 seconds_remaining);
		void LogUserMessage(string message_text);
	}

	[Guid("ABDF628E-D093-4259-9F5E-13E2045E6FE2")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoutingCode
	{
		IRouteProcess CreateRouteProcess();
		IRouteEvents CreateEventsHandler();
	}
}
