/*
 * Subtypes PolicyIpAssignmentSpec for autoconfigured addressing without adding fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AutoConf, as Initialize-AutoConf builds it.</summary>
    public class AutoConf : PolicyIpAssignmentSpec
    {
        /// <summary>
        /// Checks only the inherited IpAssignmentType and does not call base.Validate, so the
        /// result holds at most this one message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for AutoConf."));
            }
            return results;
        }
    }
}
