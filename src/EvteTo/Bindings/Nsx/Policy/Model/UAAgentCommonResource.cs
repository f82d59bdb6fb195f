/*
 * Extends Resource with a nullable AdminAction and LogLevel, ReceiverEndpoint, CorrelationId,
 * InstanceId and OrgId strings and common policy metadata, and overrides Validate with null checks
 * on five of these.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UAAgentCommonResource, as Initialize-UAAgentCommonResource builds it.</summary>
    public class UAAgentCommonResource : Resource
    {
        public enum AdminActionEnum
        {
        }

        public enum LogLevelEnum
        {
        }

        public string Description { get; set; }

        public UAAgentCommonResource.AdminActionEnum? AdminAction { get; set; }

        /// <summary>
        /// Nullable and not checked by Validate, so leaving LogLevel unset passes.
        /// </summary>
        public UAAgentCommonResource.LogLevelEnum? LogLevel { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Validated only as non-null; the text is not parsed as an address, so an empty or
        /// malformed endpoint passes.
        /// </summary>
        public string ReceiverEndpoint { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string CorrelationId { get; set; }

        public List<Tag> Tags { get; set; }

        public string InstanceId { get; set; }

        public string ResourceType { get; set; }

        public string OrgId { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// base.Validate is not called, so only these five checks apply; they run without an early
        /// return in the order AdminAction, ReceiverEndpoint, CorrelationId, InstanceId, OrgId, and
        /// for example an instance with only AdminAction and OrgId set yields three messages.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AdminAction == null)
            {
                results.Add(new ValidationResult("Property 'AdminAction' is required for UAAgentCommonResource."));
            }
            if (ReceiverEndpoint == null)
            {
                results.Add(new ValidationResult("Property 'ReceiverEndpoint' is required for UAAgentCommonResource."));
            }
            if (CorrelationId == null)
            {
                results.Add(new ValidationResult("Property 'CorrelationId' is required for UAAgentCommonResource."));
            }
            if (InstanceId == null)
            {
                results.Add(new ValidationResult("Property 'InstanceId' is required for UAAgentCommonResource."));
            }
            if (OrgId == null)
            {
                results.Add(new ValidationResult("Property 'OrgId' is required for UAAgentCommonResource."));
            }
            return results;
        }
    }
}
