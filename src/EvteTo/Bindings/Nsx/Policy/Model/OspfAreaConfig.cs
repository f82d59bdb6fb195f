/*
 * Describes an OSPF area as a Resource subclass with an area id, an area type and optional
 * authentication settings. Validate requires only AreaId to be non-null: it returns a one-item
 * list when AreaId is null and an empty list otherwise. The nested Authentication is not
 * validated, and the base Validate is not called.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OspfAreaConfig, as Initialize-OspfAreaConfig builds it.</summary>
    public class OspfAreaConfig : Resource
    {
        public enum AreaTypeEnum
        {
        }

        public string Description { get; set; }

        public string AreaId { get; set; }

        public OspfAreaConfig.AreaTypeEnum? AreaType { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public OspfAuthenticationConfig Authentication { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AreaId == null)
            {
                results.Add(new ValidationResult("Property 'AreaId' is required for OspfAreaConfig."));
            }
            return results;
        }
    }
}
