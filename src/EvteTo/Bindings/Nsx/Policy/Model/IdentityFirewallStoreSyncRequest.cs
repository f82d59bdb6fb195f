/*
 * Holds the list of identity firewall store sync objects for one sync request, and reports whether
 * that list is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallStoreSyncRequest, as Initialize-IdentityFirewallStoreSyncRequest builds it.</summary>
    public class IdentityFirewallStoreSyncRequest
    {
        public List<IdentityFirewallStoreSyncObject> IdentityFirewallStores { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. An empty list passes, and the entries themselves are not validated
            // here.
            if (IdentityFirewallStores == null)
            {
                results.Add(new ValidationResult("Property 'IdentityFirewallStores' is required for IdentityFirewallStoreSyncRequest."));
            }
            return results;
        }
    }
}
