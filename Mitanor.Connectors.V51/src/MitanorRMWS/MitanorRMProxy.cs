/*
 * Declares the completion events on a SOAP client class built on SoapHttpClientProtocol, one per
 * remote operation, following the event-based asynchronous pattern where a handler attached
 * beforehand is told when an operation ends. Each event has its own delegate type, so handlers are
 * not shared between operations.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// SuggestPartsForDocument1Completed is the only event here without an unsuffixed partner;
        /// like every field-like event, it stays null until a handler is attached.
        /// </summary>
        public event SuggestPartsForDocument1CompletedEventHandler SuggestPartsForDocument1Completed;
        /// <summary>
        /// From here to the end, events come in pairs: a plain name and the same name with a 1
        /// suffix, each with a separate delegate type. A handler on one member of a pair is not
        /// called for the other.
        /// </summary>
        public event GetUserPrivilegeListCompletedEventHandler GetUserPrivilegeListCompleted;
        public event GetUserPrivilegeList1CompletedEventHandler GetUserPrivilegeList1Completed;
        public event GetLookupValueListCompletedEventHandler GetLookupValueListCompleted;
        public event GetLookupValueList1CompletedEventHandler GetLookupValueList1Completed;
        public event GetSystemLookupAndValueListCompletedEventHandler GetSystemLookupAndValueListCompleted;
        public event GetSystemLookupAndValueList1CompletedEventHandler GetSystemLookupAndValueList1Completed;
        public event SelectDataCompletedEventHandler SelectDataCompleted;
        public event SelectData1CompletedEventHandler SelectData1Completed;
        public event GetRmObjectsCompletedEventHandler GetRmObjectsCompleted;
        public event GetRmObjects1CompletedEventHandler GetRmObjects1Completed;
        public event GetSystemActivityListCompletedEventHandler GetSystemActivityListCompleted;
        public event GetSystemActivityList1CompletedEventHandler GetSystemActivityList1Completed;
        /// <summary>
        /// Marker creation has separate event pairs for the facility and WithoutFacility forms, so
        /// code that tracks both must subscribe to all four events.
        /// </summary>
        public event CreatePhysicalMarkerCompletedEventHandler CreatePhysicalMarkerCompleted;
        public event CreatePhysicalMarker1CompletedEventHandler CreatePhysicalMarker1Completed;
        public event CreatePhysicalMarkerWithoutFacilityCompletedEventHandler CreatePhysicalMarkerWithoutFacilityCompleted;
        public event CreatePhysicalMarkerWithoutFacility1CompletedEventHandler CreatePhysicalMarkerWithoutFacility1Completed;
        /// <summary>
        /// The hold events cover single holds, hold lists, hold item lists, filtered hold lists and
        /// per-item hold lists, each with its own pair.
        /// </summary>
        public event GetHoldCompletedEventHandler GetHoldCompleted;
        public event GetHold1CompletedEventHandler GetHold1Completed;
        public event GetHoldListCompletedEventHandler GetHoldListCompleted;
        public event GetHoldList1CompletedEventHandler GetHoldList1Completed;
        public event GetHoldItemListCompletedEventHandler GetHoldItemListCompleted;
        public event GetHoldItemList1CompletedEventHandler GetHoldItemList1Completed;
        public event GetHoldListFilterCompletedEventHandler GetHoldListFilterCompleted;
        public event GetHoldListFilter1CompletedEventHandler GetHoldListFilter1Completed;
        public event GetItemHoldListCompletedEventHandler GetItemHoldListCompleted;
        public event GetItemHoldList1CompletedEventHandler GetItemHoldList1Completed;
    }
}
