/*
 * Configures a DNS forwarder with a listener IP, a default zone path, optional conditional zone
 * paths, cache size, log level and an enabled flag, plus the common resource fields. Validate
 * requires the listener IP and the default zone path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyDnsForwarder, as Initialize-PolicyDnsForwarder builds it.</summary>
    public class PolicyDnsForwarder
    {
        public enum LogLevelEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public PolicyDnsForwarder.LogLevelEnum? LogLevel { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Only DefaultForwarderZonePath is required, so this list may stay null and Validate still
        /// passes.
        /// </summary>
        public List<string> ConditionalForwarderZonePaths { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Nullable, so null means the flag was never set, which is distinct from false; Validate
        /// does not require it.
        /// </summary>
        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public string ListenerIp { get; set; }

        public int? CacheSize { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string DefaultForwarderZonePath { get; set; }

        /// <summary>
        /// Checks ListenerIp and then DefaultForwarderZonePath and adds one message for each that
        /// is null, so a forwarder with neither set yields two messages in that order.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ListenerIp == null)
            {
                results.Add(new ValidationResult("Property 'ListenerIp' is required for PolicyDnsForwarder."));
            }
            if (DefaultForwarderZonePath == null)
            {
                results.Add(new ValidationResult("Property 'DefaultForwarderZonePath' is required for PolicyDnsForwarder."));
            }
            return results;
        }
    }
}
