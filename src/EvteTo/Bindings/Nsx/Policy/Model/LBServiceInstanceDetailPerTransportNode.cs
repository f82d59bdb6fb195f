/*
 * Pairs a transport node id with a list of LBServiceInstanceDetailPerStatus entries, and
 * LBServiceStatus holds a list of these. Validate returns a new empty list and checks nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceInstanceDetailPerTransportNode, as Initialize-LBServiceInstanceDetailPerTransportNode builds it.</summary>
    public class LBServiceInstanceDetailPerTransportNode
    {
        public string TransportNodeId { get; set; }

        public List<LBServiceInstanceDetailPerStatus> InstanceDetailPerStatus { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
