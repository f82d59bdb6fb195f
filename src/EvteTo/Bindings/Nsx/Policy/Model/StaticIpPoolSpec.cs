/*
 * Assigns addresses by pointing at a pool through its id. When both are null, Validate reports
 * ResourceType, inherited from IpAssignmentSpec, before IpPoolId.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpPoolSpec, as Initialize-StaticIpPoolSpec builds it.</summary>
    public class StaticIpPoolSpec : IpAssignmentSpec
    {
        public string IpPoolId { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpPoolSpec."));
            }
            // The id is only tested for null. Whether a pool with that id exists is not checked
            // here.
            if (IpPoolId == null)
            {
                results.Add(new ValidationResult("Property 'IpPoolId' is required for StaticIpPoolSpec."));
            }
            return results;
        }
    }
}
