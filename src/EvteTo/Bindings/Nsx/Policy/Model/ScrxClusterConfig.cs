/*
 * Extends Resource with size, reconfiguration and latency-sensitivity flags, the common display,
 * tag and revision fields, and a cluster reference, and its Validate override requires the
 * cluster.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ScrxClusterConfig, as Initialize-ScrxClusterConfig builds it.</summary>
    public class ScrxClusterConfig : Resource
    {
        public enum SizeEnum
        {
        }

        public string Description { get; set; }

        public ScrxClusterConfig.SizeEnum? Size { get; set; }

        public bool? ForceReconfiguration { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public PolicyResourceReference Cluster { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public bool? HighLatencySensitivityModeEnabled { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Cluster reference fails; the PolicyResourceReference itself is not
            // validated, and Size, ForceReconfiguration and the sensitivity flag may stay null.
            if (Cluster == null)
            {
                results.Add(new ValidationResult("Property 'Cluster' is required for ScrxClusterConfig."));
            }
            return results;
        }
    }
}
