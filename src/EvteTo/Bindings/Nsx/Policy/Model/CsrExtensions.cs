/*
 * Wraps one SubjectAltNames object; Validate neither requires it nor validates it, and returns a
 * new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CsrExtensions, as Initialize-CsrExtensions builds it.</summary>
    public class CsrExtensions
    {
        public SubjectAltNames SubjectAltNames { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
