/*
 * Names an object to sync by its path, with an optional delay, and requires the path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallStoreSyncObject, as Initialize-IdentityFirewallStoreSyncObject builds it.</summary>
    public class IdentityFirewallStoreSyncObject
    {
        public string Path { get; set; }

        /// <summary>
        /// Unsigned and nullable, so a delay can be zero or unset but never negative; Validate does
        /// not require it.
        /// </summary>
        public ulong? Delay { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Path == null)
            {
                results.Add(new ValidationResult("Property 'Path' is required for IdentityFirewallStoreSyncObject."));
            }
            return results;
        }
    }
}
