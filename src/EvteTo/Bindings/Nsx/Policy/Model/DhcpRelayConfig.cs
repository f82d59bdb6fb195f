/*
 * Describes a DHCP relay resource, a Resource subclass with descriptive fields, tags, children and
 * a list of server addresses. Its Validate override requires only that ServerAddresses be non-null
 * and does not call base.Validate, so the list it returns holds at most one entry.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpRelayConfig, as Initialize-DhcpRelayConfig builds it.</summary>
    public class DhcpRelayConfig : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> ServerAddresses { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty address list passes, and the address text is never checked.
            if (ServerAddresses == null)
            {
                results.Add(new ValidationResult("Property 'ServerAddresses' is required for DhcpRelayConfig."));
            }
            return results;
        }
    }
}
