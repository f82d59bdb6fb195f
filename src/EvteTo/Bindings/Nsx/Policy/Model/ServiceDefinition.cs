using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceDefinition, as Initialize-ServiceDefinition builds it.</summary>
    public class ServiceDefinition
    {
        public enum AttachmentPointEnum
        {
        }

        public enum FunctionalitiesEnum
        {
        }

        public enum ImplementationsEnum
        {
        }

        public enum OnFailurePolicyEnum
        {
        }

        /// <summary>
        /// NSH is the only member, so every entry in Transports can only be NSH.
        /// </summary>
        public enum TransportsEnum
        {
            NSH
        }

        public string Description { get; set; }

        /// <summary>
        /// Validation requires this list object to exist but allows it to be empty; the same holds
        /// for Implementations.
        /// </summary>
        public List<ServiceDefinition.FunctionalitiesEnum> Functionalities { get; set; }

        public string VendorId { get; set; }

        public List<ServiceDefinition.TransportsEnum> Transports { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<ServiceDefinition.AttachmentPointEnum> AttachmentPoint { get; set; }

        public List<ServiceDefinition.ImplementationsEnum> Implementations { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public ServiceCapability ServiceCapability { get; set; }

        /// <summary>
        /// This nested spec has its own required DeploymentTemplate, which this class's Validate
        /// does not check.
        /// </summary>
        public ServiceDeploymentSpec ServiceDeploymentSpec { get; set; }

        public List<Tag> Tags { get; set; }

        public ServiceDefinition.OnFailurePolicyEnum? OnFailurePolicy { get; set; }

        /// <summary>
        /// Checks Functionalities, VendorId and Implementations in that order, adding one message
        /// per null. A definition with all three null gets three messages, while empty lists and an
        /// empty VendorId pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Functionalities == null)
            {
                results.Add(new ValidationResult("Property 'Functionalities' is required for ServiceDefinition."));
            }
            if (VendorId == null)
            {
                results.Add(new ValidationResult("Property 'VendorId' is required for ServiceDefinition."));
            }
            if (Implementations == null)
            {
                results.Add(new ValidationResult("Property 'Implementations' is required for ServiceDefinition."));
            }
            return results;
        }
    }
}
