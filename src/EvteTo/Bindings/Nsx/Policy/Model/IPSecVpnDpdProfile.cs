/*
 * Carries the settings of a dead peer detection profile: probe mode, interval, retry count and an
 * enabled flag, plus the usual naming, tag and revision fields. Validate returns an empty list, so
 * no field is required here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnDpdProfile, as Initialize-IPSecVpnDpdProfile builds it.</summary>
    public class IPSecVpnDpdProfile
    {
        public enum DpdProbeModeEnum
        {
        }

        public IPSecVpnDpdProfile.DpdProbeModeEnum? DpdProbeMode { get; set; }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public long? RetryCount { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public long? DpdProbeInterval { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Virtual so subclasses can add checks; each call returns a new empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
