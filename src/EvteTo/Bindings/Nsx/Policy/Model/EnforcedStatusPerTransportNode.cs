/*
 * Holds one EnforcedStatusNsxT for a transport node. Validate always returns an empty list and
 * accepts a null EnforcedStatus.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcedStatusPerTransportNode, as Initialize-EnforcedStatusPerTransportNode builds it.</summary>
    public class EnforcedStatusPerTransportNode
    {
        public EnforcedStatusNsxT EnforcedStatus { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
