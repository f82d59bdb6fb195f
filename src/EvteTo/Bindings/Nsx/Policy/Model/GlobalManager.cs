/*
 * Describes a global manager as a Resource with a mode, connection entries, and a MaximumRtt limit
 * paired with the FailIfRttExceeded flag. Its Validate override requires the mode alone.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GlobalManager, as Initialize-GlobalManager builds it.</summary>
    public class GlobalManager : Resource
    {
        public enum ModeEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public GlobalManager.ModeEnum? Mode { get; set; }

        public bool? FailIfRttExceeded { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Unsigned and nullable, so negative values cannot be held. Validate accepts null here,
        /// and also a null FailIfRttExceeded.
        /// </summary>
        public ulong? MaximumRtt { get; set; }

        public string Id { get; set; }

        public List<SiteNodeConnectionInfo> ConnectionInfo { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Mode == null)
            {
                results.Add(new ValidationResult("Property 'Mode' is required for GlobalManager."));
            }
            return results;
        }
    }
}
