// Stand-in for the cleanup of the event providers in the Raiser's Edge 7 interop (DRAVOLIN): each
// provider's Dispose calls its Finalize, which unadvises its event sinks from the COM object's connection
// point; the decompiled providers lack that method.
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
	/// <summary>
	/// Unlike the interop assembly's own providers, whose Finalize is their finalizer, a method
	/// named Finalize declared in C# is an ordinary method, so the garbage collector never runs it
	/// and a provider's sinks are unadvised only when Finalize is called explicitly.
	/// </summary>
	internal static class EventSinks
	{
		/// <summary>Unadvises every sink helper in the list (each holds its cookie) and forgets the connection point.</summary>
		internal static void Unadvise(ref IConnectionPoint connectionPoint, ArrayList sinkHelpers)
		{
			if (connectionPoint == null) return;
			foreach (dynamic helper in sinkHelpers) connectionPoint.Unadvise(helper.m_dwCookie);
			sinkHelpers.Clear();
			connectionPoint = null;
		}
	}

	internal sealed partial class __CIndToOrgForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CRecord_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CAddNewRelationForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __RaisersEdgeRecord_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __BatchVBARecord_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CRelationSearchForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __REAPI_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CCashReceivedGridHandler_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CAddressForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __REApplicationMT_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CAPIListener_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CBankRelationForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CEducationForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CIndToIndForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CMediaForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CMembership_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __COrgToOrgForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CParticipant_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CStaticQ_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __CTributeForm_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
	internal sealed partial class __ImportVBARecord_EventProvider { public void Finalize() => EventSinks.Unadvise(ref m_ConnectionPoint, m_aEventSinkHelpers); }
}
