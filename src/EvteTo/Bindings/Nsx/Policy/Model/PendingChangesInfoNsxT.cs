/*
 * Holds no properties. Validate returns a new empty list on each call, so it never reports a
 * problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PendingChangesInfoNsxT, as Initialize-PendingChangesInfoNsxT builds it.</summary>
    public class PendingChangesInfoNsxT
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
