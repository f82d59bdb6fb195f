/*
 * Wraps a list of CapacityThreshold entries on top of Resource, with naming, tag and revision
 * fields. Validate adds one message if CapacityThresholds is null. It does not call Validate on
 * the entries, so an empty list passes here, as does an entry lacking its percentages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CapacityThresholdList, as Initialize-CapacityThresholdList builds it.</summary>
    public class CapacityThresholdList : Resource
    {
        public string Description { get; set; }

        public List<CapacityThreshold> CapacityThresholds { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CapacityThresholds == null)
            {
                results.Add(new ValidationResult("Property 'CapacityThresholds' is required for CapacityThresholdList."));
            }
            return results;
        }
    }
}
