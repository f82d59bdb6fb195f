/*
 * Names a segment by its path string. Validate returns one message when that path is null and an
 * empty list otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnSessionRemoteMacForSegment, as Initialize-L2VpnSessionRemoteMacForSegment builds it.</summary>
    public class L2VpnSessionRemoteMacForSegment
    {
        public string SegmentPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is reported. An empty path string passes this check.
            if (SegmentPath == null)
            {
                results.Add(new ValidationResult("Property 'SegmentPath' is required for L2VpnSessionRemoteMacForSegment."));
            }
            return results;
        }
    }
}
