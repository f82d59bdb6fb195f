/*
 * Wraps one DnsSecurityProfile as a child policy resource, and its validation checks only that the
 * profile has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDnsSecurityProfile, as Initialize-ChildDnsSecurityProfile builds it.</summary>
    public class ChildDnsSecurityProfile : ChildPolicyConfigResource
    {
        public DnsSecurityProfile DnsSecurityProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DnsSecurityProfile == null)
            {
                results.Add(new ValidationResult("Property 'DnsSecurityProfile' is required for ChildDnsSecurityProfile."));
            }
            // The list is empty when DnsSecurityProfile is present, and holds exactly one result
            // when it is null; the profile's own settings are not checked.
            return results;
        }
    }
}
