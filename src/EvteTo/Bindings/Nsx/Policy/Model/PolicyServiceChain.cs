/*
 * Describes a service chain on top of Resource: a segment path, forward and reverse lists of
 * service profile strings, and failure and path selection policies typed by nested enums. Validate
 * demands the segment path and the forward profiles. Everything else, including the reverse list,
 * may be left null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyServiceChain, as Initialize-PolicyServiceChain builds it.</summary>
    public class PolicyServiceChain : Resource
    {
        public enum FailurePolicyEnum
        {
        }

        public enum PathSelectionPolicyEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public PolicyServiceChain.FailurePolicyEnum? FailurePolicy { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> ServiceSegmentPath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public PolicyServiceChain.PathSelectionPolicyEnum? PathSelectionPolicy { get; set; }

        public List<string> ReversePathServiceProfiles { get; set; }

        public string Id { get; set; }

        public List<string> ForwardPathServiceProfiles { get; set; }

        /// <summary>
        /// Both checks run, so a chain missing both gets two messages, with ServiceSegmentPath
        /// first. Empty lists pass because only null is tested, and base.Validate is not consulted.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServiceSegmentPath == null)
            {
                results.Add(new ValidationResult("Property 'ServiceSegmentPath' is required for PolicyServiceChain."));
            }
            if (ForwardPathServiceProfiles == null)
            {
                results.Add(new ValidationResult("Property 'ForwardPathServiceProfiles' is required for PolicyServiceChain."));
            }
            return results;
        }
    }
}
