/*
 * Holds the failover and auto-recovery settings of a VTEP HA host switch profile as nullable
 * properties. Validate requires five of them: the timeout, the three auto-recovery values and
 * Enabled. It checks each on its own, so one call reports every missing field. The class does not
 * derive from Resource, so Validate is virtual here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyVtepHAHostSwitchProfile, as Initialize-PolicyVtepHAHostSwitchProfile builds it.</summary>
    public class PolicyVtepHAHostSwitchProfile
    {
        public string Description { get; set; }

        /// <summary>
        /// Unsigned, so a negative timeout cannot be stored, and zero still passes validation.
        /// </summary>
        public uint? FailoverTimeout { get; set; }

        /// <summary>
        /// False is a valid value, and only null fails.
        /// </summary>
        public bool? AutoRecovery { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? AutoRecoveryInitialWait { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public int? AutoRecoveryMaxBackoff { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // No range, and no relation between AutoRecoveryInitialWait and
            // AutoRecoveryMaxBackoff, is checked. An instance with all five fields null yields
            // five messages, in the order of these checks.
            if (FailoverTimeout == null)
            {
                results.Add(new ValidationResult("Property 'FailoverTimeout' is required for PolicyVtepHAHostSwitchProfile."));
            }
            if (AutoRecovery == null)
            {
                results.Add(new ValidationResult("Property 'AutoRecovery' is required for PolicyVtepHAHostSwitchProfile."));
            }
            if (AutoRecoveryInitialWait == null)
            {
                results.Add(new ValidationResult("Property 'AutoRecoveryInitialWait' is required for PolicyVtepHAHostSwitchProfile."));
            }
            if (AutoRecoveryMaxBackoff == null)
            {
                results.Add(new ValidationResult("Property 'AutoRecoveryMaxBackoff' is required for PolicyVtepHAHostSwitchProfile."));
            }
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for PolicyVtepHAHostSwitchProfile."));
            }
            return results;
        }
    }
}
