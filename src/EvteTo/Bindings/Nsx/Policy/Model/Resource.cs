/*
 * Base type carrying an optional Self link; its Validate returns a new empty list, which derived
 * types such as RouteController override with their own checks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Resource, as Initialize-Resource builds it.</summary>
    public class Resource
    {
        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
