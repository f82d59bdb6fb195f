/*
 * Holds span references and zone external ids for a deployment scope. Both are optional, because
 * Validate always returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcDeploymentScope, as Initialize-VpcDeploymentScope builds it.</summary>
    public class VpcDeploymentScope
    {
        public List<SpanReference> SpanReferences { get; set; }

        public List<string> ZoneExternalIds { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
