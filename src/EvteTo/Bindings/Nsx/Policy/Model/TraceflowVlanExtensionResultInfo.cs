/*
 * Carries an optional Decision as a nullable nested enum. Validate checks nothing and returns a
 * new empty list, so an unset decision passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowVlanExtensionResultInfo, as Initialize-TraceflowVlanExtensionResultInfo builds it.</summary>
    public class TraceflowVlanExtensionResultInfo
    {
        public enum DecisionEnum
        {
        }

        public TraceflowVlanExtensionResultInfo.DecisionEnum? Decision { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
