/*
 * Describes a bridge connection by its VLAN transport zone path, its VLAN id list and its bridge
 * profile path, plus naming, tag and revision fields. Validate checks those three in that order
 * and adds one message for each null field, so an object with none of them set yields three
 * messages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BridgeConnection, as Initialize-BridgeConnection builds it.</summary>
    public class BridgeConnection
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string VlanTransportZonePath { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// VLAN ids are held as strings, and an empty list passes Validate because only null is
        /// rejected.
        /// </summary>
        public List<string> VlanIds { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string BridgeProfilePath { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VlanTransportZonePath == null)
            {
                results.Add(new ValidationResult("Property 'VlanTransportZonePath' is required for BridgeConnection."));
            }
            if (VlanIds == null)
            {
                results.Add(new ValidationResult("Property 'VlanIds' is required for BridgeConnection."));
            }
            if (BridgeProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'BridgeProfilePath' is required for BridgeConnection."));
            }
            return results;
        }
    }
}
