/*
 * Base type for observation records. Its ResourceTypeEnum lists 18 kinds. The base ResourceType is
 * nullable and the base Validate returns an empty list. Each subclass shown overrides Validate to
 * require a ResourceType. Some subclasses redeclare ResourceType and others inherit it, which
 * changes which property their check reads.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservation, named by the Initialize cmdlets.</summary>
    public class TraceflowObservation
    {
        /// <summary>
        /// Members take the values 0 to 17 in declaration order. Inserting or reordering a member
        /// therefore changes the underlying number of every member after it.
        /// </summary>
        public enum ResourceTypeEnum
        {
            PolicyTraceflowObservationDelivered,
            PolicyTraceflowObservationDropped,
            PolicyTraceflowObservationDroppedLogical,
            PolicyTraceflowObservationForwarded,
            PolicyTraceflowObservationForwardedLogical,
            PolicyTraceflowObservationReceived,
            PolicyTraceflowObservationReceivedLogical,
            PolicyTraceflowObservationRelayedLogical,
            TraceflowObservationDelivered,
            TraceflowObservationDropped,
            TraceflowObservationDroppedLogical,
            TraceflowObservationForwarded,
            TraceflowObservationForwardedLogical,
            TraceflowObservationProtected,
            TraceflowObservationReceived,
            TraceflowObservationReceivedLogical,
            TraceflowObservationRelayedLogical,
            TraceflowObservationReplicationLogical
        }

        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
