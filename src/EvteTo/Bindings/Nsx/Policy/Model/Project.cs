/*
 * Models a project resource: its IDs, site infos, tier-0 and external IPv4 block references,
 * external connections, dedicated and labeled resources, VPC deployment scope, and folder and DFW
 * rule flags. No field is required here, so Validate always returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Project, as Initialize-Project builds it.</summary>
    public class Project : Resource
    {
        public string Description { get; set; }

        public string ShortId { get; set; }

        public int? Revision { get; set; }

        public List<SiteInfo> SiteInfos { get; set; }

        public List<string> TgwExternalConnections { get; set; }

        public DedicatedResources LogLabeledExternalResources { get; set; }

        public bool? VcFolder { get; set; }

        public bool? ActivateDefaultDfwRules { get; set; }

        public string Id { get; set; }

        public string ResourceType { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public List<string> Limits { get; set; }

        public string IdSuffix { get; set; }

        public List<string> Tier0s { get; set; }

        public DedicatedResources DedicatedResources { get; set; }

        public VpcDeploymentScope VpcDeploymentScope { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> ExternalIpv4Blocks { get; set; }

        /// <summary>
        /// Overrides the Resource version without calling it, so the base checks do not run. Nested
        /// objects such as DedicatedResources and VpcDeploymentScope are not validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
