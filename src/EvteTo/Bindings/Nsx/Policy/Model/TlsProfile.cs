/*
 * A Resource subtype holding an idle connection timeout and string lists of trusted CA bundle and
 * CRL references, plus descriptive fields. Validate returns a new empty list without calling base,
 * so no property is required and the reference strings are not checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsProfile, as Initialize-TlsProfile builds it.</summary>
    public class TlsProfile : Resource
    {
        public string Description { get; set; }

        public int? IdleConnectionTimeout { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<string> TrustedCaBundles { get; set; }

        public int? Revision { get; set; }

        public List<string> Crls { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
