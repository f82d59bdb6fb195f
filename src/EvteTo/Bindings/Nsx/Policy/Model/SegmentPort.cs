using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentPort, as Initialize-SegmentPort builds it.</summary>
    public class SegmentPort
    {
        public enum AdminStateEnum
        {
            UP
        }

        public enum InitStateEnum
        {
            UNBLOCKED
        }

        public string Description { get; set; }

        public PortAttachment Attachment { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Being nullable, AdminState is either unset or UP, the only member of its enum.
        /// </summary>
        public SegmentPort.AdminStateEnum? AdminState { get; set; }

        public string DisplayName { get; set; }

        public List<PortAddressBindingEntry> IgnoredAddressBindings { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Likewise, InitState is either unset or UNBLOCKED.
        /// </summary>
        public SegmentPort.InitStateEnum? InitState { get; set; }

        /// <summary>
        /// A ulong? keeps this value non-negative when set and null when unset.
        /// </summary>
        public ulong? TofuVersion { get; set; }

        public List<SegmentExtraConfig> ExtraConfigs { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public List<PortAddressBindingEntry> AddressBindings { get; set; }

        /// <summary>
        /// Returns a new empty list each call; the ExtraConfigs entries, each of which can report a
        /// missing ConfigPair, are not validated from here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
