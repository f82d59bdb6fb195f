/*
 * Describes a policy service instance on top of Resource, adding optional settings and one
 * required field. Validate checks only that PartnerServiceName is set: it returns a fresh list
 * holding one message when that field is null, and an empty list otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BasePolicyServiceInstance, as Initialize-BasePolicyServiceInstance builds it.</summary>
    public class BasePolicyServiceInstance : Resource
    {
        public enum DeploymentModeEnum
        {
        }

        /// <summary>
        /// Its two members match the names of this class and of the ByodPolicyServiceInstance class
        /// that derives from it.
        /// </summary>
        public enum TransportTypeEnum
        {
            ByodPolicyServiceInstance,
            PolicyServiceInstance
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public BasePolicyServiceInstance.DeploymentModeEnum? DeploymentMode { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public BasePolicyServiceInstance.TransportTypeEnum? TransportType { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string PartnerServiceName { get; set; }

        /// <summary>
        /// Does not call the Resource version of Validate, so only this null check contributes, and
        /// an empty string for PartnerServiceName passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PartnerServiceName == null)
            {
                results.Add(new ValidationResult("Property 'PartnerServiceName' is required for BasePolicyServiceInstance."));
            }
            return results;
        }
    }
}
