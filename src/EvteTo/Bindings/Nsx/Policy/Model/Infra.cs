/*
 * Extends AbstractSpace with a list of domains. Validate returns a new empty list, so a null or
 * empty Domains list is accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Infra, as Initialize-Infra builds it.</summary>
    public class Infra : AbstractSpace
    {
        public List<Domain> Domains { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
