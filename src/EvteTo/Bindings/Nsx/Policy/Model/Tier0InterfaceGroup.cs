/*
 * Groups gateway interface references under one resource with the common policy fields. Validate
 * returns a new empty list, so Members may be null or empty and its entries are not checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0InterfaceGroup, as Initialize-Tier0InterfaceGroup builds it.</summary>
    public class Tier0InterfaceGroup
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public List<GatewayInterfaceReference> Members { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
