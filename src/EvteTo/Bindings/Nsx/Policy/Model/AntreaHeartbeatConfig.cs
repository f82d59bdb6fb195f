/*
 * Extends Resource with a report interval plus the usual naming, tagging, child and revision
 * fields, and requires only the interval to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaHeartbeatConfig, as Initialize-AntreaHeartbeatConfig builds it.</summary>
    public class AntreaHeartbeatConfig : Resource
    {
        public string Description { get; set; }

        public int? ReportInterval { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Builds its result from the ReportInterval null check alone and does not call
        /// base.Validate. A value of 0 or a negative number counts as set and passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ReportInterval == null)
            {
                results.Add(new ValidationResult("Property 'ReportInterval' is required for AntreaHeartbeatConfig."));
            }
            return results;
        }
    }
}
