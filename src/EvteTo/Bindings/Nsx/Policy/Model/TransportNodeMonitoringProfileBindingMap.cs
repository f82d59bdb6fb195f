/*
 * Links a port mirroring profile path with a list of source pnic strings and a nullable filter
 * flag, alongside common policy metadata; Validate reports each of those three that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeMonitoringProfileBindingMap, as Initialize-TransportNodeMonitoringProfileBindingMap builds it.</summary>
    public class TransportNodeMonitoringProfileBindingMap
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Nullable so that an unset flag can be told apart from false; only null fails validation.
        /// </summary>
        public bool? FilterEncapsulatedPackets { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string PortMirroringProfilePath { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> SourcePnics { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Checks run in declaration order with no early return; for example
        /// FilterEncapsulatedPackets false, a null path and an empty SourcePnics list yield one
        /// message, for the path, since false and an empty list both count as set.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FilterEncapsulatedPackets == null)
            {
                results.Add(new ValidationResult("Property 'FilterEncapsulatedPackets' is required for TransportNodeMonitoringProfileBindingMap."));
            }
            if (PortMirroringProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'PortMirroringProfilePath' is required for TransportNodeMonitoringProfileBindingMap."));
            }
            if (SourcePnics == null)
            {
                results.Add(new ValidationResult("Property 'SourcePnics' is required for TransportNodeMonitoringProfileBindingMap."));
            }
            return results;
        }
    }
}
