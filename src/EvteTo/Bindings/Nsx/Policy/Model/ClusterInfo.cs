/*
 * Names a target cluster by its id, which Validate treats as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterInfo, as Initialize-ClusterInfo builds it.</summary>
    public class ClusterInfo
    {
        public string TargetId { get; set; }

        /// <summary>
        /// Reports one result when TargetId is null; an empty id string passes because only null is
        /// tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TargetId == null)
            {
                results.Add(new ValidationResult("Property 'TargetId' is required for ClusterInfo."));
            }
            return results;
        }
    }
}
