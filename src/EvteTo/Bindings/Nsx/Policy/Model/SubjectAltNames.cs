/*
 * Holds a model type with no properties; Validate returns a fresh empty list on each call, so an
 * instance never reports a validation failure.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubjectAltNames, as Initialize-SubjectAltNames builds it.</summary>
    public class SubjectAltNames
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
