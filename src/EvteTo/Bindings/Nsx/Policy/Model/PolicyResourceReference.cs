/*
 * Subclasses ResourceReference without adding fields. It overrides Validate to return a new empty
 * list and does not call base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyResourceReference, as Initialize-PolicyResourceReference builds it.</summary>
    public class PolicyResourceReference : ResourceReference
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
