/*
 * Wraps one DhcpServerConfig as a child policy resource, and its validation checks only that the
 * config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDhcpServerConfig, as Initialize-ChildDhcpServerConfig builds it.</summary>
    public class ChildDhcpServerConfig : ChildPolicyConfigResource
    {
        public DhcpServerConfig DhcpServerConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DhcpServerConfig == null)
            {
                results.Add(new ValidationResult("Property 'DhcpServerConfig' is required for ChildDhcpServerConfig."));
            }
            // This returns an empty list for a set DhcpServerConfig, and one required-property
            // result when it is null; the server settings are not checked.
            return results;
        }
    }
}
