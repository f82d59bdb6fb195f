/*
 * Carries a full port mirroring profile: direction, source VLANs, filters, encapsulation type with
 * its VLAN, ERSPAN ID and GRE key, destination group and pNICs, and TCP/IP stack. It shares
 * several fields with PortMirroringInstance but stands alone instead of deriving from Resource.
 * Its virtual Validate checks only DestinationGroup.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PortMirroringProfile, as Initialize-PortMirroringProfile builds it.</summary>
    public class PortMirroringProfile
    {
        public enum DirectionEnum
        {
        }

        public enum EncapsulationTypeEnum
        {
        }

        public enum FilterActionEnum
        {
        }

        public enum ProfileTypeEnum
        {
        }

        public enum TcpIpStackEnum
        {
        }

        public PortMirroringProfile.TcpIpStackEnum? TcpIpStack { get; set; }

        public string Id { get; set; }

        public int? Revision { get; set; }

        public List<long> SourceVlanIds { get; set; }

        public string ResourceType { get; set; }

        public long? EncapsulationVlanId { get; set; }

        public PortMirroringProfile.ProfileTypeEnum? ProfileType { get; set; }

        /// <summary>
        /// ErspanId and GreKey are unsigned, so negative values cannot be stored. No upper bound,
        /// and no link to EncapsulationType, is enforced.
        /// </summary>
        public uint? ErspanId { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The filter entries are not validated when the profile is validated.
        /// </summary>
        public List<PortMirrorFilter> PortMirroringFilters { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? PreserveOriginalVlan { get; set; }

        public uint? GreKey { get; set; }

        public string DisplayName { get; set; }

        public PortMirroringProfile.EncapsulationTypeEnum? EncapsulationType { get; set; }

        public PortMirroringProfile.DirectionEnum? Direction { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<string> DestinationPnics { get; set; }

        public int? SnapLength { get; set; }

        public string Description { get; set; }

        public string DestinationGroup { get; set; }

        public PortMirroringProfile.FilterActionEnum? FilterAction { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Nothing checks that the encapsulation fields agree with each other or with
            // DestinationPnics. Only a null DestinationGroup fails.
            if (DestinationGroup == null)
            {
                results.Add(new ValidationResult("Property 'DestinationGroup' is required for PortMirroringProfile."));
            }
            return results;
        }
    }
}
